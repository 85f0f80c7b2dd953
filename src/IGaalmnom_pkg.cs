/*
 * Declares lookups keyed mostly by p_empgrupo_cod together with p_gaalmnom_cod or p_cod. Most
 * return a string and one returns int?. GAALMNOM_ACTUALIZAR takes a full set of field values with
 * a p_tipo_operacion string first.
 */
using System;
using System.Data.OracleClient;
using Configuracion.Resources;
using Dalrazo.GestionPersonalizada;


namespace Dalrazo.Datos
{
    public interface IGaalmnom_pkg
    {
        string CONTROL_CRITERIO_ALMACEN(string p_criterio_almacen);
        string CONTROL_CRITERIO_ALMACEN_PROD(string p_criterio_almacen);
        string DAME_ALMACEN_GGCLIPR(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, int? p_ggclipr_cod, string p_opcion);
        string DAME_ALMACEN_REAPROVISIONAM(string p_empgrupo_cod, string p_gaalmnom_cod);
        /// <summary>
        /// Returns int?, which matches the int? p_ggclipr_cod of DAME_ALMACEN_GGCLIPR and converts
        /// implicitly to the decimal? p_ggclipr_cli of GAALMNOM_ACTUALIZAR. Going the other way
        /// needs an explicit cast.
        /// </summary>
        int? DAME_CLIENTE_ALMACEN(string p_empgrupo_cod, string p_gaalmnom_cod, string p_tip_vc, string p_opcion);
        string DAME_DEF_CRITERIO_ALMACEN_PROD();
        string DAME_DEFECTO_CRITERIO_ALMACEN();
        string DAME_DESCRIP_ALMACEN(string p_empgrupo_cod, string p_gaalmnom_cod);
        string DAME_EXISTNEG_SN(string p_empgrupo_cod, string p_emp_cod, string p_gaalmnom_cod, string p_ggemp_existneg_sn);
        string DAME_GAALMNOM_EXISTNEG_SN(string p_empgrupo_cod, string p_gaalmnom_cod);
        string DAME_UNICO_ALMACEN_ARTICULO(string p_empgrupo_cod, string p_gaart_cod, string p_gxxx_sugerir_gaalm_gaart_sn, string p_opcion);
        string DIME_SI_ALMACEN_TIENE_LOTES(string p_empgrupo_cod, string p_gaalmnom_cod);
        string DIME_SI_ES_ALMACEN_AGRUPADO(string p_empgrupo_cod, string p_gaalmnom_cod);
        string EXISTE_ALMACEN(string p_empgrupo_cod, string p_gaalmnom_cod);
        /// <summary>
        /// Has many adjacent strings and three adjacent DateTime? values (p_f_ultcontrol, p_f_alta,
        /// p_f_baja), so named arguments are the practical guard against swapped positions.
        /// </summary>
        string GAALMNOM_ACTUALIZAR(string p_tipo_operacion, string p_empgrupo_cod, string p_cod, string p_descrip, string p_exisdispo_sn, string p_tip_vc, decimal? p_ggclipr_cli, string p_emp_propi, DateTime? p_f_ultcontrol, DateTime? p_f_alta, DateTime? p_f_baja, string p_gaalmnom_reapr, string p_gaubic_def, string p_mrp_sn, string p_lotes_sn, string p_existneg_sn, decimal? p_id_lista_param_opc);
        string TRATA_SGA_SN(string p_empgrupo_cod, string p_gaalmnom_cod);
        string UBIC_LOTE_UNICO_SN_OBT(string p_empgrupo_cod, string p_cod);
    }
}
