/*
 * Declares the operations of rf_sga as a C# contract, each headed by a comment labelling it
 * FUNCTION or PROCEDURE. FUNCTION members return a string, a nullable DateTime, an object or an
 * IEnumerable of a matching Rf_sga_pkg__..._RES row type. PROCEDURE members are void and hand back
 * results through out and ref parameters. Many members come in overload pairs that differ only by
 * a trailing out p_mensaje_error. The picking and extraction members share a long tail of string
 * parameters named sga_..., picking_..., gaubic_... and gacaja_....
 */
using System;
using System.Collections.Generic;

namespace Dalrazo.Datos
{
    /// <summary>
    /// No member has a default body, so an implementer must write every overload itself; the
    /// shorter form of each pair is not derived automatically from the longer one.
    /// </summary>
    public interface IRf_sga_pkg__
    {
        // FUNCTION CALCULAR_GACAJA_COD
        string CALCULAR_GACAJA_COD(string p_gvpalletip_cod, string p_empgrupo_cod, string p_emp_cod, string p_opcion, string p_mostrar_traza_sn, out string p_mensaje_error);
        /// <summary>
        /// Same inputs as the overload above, minus out p_mensaje_error. With this form no error
        /// text reaches the caller, so code that needs that message must call the longer overload.
        /// </summary>
        string CALCULAR_GACAJA_COD(string p_gvpalletip_cod, string p_empgrupo_cod, string p_emp_cod, string p_opcion, string p_mostrar_traza_sn);

        // PROCEDURE CONFIRMA_GACAJACONT
        void CONFIRMA_GACAJACONT(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_gglptip_cod, Int32? p_n_lp, Int32? p_n_lin_lp, string p_ggpedtip_cod, Int32? p_n_pedido, Int32? p_n_lin_ped, string p_gacaja_cod, decimal? p_c_uni1, decimal? p_c_uni2, ref string p_ggalbtip_cod, ref Int32? p_n_albaran, ref string p_n_lin_alb, string p_gvpalletip_cod, Int32? p_n_bulto, Int32? p_p_ggclipr_cod, DateTime? p_f_ped, DateTime? p_galotes_min_f_cad, string sga_gaubic_picking_cond, string sga_conf_picking_permite_comp, string picking_extraer_caja_orden, string sga_extraer_f_cad_tratar, string sga_extraer_f_cad_gaclatip_cod, string sga_extraer_f_cad_def_gaclatip, string sga_extraer_f_cad_dias_def, out string p_mensaje_info, out string p_mensaje_error);
        /// <summary>
        /// p_ggalbtip_cod, p_n_albaran and p_n_lin_alb are ref. The caller must assign them before
        /// the call, and the values it reads afterwards may differ, so one call's results can be
        /// fed into the next. p_n_lin_alb is a string, while p_n_albaran is a nullable Int32.
        /// p_mensaje_info is out, so it is always assigned on normal return.
        /// </summary>
        void CONFIRMA_GACAJACONT(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_gglptip_cod, Int32? p_n_lp, Int32? p_n_lin_lp, string p_ggpedtip_cod, Int32? p_n_pedido, Int32? p_n_lin_ped, string p_gacaja_cod, decimal? p_c_uni1, decimal? p_c_uni2, ref string p_ggalbtip_cod, ref Int32? p_n_albaran, ref string p_n_lin_alb, string p_gvpalletip_cod, Int32? p_n_bulto, Int32? p_p_ggclipr_cod, DateTime? p_f_ped, DateTime? p_galotes_min_f_cad, string sga_gaubic_picking_cond, string sga_conf_picking_permite_comp, string picking_extraer_caja_orden, string sga_extraer_f_cad_tratar, string sga_extraer_f_cad_gaclatip_cod, string sga_extraer_f_cad_def_gaclatip, string sga_extraer_f_cad_dias_def, out string p_mensaje_info);

        // FUNCTION DAME_BULTOS
        IEnumerable<Rf_sga_pkg__DAME_BULTOS_RES> DAME_BULTOS(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, Int32? p_n_pedido, Int32? p_n_lin, string p_ggalbtip_cod, Int32? p_n_albaran);

