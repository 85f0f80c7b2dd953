/*
 * Declares a second set of calls, most on the same group and company key, plus calls keyed by
 * p_login. Several come in overload pairs that differ only by a trailing out p_mensaje_error.
 */
using System;


namespace Dalrazo.Datos
{
    public interface ICs_b2b_pkg
    {

        /// <summary>
        /// Returns one Nullable&lt;decimal&gt;. p_ggclipr_cod is a Nullable&lt;int&gt;, the type
        /// USUARIO_DAME_COD_CLIENTE returns, and p_auditar_desde_sql_sn is a string.
        /// </summary>
        Nullable<decimal> CALCULA_DTO(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, Nullable<int> p_ggclipr_cod, string p_gatariftip_cod, Nullable<DateTime> p_fecha, string p_gaart_cod, Nullable<decimal> p_c_uni1, Nullable<decimal> p_c_uni2, Nullable<decimal> p_c_unipr, Nullable<decimal> p_pr_precio, string p_ggdtotip_sel, string p_opcion, string p_auditar_desde_sql_sn, Nullable<decimal> p_id_lisparam_opc);
        /// <summary>
        /// Unlike CALCULA_DTO, gives its result through two outs, p_precio and p_tabla, and also
        /// takes p_monedas_cod and p_gaunitip_pr.
        /// </summary>
        void CALCULA_PRECIO(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, Nullable<int> p_ggclipr_cod, string p_gatariftip_cod, Nullable<DateTime> p_fecha, string p_monedas_cod, string p_gaart_cod, Nullable<decimal> p_c_unipr, string p_gaunitip_pr, string p_opcion, string p_auditar_desde_sql_sn, Nullable<decimal> p_id_lisparam_opc, out Nullable<decimal> p_precio, out string p_tabla);
        /// <summary>
        /// Takes three document-line keys at once, for p_ggofetip_cod, p_ggpedtip_cod and
        /// p_ggalbtip_cod. p_n_lin_alb is again a string, while the other line numbers are
        /// Nullable&lt;int&gt;.
        /// </summary>
        Nullable<decimal> DAME_DTO_MEDIO_LINEA(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggofetip_cod, Nullable<int> p_n_ofe, Nullable<int> p_n_lin_ofe, string p_ggpedtip_cod, Nullable<int> p_n_pedido, Nullable<int> p_n_lin_ped, string p_ggalbtip_cod, Nullable<int> p_n_albaran, string p_n_lin_alb, Nullable<decimal> p_pr_precio, Nullable<decimal> p_c_unipr, Nullable<decimal> p_i_netoext);
        Nullable<DateTime> DAME_FECHA_ULTIMO_ACCESO(string p_login);
        string DAME_IP_ULTIMO_ACCESO(string p_login);
        /// <summary>
        /// Returns through outs the two values that DAME_FECHA_ULTIMO_ACCESO and
        /// DAME_IP_ULTIMO_ACCESO each return alone for the same p_login.
        /// </summary>
        void DAME_ULTIMO_ACCESO(string p_login, out Nullable<DateTime> p_fecha, out string p_ip);

        void GGPEDCAB_DATOS_DERIVADOS(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, Nullable<int> p_n_pedido, string p_monedas_emp, Nullable<int> p_n_decim_emp, string p_opcion, out Nullable<decimal> p_i_linext_pend, out Nullable<decimal> p_i_linemp_pend, out Nullable<decimal> p_i_pedext_pend, out Nullable<decimal> p_i_pedemp_pend);

        void REGISTRAR_ACCESO(string p_login, string p_empresa, Nullable<DateTime> p_fecha, string p_ip, string p_acierto, string p_tipo_usuario);
        string SUPERADO_NUMERO_SESIONES(Nullable<decimal> p_numero);
        /// <summary>
        /// Its three _resp outs are a string and two Nullable&lt;int&gt; values, the types
        /// USRMAILDOC_ACTUALIZAR and USRMAIL_RESPONDER take as p_usrtmensa_cod, p_n_informe and
        /// p_n_seq, so one call's output can key the others.
        /// </summary>
        void USRMAIL_CREAR(string p_usrtmensa_cod, string p_usrnom_ori, string p_usrnom_des, string p_descriptor, string p_descrip, string p_rsocial_cod, string p_empgrupo_cod, string p_tip_vc, Nullable<int> p_ggclipr_cod, string p_opcion, out string p_usrtmensa_resp, out Nullable<int> p_n_informe_resp, out Nullable<int> p_n_seq_resp, out string p_mensaje_info);
        void USRMAIL_CREAR(string p_usrtmensa_cod, string p_usrnom_ori, string p_usrnom_des, string p_descriptor, string p_descrip, string p_rsocial_cod, string p_empgrupo_cod, string p_tip_vc, Nullable<int> p_ggclipr_cod, string p_opcion, out string p_usrtmensa_resp, out Nullable<int> p_n_informe_resp, out Nullable<int> p_n_seq_resp, out string p_mensaje_info, out string p_mensaje_error);

        void USRMAILDOC_ACTUALIZAR(string p_tipo_operacion, string p_usrtmensa_cod, Nullable<int> p_n_informe, Nullable<int> p_n_seq, string p_cod_descr, string p_path_fic, string p_opcion, out string p_rowid, out string p_mensaje_info);
        void USRMAILDOC_ACTUALIZAR(string p_tipo_operacion, string p_usrtmensa_cod, Nullable<int> p_n_informe, Nullable<int> p_n_seq, string p_cod_descr, string p_path_fic, string p_opcion, out string p_rowid, out string p_mensaje_info, out string p_mensaje_error);

        void USRMAIL_RESPONDER(string p_usrtmensa_cod, Nullable<int> p_n_informe, Nullable<int> p_n_seq, string p_descrip, string p_opcion, out string p_usrtmensa_resp, out Nullable<int> p_n_informe_resp, out Nullable<int> p_n_seq_resp, out string p_mensaje_info);
        void USRMAIL_RESPONDER(string p_usrtmensa_cod, Nullable<int> p_n_informe, Nullable<int> p_n_seq, string p_descrip, string p_opcion, out string p_usrtmensa_resp, out Nullable<int> p_n_informe_resp, out Nullable<int> p_n_seq_resp, out string p_mensaje_info, out string p_mensaje_error);


        Nullable<int> USUARIO_DAME_COD_AGENTE(string p_empgrupo_cod, string p_login, string p_password);

        /// <summary>
        /// This call and USUARIO_DAME_COD_AGENTE take the same group, login and password strings,
        /// and each returns a Nullable&lt;int&gt;.
        /// </summary>
        Nullable<int> USUARIO_DAME_COD_CLIENTE(string p_empgrupo_cod, string p_login, string p_password);

    }

}
