/*
 * Declares calls that each attach a document to one kind of keyed record, grouped as overload
 * pairs that differ only in whether a trailing out string p_mensaje_error is returned. Every call
 * ends with the same shape: string p_documento, string p_pagina, a path string, and an out
 * decimal? p_pagina_out, preceded by the key values for its record. The key parts vary from a
 * single code to six values, and numeric and date keys are nullable, so a caller may pass null. No
 * method has a return value, so all results come back through out parameters.
 */
using System;
using System.Data.OracleClient;
using Configuracion.Resources;
using Dalrazo.GestionPersonalizada;


namespace Dalrazo.Datos
{
    /// <summary>
    /// Any implementing class must supply all 44 members, both halves of each pair. A caller
    /// holding this interface picks the overload by whether it passes a variable for
    /// p_mensaje_error.
    /// </summary>
    public interface ICs_grafdoc_pkg
    {
        /// <summary>
        /// The key here is five values: two codes, a type string and two nullable ints. Because
        /// p_pagina_out and p_mensaje_error are out, the caller needs no initial value for them,
        /// and C# requires every implementation to assign both before returning normally.
        /// </summary>
        void INSERTAR_CCDOCAUDIGRAF(string p_empgrupo_cod, string p_emp_cod, string p_tipo_doc, int? p_n_sec, int? p_n_informe, string p_documento, string p_pagina, string p_path_fic, out decimal? p_pagina_out, out string p_mensaje_error);
        /// <summary>
        /// Takes the same keys and inputs as the overload above but has no p_mensaje_error. A
        /// caller using this form receives only p_pagina_out and has no message variable to inspect
        /// afterwards.
        /// </summary>
        void INSERTAR_CCDOCAUDIGRAF(string p_empgrupo_cod, string p_emp_cod, string p_tipo_doc, int? p_n_sec, int? p_n_informe, string p_documento, string p_pagina, string p_path_fic, out decimal? p_pagina_out);
        /// <summary>
        /// The key is a single nullable int, p_n_sec, so null can reach the implementation through
        /// the type.
        /// </summary>
        void INSERTAR_CCHOMOLOGAGRAF(int? p_n_sec, string p_documento, string p_pagina, string p_path_fic, out decimal? p_pagina_out, out string p_mensaje_error);
        void INSERTAR_CCHOMOLOGAGRAF(int? p_n_sec, string p_documento, string p_pagina, string p_path_fic, out decimal? p_pagina_out);
        void INSERTAR_CCNOKDOC(string p_empgrupo_cod, string p_emp_cod, string p_tip_vci, int? p_n_nok, string p_documento, string p_pagina, string p_path_fic, out decimal? p_pagina_out, out string p_mensaje_error);
        void INSERTAR_CCNOKDOC(string p_empgrupo_cod, string p_emp_cod, string p_tip_vci, int? p_n_nok, string p_documento, string p_pagina, string p_path_fic, out decimal? p_pagina_out);
        /// <summary>
        /// Six key values come before the document trio, and four of them are strings. Swapping
        /// p_cfejerc_cod and p_cfatodiari_cod, or either group code, still compiles, so argument
        /// order is the only guard.
        /// </summary>
        void INSERTAR_CFATOLINGRAF(string p_empgrupo_cod, string p_emp_cod, string p_cfejerc_cod, string p_cfatodiari_cod, int? p_cfatocab_refer, int? p_linea, string p_documento, string p_pagina, string p_path_fic, out decimal? p_pagina_out, out string p_mensaje_error);
        void INSERTAR_CFATOLINGRAF(string p_empgrupo_cod, string p_emp_cod, string p_cfejerc_cod, string p_cfatodiari_cod, int? p_cfatocab_refer, int? p_linea, string p_documento, string p_pagina, string p_path_fic, out decimal? p_pagina_out);
        /// <summary>
        /// Unlike the other methods, the group key here is named p_emp_empgrupo_cod. Named-argument
        /// calls must use that spelling, while positional calls are unaffected.
        /// </summary>
        void INSERTAR_FACTUGRAF(string p_emp_empgrupo_cod, string p_emp_cod, string p_cfivalibro_cod, string p_factutipo_cod, int? p_n_factura, string p_documento, string p_pagina, string p_path_fic, out decimal? p_pagina_out, out string p_mensaje_error);
        void INSERTAR_FACTUGRAF(string p_emp_empgrupo_cod, string p_emp_cod, string p_cfivalibro_cod, string p_factutipo_cod, int? p_n_factura, string p_documento, string p_pagina, string p_path_fic, out decimal? p_pagina_out);
        /// <summary>
        /// The third trio value is named p_grafico instead of p_path_fic. It is still a string in
        /// the same position, so positional calls look the same as for the other methods.
        /// </summary>
        void INSERTAR_GAARTGRAF(string p_empgrupo_cod, string p_cod, string p_documento, string p_pagina, string p_grafico, out decimal? p_pagina_out, out string p_mensaje_error);
        void INSERTAR_GAARTGRAF(string p_empgrupo_cod, string p_cod, string p_documento, string p_pagina, string p_grafico, out decimal? p_pagina_out);
        void INSERTAR_GALOTGRAF(string p_empgrupo_cod, string p_gaart_cod, string p_gaalmnom_cod, string p_lote, string p_gaubic_cod, string p_documento, string p_pagina, string p_path_fic, out decimal? p_pagina_out, out string p_mensaje_error);
        void INSERTAR_GALOTGRAF(string p_empgrupo_cod, string p_gaart_cod, string p_gaalmnom_cod, string p_lote, string p_gaubic_cod, string p_documento, string p_pagina, string p_path_fic, out decimal? p_pagina_out);
        void INSERTAR_GGALBCGRAF(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, int? p_n_albaran, string p_documento, string p_pagina, string p_path_fic, out decimal? p_pagina_out, out string p_mensaje_error);
        void INSERTAR_GGALBCGRAF(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, int? p_n_albaran, string p_documento, string p_pagina, string p_path_fic, out decimal? p_pagina_out);
        /// <summary>
        /// p_n_lin is a string here, whereas the line number in INSERTAR_GGOFELGRAF and
        /// INSERTAR_GGPEDLGRAF is int?. A caller holding an int must convert it, for example 3
        /// becomes "3" via ToString().
        /// </summary>
        void INSERTAR_GGALBLGRAF(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, int? p_n_albaran, string p_n_lin, string p_documento, string p_pagina, string p_path_fic, out decimal? p_pagina_out, out string p_mensaje_error);
        void INSERTAR_GGALBLGRAF(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, int? p_n_albaran, string p_n_lin, string p_documento, string p_pagina, string p_path_fic, out decimal? p_pagina_out);
        void INSERTAR_GGCAMPAGRAF(string p_cod, string p_documento, string p_pagina, string p_path_fic, out decimal? p_pagina_out, out string p_mensaje_error);
        void INSERTAR_GGCAMPAGRAF(string p_cod, string p_documento, string p_pagina, string p_path_fic, out decimal? p_pagina_out);
        /// <summary>
        /// p_cod is int? here, while INSERTAR_GGCAMPAGRAF and INSERTAR_RSOCGRAF take p_cod as a
        /// string. Code values therefore cannot be passed between these methods without conversion.
        /// </summary>
        void INSERTAR_GGCLIPRGRA(string p_empgrupo_cod, string p_tip_vc, int? p_cod, string p_documento, string p_pagina, string p_path_fic, out decimal? p_pagina_out, out string p_mensaje_error);
        void INSERTAR_GGCLIPRGRA(string p_empgrupo_cod, string p_tip_vc, int? p_cod, string p_documento, string p_pagina, string p_path_fic, out decimal? p_pagina_out);
        void INSERTAR_GGOFECGRAF(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggofetip_cod, int? p_n_ofe, string p_documento, string p_pagina, string p_path_fic, out decimal? p_pagina_out, out string p_mensaje_error);
        void INSERTAR_GGOFECGRAF(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggofetip_cod, int? p_n_ofe, string p_documento, string p_pagina, string p_path_fic, out decimal? p_pagina_out);
        void INSERTAR_GGOFELGRAF(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggofetip_cod, int? p_n_ofe, int? p_n_lin, string p_documento, string p_pagina, string p_path_fic, out decimal? p_pagina_out, out string p_mensaje_error);
        void INSERTAR_GGOFELGRAF(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggofetip_cod, int? p_n_ofe, int? p_n_lin, string p_documento, string p_pagina, string p_path_fic, out decimal? p_pagina_out);
        void INSERTAR_GGPEDCGRAF(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, int? p_n_pedido, string p_documento, string p_pagina, string p_path_fic, out decimal? p_pagina_out, out string p_mensaje_error);
        void INSERTAR_GGPEDCGRAF(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, int? p_n_pedido, string p_documento, string p_pagina, string p_path_fic, out decimal? p_pagina_out);
        void INSERTAR_GGPEDLGRAF(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, int? p_n_pedido, int? p_n_lin, string p_documento, string p_pagina, string p_path_fic, out decimal? p_pagina_out, out string p_mensaje_error);
        void INSERTAR_GGPEDLGRAF(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, int? p_n_pedido, int? p_n_lin, string p_documento, string p_pagina, string p_path_fic, out decimal? p_pagina_out);
        /// <summary>
        /// The key includes DateTime? p_f_revision, the only DateTime? key in this interface,
        /// present in both overloads. Its type allows null.
        /// </summary>
        void INSERTAR_GPARTFASGRAF(string p_empgrupo_cod, string p_gaart_cod, int? p_fase, int? p_ruta, DateTime? p_f_revision, string p_documento, string p_pagina, string p_path_fic, out decimal? p_pagina_out, out string p_mensaje_error);
        void INSERTAR_GPARTFASGRAF(string p_empgrupo_cod, string p_gaart_cod, int? p_fase, int? p_ruta, DateTime? p_f_revision, string p_documento, string p_pagina, string p_path_fic, out decimal? p_pagina_out);
        void INSERTAR_GPFASGRAF(string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod, int? p_n_orden, int? p_n_fase, string p_documento, string p_pagina, string p_path_fic, out decimal? p_pagina_out, out string p_mensaje_error);
        void INSERTAR_GPFASGRAF(string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod, int? p_n_orden, int? p_n_fase, string p_documento, string p_pagina, string p_path_fic, out decimal? p_pagina_out);
        void INSERTAR_GPOFGRAF(string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod, int? p_n_orden, string p_documento, string p_pagina, string p_path_fic, out decimal? p_pagina_out, out string p_mensaje_error);
        void INSERTAR_GPOFGRAF(string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod, int? p_n_orden, string p_documento, string p_pagina, string p_path_fic, out decimal? p_pagina_out);
        void INSERTAR_RHTRABGRAF(string p_empgrupo_cod, string p_emp_cod, int? p_cod, string p_documento, string p_pagina, string p_path_fic, out decimal? p_pagina_out, out string p_mensaje_error);
        void INSERTAR_RHTRABGRAF(string p_empgrupo_cod, string p_emp_cod, int? p_cod, string p_documento, string p_pagina, string p_path_fic, out decimal? p_pagina_out);
        void INSERTAR_RSOCGRAF(string p_cod, string p_documento, string p_pagina, string p_path_fic, out decimal? p_pagina_out, out string p_mensaje_error);
        void INSERTAR_RSOCGRAF(string p_cod, string p_documento, string p_pagina, string p_path_fic, out decimal? p_pagina_out);
        /// <summary>
        /// The path input is named p_path_doc here instead of p_path_fic. The key mixes string
        /// codes with a nullable int, p_ggclipr_cod, in sixth position.
        /// </summary>
        void INSERTAR_TRVEHICULDOC(string p_empgrupo_cod, string p_emp_cod, string p_trvehicultip_cod, string p_cod, string p_tip_vc, int? p_ggclipr_cod, string p_documento, string p_pagina, string p_path_doc, out decimal? p_pagina_out, out string p_mensaje_error);
        void INSERTAR_TRVEHICULDOC(string p_empgrupo_cod, string p_emp_cod, string p_trvehicultip_cod, string p_cod, string p_tip_vc, int? p_ggclipr_cod, string p_documento, string p_pagina, string p_path_doc, out decimal? p_pagina_out);
        /// <summary>
        /// p_n_informe and p_n_seq are adjacent int? values, so swapping them compiles; only their
        /// order tells them apart.
        /// </summary>
        void INSERTAR_USRMAILDOC(string p_usrtmensa_cod, int? p_n_informe, int? p_n_seq, string p_documento, string p_pagina, string p_path_fic, out decimal? p_pagina_out, out string p_mensaje_error);
        void INSERTAR_USRMAILDOC(string p_usrtmensa_cod, int? p_n_informe, int? p_n_seq, string p_documento, string p_pagina, string p_path_fic, out decimal? p_pagina_out);
    }
}
