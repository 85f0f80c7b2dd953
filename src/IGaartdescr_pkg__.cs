/*
 * Declares one lookup that takes five string codes and returns a string.
 */
namespace Dalrazo.Datos
{
    public interface IGaartdescr_pkg__
    {
        string DAME_DESCRIP(string p_empgrupo_cod, string p_gaart_cod, string p_tip_vcap, string p_ggobstip_cod, string p_idiomas_cod);
    }
}
