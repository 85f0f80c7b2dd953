/*
 * Declares two string lookups: one takes a culture-info string and returns a code, and the other
 * takes a code and returns a description.
 */
namespace Dalrazo.Datos
{

    public interface IIdiomas_pkg
    {
        string DAME_COD(string p_culture_info);
        string DAME_DESCRIP(string p_cod);
    }
}
