/*
 * Declares calls built around a group and company code pair. Some take the pair and return a
 * single string, others report it through out parameters, and the HAY_PERMISO family returns a
 * string rather than a bool for a given code and entity.
 */
using System.Data.OracleClient;
using Configuracion.Resources;
using Dalrazo.GestionPersonalizada;


namespace Dalrazo.Datos
{
    public interface IEmp_pkg
    {
        void CARGA_EMPRESA_ACTUAL(string p_empgrupo_cod, string p_emp_cod);
        void CARGA_EMPRESA_USUARIO(string p_usrnom);
        /// <summary>
        /// Reports the same p_empgrupo_cod and p_emp_cod as DAME_EMPRESA_ACTUAL, plus three more
        /// out strings, so it can serve where all five values are needed.
        /// </summary>
        void DAME_DATOS_EMPRESA_ACTUAL(out string p_empgrupo_cod, out string p_emp_cod, out string p_emp_art, out string p_emp_prove, out string p_emp_cli);
        void DAME_EMPRESA(string p_opcion, out string p_empgrupo_cod, out string p_emp_cod);
        void DAME_EMPRESA_ACTUAL(out string p_empgrupo_cod, out string p_emp_cod);
        string DAME_IDIOMA_EMPRESA_ACTUAL();
        string DAME_LOGO(string grupo, string empresa);
        string DAME_NOMBRE(string p_empgrupo_cod, string p_emp_cod);
        string DAME_PAIS_EMPRESA(string p_empgrupo_cod, string p_emp_cod);
        string DAME_RSOCIAL_EMPRESA(string p_empgrupo_cod, string p_emp_cod);
        string EMP_GENERA_MOVI_SN(string p_empgrupo_cod, string p_emp_cod);
        string EMPRESA_CONSOLIDADA(string p_empgrupo_cod);
        string HAY_PERMISO_EN_ARTICULO(string grupo, string empresa, string articulo);
        string HAY_PERMISO_EN_CLIENTE(string grupo, string empresa, int? cliente);
        /// <summary>
        /// Unlike HAY_PERMISO_EN_CLIENTE and HAY_PERMISO_EN_PROVEEDOR, this call takes a tipo_vc
        /// string alongside the int? code.
        /// </summary>
        string HAY_PERMISO_EN_CLI_PRO(string grupo, string empresa, int? cli_pro, string tipo_vc);
        string HAY_PERMISO_EN_EMPRESA(string grupo, string empresa, string usuario);
        string HAY_PERMISO_EN_PROCESO(string grupo, string empresa, string proceso);
        string HAY_PERMISO_EN_PROVEEDOR(string grupo, string empresa, int? proveedor);
        string MOSTRAR_EMPRESA_SN(string p_empgrupo_cod, string p_emp_cod, string p_usrnom_cod, string p_mostrar_consolidada_sn);
    }
}
