namespace Dalrazo.Datos
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure.Interception;
    using Impresion = Dalrazo.Impresion;


    #region Clases de parametros de entrada de funciones con resultset

    #endregion

    #region Clases para FUNCIONES con CURSORES

    /// <summary>
    /// Each result class wraps one record of the matching cursor function in a single property, so
    /// every row of the result set maps to one instance.
    /// </summary>
    public class Gpfasplan_pkg__DAME_GPFASPLAN_ESCENARIO_RES
    {
          public Impresion.GPFASPLAN_REC DAME_GPFASPLAN_ESCENARIO { get; set;}
    }

    /// <summary>
    /// Row wrapper for DAME_GPHOFDIA; the property name matches the function name so the row column
    /// binds to it.
    /// </summary>
    public class Gpfasplan_pkg__DAME_GPHOFDIA_RES
    {
          public Impresion.GPHOFDIA_REC DAME_GPHOFDIA { get; set;}
    }

    /// <summary>
    /// List-of-values row for machine groups, filtered by section in DAME_GPMAQGRUPO_LOV.
    /// </summary>
    public class Gpfasplan_pkg__DAME_GPMAQGRUPO_LOV_RES
    {
          public Impresion.GPMAQGRUPO_LOV DAME_GPMAQGRUPO_LOV { get; set;}
    }

    public class Gpfasplan_pkg__DAME_GPMAQ_LOV_RES
    {
          public Impresion.GPMAQ_LOV DAME_GPMAQ_LOV { get; set;}
    }

    public class Gpfasplan_pkg__DAME_GPSECC_LOV_RES
    {
          public Impresion.GPSECC_LOV DAME_GPSECC_LOV { get; set;}
    }

    /// <summary>
    /// Row wrapper for the shifts of one day returned by DAME_GPTURNOS_DIA.
    /// </summary>
    public class Gpfasplan_pkg__DAME_GPTURNOS_DIA_RES
    {
          public Impresion.GPTURNOS_DIA_REC DAME_GPTURNOS_DIA { get; set;}
    }

    public class Gpfasplan_pkg__DAME_GPTURNOTIP_LOV_RES
    {
          public Impresion.GPTURNOTIP_LOV DAME_GPTURNOTIP_LOV { get; set;}
    }

    #endregion
}
