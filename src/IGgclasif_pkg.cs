/*
 * Declares counterparts of several IGaclasif_pkg operations, each taking an extra string named
 * tip_vc or tipo_vc.
 */
namespace Dalrazo.Datos
{
    public interface IGgclasif_pkg
    {
        /// <summary>
        /// The extra string is last here, in INSERTAR_VALOR_EN_GGCLASIF and in
        /// NUM_DIGITOS_MENOR_11, but first in the other three methods.
        /// </summary>
        void COMPRUEBA_VALOR_LIBRE(string v_cod, ref string v_valor, ref string error, string v_tipo_vc);
        string DAME_DESCRIP_GGCLASIF(string p_tip_vc, string p_ggclatip_cod, string p_ggclasif_cod);
        void INSERTAR_GGCLASIF(string v_tip_vc, string v_ggclatip_cod, string v_cod, string v_descrip, string v_ggclatip_pad);
        string INSERTAR_VALOR_EN_GGCLASIF(string v_ggclatip_cod, string v_valor_in, string v_tip_vc);
        string NO_LIBRE_O_LIBRE_MENOR_11(string p_tip_vc, string p_ggclatip_cod);
        string NUM_DIGITOS_MENOR_11(string v_ggclatip_cod, string v_tip_vc);

    }
}
