/*
 * Declares members keyed mainly by p_empgrupo_cod and p_emp_cod, some also by p_tip_vc. Most
 * return a string or a nullable value, and a few pass data back through ref or out parameters. A
 * ref argument must be assigned by the caller before the call and may be both read and replaced,
 * while out arguments need no prior value.
 */
using System;
using System.Data.Common;
using Dalrazo.Impresion;
using Dalrazo.Datos;

namespace Dalrazo.Datos
{
    public interface  IGgemp_pkg__
    {
        /// <summary>
        /// Returns bool?, which has three states. Writing if (x) does not compile, so callers test
        /// x == true, or use x ?? false to treat null as false.
        /// </summary>
        System.Nullable<bool> CONTROL_FECHA( string grupo, string empresa, System.Nullable<DateTime> fecha );
        string DAME_CFIVACLASE_COD( string p_empgrupo_cod, string p_emp_cod, string p_tip_vc );
        /// <summary>
        /// All three ref parameters must hold a value before the call, even if that value is null.
        /// The implementation may read them and also write new values into the caller's variables.
        /// </summary>
        void DAME_DECIMALES_MONEDA( string p_empgrupo_cod, string p_emp_cod, ref string p_monedas_cod, ref System.Nullable<int> p_n_decim, ref System.Nullable<int> p_n_decpr );
        string DAME_EXISTNEG_SN( string p_empgrupo_cod, string p_emp_cod );
        System.Nullable<DateTime> DAME_F_CIERRE( string p_empgrupo_cod, string p_emp_cod );
        string DAME_GAALMNOM( string p_empgrupo_cod, string p_emp_cod, string p_tip_vc );
        string DAME_GATARIFTIP_EMPRESA( string p_empgrupo_cod, string p_emp_cod, string p_tip_vc );
        string DAME_GAUNITIP_DEF( string p_empgrupo_cod, string p_emp_cod );
        /// <summary>
        /// Returns sixteen out values: three int? and thirteen strings. A caller must pass one
        /// variable or discard for each, in declaration order.
        /// </summary>
        void DAME_GGCLIPR_DATOS_DEFECTO( string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, out System.Nullable<int> p_n_copfactu, out System.Nullable<int> p_n_copfacli, out string p_gatariftip_cod, out System.Nullable<int> p_gvfacnivel_cli, out string p_monedas_cod, out string p_ggmenvio_cod, out string p_ggvehiculo_cli, out string p_ggestado_cod, out string p_rsocdir_env, out string p_rsocdir_fac, out string p_rsocvacnom_prove, out string p_idiomas_cod, out string p_rsoccondi_cod, out string p_cfivatimpu_cod, out string p_cfivalibro_cod, out string p_cfivaclase_cod );
        string DAME_GVFACNIVEL_EMPRESA( string p_empgrupo_cod, string p_emp_cod );
        string DAME_IDIOMA_EMPRESA( string p_empgrupo_cod, string p_emp_cod );
        string DAME_LIBRO( string grup, string empr, string tip_vc );
        /// <summary>
        /// p_id_lisparam is ref, so the caller's decimal? may come back changed, including to null.
        /// </summary>
        void DAME_LOTES_Y_UBIC( ref System.Nullable<decimal> p_id_lisparam );
        string DAME_MONEDA( string grupo, string empresa );
        string FECHA_BLOQUEADA_SN( string p_empgrupo_cod, string p_emp_cod, System.Nullable<DateTime> p_fecha, System.Nullable<DateTime> p_f_cierre );
        void F_PED_MAYOR_F_CIER_PED_SN( System.Nullable<decimal> p_id_lisparam );
        string LLEVAR_IMPUESTOS( string grupo, string empresa );
    } // interface  IGgemp_pkg__ 
} // namespace Dalrazo.Datos
