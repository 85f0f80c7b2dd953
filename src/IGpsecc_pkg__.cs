/*
 * Declares a single lookup that returns a description string for a gpsecc code within a company
 * group and company.
 */
namespace Dalrazo.Datos
{
    public interface IGpsecc_pkg__
    {
        string DAME_DESCRIP(string p_empgrupo_cod, string p_emp_cod, string p_gpsecc_cod);
    }
}
