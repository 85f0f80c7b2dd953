/*
 * Declares members that mostly take p_empgrupo_cod, p_tip_vc and a client code. They return a
 * string, a nullable number, or several values through out and ref parameters. The client code is
 * int? in most members, decimal? in AVERIGUA_GGCLASIF_COD, DAME_CLIENTE_CENTRAL, DAME_CONDI,
 * DAME_DOMIC, DAME_RSOCIAL and DAME_VAC, and string in CALCULAR_RIESGO_CLIPR, so a code may need
 * converting between calls. Implementations must assign every out parameter before returning
 * normally, and callers must assign every ref argument before the call.
 */
using System;
using System.Data.Common;
using Dalrazo.Impresion;
using Dalrazo.Datos;

namespace Dalrazo.Datos
{
    public interface  IGgclipr_pkg
    {
        /// <summary>
        /// Returns void with no out parameters, so the signature reports nothing back. p_f_ult_ope
        /// is DateTime?, so a null date is accepted.
        /// </summary>
        void ACTUALIZAR_F_ULT_OPE( string p_empgrupo_cod, string p_tip_vc, System.Nullable<int> p_ggclipr_cod, System.Nullable<DateTime> p_f_ult_ope, string p_opcion );
        /// <summary>
        /// Passing an int? client code into the decimal? cliente needs no cast, because int
        /// converts implicitly to decimal and the conversion lifts to nullable types.
        /// </summary>
        string AVERIGUA_GGCLASIF_COD( string grupo, string tipo_vc, System.Nullable<decimal> cliente, string valor1 );
        /// <summary>
        /// BLOQUEO hands back three strings through out parameters, so callers need not initialise
        /// bloqueado_sn, permiso_sn and estado_f. After a normal return each one has been assigned,
        /// though an assigned string can still be null.
        /// </summary>
        void BLOQUEO( string grupo, string p_emp_cod, string v_tip_vc, System.Nullable<int> cliente, System.Nullable<decimal> v_importe, string tip_pag, out string bloqueado_sn, out string permiso_sn, out string estado_f );
        /// <summary>
        /// Takes its filters as positional pairs named _desde and _hasta, followed by two lists and
        /// two dates. Because p_total1, p_total2, p_total3 and p_concedido are ref, the caller must
        /// assign them before the call (null is allowed), and the implementation can read what was
        /// passed as well as overwrite it.
        /// </summary>
        void CALCULAR_RIESGO_CLIPR( string p_gru, string p_emp, string p_clipr, string p_tipo, string p_lib, System.Nullable<DateTime> p_vto_desde, System.Nullable<DateTime> p_vto_hasta, string p_bco_desde, string p_bco_hasta, System.Nullable<decimal> p_fra_desde, System.Nullable<decimal> p_fra_hasta, string p_serie_desde, string p_serie_hasta, string p_tefect_desde, string p_tefect_hasta, System.Nullable<DateTime> p_fech_fac_desde, System.Nullable<DateTime> p_fech_fac_hasta, System.Nullable<decimal> p_agente_desde, System.Nullable<decimal> p_agente_hasta, string p_estado_desde, string p_estado_hasta, string p_list_tefect, string p_list_estado, System.Nullable<DateTime> p_fecha_1, System.Nullable<DateTime> p_fecha_2, ref System.Nullable<decimal> p_total1, ref System.Nullable<decimal> p_total2, ref System.Nullable<decimal> p_total3, ref System.Nullable<decimal> p_concedido );
        /// <summary>
        /// Both risk methods return decimal?, so a missing amount arrives as null rather than zero.
        /// Adding it to another amount gives null, as 100m + null is null.
        /// </summary>
        System.Nullable<decimal> CALCULAR_RIESGO_CONCEDIDO( string v_empgrupo, System.Nullable<int> v_ggclipr, string v_tip_vc );
        System.Nullable<decimal> CALCULAR_RIESGO_CONCEDIDO_ACUM( string p_empgrupo_cod, System.Nullable<int> p_central_cod, string p_tip_vc );
        /// <summary>
        /// CAMBIO_RSOCIAL_ACTUALIZAR_DOC and CAMBIO_RSOCIAL_ACTUALIZAR_PROY take only a nullable
        /// decimal p_lisparam, the same shape as DATOS_VALIDOS_GGCLIPR_RSOCIAL and GGCLIPR_AR_TRG.
        /// The first returns void and the second returns a string.
        /// </summary>
        void CAMBIO_RSOCIAL_ACTUALIZAR_DOC( System.Nullable<decimal> p_lisparam );
        string CAMBIO_RSOCIAL_ACTUALIZAR_PROY( System.Nullable<decimal> p_lisparam );
        string COMPROBAR_SI_BORRAR_GGCLIPR( string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, System.Nullable<int> p_ggclipr_cod, string p_opcion, System.Nullable<decimal> p_id_listparam_opc );
        void CREAR_CUENTA_CONTABLE( string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, System.Nullable<int> p_ggclipr_cod, string p_nombre, string p_rsocial_cod, string p_rsocial_condi );
        string CUMPLE_PATRON_SREFER( string p_empgrupo_cod, string p_tip_vc, System.Nullable<int> p_ggclipr_cod, string p_ggclatip_cod, string p_su_ref );
        /// <summary>
        /// Shares its first four parameters with GGCLIPR_CFCTA_DEVOLVER and adds v_rsocial_condi
        /// and v_opcion.
        /// </summary>
        string DAME_CFCTA_DE_GGCLIPR( string v_empgrupo_cod, string v_emp_cod, string v_tip_vc, System.Nullable<int> v_cod, string v_rsocial_condi, string v_opcion );
        /// <summary>
        /// Returns decimal?. Feeding the result into an int? parameter such as p_ggclipr_cod needs
        /// an explicit cast. The cast truncates toward zero (12.7m becomes 12), throws
        /// OverflowException above int.MaxValue, and leaves null as null.
        /// </summary>
        System.Nullable<decimal> DAME_CLIENTE_CENTRAL( string grup, string tvc, System.Nullable<decimal> clie );
        System.Nullable<decimal> DAME_CLIENTE_FACTURACION( string p_empgrupo_cod, string p_tip_vc, System.Nullable<int> p_ggclipr_cod );
        string DAME_CONDI( string gru, string tvc, System.Nullable<decimal> cli );
        /// <summary>
        /// DAME_CONDICIONES_CLIENTE, DAME_CONTACTO_FAX and DAME_RSOCDIR return their strings only
        /// through out parameters. Callers can use out _ for values they do not need, but must
        /// still supply one argument per parameter in declaration order.
        /// </summary>
        void DAME_CONDICIONES_CLIENTE( string p_empgrupo_cod, string p_tip_vc, System.Nullable<int> p_ggclipr_cod, out string p_rsocial_condi, out string p_rsoccondi_def, out string p_rsocvacnom_cod, out string p_rsocdomic_cod );
        void DAME_CONTACTO_FAX( string p_empgrupo_cod, string p_tip_vc, System.Nullable<int> p_ggclipr_cod, out string v_organizacion, out string v_nombre, out string v_fax, out string v_contacto );
        void DAME_DATOS_GGCLIPR( string p_empgrupo_cod, string p_tip_vc, System.Nullable<int> p_ggclipr_cod, string p_emp_cod, string p_opcion, System.Nullable<decimal> p_id_listparam );
        System.Nullable<decimal> DAME_DEVOLUCIONES_GGCLIPR( string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, System.Nullable<int> p_ggclipr_cod, string p_cliente_grupo );
        System.Nullable<decimal> DAME_DIAS_TRANSPORTE( string p_empgrupo_cod, string p_tip_vc, System.Nullable<int> p_ggclipr_cod, string p_rsocial_cod, string p_rsocdir_cod );
        string DAME_DOMIC( string grup, string tvc, System.Nullable<decimal> clie );
        string DAME_FACVTOS_VENCIDOS_SN( string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, System.Nullable<int> p_ggclipr_cod );
        string DAME_GGALBTIP( string p_empgrupo_cod, string p_tip_vc, System.Nullable<int> p_ggclipr_cod );
        string DAME_GGESTADO_ALERTA( string p_empgrupo_cod, string p_tip_vc, System.Nullable<int> p_ggclipr_cod );
        string DAME_GGFACAGRUP_COD( string p_empgrupo_cod, string p_tip_vc, System.Nullable<int> p_ggclipr_cod, string p_opcion );
        string DAME_IDIOMA_GGCLIPR( string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, System.Nullable<int> p_ggclipr_cod );
        string DAME_NOMBRE_CLIENTE( string p_grupo, string p_tip_vc, System.Nullable<int> p_ggclipr_cod );
        System.Nullable<decimal> DAME_RETRASOS_GGCLIPR( string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, System.Nullable<int> p_ggclipr_cod, System.Nullable<DateTime> p_fecha, string p_cliente_grupo );
        void DAME_RSOCDIR( string p_empgrupo_cod, string p_tip_vc, System.Nullable<int> p_ggclipr_cod, string p_rsocdir_opcion, string p_opcion, out string p_rsocial_cod, out string p_rsocdir_cod );
        string DAME_RSOCIAL( string grup, string tvc, System.Nullable<decimal> clie );
        void DAME_TARIFA_MONEDA( string grupo, string tipo, System.Nullable<int> cliente, out string v_gatariftip_def, out string v_monedas_cod );
        /// <summary>
        /// Takes both p_central_cod and p_ggclipr_cod as int? and returns five decimal? amounts. If
        /// any of them is null, adding them with + gives null (10m + 5m + null is null), so each
        /// one needs ?? 0m when a number is required.
        /// </summary>
        void DAME_TOTAL_RIESGO( string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, System.Nullable<int> p_central_cod, System.Nullable<int> p_ggclipr_cod, string p_opcion_cliente_grupo, string p_ggclipr_calc_riesgo_grupo_sn, out System.Nullable<decimal> p_total_riesgo, out System.Nullable<decimal> p_pdte_servir_en_riesgo, out System.Nullable<decimal> p_servido_sin_facturar, out System.Nullable<decimal> p_facturado_sin_remesar, out System.Nullable<decimal> p_remesado_sin_vencer );
        string DAME_TRADUC_CLIPRO( string p_tip_vc );
        string DAME_VAC( string grup, string tvc, System.Nullable<decimal> clie );
        void DATOS_VALIDOS_GGCLIPR_RSOCIAL( System.Nullable<decimal> p_lisparam );
        string DIME_SI_ADJUNTAR_PDF_FAC_GNE( string p_empgrupo_cod, string p_tip_vc, System.Nullable<int> p_ggclipr_cod );
        /// <summary>
        /// Receives the switches p_controlar_cero, p_controlar_emp_master, p_controlar_fechas and
        /// p_controlar_restric as strings. The compiler therefore accepts any text for them and
        /// cannot tell if they are out of order.
        /// </summary>
        string DIME_SI_GGCLIPR_CORRECTO( string p_empgrupo_cod, string p_tip_vc, System.Nullable<int> p_ggclipr_cod, System.Nullable<int> p_ggclipr_cod_desde, System.Nullable<int> p_ggclipr_cod_hasta, string p_emp_master, System.Nullable<DateTime> p_fecha, string p_controlar_cero, string p_controlar_emp_master, string p_controlar_fechas, string p_controlar_restric );
        /// <summary>
        /// The _LOV variant has eighteen parameters. It adds p_ggclipr_nombre, p_f_alta, p_f_baja,
        /// p_nombre_desde, p_nombre_hasta and p_emp_cod, and splits the date switch into
        /// p_controlar_f_alta_sn and p_controlar_f_baja_sn.
        /// </summary>
        string DIME_SI_GGCLIPR_CORRECTO_LOV( string p_empgrupo_cod, string p_tip_vc, System.Nullable<int> p_ggclipr_cod, string p_ggclipr_nombre, string p_emp_master, System.Nullable<DateTime> p_f_alta, System.Nullable<DateTime> p_f_baja, System.Nullable<int> p_ggclipr_cod_desde, System.Nullable<int> p_ggclipr_cod_hasta, string p_nombre_desde, string p_nombre_hasta, System.Nullable<DateTime> p_fecha, string p_emp_cod, string p_controlar_cero, string p_controlar_emp_master, string p_controlar_f_alta_sn, string p_controlar_f_baja_sn, string p_controlar_restric );
        /// <summary>
        /// Returns its answer through two out strings instead of a return value. TIPO_APLIC_IMPU
        /// takes the same first four parameters and returns a single string.
        /// </summary>
        void DIME_SI_IMPUESTOS_DEFINIDOS( string p_empgrupo_cod, string p_tip_vc, System.Nullable<int> p_ggclipr_cod, string p_opcion, out string p_impuestos_definidos, out string p_tipo_aplic_impu );
        string ES_AGENTE_DE_ADUANAS_SN( string p_empgrupo_cod, string p_tip_vc, System.Nullable<int> p_ggclipr_cod, string p_cfivaclase_aduana );
        void GGCLIPR_AR_TRG( System.Nullable<decimal> p_lisparam );
        /// <summary>
        /// GGCLIPR_AS_TRG is the only member of this interface with an empty parameter list.
        /// GGCLIPR_AR_TRG, just above it, takes only p_lisparam.
        /// </summary>
        void GGCLIPR_AS_TRG(  );
        string GGCLIPR_CFCTA_DEVOLVER( string v_empgrupo_cod, string v_emp_cod, string v_tip_vc, System.Nullable<int> v_cod );
        string MIRA_MOROSO( string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, System.Nullable<int> v_cli );
        string MODO_FIRMA_FACT( string p_empgrupo_cod, string p_tip_vc, System.Nullable<int> p_ggclipr_cod );
        string TIPO_APLIC_IMPU( string p_empgrupo_cod, string p_tip_vc, System.Nullable<int> p_ggclipr_cod, string p_opcion );
    } // interface  IGgclipr_pkg 
} // namespace Dalrazo.Datos
