/*
 * Declares operations keyed mostly by p_empgrupo_cod and p_gacaja_cod. ACTIVA_DESACTIVA_SGA,
 * CALCULAR_COD, COMPRUEBA_GACAJA_COD and GACAJA_INSERTAR each come as two overloads, one with an
 * out p_mensaje_error and one without it. This lets callers choose whether to receive error text.
 * Other results come back through ref parameters that are both read and rewritten, or through an
 * untyped out object.
 */
using System;

namespace Dalrazo.Datos
{
    public interface IGacaja_pkg
    {
        void ABRE_CAJA(string p_empgrupo_cod, string p_gacaja_cod);
        void ACTIVA_DESACTIVA_SGA(string p_empgrupo_cod, string p_gaart_cod, string p_gaalmnom_cod, string p_sga_sn, out string p_mensaje_error);
        void ACTIVA_DESACTIVA_SGA(string p_empgrupo_cod, string p_gaart_cod, string p_gaalmnom_cod, string p_sga_sn);
        void ACTUALIZA_HIST_SN(string p_empgrupo_cod, string p_gacaja_cod);
        string CAJA_VACIA_SN(string p_empgrupo_cod, string p_gacaja_cod);
        string CALCULAR_COD(string p_gvpalletip_cod, string p_empgrupo_cod, string p_emp_cod, string p_opcion, string p_mostrar_traza_sn, out string p_mensaje_error);
        string CALCULAR_COD(string p_gvpalletip_cod, string p_empgrupo_cod, string p_emp_cod, string p_opcion, string p_mostrar_traza_sn);
        void CIERRA_CAJA(string p_empgrupo_cod, string p_gacaja_cod);
        string COMPRUEBA_CONVERSION_PRESEN(string p_empgrupo_cod, string p_gaart_cod, string p_gaunitip_uni1, string p_gaunitip_presen);
        void COMPRUEBA_GACAJA_COD(string p_empgrupo_cod, string p_emp_cod, string p_gvpalletip_cod, string p_gacaja_cod, out string p_mensaje_error);
        void COMPRUEBA_GACAJA_COD(string p_empgrupo_cod, string p_emp_cod, string p_gvpalletip_cod, string p_gacaja_cod);
        /// <summary>
        /// It has no overload without p_msg_error, so every call must supply a variable for the
        /// message.
        /// </summary>
        void CREA_GACAJA_GRAL(string p_empgrupo_cod, out string p_msg_error);
        void DAME_DATOS_GACAJA(decimal? p_lisparam);
        /// <summary>
        /// This getter and DAME_ESTADO_COMPLETA take no arguments, so their results do not vary
        /// with caller input.
        /// </summary>
        string DAME_ESTADO_ABIERTA();
        string DAME_ESTADO_COMPLETA();
        string DAME_GAALMNOM_SGA(string p_empgrupo_cod);
        /// <summary>
        /// The four ref parameters are inputs and outputs at once: the caller must initialise them,
        /// and they may hold different values afterwards. p_gacaja_cod is only an output.
        /// </summary>
        void DAME_GACAJA_PICKING_GAART(string p_empgrupo_cod, string p_emp_cod, string p_gaart_cod, string p_sga_gaubic_picking_cond, string p_sga_conf_pick_permite_comp, string p_lote, ref string p_gaalmnom_cod, ref string p_gaubic_cod, ref decimal? p_c_uni1, ref decimal? p_c_uni2, out string p_gacaja_cod);
        /// <summary>
        /// p_t_datos is declared as object, so callers must check its runtime type before using it.
        /// p_mensaje_info is a second output.
        /// </summary>
        void DAME_GAUBIC_EXTRACCION_CAJA(string p_empgrupo_cod, string p_gaart_cod, string p_gaalmnom_cod, decimal? p_c_uni1_extraer, string p_opcion, out object p_t_datos, out string p_mensaje_info);
        string DAME_GVPALLETIP(string p_empgrupo_cod, string p_gacaja_cod);
        void ELIMINA_CAJAS_SIN_UTILIZAR();
        string ES_CAJA_INTERNA_SN(string p_empgrupo_cod, string p_gacaja_cod, string p_gvpalletip_cod);
        string EXISTE_GACAJA_SN(string p_empgrupo_cod, string p_gacaja_cod);
        string GAART_TRATA_CAJAS_SN(string p_empgrupo_cod, string p_emp_cod, string p_gaart_cod);
        string GACAJA_INSERTAR(decimal? p_lisparam, out string p_mensaje_error);
        string GACAJA_INSERTAR(decimal? p_lisparam);
        string GAUBIC_PROPONER(string p_empgrupo_cod, string p_gacaja_cod, string p_gaubic_cond, string p_gaalmnom_cod, string p_opcion);
        decimal? GAUNITIP_CONVER(string p_empgrupo_cod, string p_gaart_cod, DateTime? p_fecha, decimal? p_c_uni_ori, string p_gaunitip_ori, string p_gaunitip_des);
        /// <summary>
        /// Takes only the message text and returns nothing.
        /// </summary>
        void LEVANTAR_ERROR(string p_mensaje_error);
        string SGA_GAUNITIP_PRESEN_SN();

    }
}
