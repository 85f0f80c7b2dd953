/*
 * Declares five members that share a key of p_empgrupo_cod, p_emp_cod, p_tip_vc, p_tipo_documento,
 * p_ggxxxtip_cod, nullable int p_n_docum and p_n_lin. Insertion and modification also return
 * p_rowid through an out string.
 */
using System;
using System.Data.Common;
using Dalrazo.Impresion;
using Dalrazo.Datos;

namespace Dalrazo.Datos
{
    public interface  IGgxxxlobs_pkg__
    {
        string COMPROBAR_GGXXXLOBS( string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_tipo_documento, string p_ggxxxtip_cod, System.Nullable<int> p_n_docum, System.Nullable<int> p_n_lin, string p_ggobstip_cod );
        /// <summary>
        /// p_proceso and p_auditar_sn come after p_ggobstip_cod here and in the three members
        /// below, always as strings.
        /// </summary>
        void GGXXXLOBS_BORRAR( string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_tipo_documento, string p_ggxxxtip_cod, System.Nullable<int> p_n_docum, System.Nullable<int> p_n_lin, string p_ggobstip_cod, string p_proceso, string p_auditar_sn );
        /// <summary>
        /// Takes the key twice, once with the _ori suffix and once with _des. p_empgrupo_cod and
        /// p_tip_vc appear only once, so they are shared by both sides. Returns decimal?.
        /// </summary>
        System.Nullable<decimal> GGXXXLOBS_COPIAR( string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_tipo_documento_ori, string p_ggxxxtip_cod_ori, System.Nullable<int> p_n_docum_ori, System.Nullable<int> p_n_lin_ori, string p_emp_cod_des, string p_tipo_documento_des, string p_ggxxxtip_cod_des, System.Nullable<int> p_n_docum_des, System.Nullable<int> p_n_lin_des, string p_actualizar_sn, string p_proceso, string p_auditar_sn );
        /// <summary>
        /// GGXXXLOBS_INSERTAR and GGXXXLOBS_MODIFICAR have identical signatures, so a call to the
        /// wrong one compiles silently.
        /// </summary>
        void GGXXXLOBS_INSERTAR( string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_tipo_documento, string p_ggxxxtip_cod, System.Nullable<int> p_n_docum, System.Nullable<int> p_n_lin, string p_ggobstip_cod, string p_obser, string p_proceso, string p_auditar_sn, out string p_rowid );
        void GGXXXLOBS_MODIFICAR( string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_tipo_documento, string p_ggxxxtip_cod, System.Nullable<int> p_n_docum, System.Nullable<int> p_n_lin, string p_ggobstip_cod, string p_obser, string p_proceso, string p_auditar_sn, out string p_rowid );
    } // interface  IGgxxxlobs_pkg__ 
} // namespace Dalrazo.Datos
