/*
 * Declares two string lookups, DAME_DESCRIP and DAME_GPOPER, that take the same five codes in the
 * same order. Every implementation must supply both.
 */
namespace Dalrazo.Datos {
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    using Impresion = Dalrazo.Impresion;

    public interface IGpmaq_pkg__ {
        string DAME_DESCRIP(string p_empgrupo_cod, string p_emp_cod, string p_gpsecc_cod, string p_gpmaqgrupo_cod, string p_gpmaq_cod);
        string DAME_GPOPER(string p_empgrupo_cod, string p_emp_cod, string p_gpsecc_cod, string p_gpmaqgrupo_cod, string p_gpmaq_cod);
    }
}
