/*
 * Declares the operations that a data-access class must provide. Each one is a void call, returns
 * a single value, or returns a typed result sequence. Its parameters are strings or Nullable
 * values, so any argument can be absent. Most calls share a leading key of p_empgrupo_cod and
 * p_emp_cod, often followed by p_tip_vc, a document type code and a number. Some calls return, by
 * name and type, what other calls take: INICIA_ENTREGA yields p_ggalbtip_cod and p_n_albaran for
 * the ENTREGA and TERMINA_ENTREGA calls, and ENTREGA_LINEA yields the p_n_lin_alb that
 * ENTREGA_LOTE takes. Several operations come in pairs that differ only by a trailing out
 * p_mensaje_error.
 */
using System;
using System.Collections.Generic;


namespace Dalrazo.Datos
{
    /// <summary>
    /// An implementer must supply every member, including both overloads of each pair. No optional
    /// parameters are declared, so every call passes all arguments, and any string or Nullable
    /// argument may be null.
    /// </summary>
    public interface ICs_accspy_pkg__
    {

        /// <summary>
        /// Because they are out parameters, p_mensaje_error and the other outs in this interface
        /// must be assigned by the implementation on every normal return, as C# requires.
        /// </summary>
        void REALIZA_CIERRE(string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod, Nullable<int> p_n_orden, string p_gaart_cod, Nullable<decimal> p_c_uni1, out string p_mensaje_error);
        /// <summary>
        /// This matches the overload above minus the final out, so a caller switches between the
        /// two by adding or dropping that argument.
        /// </summary>
        void REALIZA_CIERRE(string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod, Nullable<int> p_n_orden, string p_gaart_cod, Nullable<decimal> p_c_uni1);
        /// <summary>
        /// Takes the p_ggalbtip_cod and p_n_albaran pair that INICIA_ENTREGA returns, and reports
        /// through two outs, p_tipo_mensaje and p_mensaje, rather than one error string. p_c_bultos
        /// is Nullable&lt;long&gt;, the same type GGALBCAB_DAME_BULTOS_PESO returns, so that value
        /// passes straight in.
        /// </summary>
        void TERMINA_ENTREGA(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, Nullable<int> p_n_albaran, string p_ggmenvio_cod, Nullable<decimal> p_c_peso, Nullable<long> p_c_bultos, string p_gvpalletip_cod, string p_opcion, Nullable<decimal> p_id_lista_param_opc, string p_su_ref_alb, out string p_tipo_mensaje, out string p_mensaje);
        /// <summary>
        /// Takes the same arguments in the same order as TERMINA_ENTREGA, with p_tratam_bultos
        /// added just before the two outs.
        /// </summary>
        void TERMINA_ENTREGA_BULTO_LOTE(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, Nullable<int> p_n_albaran, string p_ggmenvio_cod, Nullable<decimal> p_c_peso, Nullable<long> p_c_bultos, string p_gvpalletip_cod, string p_opcion, Nullable<decimal> p_id_lista_param_opc, string p_su_ref_alb, string p_tratam_bultos, out string p_tipo_mensaje, out string p_mensaje);
        /// <summary>
        /// Names two lines. One is given by p_ggpedtip_cod, p_n_pedido and the int p_n_lin_ped. The
        /// other is given by p_ggalbtip_cod, p_n_albaran and p_n_lin_alb, which is a string, the
        /// form ENTREGA_LINEA hands back.
        /// </summary>
        void TERMINA_ENTREGA_LINEA(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, Nullable<int> p_n_pedido, Nullable<int> p_n_lin_ped, string p_ggalbtip_cod, Nullable<int> p_n_albaran, string p_n_lin_alb, string p_opcion, Nullable<decimal> p_id_lista_param_opc, out string p_tipo_mensaje, out string p_mensaje);

        /// <summary>
        /// Uses the same line key as DAME_GGPEDLIN_C_SERV1 and GGPEDLIN_DAME_CANT_PEND, so one set
        /// of key values serves all three calls.
        /// </summary>
        void ACTUALIZA_GGPEDLIN_C_UNI1(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, Nullable<int> p_n_pedido, Nullable<int> p_n_lin, Nullable<decimal> p_c_uni1, out string p_mensaje_error);
        void ACTUALIZA_GGPEDLIN_C_UNI1(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, Nullable<int> p_n_pedido, Nullable<int> p_n_lin, Nullable<decimal> p_c_uni1);

