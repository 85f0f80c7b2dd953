/*
 * Declares the set of operations callers use against planning data, so code written against
 * IGpfasplan_pkg__ can take any class that implements it. Most members take p_empgrupo_cod and
 * p_emp_cod first, and many add p_escenario plus a key of p_gpoftip_cod, p_n_orden and often
 * p_n_fase. Results come back as void, a nullable scalar, a string, or an IEnumerable of a
 * matching Gpfasplan_pkg__..._RES type. When a method yields several values, they travel through
 * out and ref parameters. Six methods are declared twice, differing only by a trailing out
 * p_mensaje_error.
 */
namespace Dalrazo.Datos {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    using Impresion = Dalrazo.Impresion;

    /// <summary>
    /// By language rule every member here is public. An implementing class must supply all of them,
    /// including both forms of each overloaded pair, or it will not compile.
    /// </summary>
    public interface IGpfasplan_pkg__ {
        /// <summary>
        /// The System.Nullable parameters let a caller pass null for p_n_orden and p_f_prevcier.
        /// The signature sets no range or meaning for null, so that is left to the implementation.
        /// </summary>
        void GPOF_F_PREVCIER_ACTUALIZAR(string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod, System.Nullable<int> p_n_orden, System.Nullable<System.DateTime> p_f_prevcier);
        /// <summary>
        /// Takes the same five keys as GPOF_OBSER_OBTENER on the next line plus p_obser. That
        /// method returns a string where this one accepts p_obser as input.
        /// </summary>
        void GPOF_OBSER_ACTUALIZAR(string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod, System.Nullable<int> p_n_orden, string p_ggobstip_cod, string p_obser);
        string GPOF_OBSER_OBTENER(string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod, System.Nullable<int> p_n_orden, string p_ggobstip_cod);
        /// <summary>
        /// All thirteen parameters are positional. Several adjacent ones share a type, such as
        /// p_gpsecc_cod, p_gpmaqgrupo_cod and p_gpmaq_cod, so swapping two of them still compiles.
        /// Named arguments at the call site keep them apart.
        /// </summary>
        System.Nullable<System.DateTime> INAMOVIBLES_EN_MEDIO(string p_empgrupo_cod, string p_emp_cod, string p_escenario, string p_gpoftip_cod, System.Nullable<int> p_n_orden, System.Nullable<int> p_n_fase, string p_gpsecc_cod, string p_gpmaqgrupo_cod, string p_gpmaq_cod, System.Nullable<System.DateTime> p_fecha, System.Nullable<decimal> p_gpof_c_afabric, string p_gpcalentip_cod, System.Nullable<decimal> p_pj_capacidad);
        /// <summary>
        /// Takes no arguments and returns nothing. Whatever it works on is therefore held by the
        /// implementing object, not passed in by the caller.
        /// </summary>
        void INICIALIZAR_VARIABLES();
        /// <summary>
        /// First of an overload pair: this form adds out p_mensaje_error, and the next line omits
        /// it. Both forms hand back p_horas_bonos, p_gpof_terminada_sn and p_horas_prevision as out
        /// parameters. The implementation must assign these before returning normally, so callers
        /// need not initialise them.
        /// </summary>
        void DAME_DATOS_FASE(string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod, System.Nullable<int> p_n_orden, System.Nullable<int> p_n_fase, string p_escenario, out System.Nullable<decimal> p_horas_bonos, out string p_gpof_terminada_sn, out System.Nullable<decimal> p_horas_prevision, out string p_mensaje_error);
        void DAME_DATOS_FASE(string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod, System.Nullable<int> p_n_orden, System.Nullable<int> p_n_fase, string p_escenario, out System.Nullable<decimal> p_horas_bonos, out string p_gpof_terminada_sn, out System.Nullable<decimal> p_horas_prevision);
        /// <summary>
        /// Follows the same overload pattern as DAME_DATOS_FASE, yielding p_descrip, p_capacidad
        /// and p_horas_prevision through out parameters. Unlike most members, the machine key here
        /// is named p_cod rather than p_gpmaq_cod.
        /// </summary>
        void DAME_DATOS_GPMAQ(string p_empgrupo_cod, string p_emp_cod, string p_gpsecc_cod, string p_gpmaqgrupo_cod, string p_cod, System.Nullable<System.DateTime> p_fecha, string p_escenario, out string p_descrip, out System.Nullable<decimal> p_capacidad, out System.Nullable<decimal> p_horas_prevision, out string p_mensaje_error);
        void DAME_DATOS_GPMAQ(string p_empgrupo_cod, string p_emp_cod, string p_gpsecc_cod, string p_gpmaqgrupo_cod, string p_cod, System.Nullable<System.DateTime> p_fecha, string p_escenario, out string p_descrip, out System.Nullable<decimal> p_capacidad, out System.Nullable<decimal> p_horas_prevision);
        /// <summary>
        /// Both overloads key on p_cond rather than a machine code and return a string. This form
        /// also fills out p_mensaje_error.
        /// </summary>
        string DAME_DESCRIP_COND_GPMAQ(string p_empgrupo_cod, string p_emp_cod, string p_gpsecc_cod, string p_gpmaqgrupo_cod, string p_cond, out string p_mensaje_error);
        string DAME_DESCRIP_COND_GPMAQ(string p_empgrupo_cod, string p_emp_cod, string p_gpsecc_cod, string p_gpmaqgrupo_cod, string p_cond);
        /// <summary>
        /// The interface only promises an IEnumerable, so an implementation may produce rows
        /// lazily. Enumerate once, or materialise with ToList if the rows are needed more than
        /// once. p_con_bonos_sn is a plain string, so the caller chooses its text.
        /// </summary>
        System.Collections.Generic.IEnumerable<Gpfasplan_pkg__DAME_GPFASPLAN_ESCENARIO_RES> DAME_GPFASPLAN_ESCENARIO(string p_empgrupo_cod, string p_emp_cod, string p_escenario, System.Nullable<System.DateTime> p_fecha, string p_gpsecc_cod, string p_gpmaqgrupo_cod, string p_gpmaq_cond, string p_con_bonos_sn);
        System.Collections.Generic.IEnumerable<Gpfasplan_pkg__DAME_GPHOFDIA_RES> DAME_GPHOFDIA(string p_empgrupo_cod, string p_emp_cod, System.Nullable<System.DateTime> p_fecha, string p_gpsecc_cod, string p_gpmaqgrupo_cod, string p_gpmaq_cond);
        /// <summary>
        /// DAME_GPSECC_LOV, DAME_GPMAQGRUPO_LOV and DAME_GPMAQ_LOV take progressively more keys.
        /// p_gpsecc_cod is added for the group list, then p_gpmaqgrupo_cod for the machine list. A
        /// caller choosing values in cascade can therefore feed each chosen code into the next
        /// call.
        /// </summary>
        System.Collections.Generic.IEnumerable<Gpfasplan_pkg__DAME_GPMAQGRUPO_LOV_RES> DAME_GPMAQGRUPO_LOV(string p_empgrupo_cod, string p_emp_cod, string p_gpsecc_cod);
        System.Collections.Generic.IEnumerable<Gpfasplan_pkg__DAME_GPMAQ_LOV_RES> DAME_GPMAQ_LOV(string p_empgrupo_cod, string p_emp_cod, string p_gpsecc_cod, string p_gpmaqgrupo_cod);
        System.Collections.Generic.IEnumerable<Gpfasplan_pkg__DAME_GPSECC_LOV_RES> DAME_GPSECC_LOV(string p_empgrupo_cod, string p_emp_cod);
        /// <summary>
        /// Takes a single machine code, p_gpmaq_cod. DAME_GPTURNOTIP_LOV on the next line takes
        /// p_gpmaq_cond in that slot instead, so the two are not interchangeable even though their
        /// other parameters match.
        /// </summary>
        System.Collections.Generic.IEnumerable<Gpfasplan_pkg__DAME_GPTURNOS_DIA_RES> DAME_GPTURNOS_DIA(string p_empgrupo_cod, string p_emp_cod, string p_gpsecc_cod, string p_gpmaqgrupo_cod, string p_gpmaq_cod, System.Nullable<System.DateTime> p_fecha);
        System.Collections.Generic.IEnumerable<Gpfasplan_pkg__DAME_GPTURNOTIP_LOV_RES> DAME_GPTURNOTIP_LOV(string p_empgrupo_cod, string p_emp_cod, string p_gpsecc_cod, string p_gpmaqgrupo_cod, string p_gpmaq_cond, System.Nullable<System.DateTime> p_fecha);
        /// <summary>
        /// Overload pair returning a nullable DateTime. This form also fills out p_mensaje_error,
        /// while the next one has no out parameter at all.
        /// </summary>
        System.Nullable<System.DateTime> DAME_H_COMI_PRIMER_TURNO(string p_empgrupo_cod, string p_emp_cod, string p_gpsecc_cod, string p_gpmaqgrupo_cod, string p_gpmaq_cod, System.Nullable<System.DateTime> p_fecha, out string p_mensaje_error);
        System.Nullable<System.DateTime> DAME_H_COMI_PRIMER_TURNO(string p_empgrupo_cod, string p_emp_cod, string p_gpsecc_cod, string p_gpmaqgrupo_cod, string p_gpmaq_cod, System.Nullable<System.DateTime> p_fecha);
        /// <summary>
        /// EXISTE_GPMAQGRUPO_SN and EXISTE_GPSECC_SN return a string, not a bool. Callers must
        /// compare the returned text themselves, and the signature does not fix which values can
        /// come back. Each is overloaded with and without out p_mensaje_error.
        /// </summary>
        string EXISTE_GPMAQGRUPO_SN(string p_empgrupo_cod, string p_emp_cod, string p_gpsecc_cod, string p_cod, out string p_mensaje_error);
        string EXISTE_GPMAQGRUPO_SN(string p_empgrupo_cod, string p_emp_cod, string p_gpsecc_cod, string p_cod);
        string EXISTE_GPSECC_SN(string p_empgrupo_cod, string p_emp_cod, string p_cod, out string p_mensaje_error);
        string EXISTE_GPSECC_SN(string p_empgrupo_cod, string p_emp_cod, string p_cod);
        /// <summary>
        /// p_c_afabric is a nullable decimal, so fractional quantities can be passed. The result is
        /// also nullable, so callers must handle a null return.
        /// </summary>
        System.Nullable<decimal> FASE_ANT_TERM_CANT_FAB_OK_OBT(string p_empgrupo_cod, string p_emp_cod, string p_escenario, string p_gpoftip_cod, System.Nullable<int> p_n_orden, System.Nullable<int> p_n_fase, System.Nullable<decimal> p_c_afabric);
        /// <summary>
        /// p_f_prevcomi is ref, so the caller must assign it before the call (null is allowed). The
        /// implementation may replace it. The updated value is read from that variable afterwards,
        /// because the method returns void.
        /// </summary>
        void FECHAS_AUMEN_CON_T_TRANSPORTE(string p_empgrupo_cod, string p_emp_cod, string p_escenario, string p_gpoftip_cod, System.Nullable<int> p_n_orden, System.Nullable<int> p_n_fase, ref System.Nullable<System.DateTime> p_f_prevcomi);
        /// <summary>
        /// Mixes an item code, p_gaart_cod, with the usual order and machine keys. p_t_preparmaq is
        /// passed in as a nullable decimal, and the result is a nullable decimal as well.
        /// </summary>
        System.Nullable<decimal> GPART_T_CAMBIO(string p_empgrupo_cod, string p_emp_cod, string p_escenario, string p_gpoftip_cod, System.Nullable<int> p_n_orden, string p_gaart_cod, System.Nullable<int> p_n_fase, System.Nullable<decimal> p_t_preparmaq, string p_gpsecc_cod, string p_gpmaqgrupo_cod, string p_gpmaq_cod);
        System.Nullable<decimal> GPCALEN_H_DISPON_OBTENER(string p_empgrupo_cod, string p_emp_cod, string p_gpsecc_cod, string p_gpmaqgrupo_cod, string p_gpmaq_cod, string p_gpcalentip_cod, System.Nullable<System.DateTime> p_dia, System.Nullable<decimal> p_pj_capacidad);
        /// <summary>
        /// Unlike the key-first order used elsewhere, p_gpcalentip_cod and p_dia come before
        /// p_empgrupo_cod. The method returns one DateTime and hands back a second, p_f_prevfin,
        /// through out.
        /// </summary>
        System.Nullable<System.DateTime> GPCALEN_PRIMER_DIA_CALCULAR(string p_gpcalentip_cod, System.Nullable<System.DateTime> p_dia, string p_empgrupo_cod, string p_emp_cod, string p_escenario, string p_gpsecc_cod, string p_gpmaqgrupo_cod, string p_gpmaq_cod, string p_gpoftip_cod, System.Nullable<int> p_n_orden, System.Nullable<int> p_n_fase, System.Nullable<decimal> p_t_horas_necesarias, System.Nullable<decimal> p_pj_capacidad, System.Nullable<System.DateTime> p_fecha_mejor_maquina, out System.Nullable<System.DateTime> p_f_prevfin);
        /// <summary>
        /// The _des and _has pairs bound a range of orders. The order here interleaves type and
        /// number: p_gpoftip_cod_des, p_n_orden_des, then p_gpoftip_cod_has, p_n_orden_has. Either
        /// end can be passed as null, and the signature does not say how a null bound is treated.
        /// </summary>
        void GPFASES_ACTUALIZAR(string p_empgrupo_cod, string p_emp_cod, string p_escenario, string p_gpoftip_cod_des, System.Nullable<int> p_n_orden_des, string p_gpoftip_cod_has, System.Nullable<int> p_n_orden_has);
        /// <summary>
        /// Its parameters are named grupo, empresa, oftip, orden and nfase, without the p_ prefix.
        /// grupo and empresa still sit in the same first two positions as p_empgrupo_cod and
        /// p_emp_cod in the other members.
        /// </summary>
        void GPFASES_ANULAR_DESDE_FECHA(string grupo, string empresa, string p_escenario, string oftip, System.Nullable<int> orden, System.Nullable<int> nfase, System.Nullable<System.DateTime> fcomifase);
        System.Nullable<decimal> GPFASES_C_AFABRIC_FECHA(string p_empgrupo_cod, string p_emp_cod, string p_escenario, string p_gpoftip_cod, System.Nullable<int> p_n_orden, System.Nullable<int> p_n_fase, System.Nullable<System.DateTime> p_fecha);
        /// <summary>
        /// Returns void and reports through out p_resultado, a string the caller must interpret
        /// itself.
        /// </summary>
        void GPFASES_CAMBIO_MAQ(string p_empgrupo_cod, string p_emp_cod, string p_escenario, string p_gpoftip_cod, System.Nullable<int> p_n_orden, System.Nullable<int> p_n_fase, string p_gpsecc_cod, string p_gpmaqgrupo_cod, string p_gpmaq_cod, out string p_resultado);
        System.Nullable<System.DateTime> GPFASES_FECHA_OBTENER(string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod, System.Nullable<int> p_n_orden, System.Nullable<int> p_n_fase, string p_gpsecc_cod, string p_gpmaqgrupo_cod, string p_gpmaq_cod, System.Nullable<System.DateTime> p_f_prevcomi, System.Nullable<System.DateTime> p_f_prevfin, System.Nullable<decimal> p_t_horas_necesarias, string p_gpcalentip_cod, System.Nullable<decimal> p_pj_capacidad);
        /// <summary>
        /// In, ref and out parameters are interleaved: p_gpcalentip_cod is ref, and seven outs
        /// follow. Then come four more inputs and a last out, p_c_botella_sn. The section, group
        /// and machine codes go in as p_gpsecc_cod, p_gpmaqgrupo_cod and p_prev_gpmaq_cod, and come
        /// back as r_gpsecc_cod, r_gpmaqgrupo_cod and p_gpmaq_cod. Arguments must be matched
        /// position by position.
        /// </summary>
        void GPFASES_FECHAS_CALCULAR(string p_empgrupo_cod, string p_emp_cod, string p_escenario, string p_gpoftip_cod, System.Nullable<int> p_n_orden, System.Nullable<int> p_n_fase, System.Nullable<decimal> p_gpsecc_fija, string p_gpsecc_cod, string p_gpmaqgrupo_cod, string p_prev_gpmaq_cod, System.Nullable<System.DateTime> p_f_min_inicio, System.Nullable<decimal> p_c_afabric, ref string p_gpcalentip_cod, System.Nullable<decimal> p_t_horas_necesarias, out System.Nullable<System.DateTime> p_f_prevcomi, out System.Nullable<System.DateTime> p_f_prevfin, out string r_gpsecc_cod, out string r_gpmaqgrupo_cod, out string p_gpmaq_cod, out System.Nullable<decimal> p_pj_eficiencia, out System.Nullable<decimal> p_pj_capacidad, string p_solo_h_necesarias_sn, System.Nullable<decimal> p_t_preparmaq, System.Nullable<decimal> p_pj_avance, System.Nullable<decimal> p_t_ocupado, out string p_c_botella_sn);
        /// <summary>
        /// p_gpmaq_cod and fcomifase are ref, so their incoming values are read and may be
        /// overwritten. p_f_comienzo and p_resultado are out. The inputs p_horas and p_f_desde come
        /// after the outs in the list.
        /// </summary>
        void GPFASES_F_PREVISTAS_ANULAR(string grupo, string empresa, string p_escenario, string oftip, System.Nullable<int> orden, System.Nullable<int> nfase, System.Nullable<decimal> p_gpof_c_afabric, string p_gpsecc_cod, string p_gpmaqgrupo_cod, ref string p_gpmaq_cod, ref System.Nullable<System.DateTime> fcomifase, out System.Nullable<System.DateTime> p_f_comienzo, out string p_resultado, System.Nullable<decimal> p_horas, System.Nullable<System.DateTime> p_f_desde);
        /// <summary>
        /// The three variants that follow take different keys. This one takes order and phase, the
        /// next takes only the order, and the third takes section, group, machine and fcomifase
        /// with no order at all.
        /// </summary>
        void GPFASES_F_PREVISTAS_ANULAR_GAN(string grupo, string empresa, string p_escenario, string oftip, System.Nullable<int> orden, System.Nullable<int> nfase);
        void GPFASES_F_PREVISTAS_ANULAR_PAD(string grupo, string empresa, string p_escenario, string oftip, System.Nullable<int> orden);
        void GPFASES_F_PREVISTAS_ANULAR_POS(string grupo, string empresa, string p_escenario, string p_gpsecc_cod, string p_gpmaqgrupo_cod, string p_gpmaq_cod, System.Nullable<System.DateTime> fcomifase);
        /// <summary>
        /// out p_t_ocupado sits between inputs, with p_n_fase_curso passed after it. The method
        /// returns one nullable decimal directly and a second through that out parameter.
        /// </summary>
        System.Nullable<decimal> GPFASES_TIEMPO_CALCULAR(string p_empgrupo_cod, string p_emp_cod, string p_escenario, string p_gpoftip_cod, System.Nullable<int> p_n_orden, System.Nullable<int> p_n_fase, string p_gpsecc_cod, string p_gpmaqgrupo_cod, string p_gpmaq_cod, System.Nullable<decimal> p_c_afabric, System.Nullable<decimal> p_c_mincomfas, string p_tip_c_mincomfas, out System.Nullable<decimal> p_t_ocupado, System.Nullable<int> p_n_fase_curso);
        System.Nullable<decimal> GPFASES_TIEMPO_UNITARIO_OBT(string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod, System.Nullable<int> p_n_orden, System.Nullable<int> p_n_fase);
        System.Nullable<System.DateTime> GPFASESUB_GGPEDLIN_F_ENTRCONF(string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod, System.Nullable<int> p_n_orden, System.Nullable<int> p_n_fase);
        System.Nullable<decimal> GPFASGANNT_C_MINCOMFAS_OBT(string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod, System.Nullable<int> p_n_orden, System.Nullable<int> p_n_fase);
        void GPFASGANNT_FASES_F_ENTREGA_CAL(string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod, System.Nullable<int> p_n_orden, System.Nullable<int> p_n_fase, System.Nullable<System.DateTime> p_f_entrega, System.Nullable<decimal> p_c_afabric);
        System.Nullable<int> GPFASGANNT_N_FASE_ORDENAR(string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod, System.Nullable<int> p_n_orden, System.Nullable<int> p_n_fase);
        /// <summary>
        /// Takes a source and a target scenario, p_escenario_ori and p_escenario_des, plus
        /// p_borrador_sn as a string. No order key is passed.
        /// </summary>
        void GPFASPLAN_CAMBIO_ESCENARIO(string p_empgrupo_cod, string p_emp_cod, string p_escenario_ori, string p_escenario_des, string p_borrador_sn);
        void GPFASPLAN_CARGA_BORRAR(string p_empgrupo_cod, string p_emp_cod, string p_escenario, string p_gpoftip_cod, System.Nullable<int> p_n_orden, System.Nullable<int> p_n_fase, System.Nullable<decimal> p_h_borrar, System.Nullable<System.DateTime> p_f_desde);
        /// <summary>
        /// Takes only the company keys and p_escenario, so it works on a whole scenario rather than
        /// on one order or phase.
        /// </summary>
        void GPFASPLAN_CONJ_FECHAS(string p_empgrupo_cod, string p_emp_cod, string p_escenario);
        /// <summary>
        /// Uses the same interleaved _des/_has order range as GPFASES_ACTUALIZAR, plus
        /// p_borrador_sn.
        /// </summary>
        void GPFASPLAN_CREA_ESCENARIO(string p_empgrupo_cod, string p_emp_cod, string p_escenario, string p_gpoftip_cod_des, System.Nullable<int> p_n_orden_des, string p_gpoftip_cod_has, System.Nullable<int> p_n_orden_has, string p_borrador_sn);
        string GPFASPLAN_DAME_COLOR(string p_empgrupo_cod, string p_emp_cod, string p_escenario, string p_gpoftip_cod, System.Nullable<int> p_n_orden, string p_gaart_cod, string p_opcion);
        void GPFASPLAN_ESCENARIO_PLANIFICAR(string p_empgrupo_cod, string p_emp_cod, string p_escenario, string p_gpoftip_cod_des, System.Nullable<int> p_n_orden_des, string p_gpoftip_cod_has, System.Nullable<int> p_n_orden_has, System.Nullable<System.DateTime> p_f_comienzo);
        System.Nullable<decimal> GPFASPLAN_FASE_CARGA_OBTENER(string p_empgrupo_cod, string p_emp_cod, string p_escenario, string p_gpoftip_cod, System.Nullable<int> p_n_orden, System.Nullable<int> p_n_fase);
        /// <summary>
        /// GPFASPLAN_FASE_PLANI_RECURSOS, GPFASPLAN_PLANI_TURNOS and GPFASPLAN_PLANI_TURNOS_AGRUP
        /// share these same twenty leading parameters in the same order. The two turno methods add
        /// p_param_turno, p_gpmaq_turno and ref p_f_tope_turno_anterior.
        /// </summary>
        void GPFASPLAN_FASE_PLANI_RECURSOS(string p_empgrupo_cod, string p_emp_cod, string p_escenario, string p_gpoftip_cod, System.Nullable<int> p_n_orden, System.Nullable<int> p_n_fase, System.Nullable<decimal> p_c_afabric, System.Nullable<decimal> p_gpsecc_fija, string p_gpsecc_cod, string p_gpmaqgrupo_cod, string p_gpmaq_cod, System.Nullable<System.DateTime> p_fecha_desde, System.Nullable<decimal> p_h_necesarias, string p_gpmaqgrupo_gpcalentip_cod, string p_movible_sn, System.Nullable<int> p_gpfases_c_recursos, string p_solo_h_necesarias_sn, System.Nullable<decimal> p_t_preparmaq, System.Nullable<decimal> p_pj_avance, System.Nullable<decimal> p_t_ocupado);
        void GPFASPLAN_FASES_MOVER_A_FECHA(string p_empgrupo_cod, string p_emp_cod, string p_escenario, string p_gpoftip_cod, System.Nullable<int> p_n_orden, System.Nullable<int> p_n_fase, System.Nullable<System.DateTime> p_fecha_has);
        System.Nullable<System.DateTime> GPFASPLAN_FECHA_MAX_OBTENER(string p_empgrupo_cod, string p_emp_cod, string p_escenario, string p_gpoftip_cod, System.Nullable<int> p_n_orden, System.Nullable<int> p_n_fase, string p_gpsecc_cod, string p_gpmaqgrupo_cod, string p_gpmaq_cod, System.Nullable<decimal> p_gpof_c_afabric);
        System.Nullable<System.DateTime> GPFASPLAN_GPOF_TERMINADA(string p_empgrupo_cod, string p_emp_cod, string p_escenario, string p_gpoftip_cod, System.Nullable<int> p_n_orden);
        System.Nullable<decimal> GPFASPLAN_H_A_REPLA_X_CAMB_MAQ(string p_empgrupo_cod, string p_emp_cod, string p_escenario, string p_gpoftip_cod, System.Nullable<int> p_n_orden, System.Nullable<int> p_n_fase, System.Nullable<decimal> p_horas);
        System.Nullable<decimal> GPFASPLAN_MAQ_CARGA_OBTENER(string p_empgrupo_cod, string p_emp_cod, string p_escenario, string p_gpsecc_cod, string p_gpmaqgrupo_cod, string p_gpmaq_cod, System.Nullable<System.DateTime> p_fecha);
        /// <summary>
        /// p_gpmaq_cod is ref, so the caller's machine code goes in and a different one may come
        /// back. p_gpcalentip_cod and p_pj_capacidad are out, and the date is the return value.
        /// </summary>
        System.Nullable<System.DateTime> GPFASPLAN_MAQ_DISPONIBLE(string p_empgrupo_cod, string p_emp_cod, string p_escenario, string p_gpsecc_cod, string p_gpmaqgrupo_cod, ref string p_gpmaq_cod, System.Nullable<System.DateTime> p_fecha, out string p_gpcalentip_cod, out System.Nullable<decimal> p_pj_capacidad);
        string GPFASPLAN_MAQUINAS_OBTENER(string p_empgrupo_cod, string p_emp_cod, string p_escenario, string p_gpoftip_cod, System.Nullable<int> p_n_orden, System.Nullable<int> p_n_fase);
        /// <summary>
        /// Sixteen parameters, mostly _des/_has string pairs for order, section, group and machine.
        /// p_solo_nuevas and p_primera_vez are plain strings whose accepted values the signature
        /// does not state.
        /// </summary>
        void GPFASPLAN_MARCAR(string p_empgrupo_cod, string p_emp_cod, string p_escenario, string p_gpoftip_cod_des, System.Nullable<int> p_n_orden_des, string p_gpoftip_cod_has, System.Nullable<int> p_n_orden_has, string p_gpsecc_des, string p_gpsecc_has, string p_gpmaqgrupo_des, string p_gpmaqgrupo_has, string p_gpmaq_des, string p_gpmaq_has, string p_solo_nuevas, System.Nullable<System.DateTime> p_fecha_hasta, string p_primera_vez);
        /// <summary>
        /// Twenty-eight parameters. Unlike GPFASES_ACTUALIZAR, each bound pair is adjacent:
        /// p_gpoftip_cod_des then p_gpoftip_cod_has, then p_n_orden_des and p_n_orden_has. Five
        /// gaclatip/gaclasif code pairs close the list. Copying arguments between the two methods
        /// in the same order would mismatch them.
        /// </summary>
        void GPFASPLAN_MOVIBLE_SN_UPDATE(string p_empgrupo_cod, string p_emp_cod, string p_escenario, string p_gpoftip_cod_des, string p_gpoftip_cod_has, System.Nullable<int> p_n_orden_des, System.Nullable<int> p_n_orden_has, System.Nullable<int> p_n_fase_des, System.Nullable<int> p_n_fase_has, System.Nullable<System.DateTime> p_fecha_des, System.Nullable<System.DateTime> p_fecha_has, string p_gpsecc_cod_des, string p_gpsecc_cod_has, string p_gpmaqgrupo_cod_des, string p_gpmaqgrupo_cod_has, string p_gpmaq_cod_des, string p_gpmaq_cod_has, string p_movible_sn, string p_gaclatip_cod1, string p_gaclasif_cod1, string p_gaclatip_cod2, string p_gaclasif_cod2, string p_gaclatip_cod3, string p_gaclasif_cod3, string p_gaclatip_cod4, string p_gaclasif_cod4, string p_gaclatip_cod5, string p_gaclasif_cod5);
        void GPFASPLAN_OF_ELIMINAR(string p_empgrupo_cod, string p_emp_cod, string p_escenario, string p_gpoftip_cod, System.Nullable<int> p_n_orden);
        /// <summary>
        /// Reads, as a string, the value that GPFASPLAN_OF_MOVIBLE_UPDATE on the next line writes
        /// through p_movible_sn. Both use the same five keys.
        /// </summary>
        string GPFASPLAN_OF_MOVIBLE_OBTENER(string p_empgrupo_cod, string p_emp_cod, string p_escenario, string p_gpoftip_cod, System.Nullable<int> p_n_orden);
        void GPFASPLAN_OF_MOVIBLE_UPDATE(string p_empgrupo_cod, string p_emp_cod, string p_escenario, string p_gpoftip_cod, System.Nullable<int> p_n_orden, string p_movible_sn);
        void GPFASPLAN_ORDEN_PLANIFICAR(string p_empgrupo_cod, string p_emp_cod, string p_escenario, string p_gpoftip_cod, System.Nullable<int> p_n_orden, System.Nullable<int> p_n_fase, System.Nullable<System.DateTime> p_f_com_planificacion, string p_movible_sn, System.Nullable<decimal> p_gpof_c_afabric, string p_gpsecc_cod, string p_gpmaqgrupo_cod, string p_gpmaq_cod, System.Nullable<decimal> p_h_a_planificar);
        /// <summary>
        /// Has exactly the same parameter list as GPFASPLAN_ESCENARIO_PLANIFICAR, so a call
        /// compiles against either and only the name decides which runs. GPFASPLAN_PLANIFICAR_RESTO
        /// matches too, except for p_f_desde in the last slot.
        /// </summary>
        void GPFASPLAN_PLANIFICAR(string p_empgrupo_cod, string p_emp_cod, string p_escenario, string p_gpoftip_cod_des, System.Nullable<int> p_n_orden_des, string p_gpoftip_cod_has, System.Nullable<int> p_n_orden_has, System.Nullable<System.DateTime> p_f_comienzo);
        void GPFASPLAN_PLANIFICAR_RESTO(string p_empgrupo_cod, string p_emp_cod, string p_escenario, string p_gpoftip_cod_des, System.Nullable<int> p_n_orden_des, string p_gpoftip_cod_has, System.Nullable<int> p_n_orden_has, System.Nullable<System.DateTime> p_f_desde);
        /// <summary>
        /// The final ref p_f_tope_turno_anterior is both read and written. Passing the same
        /// variable to a later call therefore carries forward whatever this call stored there.
        /// GPFASPLAN_PLANI_TURNOS_AGRUP on the next line has an identical parameter list.
        /// </summary>
        void GPFASPLAN_PLANI_TURNOS(string p_empgrupo_cod, string p_emp_cod, string p_escenario, string p_gpoftip_cod, System.Nullable<int> p_n_orden, System.Nullable<int> p_n_fase, System.Nullable<decimal> p_c_afabric, System.Nullable<decimal> p_gpsecc_fija, string p_gpsecc_cod, string p_gpmaqgrupo_cod, string p_gpmaq_cod, System.Nullable<System.DateTime> p_fecha_desde, System.Nullable<decimal> p_h_necesarias, string p_gpmaqgrupo_gpcalentip_cod, string p_movible_sn, System.Nullable<int> p_gpfases_c_recursos, string p_solo_h_necesarias_sn, System.Nullable<decimal> p_t_preparmaq, System.Nullable<decimal> p_pj_avance, System.Nullable<decimal> p_t_ocupado, string p_param_turno, string p_gpmaq_turno, ref System.Nullable<System.DateTime> p_f_tope_turno_anterior);
        void GPFASPLAN_PLANI_TURNOS_AGRUP(string p_empgrupo_cod, string p_emp_cod, string p_escenario, string p_gpoftip_cod, System.Nullable<int> p_n_orden, System.Nullable<int> p_n_fase, System.Nullable<decimal> p_c_afabric, System.Nullable<decimal> p_gpsecc_fija, string p_gpsecc_cod, string p_gpmaqgrupo_cod, string p_gpmaq_cod, System.Nullable<System.DateTime> p_fecha_desde, System.Nullable<decimal> p_h_necesarias, string p_gpmaqgrupo_gpcalentip_cod, string p_movible_sn, System.Nullable<int> p_gpfases_c_recursos, string p_solo_h_necesarias_sn, System.Nullable<decimal> p_t_preparmaq, System.Nullable<decimal> p_pj_avance, System.Nullable<decimal> p_t_ocupado, string p_param_turno, string p_gpmaq_turno, ref System.Nullable<System.DateTime> p_f_tope_turno_anterior);
        /// <summary>
        /// Extends the GPFASES_F_PREVISTAS_ANULAR shape with the same ref p_gpmaq_cod, ref
        /// fcomifase, out p_f_comienzo and out p_resultado. It adds p_movible_sn, an interleaved
        /// _des/_has order range, p_horas, p_planificar_resto_sn and p_f_desde.
        /// </summary>
        void GPFASPLAN_REPLANIFICAR(string p_empgrupo_cod, string p_emp_cod, string p_escenario, string p_gpoftip_cod, System.Nullable<int> p_n_orden, System.Nullable<int> p_n_fase, string p_gpsecc_cod, string p_gpmaqgrupo_cod, ref string p_gpmaq_cod, ref System.Nullable<System.DateTime> fcomifase, out System.Nullable<System.DateTime> p_f_comienzo, out string p_resultado, string p_movible_sn, string p_gpoftip_cod_des, System.Nullable<int> p_n_orden_des, string p_gpoftip_cod_has, System.Nullable<int> p_n_orden_has, System.Nullable<decimal> p_horas, string p_planificar_resto_sn, System.Nullable<System.DateTime> p_f_desde);
        void GPFASPLANTEMP_ACT_ESCENARIO(string p_empgrupo_cod, string p_emp_cod, string p_escenario_borrador, string p_escenario, System.Nullable<System.DateTime> p_fecha);
        /// <summary>
        /// p_contador is a ref decimal, so a caller can keep one variable across several calls and
        /// read its updated value after each.
        /// </summary>
        void GPFASPLANTEMP_ACT_ESC_FASE(string p_empgrupo_cod, string p_emp_cod, string p_escenario_borrador, string p_escenario, System.Nullable<System.DateTime> p_fecha, string p_gpoftip_cod, System.Nullable<int> p_n_orden, System.Nullable<int> p_n_fase, ref System.Nullable<decimal> p_contador);
        System.Nullable<decimal> GPFASPLANTEMP_DAME_ORDEN(string p_empgrupo_cod, string p_emp_cod, string p_escenario, string p_gpoftip_cod, System.Nullable<int> p_n_orden, System.Nullable<int> p_n_fase, System.Nullable<System.DateTime> p_fecha, string p_gpsecc_cod, string p_gpmaqgrupo_cod, string p_gpmaq_cod);
        System.Nullable<System.DateTime> GPFASPLANTEMP_MOVER(string p_empgrupo_cod, string p_emp_cod, string p_escenario, string p_gpoftip_cod, System.Nullable<int> p_n_orden, System.Nullable<int> p_n_fase, System.Nullable<System.DateTime> p_fecha_inicio, System.Nullable<decimal> p_carga, string p_gpsecc_cod, string p_gpmaqgrupo_cod, string p_gpmaq_cod, string p_movible_sn);
        /// <summary>
        /// Takes the moved phase's keys and p_carga as in GPFASPLANTEMP_MOVER, without
        /// p_fecha_inicio. It adds a second full key set suffixed _delante, including
        /// p_fecha_delante, whose values must not be swapped with the first set.
        /// </summary>
        System.Nullable<System.DateTime> GPFASPLANTEMP_MOVER_DELANTE(string p_empgrupo_cod, string p_emp_cod, string p_escenario, string p_gpoftip_cod, System.Nullable<int> p_n_orden, System.Nullable<int> p_n_fase, System.Nullable<decimal> p_carga, string p_gpsecc_cod, string p_gpmaqgrupo_cod, string p_gpmaq_cod, string p_movible_sn, string p_gpoftip_cod_delante, System.Nullable<int> p_n_orden_delante, System.Nullable<int> p_n_fase_delante, System.Nullable<System.DateTime> p_fecha_delante, string p_gpsecc_cod_delante, string p_gpmaqgrupo_cod_delante, string p_gpmaq_cod_delante);
        System.Nullable<decimal> GPHOFDIA_C_UNI1OK_OBTENER(string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod, System.Nullable<int> p_n_orden, System.Nullable<int> p_n_fase);
        System.Nullable<decimal> GPHOFDIA_HORAS_OBTENER(string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod, System.Nullable<int> p_n_orden, System.Nullable<int> p_n_fase);
        /// <summary>
        /// p_buscar_en_gpmaqgrupo is a string, not a bool. Its accepted values are set by the
        /// implementation.
        /// </summary>
        string GPMAQ_GPCALENTIP_COD_OBT(string p_empgrupo_cod, string p_emp_cod, string p_gpsecc_cod, string p_gpmaqgrupo_cod, string p_gpmaq_cod, string p_buscar_en_gpmaqgrupo);
        string GPMAQGRUPO_GPCALENTIP_OBTENER(string p_empgrupo_cod, string p_emp_cod, string p_gpsecc_cod, string p_cod);
        System.Nullable<decimal> GPMAQ_PJ_EFICIENCIA_OBTENER(string p_empgrupo_cod, string p_emp_cod, string p_gpsecc_cod, string p_gpmaqgrupo_cod, string p_cod);
        System.Nullable<decimal> GPMATOFPRE_C_PED_OBT(string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod, System.Nullable<int> p_n_orden, System.Nullable<int> p_n_posic);
        /// <summary>
        /// p_cantidad_necesaria and p_cantidad_disponible are ref, so both must be assigned before
        /// the call and may hold new values after it. p_escenario comes last here rather than
        /// third.
        /// </summary>
        string GPMATOFPRE_CUMPLE_FECHA(string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod, System.Nullable<int> p_n_orden, System.Nullable<int> p_n_fase, System.Nullable<int> p_n_posic, System.Nullable<decimal> p_gpof_c_afabric, System.Nullable<System.DateTime> p_fecha_planificacion, ref System.Nullable<decimal> p_cantidad_necesaria, ref System.Nullable<decimal> p_cantidad_disponible, string p_escenario);
        /// <summary>
        /// out p_gaart_mat comes before the input p_n_posic. After it come the two ref quantities,
        /// p_devolver_fecha_hoy as a string, and p_escenario.
        /// </summary>
        System.Nullable<System.DateTime> GPMATOFPRE_FECHA_DISPON(string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod, System.Nullable<int> p_n_orden, System.Nullable<int> p_n_fase, System.Nullable<System.DateTime> p_fecha_desde, System.Nullable<decimal> p_gpof_c_afabric, out string p_gaart_mat, System.Nullable<int> p_n_posic, ref System.Nullable<decimal> p_cantidad_necesaria, ref System.Nullable<decimal> p_cantidad_disponible, string p_devolver_fecha_hoy, string p_escenario);
        string GPMATOFPRE_NO_CUMPLEN_FECHA(string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod, System.Nullable<int> p_n_orden, System.Nullable<int> p_n_fase, System.Nullable<decimal> p_gpof_c_afabric, System.Nullable<System.DateTime> p_fecha_planificacion, string p_escenario);
        System.Nullable<decimal> GPOF_C_AFABRIC_OBTENER(string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod, System.Nullable<int> p_n_orden);
    }
}
