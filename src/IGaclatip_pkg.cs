/*
 * Declares lookups keyed by p_gaclatip_cod, plus a condition check offered with and without an out
 * error message.
 */
namespace Dalrazo.Datos
{
    public interface IGaclatip_pkg
    {
        /// <summary>
        /// Every condition argument is a string, including the digit and decimal counts.
        /// IGaclasif_pkg.COMPRUEBA_NUMERICO takes those counts as int?, so values cannot move
        /// between them without conversion.
        /// </summary>
        string CUMPLE_CONDICION(string p_gaclatip_cod, string p_cond_num_sn, string p_cond_n_digitos, string p_cond_n_decim, string p_cond_codlibre_sn, string p_cond_avanz, string p_opcion, out string p_mensaje_error);
        string CUMPLE_CONDICION(string p_gaclatip_cod, string p_cond_num_sn, string p_cond_n_digitos, string p_cond_n_decim, string p_cond_codlibre_sn, string p_cond_avanz, string p_opcion);
        string DAME_DESCRIPCION_GACLATIP(string p_gaclatip_cod);
        string DAME_GACLASIF_DEFECTO(string p_gaclatip_cod);
        string DAME_GACLATIP_GAUNITIP(string p_gaunitip_cod);
        int? DAME_GACLATIP_ORDEN(string p_cod);
        string DEFINICION_MODIFICABLE(string p_gaclatip_cod, string p_tip_modif, string p_opcion);
        string DIME_SI_GACLATIP_ES_PADRE(string p_gaclatip_cod);
        string DIME_SI_NUMERICA(string p_gaclatip_cod);
        /// <summary>
        /// Takes the factor first and the group second, the reverse of the group-first order used
        /// by most methods.
        /// </summary>
        string ES_FACTOR_ALGUNA_FORMULA(string e_factor, string e_empgrupo, string e_articulo);
        string GACLATIP_FORMULA_RECALCULAR(string p_tabla, string p_empgrupo_cod, string p_gaart_cod, string p_gaclatip_cod, string p_separador_decimal);

    }
}
