/*
 * Declares reads, writes and list checks for named parameters at several scopes: by name alone, by
 * company group and company, or by group, company and user. Lookups return strings, and the
 * VALOR_EN_ members return nullable decimals.
 */
namespace Dalrazo.Datos
{
    public interface IParam_pkg
    {
        void ACTUALIZAR_PARAMETRO_PROYECTOS(string p_valor);
        /// <summary>
        /// ACTUALIZA_VALOR takes the full scope (group, company, user) plus option and operation
        /// strings and a nullable list-option id. It returns nothing.
        /// </summary>
        void ACTUALIZA_VALOR(string p_param, string p_valor, string p_empgrupo_cod, string p_emp_cod, string p_usrnom_cod, string p_opcion, string p_operacion, decimal? p_id_lisparam_opc);
        string CODIGO_EN_LISTA(string p_param_valor, string p_param, string p_codigo);
        string CODIGO_EN_LISTA_OPCION(string p_param_valor, string p_param, string p_codigo, string p_opcion);
        /// <summary>
        /// DAME_EMPPARAM and DAME_PARAM_COMPLETO take group, company and user, DAME_PARAM_EMP takes
        /// group and company, and DAME_PARAM takes only the parameter name.
        /// </summary>
        string DAME_EMPPARAM(string p_empgrupo_cod, string p_emp_cod, string p_usrnom_cod, string p_param);
        string DAME_FORM_AGRUPACION(string p_agrupacion);
        string DAME_PARAM(string p_param);
        string DAME_PARAM_COMPLETO(string p_empgrupo_cod, string p_emp_cod, string p_usrnom, string p_param);
        string DAME_PARAM_EMP(string p_empgrupo_cod, string p_emp_cod, string p_param);
        string EXISTE_PARAM_SN(string p_param);
        string PERMITIR_MODIF_PARAM_SN(string p_usrnom_cod);
        /// <summary>
        /// REEMPLAZA_PARAM takes old and new parameter names and a string flag controlling removal
        /// of the old one.
        /// </summary>
        void REEMPLAZA_PARAM(string p_param_old, string p_param_new, string p_borrar_old_sn);
        string SUSTITUIR_PATH_SI_WEB(string p_path_ori, string p_empgrupo_cod, string p_emp_cod, string p_usrnom);
        /// <summary>
        /// VALOR_EN_PARAM, VALOR_EN_PARAM2 and VALOR_EN_PARAM_EMP return decimal?, so a caller must
        /// handle a null result.
        /// </summary>
        decimal? VALOR_EN_PARAM(string p_valor, string p_param);
        decimal? VALOR_EN_PARAM_EMP(string p_empgrupo_cod, string p_emp_cod, string p_valor, string p_param);
        decimal? VALOR_EN_PARAM2(string p_valor, string p_param);
    }
}
