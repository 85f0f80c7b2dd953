/*
 * Declares lookups keyed by company group and gvagente code, plus one keyed by user name that
 * answers through out parameters.
 */
namespace Dalrazo.Datos
{
    public interface IGvagente_pkg
    {
        decimal? DAME_AGENTE_JEFE(string p_empgrupo_cod, int? p_gvagente_cod);
        string DAME_DIRECCION_E_MAIL(string p_empgrupo_cod, int? p_gvagente_cod);
        /// <summary>
        /// Every implementation must assign both out parameters before returning, and callers need
        /// not initialise them.
        /// </summary>
        void DAME_GVAGENTE_DE_USRNOM(string p_empgrupo_cod, string p_usrnom_cod, out int? p_gvagente_cod_out, out string p_nombre_out);
        string GVAGENTE_COD_BUSCAR_NOMBRE(string p_empgrupo_cod, int? p_gvagente_cod);
    }
}
