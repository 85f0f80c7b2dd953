/*
 * Declares operations keyed by a type code string plus a value or code string. Checks report back
 * either as a returned string or by rewriting ref strings, as COMPRUEBA_VALOR_LIBRE and
 * VALIDAR_CLASIFICACION do.
 */
using System;

namespace Dalrazo.Datos
{
    public interface IGaclasif_pkg
    {
        string COMPRUEBA_NUMERICO(string v_valor, int? v_decim, int? v_digitos);
        /// <summary>
        /// v_valor and error are ref, so both must be assigned before the call and either may be
        /// overwritten.
        /// </summary>
        void COMPRUEBA_VALOR_LIBRE(string v_cod, ref string v_valor, ref string error);
        string DAME_DESCRIP_GACLASIF(string p_gaclatip_cod, string p_gaclasif_cod);
        string EXISTE(string p_gaclatip_cod, string p_gaclasif_cod, string p_opcion);
        DateTime? F_BAJA(string p_gaclatip_cod, string p_gaclasif_cod, string p_opcion);
        void INSERTAR_GACLASIF(string v_gaclatip_cod, string v_cod, string v_descrip_art, string v_gaclatip_pad);
        string INSERTAR_VALOR_EN_GACLASIF(string v_gaclatip_cod, string v_valor_in);
        string NO_LIBRE_O_LIBRE_MENOR_11(string v_gaclatip_cod);
        string NUM_DIGITOS_MENOR_11(string v_gaclatip_cod);
        /// <summary>
        /// All three trailing strings are ref outputs and must be initialised by the caller.
        /// </summary>
        void VALIDAR_CLASIFICACION(string p_clatip, string p_valor_introducido, string p_gaclasif_pad, ref string p_clasif_formateado, ref string p_valor_formateado, ref string p_mensaje);

    }
}
