/*
 * Declares a description lookup by gpoperac code and two price procedures that return their
 * results only through ref parameters.
 */
namespace Dalrazo.Datos
{
    public interface IGpoperac_pkg
    {
        string DAME_DESCRIP(string p_empgrupo_cod, string p_emp_cod, int? p_gpoperac_cod);
        /// <summary>
        /// pre_hora is ref, so the caller must initialise it, and its value may be overwritten on
        /// return.
        /// </summary>
        void PRECIO_NO_SUBCONTRATACION(string grupo, string empresa, string seccion, string maqgrupo, string maquina, string mensaje, ref decimal? pre_hora);
        /// <summary>
        /// Four ref outputs come back as two price and currency-code pairs.
        /// </summary>
        void PRECIO_SUBCONTRATACION(string nempgrupo_cod, string nemp_cod, string ngpoftip_cod, int? nn_orden, int? nn_fase, int? ncod, string ntip_vc, int? nggclipr_cod, string mensaje, ref decimal? vprecio, ref string vmonedas_cod, ref decimal? vprecioemp, ref string vmonedas_codemp);
    }
}