        // PROCEDURE DAME_CANTIDAD_ARTICULO_PICKING
        void DAME_CANTIDAD_ARTICULO_PICKING(string p_empgrupo_cod, string p_gaalmnom_cod, string p_gaart_cod, out decimal? p_c_unid1, out decimal? p_c_unid2);

        // FUNCTION DAME_CURSOR_GACAJAINVEN_USR
        IEnumerable<Rf_sga_pkg__DAME_CURSOR_GACAJAINVEN_USR_RES> DAME_CURSOR_GACAJAINVEN_USR();

        // FUNCTION DAME_CURSOR_SSCC_GGALBLCAJA
        IEnumerable<Rf_sga_pkg__DAME_CURSOR_SSCC_GGALBLCAJA_RES> DAME_CURSOR_SSCC_GGALBLCAJA(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, Int32? p_n_pedido, string p_gaart_cod, string p_lote);

        // FUNCTION DAME_DATOS_EXTRACCION_CAJAS
        IEnumerable<Rf_sga_pkg__DAME_DATOS_EXTRACCION_CAJAS_RES> DAME_DATOS_EXTRACCION_CAJAS(string p_empgrupo_cod, string p_gaart_cod, string p_gaalmnom_cod, string p_lote, string p_gaubic_cod, decimal? p_c_uni1_extraer, string p_opcion, string p_emp_cod, string p_tip_vc, Int32? p_ggclipr_cod, DateTime? p_f_ped, DateTime? p_galotes_min_f_cad, string gaubic_criterio_extraer_caja, string sga_criterio_extraer_caja, string gacaja_gaubic_def, string sga_gaubic_picking_cond, string sga_gaubic_expedicion, string sga_gacaja_ggestado_exped_perm, string sga_extraer_f_cad_tratar, string sga_extraer_f_cad_gaclatip_cod, string sga_extraer_f_cad_def_gaclatip, string sga_extraer_f_cad_dias_def);

        // FUNCTION DAME_DATOS_EXTRACCION_PRIOR_C
        IEnumerable<Rf_sga_pkg__DAME_DATOS_EXTRACCION_PRIOR_C_RES> DAME_DATOS_EXTRACCION_PRIOR_C(string p_empgrupo_cod, string p_gaart_cod, string p_gaalmnom_cod, string p_lote, string p_gaubic_cod, decimal? p_c_uni1_extraer, string p_opcion, string p_emp_cod, string p_tip_vc, Int32? p_ggclipr_cod, DateTime? p_f_ped, DateTime? p_galotes_min_f_cad, string gaubic_criterio_extraer_caja, string sga_criterio_extraer_caja, string gacaja_gaubic_def, string sga_gaubic_picking_cond, string sga_gaubic_expedicion, string sga_gacaja_ggestado_exped_perm, string sga_extraer_f_cad_tratar, string sga_extraer_f_cad_gaclatip_cod, string sga_extraer_f_cad_def_gaclatip, string sga_extraer_f_cad_dias_def);

        // FUNCTION DAME_DETALLE_BULTO
        IEnumerable<Rf_sga_pkg__DAME_DETALLE_BULTO_RES> DAME_DETALLE_BULTO(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, Int32? p_n_pedido, string p_ggalbtip_cod, Int32? p_n_albaran, Int32? p_n_bulto);

        // PROCEDURE DAME_DISPONIBLE_GAALM
        void DAME_DISPONIBLE_GAALM(string p_empgrupo_cod, string p_emp_cod, string p_gaart_cod, string p_gaalmnom_cod, out decimal? p_c_dispo1, out decimal? p_c_dispo2);

        // FUNCTION DAME_GAALMCLI
        IEnumerable<Rf_sga_pkg__DAME_GAALMCLI_RES> DAME_GAALMCLI(string p_empgrupo_cod, string p_tip_vc, Int32? p_ggclipr_cod);