        /// <summary>
        /// Has no p_emp_cod, unlike CAMBIA_UBICACION_EMP and INSERTA_MOVIMIENTO_INTERNO_EMP. The
        /// two quantities and the price are each a nullable decimal.
        /// </summary>
        void ACTUALIZA_INVENTARIO(string p_empgrupo_cod, string p_gaart_cod, string p_gaalmnom_cod, string p_lote, string p_gaubic_cod, Nullable<decimal> p_cantidad1, Nullable<decimal> p_cantidad2, Nullable<decimal> p_pr_precio);

        /// <summary>
        /// ACUMULAR_LEIDO, ANULAR_PALE_LEIDO and BORRAR_TODO_LEIDO share these five leading
        /// arguments, with the user code first. DAME_LEIDO and DAME_PALES_LEIDOS take the user code
        /// alone.
        /// </summary>
        void ACUMULAR_LEIDO(string p_usrnom_cod, string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod, Nullable<int> p_n_orden, Nullable<decimal> p_cantidad, string p_sscc, Nullable<decimal> p_cantidad_pale);

        /// <summary>
        /// This call and AL_FINALIZAR_PEDIDO spell the list id p_id_lisparam_opc rather than
        /// p_id_lista_param_opc, as most others do. This matters to callers that use named
        /// arguments.
        /// </summary>
        void AL_FINALIZAR_OFERTA(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggofetip_cod, Nullable<int> p_n_ofe, string p_es_docum_nuevo, string p_opcion, Nullable<decimal> p_id_lisparam_opc);

        void AL_FINALIZAR_PEDIDO(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, Nullable<int> p_n_pedido, string p_es_docum_nuevo, string p_opcion, Nullable<decimal> p_id_lisparam_opc);

        void ANULAR_PALE_LEIDO(string p_usrnom_cod, string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod, Nullable<int> p_n_orden, string p_sscc, out string p_mensaje_error);
        void ANULAR_PALE_LEIDO(string p_usrnom_cod, string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod, Nullable<int> p_n_orden, string p_sscc);

        void BORRAR_TODO_LEIDO(string p_usrnom_cod, string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod, Nullable<int> p_n_orden);

        /// <summary>
        /// Origin and destination are given as parallel triples of p_gaalmnom, p_gaubic and p_lote,
        /// all strings, so mixing up their order still compiles. p_gamovtip_cod comes last.
        /// </summary>
        void CAMBIA_UBICACION(string p_empgrupo_cod, string p_gaart_cod, string p_gaalmnom_ori, string p_gaubic_ori, string p_lote_ori, string p_gaalmnom_des, string p_gaubic_des, string p_lote_des, Nullable<decimal> p_cantidad1, Nullable<decimal> p_cantidad2, string p_gamovtip_cod);
        /// <summary>
        /// The same as CAMBIA_UBICACION with p_emp_cod inserted second, which shifts every later
        /// positional argument by one.
        /// </summary>
        void CAMBIA_UBICACION_EMP(string p_empgrupo_cod, string p_emp_cod, string p_gaart_cod, string p_gaalmnom_ori, string p_gaubic_ori, string p_lote_ori, string p_gaalmnom_des, string p_gaubic_des, string p_lote_des, Nullable<decimal> p_cantidad1, Nullable<decimal> p_cantidad2, string p_gamovtip_cod);

        /// <summary>
        /// Returns a string, not a bool, as does every method in this interface whose name ends in
        /// _SN.
        /// </summary>
        string CONTROL_EXISTENCIAS_SN(string p_empgrupo_cod, string p_gaart_cod);

        /// <summary>
        /// Needs no group or company key. The unit codes it takes are strings, the same type
        /// DAME_ARTICULO returns in p_gaunitip_uni1 and p_gaunitip_uni2.
        /// </summary>
        Nullable<decimal> CONVIERTE_A_OTRA_UNIDAD(string p_gaunitip_origen, Nullable<decimal> p_c_uni, string p_gaunitip_destino);
        /// <summary>
        /// Each listing call returns an IEnumerable of a result type named after the call, so each
        /// needs its own _RES class. Whether results are buffered or streamed is left to the
        /// implementation.
        /// </summary>
        IEnumerable<Cs_accspy_pkg__DAME_ALBARANES_CAJA_RES> DAME_ALBARANES_CAJA(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_gacaja_cod);

