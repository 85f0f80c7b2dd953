/*
 * Declares two string lookups keyed by a gvpalletip code, each also taking an option string.
 */
namespace Dalrazo.Datos
{
    public interface IGvpalletip_pkg
    {
        string DESCRIP(string p_gvpalletip_cod, string p_opcion);
        string TIPO_CALC_ID_GACAJA(string p_gvpalletip_cod, string p_opcion);
    }
}
