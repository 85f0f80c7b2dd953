/*
 * Declares operations that mostly combine p_gacaja_cod with p_gaart_cod, p_gaalmnom_cod, p_lote
 * and p_gaubic_cod. Results come back as returned strings, as decimal? out pairs suffixed 1 and 2,
 * or through ref parameters the callee may update. Those ref parameters are a date in
 * CAMBIA_GAMOVICAJA_GAMOVI_F_MOV and two counters in GAMOVILOTCAJA_GENERA. The date operation is
 * offered with and without an out error message.
 */
using System;

namespace Dalrazo.Datos
{
    public interface IGamovilotcaja_pkg
    {
        void ACTUALIZA_GACAJACONT(string p_empgrupo_cod, string p_gacaja_cod, string p_gaart_cod, string p_gaalmnom_cod, string p_lote, string p_gaubic_cod, decimal? p_c_uni1, decimal? p_c_uni2);
        /// <summary>
        /// p_f_albaran is ref, so the caller's date is passed in and may come back changed.
        /// </summary>
        void CAMBIA_GAMOVICAJA_GAMOVI_F_MOV(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, int? p_n_albaran, ref DateTime? p_f_albaran, string p_gacaja_cod, out string p_mensaje_error);
        void CAMBIA_GAMOVICAJA_GAMOVI_F_MOV(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, int? p_n_albaran, ref DateTime? p_f_albaran, string p_gacaja_cod);
        void CONTROLA_UBICACION_GACAJA(string p_empgrupo_cod, string p_gacaja_cod);
        string CONTROL_GAMOVILOTCAJA(string p_empgrupo_cod, string p_gacaja_cod, string p_gaart_cod, string p_gaalmnom_cod, string p_lote, string p_gaubic_cod, decimal? p_c_unid1, decimal? p_c_unid2, string p_gaalmnom_trasp, DateTime? p_f_mov, string p_ggalbtip_cod, string p_docum, string p_movi_esrp, int? p_gacaja_n_orden);
        /// <summary>
        /// Seven out parameters carry all the results. p_gacaja_n_orden is int?, while the
        /// quantities are decimal?.
        /// </summary>
        void DAME_DATOS_ANTERIORES(string p_empgrupo_cod, string p_gacaja_cod, DateTime? p_f_mov, string p_docum, string p_gamovi_ggalbtip_cod, out string p_gaart_cod, out string p_lote, out string p_gaalmnom_cod, out string p_gaubic_cod, out decimal? p_c_exist1, out decimal? p_c_exist2, out int? p_gacaja_n_orden);
        void DAME_EXISTENCIAS_A_FECHA(string p_empgrupo_cod, string p_gacaja_cod, string p_gaart_cod, string p_gaalmnom_cod, string p_lote, string p_gaubic_cod, DateTime? p_fecha, string p_opcion_pf, out decimal? p_gamovilotcaja_c_unid1, out decimal? p_gamovilotcaja_c_unid2);
        string DAME_OBSER_GGPEDLCAJA(string p_ggpedtip_cod, int? p_n_pedido, int? p_numlin);
        string EXIS_VACIADO_TOTAL_POST_SN(string p_empgrupo_cod, string p_gacaja_cod, int? p_gacaja_n_orden);
        /// <summary>
        /// p_n_lin is a string although p_n_albaran is int?. The two ref counters at the end must
        /// be initialised by the caller and may be rewritten. Many adjacent arguments share a type,
        /// such as the three _trasp strings, so a positional swap compiles silently.
        /// </summary>
        void GAMOVILOTCAJA_GENERA(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, int? p_n_albaran, string p_n_lin, string p_apli_dtos_cab, string p_gamovtip_cod, string p_gacaja_cod, string p_gaart_cod, string p_lote, string p_gaalmnom_cod, string p_gaubic_cod, string p_gacaja_trasp, string p_gaalmnom_trasp, string p_gaubic_trasp, decimal? p_c_unid1, decimal? p_c_unid2, DateTime? p_f_mov, string p_docum, string p_obser, int? p_ggclipr_cod, string p_genera_gamovicaja_sn, int? p_gamovicaja_n_mov, int? p_gamovicaja_n_mov_trasp, string p_opcion, int? p_gacaja_n_orden, int? p_gacaja_n_orden_trasp, ref int? p_n_mov, ref int? p_n_mov_trasp);
        /// <summary>
        /// p_gamovilot_n_mov and p_gamovicaja_n_mov are both int?, separated by p_gacaja_cod and
        /// the two quantities. Keep them distinct when calling positionally.
        /// </summary>
        string GAMOVILOTCAJA_INSERTA(string p_empgrupo_cod, string p_gaart_cod, string p_gaalmnom_cod, string p_lote, string p_gaubic_cod, int? p_gamovilot_n_mov, string p_gacaja_cod, decimal? p_c_unid1, decimal? p_c_unid2, int? p_gamovicaja_n_mov, DateTime? p_f_mov, string p_docum, string p_ggalbtip_cod, int? p_gacaja_n_orden, string p_calc_exist_sn);
        void GGALBLIN_REGENERA(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, int? p_n_albaran, string p_n_lin, string p_gacaja_cod, string p_modo, string p_apli_dtos_cab, string p_gamovtip_cod);
        void INICIALIZA_GACAJACONT(string p_empgrupo_cod, string p_gacaja_cod, string p_gaart_cod, string p_gaalmnom_cod, string p_lote, string p_gaubic_cod);
        /// <summary>
        /// p_act_gacajacont_sn is a string flag and the last of eleven arguments.
        /// </summary>
        void RECALCULA_EXISTENCIAS(string p_empgrupo_cod, string p_gacaja_cod, int? p_gacaja_n_orden, string p_gaart_cod, string p_gaalmnom_cod, string p_lote, string p_gaubic_cod, DateTime? p_f_mov, int? p_n_orden, int? p_gamovilot_n_mov, string p_act_gacajacont_sn);
        void RECALCULA_SSCC(string p_empgrupo_cod, string p_gacaja_cod);

    }
}