        /// <summary>
        /// Unlike the other calls, every key parameter here carries an _opc suffix and the number
        /// is p_ggpedlin_n_ped. The types still match the usual group, company, p_tip_vc, document
        /// type and number key.
        /// </summary>
        IEnumerable<Cs_accspy_pkg__DAME_ALBARANES_PED_RES> DAME_ALBARANES_PED(string p_empgrupo_opc, string p_emp_opc, string p_tip_vc_opc, string p_ggpedtip_opc, Nullable<int> p_ggpedlin_n_ped);

        IEnumerable<Cs_accspy_pkg__DAME_ALMACENES_ARTICULO_RES> DAME_ALMACENES_ARTICULO(string p_empgrupo_cod, string p_gaart_cod, string p_opcion, Nullable<decimal> p_id_lista_param_opc);

        IEnumerable<Cs_accspy_pkg__DAME_ALMACENES_INVENTARIO_RES> DAME_ALMACENES_INVENTARIO(string p_empgrupo_cod);

        /// <summary>
        /// Takes no input and returns two strings through outs. DAME_EMPRESA_PREDETERMINADA has the
        /// same shape.
        /// </summary>
        void DAME_ALMACEN_PISTOLA(out string p_empgrupo_cod, out string p_gaalmnom_cod);

        void DAME_ARTICULO(string p_empgrupo_cod, string p_gaart_cod, out string p_descrip, out string p_ubic_sn, out string p_lotes_sn, out string p_gaunitip_uni1, out string p_gaunitip_uni2);

        IEnumerable<Cs_accspy_pkg__DAME_ARTICULOS_PENDIENTES_RES> DAME_ARTICULOS_PENDIENTES(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, Nullable<int> p_n_pedido, string p_opcion, Nullable<decimal> p_id_lista_param_opc);

        /// <summary>
        /// Has the same outs as DAME_ARTICULO in the same order, plus p_gaunitip_presen at the end.
        /// </summary>
        void DAME_ARTICULO_PRESEN(string p_empgrupo_cod, string p_gaart_cod, out string p_descrip, out string p_ubic_sn, out string p_lotes_sn, out string p_gaunitip_uni1, out string p_gaunitip_uni2, out string p_gaunitip_presen);

        IEnumerable<Cs_accspy_pkg__DAME_BOTONES_RES> DAME_BOTONES(string p_area);

        string DAME_CODIGO_REAL(string p_empgrupo_cod, string p_gacodbar_cod, Nullable<DateTime> p_fecha, string p_codificaciones, string p_opcion, Nullable<decimal> p_id_lista_param_opc);

        string DAME_DESCRIPCION_ALMACEN(string p_empgrupo_cod, string p_gaalmnom_cod);
        string DAME_DESCRIP_TRANSPORTISTA(string p_cod);

        IEnumerable<Cs_accspy_pkg__DAME_EMPRESA_RES> DAME_EMPRESA(string p_opcion, Nullable<decimal> p_id_lista_param_opc);

        /// <summary>
        /// Its two outs have the names and types of the leading p_empgrupo_cod and p_emp_cod
        /// arguments that most other calls take.
        /// </summary>
        void DAME_EMPRESA_PREDETERMINADA(out string p_empgrupo_cod, out string p_emp_cod);

        void DAME_ETIQUETA(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, Nullable<int> p_n_albaran, string p_n_lin, string p_opcion, Nullable<decimal> p_id_lista_param_opc, out Nullable<decimal> p_c_peso, out string p_ggmenvio_cod);

        void DAME_EXISTENCIAS_ALMACEN(string p_empgrupo_cod, string p_gaart_cod, string p_gaalmnom_cod, out Nullable<decimal> p_c_exist1, out Nullable<decimal> p_c_exist2);

        void DAME_EXISTENCIAS_LOTE(string p_empgrupo_cod, string p_gaart_cod, string p_gaalmnom_cod, string p_lote, string p_gaubic_cod, out Nullable<decimal> p_c_exist1, out Nullable<decimal> p_c_exist2);

        /// <summary>
        /// This getter and GUARDA_GAALMNOM_DEF_USUARIO take the same group and company pair and no
        /// user code, unlike the calls built on p_usrnom_cod.
        /// </summary>
        string DAME_GAALMNOM_DEF_USUARIO(string p_empgrupo_cod, string p_emp_cod);