        // PROCEDURE DAME_GAALMNOM_TRASP
        void DAME_GAALMNOM_TRASP(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, Int32? p_ggclipr_cod, out string p_gaalmnom_trasp, out string p_msg_error);

        // FUNCTION DAME_GALOTES_MIN_F_CADUCIDAD
        DateTime? DAME_GALOTES_MIN_F_CADUCIDAD(string p_empgrupo_cod, string p_emp_cod, string p_gaart_cod, string p_tip_vc, Int32? p_ggclipr_cod, DateTime? p_f_ped, string sga_extraer_f_cad_tratar, string sga_extraer_f_cad_gaclatip_cod, string sga_extraer_f_cad_def_gaclatip, string sga_extraer_f_cad_dias_def);

        // PROCEDURE DAME_GGALBTIP_GAALMNOM_TRASP
        void DAME_GGALBTIP_GAALMNOM_TRASP(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, Int32? p_n_pedido, out string p_ggalbtip_cod, out string p_gaalmnom_trasp, out string p_msg_error);

        // FUNCTION DAME_LISTA_SSCC_PICKING
        IEnumerable<Rf_sga_pkg__DAME_LISTA_SSCC_PICKING_RES> DAME_LISTA_SSCC_PICKING(string p_empgrupo_cod, string p_emp_cod, string p_gaart_cod, string p_lote, string p_gaalmnom_cod, decimal? p_c_uni1, string p_tip_vc, Int32? p_ggclipr_cod, DateTime? p_f_ped, DateTime? p_galotes_min_f_cad, string sga_gaubic_picking_cond, string sga_conf_picking_permite_comp, string sga_gaubic_expedicion, string sga_gacaja_ggestado_exped_perm, string gacaja_gaalmnom_def, string picking_extraer_caja_orden, string sga_extraer_f_cad_tratar, string sga_extraer_f_cad_gaclatip_cod, string sga_extraer_f_cad_def_gaclatip, string sga_extraer_f_cad_dias_def);

        // FUNCTION DAME_LISTA_SSCC_PICKING_P
        object DAME_LISTA_SSCC_PICKING_P(string p_empgrupo_cod, string p_emp_cod, string p_gaart_cod, string p_lote, string p_gaalmnom_cod, decimal? p_c_uni1, string p_tip_vc, Int32? p_ggclipr_cod, DateTime? p_f_ped, DateTime? p_galotes_min_f_cad, string sga_gaubic_picking_cond, string sga_conf_picking_permite_comp, string sga_gaubic_expedicion, string sga_gacaja_ggestado_exped_perm, string gacaja_gaalmnom_def, string picking_extraer_caja_orden, string sga_extraer_f_cad_tratar, string sga_extraer_f_cad_gaclatip_cod, string sga_extraer_f_cad_def_gaclatip, string sga_extraer_f_cad_dias_def);

        // FUNCTION DAME_LISTA_SSCC_PICK_PRIOR
        object DAME_LISTA_SSCC_PICK_PRIOR(string p_empgrupo_cod, string p_emp_cod, string p_gaart_cod, string p_lote, string p_gaalmnom_cod, decimal? p_c_uni1, string p_tip_vc, Int32? p_ggclipr_cod, DateTime? p_f_ped, DateTime? p_galotes_min_f_cad, string sga_gaubic_picking_cond, string sga_conf_picking_permite_comp, string sga_gaubic_expedicion, string sga_gacaja_ggestado_exped_perm, string gacaja_gaalmnom_def, string picking_extraer_caja_orden, string sga_extraer_f_cad_tratar, string sga_extraer_f_cad_gaclatip_cod, string sga_extraer_f_cad_def_gaclatip, string sga_extraer_f_cad_dias_def);

