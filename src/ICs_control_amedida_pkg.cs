/*
 * Declares calls built around a Nullable<decimal> list id. CREA_LISTA_PARAM returns one, while
 * BORRA_LISTA_PARAM and the PON_PARAM and DAME_PARAM calls take one, and this is the type of the
 * p_id_lista_param_opc arguments elsewhere.
 */
using System;

namespace Dalrazo.Datos
{
    public interface ICs_control_amedida_pkg
    {
        void BORRA_LISTA_PARAM(Nullable<decimal> p_id_lisparam);

        Nullable<decimal> CREA_LISTA_PARAM();

        string DAME_PARAM_CAR(Nullable<decimal> p_id_lisparam, string p_nombre);

        Nullable<DateTime> DAME_PARAM_FEC(Nullable<decimal> p_id_lisparam, string p_nombre);

        Nullable<decimal> DAME_PARAM_NUM(Nullable<decimal> p_id_lisparam, string p_nombre);

        string EJECUTAR_PROCESO_SN(string p_evento, string p_orden_ejec);

        /// <summary>
        /// Returns a Nullable&lt;bool&gt;, unlike the string results of the _SN calls.
        /// </summary>
        Nullable<bool> ES_ID_LISPARAM(Nullable<decimal> p_id_lisparam);

        Nullable<bool> ES_NO_CONTINUAR_PROC_STD(Nullable<decimal> p_dbms_error);

        void NO_CONTINUAR_PROC_STD();

        void PON_PARAM_CAR(Nullable<decimal> p_id_lisparam, string p_nombre, string p_valor);

        void PON_PARAM_FEC(Nullable<decimal> p_id_lisparam, string p_nombre, Nullable<DateTime> p_valor);

        void PON_PARAM_NUM(Nullable<decimal> p_id_lisparam, string p_nombre, Nullable<decimal> p_valor);

    }
}
