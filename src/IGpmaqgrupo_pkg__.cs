/*
 * Declares one string lookup, DAME_DESCRIP, keyed by the first four codes of IGpmaq_pkg__'s
 * version, without p_gpmaq_cod.
 */
namespace Dalrazo.Datos {
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    using Impresion = Dalrazo.Impresion;

    public interface IGpmaqgrupo_pkg__ {
        string DAME_DESCRIP(string p_empgrupo_cod, string p_emp_cod, string p_gpsecc_cod, string p_gpmaqgrupo_cod);
    }
}
