namespace Dalrazo.Datos
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    using Impresion = Dalrazo.Impresion;

    #region Clases de parametros de entrada de funciones con resultset

    #endregion
    #region Clases para FUNCIONES con CURSORES

    #endregion
}