        IEnumerable<Cs_accspy_pkg__DAME_GAALMNOM_USUARIO_RES> DAME_GAALMNOM_USUARIO(string p_empgrupo_cod);

        IEnumerable<Cs_accspy_pkg__DAME_GALOTES_RES> DAME_GALOTES(string p_empgrupo_cod, string p_gaalmnom_cod, string p_gaart_cod, string p_gaubic_cod, string p_lote);

        IEnumerable<Cs_accspy_pkg__DAME_GGCLIPR_RES> DAME_GGCLIPR(string p_empgrupo_cod, string p_tip_vc);

        /// <summary>
        /// Returns a Nullable&lt;int&gt;, the type DAME_GGPEDCAB_GGCLIPR takes as p_ggclipr_cod, so
        /// the result can feed that call.
        /// </summary>
        Nullable<int> DAME_GGCLIPR_PEDIDO(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, Nullable<int> p_n_pedido, out string p_mensaje_error);
        Nullable<int> DAME_GGCLIPR_PEDIDO(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, Nullable<int> p_n_pedido);

        IEnumerable<Cs_accspy_pkg__DAME_GGPEDCAB_GGCLIPR_RES> DAME_GGPEDCAB_GGCLIPR(string p_empgrupo_cod, string p_tip_vc, Nullable<int> p_ggclipr_cod);

        Nullable<decimal> DAME_GGPEDLIN_C_SERV1(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, Nullable<int> p_n_pedido, Nullable<int> p_n_lin, out string p_mensaje_error);
        Nullable<decimal> DAME_GGPEDLIN_C_SERV1(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, Nullable<int> p_n_pedido, Nullable<int> p_n_lin);

        string DAME_GMENVIO_PEDIDO(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, Nullable<int> p_n_pedido, string p_opcion, Nullable<decimal> p_id_lista_param_opc);

        string DAME_IDIOMA_USUARIO();

        IEnumerable<Cs_accspy_pkg__DAME_LEIDO_RES> DAME_LEIDO(string p_usrnom_cod);

        IEnumerable<Cs_accspy_pkg__DAME_LINEAS_LISTAPREPARACION_RES> DAME_LINEAS_LISTAPREPARACION(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_gglptip_cod, Nullable<int> p_n_lp);

        string DAME_LINEA_ALBARAN(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, Nullable<int> p_n_pedido, Nullable<int> p_n_lin, string p_ggalbtip_cod, Nullable<int> p_n_albaran);

        void DAME_LISTAPREPARACION(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_gglptip_cod, Nullable<int> p_n_lp, out Nullable<DateTime> p_f_lp, out Nullable<int> p_ggclipr_cod, out string p_ggclipr_nombre);

        string DAME_NOMBRE_EMPGRUPO(string p_empgrupo_cod);

        string DAME_OBSER_PEDIDO(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, Nullable<int> p_n_pedido, string p_ggobstip_cod, out string p_mensaje_error);
        string DAME_OBSER_PEDIDO(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, Nullable<int> p_n_pedido, string p_ggobstip_cod);

        IEnumerable<Cs_accspy_pkg__DAME_OF_RES> DAME_OF(string p_empgrupo_cod, string p_emp_cod, string p_gaart_cod);

        IEnumerable<Cs_accspy_pkg__DAME_PALES_LEIDOS_RES> DAME_PALES_LEIDOS(string p_usrnom_cod);

        /// <summary>
        /// Puts p_opcion second, before the group and company codes. The other calls with an option
        /// place it near the end.
        /// </summary>
        IEnumerable<Cs_accspy_pkg__DAME_PALES_LEIDOS_OPC_RES> DAME_PALES_LEIDOS_OPC(string p_usrnom_cod, string p_opcion, string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod, Nullable<int> p_n_orden);

        /// <summary>
        /// Each quantity is matched later by its unit code in the same order: p_c_uni1 and
        /// p_c_uni2, then p_gaunitip_uni1 and p_gaunitip_uni2. The two pairs are not adjacent.
        /// </summary>
        Nullable<decimal> DAME_PESO_ARTICULO(string p_empgrupo_cod, string p_gaart_cod, string p_gaalmnom_cod, Nullable<decimal> p_c_uni1, Nullable<decimal> p_c_uni2, string p_gaunitip_uni1, string p_gaunitip_uni2, string p_lote, string p_gaubic_cod, string p_opcion, Nullable<decimal> p_id_lista_param_opc);