        // FUNCTION DAME_LISTA_SSCC_PICK_PRIOR_C
        IEnumerable<Rf_sga_pkg__DAME_LISTA_SSCC_PICK_PRIOR_C_RES> DAME_LISTA_SSCC_PICK_PRIOR_C(string p_empgrupo_cod, string p_emp_cod, string p_gaart_cod, string p_lote, string p_gaalmnom_cod, decimal? p_c_uni1, string p_tip_vc, Int32? p_ggclipr_cod, DateTime? p_f_ped, DateTime? p_galotes_min_f_cad, string sga_gaubic_picking_cond, string sga_conf_picking_permite_comp, string sga_gaubic_expedicion, string sga_gacaja_ggestado_exped_perm, string gacaja_gaalmnom_def, string picking_extraer_caja_orden, string sga_extraer_f_cad_tratar, string sga_extraer_f_cad_gaclatip_cod, string sga_extraer_f_cad_def_gaclatip, string sga_extraer_f_cad_dias_def);

        // FUNCTION DAME_SGA_GACLATIP_AGRUP
        IEnumerable<Rf_sga_pkg__DAME_SGA_GACLATIP_AGRUP_RES> DAME_SGA_GACLATIP_AGRUP(string p_empgrupo_cod, string p_emp_cod, string p_gaart_cod);

        // PROCEDURE DAME_UBICACION_CAJA
        void DAME_UBICACION_CAJA(string p_empgrupo_cod, string p_gacaja_cod, out string p_gaalmnom_cod, out string p_gaubic_cod);

        // PROCEDURE DAME_ULTIMO_BULTO
        void DAME_ULTIMO_BULTO(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, Int32? p_n_pedido, string p_ggalbtip_cod, Int32? p_n_albaran, out string p_gvpalletip_cod, out Int32? p_n_bulto);

        // FUNCTION DATOS_CAJA
        IEnumerable<Rf_sga_pkg__DATOS_CAJA_RES> DATOS_CAJA(string p_empgrupo_cod, string p_cod);

        // FUNCTION DIME_ESTA_EN_EXPEDICION_SN
        string DIME_ESTA_EN_EXPEDICION_SN(string p_empgrupo_cod, string p_emp_cod, string p_gacaja_cod);

        // PROCEDURE ELIMINA_CAJA_ALBARAN
        void ELIMINA_CAJA_ALBARAN(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, Int32? p_n_albaran, string p_gacaja_cod, out string p_mensaje_info, out string p_mensaje_error);
        /// <summary>
        /// Same call as the overload above without out p_mensaje_error; only p_mensaje_info comes
        /// back.
        /// </summary>
        void ELIMINA_CAJA_ALBARAN(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, Int32? p_n_albaran, string p_gacaja_cod, out string p_mensaje_info);

        // FUNCTION EXISTE_CAJA_ACTIVA_SN
        string EXISTE_CAJA_ACTIVA_SN(string p_empgrupo_cod, string p_gacaja_cod);

        // FUNCTION EXISTE_GACAJA_SN
        string EXISTE_GACAJA_SN(string p_empgrupo_cod, string p_gacaja_cod);

        // FUNCTION EXTRAYENDO_COMPLETO_SN
        string EXTRAYENDO_COMPLETO_SN(string p_empgrupo_cod, string p_gacaja_cod, string p_gaart_cod, string p_gaalmnom_cod);

        // FUNCTION EXTRAYENDO_PICKING_SN
        string EXTRAYENDO_PICKING_SN(string p_empgrupo_cod, string p_gvpalletip_cod, string p_gacaja_cod, string p_gacaja_estado, decimal? p_gacajacont_c_uni1, decimal? p_c_uni1_extraer);

        // PROCEDURE FIN_GGPEDLIN_CONFIRMA_CAJA
        void FIN_GGPEDLIN_CONFIRMA_CAJA(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, Int32? p_n_albaran, out string p_mensaje_error);
        /// <summary>
        /// This overload has no out or ref parameters at all, so the caller receives nothing back
        /// beyond the call completing. The longer form above adds out p_mensaje_error.
        /// </summary>
        void FIN_GGPEDLIN_CONFIRMA_CAJA(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, Int32? p_n_albaran);

        // FUNCTION GACAJA_CODIGO_CORRECTO_SN
        string GACAJA_CODIGO_CORRECTO_SN(string p_empgrupo_cod, string p_emp_cod, string p_gvpalletip_cod, string p_gacaja_cod);

