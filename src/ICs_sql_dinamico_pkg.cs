/*
 * Declares helpers that build and inspect condition and SELECT text as strings. Several take a
 * partial WHERE string by ref and hand the extended text back in the same variable, others return
 * composed text, and a few return typed values (DateTime?, decimal?, bool?) from a string such as
 * p_texto_select. Some signatures fit together by type: the object from DAME_LISTA_COLS_CONSTRAINT
 * matches the p_lista_cols parameters, and p_t_literales is passed by ref into REEMPLAZA_LITERALES
 * and by value into RECUPERA_LITERALES.
 */
using System;
using System.Data.OracleClient;
using Configuracion.Resources;
using Dalrazo.GestionPersonalizada;


namespace Dalrazo.Datos
{
    public interface ICs_sql_dinamico_pkg
    {
        /// <summary>
        /// Because p_where is ref, the caller must assign it before the call. Any change made by
        /// the implementation is visible in the caller's variable afterwards.
        /// </summary>
        void AGREGAR_CONDICION_WHERE(string p_condicion, string p_columna, ref string p_where, string p_opcion);
        void ANADIR_COND_AVAN(string p_condicion, string p_tabla_consulta, string p_columna, ref string p_defwhere_actual, string p_alias_consulta, string p_opcion, decimal? p_id_listparam_opc);
        void ANADIR_CONDICION(string p_condicion, string p_columna, ref string p_defwhere_actual, string p_opcion, decimal? p_id_listparam_opc);
        string APLICA_COND_AVANZ(string p_cond_avan, string p_constraint, string p_alias_maestro);
        string APLICA_COND_CLATIP(string p_tabla, object p_lista_cols, string p_clatip1, string p_cond_clatip1, string p_clatip2, string p_cond_clatip2, string p_clatip3, string p_cond_clatip3, string p_clatip4, string p_cond_clatip4, string p_clatip5, string p_cond_clatip5);
        string APLICA_COND_COLUMNA(string p_cond, string p_columna);
        string APLICA_COND_GGCAMPAINDICA(string p_ggcampaindica_cod, string p_alias_tabla, string p_cond_avan);
        string APLICA_COND_GGESTIP(string p_ggestip_cod, string p_tabla, object p_lista_cols, string p_cond_avan);
        string APLICA_CONDI_COLS(string p_cond, string p_tabla, string p_alias, string p_columna_1, string p_columna_2, string p_columna_3, string p_columna_4, string p_columna_5, string p_columna_6, string p_columna_7, string p_columna_8);
        /// <summary>
        /// Takes the same long? cursor and decimal? position pair as DEFINE_COLUMN_VARCHAR2, and
        /// returns the column text only through the out string p_valor.
        /// </summary>
        void COLUMN_VALUE_VARCHAR2(long? p_cursor, decimal? p_pos, out string p_valor);
        string COMPONER_COND_OTRA_TABLA(string p_tabla_principal, string p_tabla_adicional, string p_alias_principal, string p_alias_adicional, string p_cond_tab_adicional, string p_opcion);
        void COMPONER_FILTRO_SEL(string p_valor_des, string p_valor_has, ref string p_valor_sel);
        string CUMPLE_COND_COLUMN(string p_condicion, string p_valor);
        string CUMPLE_COND_COLUMN_OPCION(string p_condicion, string p_valor, string p_opcion);
        string DAME_COND_INVERSA(string p_cond);
        DateTime? DAME_DATE(string p_texto_select);
        object DAME_LISTA_COLS_CONSTRAINT(string p_constraint, string p_alias);
        decimal? DAME_NUMBER(string p_texto_select);
        string DAME_ROWID(string p_texto_select);
        string DAME_SUBSELECT(string p_fk, string p_alias_maestro, string p_cond_col);
        string DAME_VARCHAR2(string p_texto_select, decimal? p_nivel_error);
        void DATOS_CONSTRAINT(string p_constraint, out string p_tipo, out string p_tabla);
        void DEFINE_COLUMN_VARCHAR2(long? p_cursor, decimal? p_pos, string p_tipo, decimal? p_length);
        /// <summary>
        /// Splits one input into two out strings, so both p_cond_simple and p_cond_avan are
        /// assigned on every normal return.
        /// </summary>
        void DESCOMPONER_COND(string p_cond, string p_opcion, out string p_cond_simple, out string p_cond_avan);
        string DESCOMPONER_COND_AVAN(string p_tabla_avan, string p_alias_avan, string p_cond_avan, string p_opcion);
        void EJECUTA_Y_COMMIT(string p_instruccion);
        /// <summary>
        /// Returns bool?, so callers must handle three outcomes: true, false and null. The result
        /// cannot be used directly in an if without a comparison such as == true.
        /// </summary>
        bool? ES_COND_AVAN(string p_cond_avan, string p_opcion);
        void FORMATEAR_CONDICION(ref string p_condicion, string p_opcion);
        string LISTA_CUMPLE_COND(string p_lista_valores, string p_condicion, string p_opcion);
        string NUM_A_CHAR(decimal? p_numero);
        string PON_COMILLAS(string p_dato);
        string PON_COMILLAS_PARAM_REPORT(string p_dato);
        string RECUPERA_LITERALES(string p_subcond, object p_t_literales, bool? p_con_comillas);
        string REEMPLAZA_LITERALES(string p_cond, ref object p_t_literales);
        string TIENE_CARACTERES_ESPECIALES_SN(string p_texto, string p_opcion);
    }
}