        string DAME_PLANTILLA_IMPRESION(string p_empgrupo_cod, string p_emp_cod, string p_modulo, string p_doctip, string p_opcion);

        IEnumerable<Cs_accspy_pkg__DAME_TIPOS_MOVIMIENTO_RES> DAME_TIPOS_MOVIMIENTO(string p_tipo, string p_cod);

        IEnumerable<Cs_accspy_pkg__DAME_TRANSPORTISTAS_RES> DAME_TRANSPORTISTAS(string p_empgrupo_cod, string p_emp_cod, string p_opcion, Nullable<decimal> p_id_lista_param_opc);

        IEnumerable<Cs_accspy_pkg__DAME_UBICACIONES_LOTES_RES> DAME_UBICACIONES_LOTES(string p_empgrupo_cod, string p_gaart_cod, string p_gaalmnom_cod, string p_opcion);

        string DIME_SI_PALE_LEIDO_SN(string p_sscc);

        string DIME_SI_TOTALMENTE_SERVIDO_SN(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, Nullable<int> p_n_pedido);

        void ELIMINAR_BULTOS(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, Nullable<int> p_n_albaran, out string p_mensaje_error);
        void ELIMINAR_BULTOS(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, Nullable<int> p_n_albaran);

        /// <summary>
        /// Besides the message pair, returns p_rowid and p_n_lin_alb. p_n_lin_alb is a string, and
        /// it is the type ENTREGA_LOTE and TERMINA_ENTREGA_LINEA take as p_n_lin_alb.
        /// </summary>
        void ENTREGA_LINEA(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, Nullable<int> p_n_pedido, Nullable<int> p_n_lin_ped, string p_ggalbtip_cod, Nullable<int> p_n_albaran, Nullable<decimal> p_c_uni1, Nullable<decimal> p_c_uni2, string p_opcion, Nullable<decimal> p_id_lista_param_opc, out string p_tipo_mensaje, out string p_mensaje, out string p_rowid, out string p_n_lin_alb);

        /// <summary>
        /// Matches ENTREGA_LINEA except that p_gglptip_cod, p_n_lp and p_n_lin_lp sit between
        /// p_opcion and p_id_lista_param_opc, so positional calls cannot reuse the ENTREGA_LINEA
        /// argument list unchanged. The p_gglptip_cod and p_n_lp pair is also the key of
        /// DAME_LISTAPREPARACION and DAME_LINEAS_LISTAPREPARACION.
        /// </summary>
        void ENTREGA_LINEA_LP(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, Nullable<int> p_n_pedido, Nullable<int> p_n_lin_ped, string p_ggalbtip_cod, Nullable<int> p_n_albaran, Nullable<decimal> p_c_uni1, Nullable<decimal> p_c_uni2, string p_opcion, string p_gglptip_cod, Nullable<int> p_n_lp, Nullable<int> p_n_lin_lp, Nullable<decimal> p_id_lista_param_opc, out string p_tipo_mensaje, out string p_mensaje, out string p_rowid, out string p_n_lin_alb);

        /// <summary>
        /// Takes the p_n_lin_alb string from ENTREGA_LINEA plus the code, location and lot values,
        /// and returns a p_rowid but no line number.
        /// </summary>
        void ENTREGA_LOTE(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, Nullable<int> p_n_pedido, Nullable<int> p_n_lin_ped, string p_ggalbtip_cod, Nullable<int> p_n_albaran, string p_n_lin_alb, string p_gaart_cod, string p_gaalmnom_cod, string p_gaubic_cod, string p_lote, Nullable<decimal> p_c_uni1, Nullable<decimal> p_c_uni2, string p_opcion, Nullable<decimal> p_id_lista_param_opc, out string p_tipo_mensaje, out string p_mensaje, out string p_rowid);

        Nullable<decimal> ENVIAR_MENSAJES(string p_usrnom_err, string p_usrtmensa_err);

        string EXISTE_LISTA_PREPARACION_SN(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_gglptip_cod, Nullable<int> p_n_lp);

        string EXISTE_PEDIDO_SN(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, Nullable<int> p_n_pedido);

        string GAARTINVEN_PREPARADO_SN(string p_empgrupo_cod, string p_gaalmnom_cod, string p_gaart_cod, string p_usrnom_cod);