        // PROCEDURE GACAJAINVEN_DAME_DATOS_INVEN
        void GACAJAINVEN_DAME_DATOS_INVEN(string p_usrnom_cod, DateTime? p_fecha, string p_empgrupo_cod, string p_gacaja_cod, ref string p_gaart_cod, ref string p_lote, ref string p_gaalmnom_cod, ref string p_gaubic_cod, out string p_gvpalletip_cod, out decimal? p_c_uni1, out string p_mensaje_info, out string p_mensaje_error);
        /// <summary>
        /// p_gaart_cod, p_lote, p_gaalmnom_cod and p_gaubic_cod are ref: the caller passes initial
        /// values and may get different ones back. p_gvpalletip_cod and p_c_uni1 are out only, and
        /// p_c_uni1 is nullable, so a null quantity is a possible result.
        /// </summary>
        void GACAJAINVEN_DAME_DATOS_INVEN(string p_usrnom_cod, DateTime? p_fecha, string p_empgrupo_cod, string p_gacaja_cod, ref string p_gaart_cod, ref string p_lote, ref string p_gaalmnom_cod, ref string p_gaubic_cod, out string p_gvpalletip_cod, out decimal? p_c_uni1, out string p_mensaje_info);

        // PROCEDURE GACAJAINVEN_MODIF_DATOS_INVEN
        void GACAJAINVEN_MODIF_DATOS_INVEN(string p_usrnom_cod, DateTime? p_fecha, string p_empgrupo_cod, string p_gacaja_cod, string p_gaart_cod, string p_lote, string p_gaalmnom_cod, string p_gaubic_cod, string p_gaubic_des, decimal? p_c_inv1, out string p_mensaje_info, out string p_mensaje_error);
        /// <summary>
        /// Every data input here, including the counted quantity p_c_inv1, is passed by value, so
        /// the caller's variables are never changed. Only the message strings come back.
        /// </summary>
        void GACAJAINVEN_MODIF_DATOS_INVEN(string p_usrnom_cod, DateTime? p_fecha, string p_empgrupo_cod, string p_gacaja_cod, string p_gaart_cod, string p_lote, string p_gaalmnom_cod, string p_gaubic_cod, string p_gaubic_des, decimal? p_c_inv1, out string p_mensaje_info);

        // FUNCTION GAUBIC_PROPONER
        string GAUBIC_PROPONER(string p_empgrupo_cod, string p_gacaja_cod, string p_gaubic_cond, string p_gaalmnom_cod, string p_opcion);

        // PROCEDURE GGPEDLCAJA_CONFIRMA
        void GGPEDLCAJA_CONFIRMA(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, Int32? p_n_pedido, ref string p_ggalbtip_cod, ref Int32? p_n_albaran, out string p_mensaje_info, out string p_mensaje_error);
        /// <summary>
        /// As with CONFIRMA_GACAJACONT, p_ggalbtip_cod and p_n_albaran are ref, so the caller
        /// supplies current values and reads back possibly updated ones. This overload omits out
        /// p_mensaje_error.
        /// </summary>
        void GGPEDLCAJA_CONFIRMA(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, Int32? p_n_pedido, ref string p_ggalbtip_cod, ref Int32? p_n_albaran, out string p_mensaje_info);

        // PROCEDURE GRABAR_MOVI_TRASP
        void GRABAR_MOVI_TRASP(string p_empgrupo_cod, string p_gacaja_cod, string p_gamovtip_cod, string p_emp_cod, string p_gaalmnom_ori, string p_gaubic_ori, string p_gaalmnom_des, string p_gaubic_des, DateTime? p_f_mov, string p_opcion, out string p_rowid, out string p_mensaje_info, out string p_mensaje_error);
        /// <summary>
        /// Besides the info message, the movement call returns p_rowid as an out string. Callers
        /// that need the recorded row identifier must read it from there, since the method itself
        /// is void.
        /// </summary>
        void GRABAR_MOVI_TRASP(string p_empgrupo_cod, string p_gacaja_cod, string p_gamovtip_cod, string p_emp_cod, string p_gaalmnom_ori, string p_gaubic_ori, string p_gaalmnom_des, string p_gaubic_des, DateTime? p_f_mov, string p_opcion, out string p_rowid, out string p_mensaje_info);

