/*
 * Declares lookups and a delete keyed by company group, company, gpoftip code and nullable order
 * number. Every member returns a value: strings, except DAME_CLIENTE, which returns a nullable
 * decimal.
 */
namespace Dalrazo.Datos
{
    public interface IGpof_pkg
    {
        /// <summary>
        /// BORRAR returns a string rather than void, so its outcome reaches the caller as text.
        /// </summary>
        string BORRAR(string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod, int? p_n_orden);
        string DAME_ARTICULO_OF(string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod, int? p_n_orden);
        decimal? DAME_CLIENTE(string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod, int? p_n_orden, string p_opcion);
        string DAME_GGESTCAMPA(string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod, int? p_n_orden);
        string DESCRIP(string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod, int? p_n_orden, string p_opcion);
        string GGESTADO_OBTENER(string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod, int? p_n_orden);
        /// <summary>
        /// LISTA_GPOPER_VALIDOS takes three extra strings beyond the common key: a ggestcampa code,
        /// a parameter value and an option.
        /// </summary>
        string LISTA_GPOPER_VALIDOS(string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod, int? p_n_orden, string p_ggestcampa_cod, string p_valor_parametro, string p_opcion);
    }
}