        /// <summary>
        /// Both overloads return the count as Nullable&lt;long&gt; and the weight as
        /// Nullable&lt;decimal&gt;, the types TERMINA_ENTREGA takes for p_c_bultos and p_c_peso.
        /// </summary>
        void GGALBCAB_DAME_BULTOS_PESO(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, Nullable<int> p_n_albaran, out Nullable<long> p_c_bultos, out Nullable<decimal> p_c_peso, out string p_mensaje_error);
        void GGALBCAB_DAME_BULTOS_PESO(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, Nullable<int> p_n_albaran, out Nullable<long> p_c_bultos, out Nullable<decimal> p_c_peso);

        /// <summary>
        /// Takes p_n_albaran as Nullable&lt;decimal&gt;, not the Nullable&lt;int&gt; used
        /// elsewhere, and an int? from INICIA_ENTREGA converts to it implicitly. GGPEDCAB_EMAIL
        /// does the same with p_n_pedido.
        /// </summary>
        Nullable<decimal> GGALBCAB_EMAIL(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, Nullable<decimal> p_n_albaran, string p_opc_plantilla, string p_documento, Nullable<decimal> p_id_lisparam);

        void GGALBLIN_GENERAR_RESFIRM(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, Nullable<int> p_n_albaran, string p_n_lin, string p_opcion);

        void GGALBLIN_RECALCULA_UNI2(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, Nullable<int> p_n_albaran, string p_n_lin_alb, string p_opcion, out string p_tipo_mensaje, out string p_mensaje);

        void GGLPLIN_DAME_CANT_PEND(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_gglptip_cod, Nullable<int> p_n_lp, Nullable<int> p_n_lin, out Nullable<decimal> p_c_pendiente1, out Nullable<decimal> p_c_pendiente2);

        Nullable<decimal> GGPEDCAB_EMAIL(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, Nullable<decimal> p_n_pedido, string p_opc_plantilla, string p_documento, Nullable<decimal> p_id_lisparam);

        void GGPEDLIN_DAME_CANT_PEND(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, Nullable<int> p_n_pedido, Nullable<int> p_n_lin, out Nullable<decimal> p_c_pendiente1, out Nullable<decimal> p_c_pendiente2);

        /// <summary>
        /// The p_gpoftip_cod and p_n_orden pair here is the same one that REALIZA_CIERRE and the
        /// _LEIDO calls take.
        /// </summary>
        void GPMATOFPRE_ACTUALIZAR(string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod, Nullable<int> p_n_orden, Nullable<int> p_n_posic, string p_lote, string p_gaubic_cod, Nullable<decimal> p_c_util1, Nullable<decimal> p_c_util2, Nullable<decimal> p_i_costo, Nullable<DateTime> p_f_mov);

        void GUARDA_GAALMNOM_DEF_USUARIO(string p_empgrupo_cod, string p_emp_cod, string p_gaalmnom_cod, out string p_mensaje_error);
        void GUARDA_GAALMNOM_DEF_USUARIO(string p_empgrupo_cod, string p_emp_cod, string p_gaalmnom_cod);

        /// <summary>
        /// Returns p_ggalbtip_cod and p_n_albaran, the pair that the ENTREGA, TERMINA_ENTREGA,
        /// ELIMINAR_BULTOS and GGALBCAB calls take, along with p_rowid and the message pair.
        /// </summary>
        void INICIA_ENTREGA(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, Nullable<int> p_n_pedido, string p_opcion, Nullable<decimal> p_id_lista_param_opc, out string p_tipo_mensaje, out string p_mensaje, out string p_rowid, out string p_ggalbtip_cod, out Nullable<int> p_n_albaran);

        void INSERTA_MOVIMIENTO_INTERNO(string p_empgrupo_cod, string p_gaart_cod, string p_gaalmnom_cod, string p_gaubic_cod, string p_lote, Nullable<decimal> p_cantidad1, Nullable<decimal> p_cantidad2, string p_gamovtip_cod);

        /// <summary>
        /// The same as INSERTA_MOVIMIENTO_INTERNO with p_emp_cod added second.
        /// </summary>
        void INSERTA_MOVIMIENTO_INTERNO_EMP(string p_empgrupo_cod, string p_emp_cod, string p_gaart_cod, string p_gaalmnom_cod, string p_gaubic_cod, string p_lote, Nullable<decimal> p_cantidad1, Nullable<decimal> p_cantidad2, string p_gamovtip_cod);

    }

}