        // FUNCTION IDENTIFICA_TIPO_DATO
        string IDENTIFICA_TIPO_DATO(string p_empgrupo_cod, string p_gaalmnom_cod, string p_dato);

        // PROCEDURE PON_GGPEDLIN_HIST_S
        void PON_GGPEDLIN_HIST_S(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, Int32? p_n_pedido, Int32? p_n_lin);

        // PROCEDURE SALIR_DE_LISTA_PREPARACION
        void SALIR_DE_LISTA_PREPARACION(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_gglptip_cod, Int32? p_n_lp, string p_respuesta_sn, out string p_mensaje_info, out string p_mensaje_error);
        /// <summary>
        /// p_respuesta_sn is an input string passed alongside the gglptip code and nullable n_lp.
        /// This overload omits out p_mensaje_error.
        /// </summary>
        void SALIR_DE_LISTA_PREPARACION(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_gglptip_cod, Int32? p_n_lp, string p_respuesta_sn, out string p_mensaje_info);

        // PROCEDURE SGA_CANTIDAD_FALTA_EN_CAJA
        void SGA_CANTIDAD_FALTA_EN_CAJA(string p_empgrupo_cod, string p_emp_cod, string p_gacaja_cod, out decimal? p_c_uni1, out decimal? p_c_uni2, out string p_mensaje_error);
        /// <summary>
        /// Both quantities are out decimal?, so the implementation must assign them, possibly to
        /// null, and callers must handle null before doing arithmetic.
        /// </summary>
        void SGA_CANTIDAD_FALTA_EN_CAJA(string p_empgrupo_cod, string p_emp_cod, string p_gacaja_cod, out decimal? p_c_uni1, out decimal? p_c_uni2);

        // FUNCTION SGA_DAME_BULTOS_PDTES_IMP
        IEnumerable<Rf_sga_pkg__SGA_DAME_BULTOS_PDTES_IMP_RES> SGA_DAME_BULTOS_PDTES_IMP(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, Int32? p_n_pedido);

        // PROCEDURE SGA_DAME_CAJA_PICKING
        void SGA_DAME_CAJA_PICKING(string p_empgrupo_cod, string p_emp_cod, string p_gaart_cod, string p_tip_vc, Int32? p_ggclipr_cod, DateTime? p_f_ped, string p_gaalmnom_cod, string p_lote, DateTime? p_galotes_min_f_cad, string sga_gaubic_picking_cond, string sga_conf_picking_permite_comp, string sga_gaubic_expedicion, string sga_gacaja_ggestado_exped_perm, string gacaja_gaalmnom_def, string picking_extraer_caja_orden, string sga_extraer_f_cad_tratar, string sga_extraer_f_cad_gaclatip_cod, string sga_extraer_f_cad_def_gaclatip, string sga_extraer_f_cad_dias_def, out string p_gacaja_cod, out string p_gaubic_cod, out string p_mensaje_info, out string p_mensaje_error);
        /// <summary>
        /// Takes the same trailing setting strings as the DAME_LISTA_SSCC_PICKING members, then
        /// returns a single box code and location through out parameters. This overload omits out
        /// p_mensaje_error.
        /// </summary>
        void SGA_DAME_CAJA_PICKING(string p_empgrupo_cod, string p_emp_cod, string p_gaart_cod, string p_tip_vc, Int32? p_ggclipr_cod, DateTime? p_f_ped, string p_gaalmnom_cod, string p_lote, DateTime? p_galotes_min_f_cad, string sga_gaubic_picking_cond, string sga_conf_picking_permite_comp, string sga_gaubic_expedicion, string sga_gacaja_ggestado_exped_perm, string gacaja_gaalmnom_def, string picking_extraer_caja_orden, string sga_extraer_f_cad_tratar, string sga_extraer_f_cad_gaclatip_cod, string sga_extraer_f_cad_def_gaclatip, string sga_extraer_f_cad_dias_def, out string p_gacaja_cod, out string p_gaubic_cod, out string p_mensaje_info);

        // FUNCTION SGA_DAME_GAUBIC_DEF
        string SGA_DAME_GAUBIC_DEF(string p_empgrupo_cod, string p_emp_cod);

        // FUNCTION SGA_DAME_LOTE_DEF
        string SGA_DAME_LOTE_DEF(string p_gacaja_cod, string p_empgrupo_cod, string p_gaart_cod, string p_opcion, out string p_mensaje_error);
        /// <summary>
        /// Same inputs as the overload above without out p_mensaje_error; the string result is the
        /// only output.
        /// </summary>
        string SGA_DAME_LOTE_DEF(string p_gacaja_cod, string p_empgrupo_cod, string p_gaart_cod, string p_opcion);

        // FUNCTION SGA_DAME_TIPOS_BULTO
        IEnumerable<Rf_sga_pkg__SGA_DAME_TIPOS_BULTO_RES> SGA_DAME_TIPOS_BULTO(string p_cod);

        // FUNCTION SGA_GAART_TRATA_CAJAS_SN
        string SGA_GAART_TRATA_CAJAS_SN(string p_empgrupo_cod, string p_emp_cod, string p_gaart_cod, out string p_mensaje_error);
        /// <summary>
        /// Same inputs as the overload above without out p_mensaje_error; only the returned string
        /// reaches the caller.
        /// </summary>
        string SGA_GAART_TRATA_CAJAS_SN(string p_empgrupo_cod, string p_emp_cod, string p_gaart_cod);

        // FUNCTION SGA_GAUBIC_DESTINO_VALIDA
        string SGA_GAUBIC_DESTINO_VALIDA(string p_empgrupo_cod, string p_gaalmnom_cod, string p_gaubic_cod, string p_gacaja_cod, string p_opcion, out string p_mensaje_error);
        /// <summary>
        /// Same inputs as the overload above without out p_mensaje_error; the caller gets only the
        /// returned string.
        /// </summary>
        string SGA_GAUBIC_DESTINO_VALIDA(string p_empgrupo_cod, string p_gaalmnom_cod, string p_gaubic_cod, string p_gacaja_cod, string p_opcion);

        // PROCEDURE SGA_LLENA_CAJA_DESDE_RECEPCION
        void SGA_LLENA_CAJA_DESDE_RECEPCION(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, Int32? p_n_pedido, Int32? p_n_lin_ped, string p_gvpalletip_cod, string p_gaart_cod, string p_lote, string p_gaalmnom_cod, string p_gaubic_cod, decimal? p_c_uni1, decimal? p_c_uni2, ref string p_ggalbtip_cod, ref Int32? p_n_albaran, ref string p_n_lin_alb, ref string p_gacaja_cod, DateTime? p_galotes_f_cad, out string p_mensaje_info, out string p_mensaje_error);
        /// <summary>
        /// p_gacaja_cod is ref here alongside p_ggalbtip_cod, p_n_albaran and p_n_lin_alb, so the
        /// box code the caller passes in may come back replaced. p_galotes_f_cad is a nullable
        /// input date. This overload omits out p_mensaje_error.
        /// </summary>
        void SGA_LLENA_CAJA_DESDE_RECEPCION(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, Int32? p_n_pedido, Int32? p_n_lin_ped, string p_gvpalletip_cod, string p_gaart_cod, string p_lote, string p_gaalmnom_cod, string p_gaubic_cod, decimal? p_c_uni1, decimal? p_c_uni2, ref string p_ggalbtip_cod, ref Int32? p_n_albaran, ref string p_n_lin_alb, ref string p_gacaja_cod, DateTime? p_galotes_f_cad, out string p_mensaje_info);
    }
}
