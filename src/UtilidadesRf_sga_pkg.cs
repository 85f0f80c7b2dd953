/*
 * Lets callers pass and receive quantities in visual units when using the IRf_sga_pkg__ package
 * methods. Each wrapper follows the same path: quantities going in are run through ConvertirVisual
 * before the package call, and every other argument, ref and out value passes through unchanged.
 * Quantities coming back, whether as out values or as fields of result rows, are run through
 * ConvertirAVisual before the caller sees them. No state is kept between calls, and the converters
 * are supplied with every call. Overloads that share a name differ only in whether they expose
 * p_mensaje_error, and each forwards to the package member of the same shape.
 */
namespace Dalrazo.Datos
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Every member is an extension method whose first extra parameters are converters. A call that
    /// passes converters can only bind here, while a call without them binds straight to the
    /// IRf_sga_pkg__ member and skips all unit conversion.
    /// </summary>
    public static class UtilidadesRf_sga_pkg
    {
        /// <summary>
        /// Converts the two visual quantities and forwards to the package's CONFIRMA_GACAJACONT,
        /// also returning p_mensaje_error. p_ggalbtip_cod, p_n_albaran and p_n_lin_alb are ref, so
        /// values the package writes into them reach the caller unconverted. The picking and sga_*
        /// setting strings are not read here and are only passed on.
        /// </summary>
        public static void CONFIRMA_GACAJACONT(
            this IRf_sga_pkg__ rf_sga_pkg,
            IConversorUnidadesArticulo conversorPrimeraUnidad,
            IConversorUnidadesArticulo conversorSegundaUnidad,
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_tip_vc,
            string p_gglptip_cod,
            int? p_n_lp,
            int? p_n_lin_lp,
            string p_ggpedtip_cod,
            int? p_n_pedido,
            int? p_n_lin_ped,
            string p_gacaja_cod,
            decimal? p_c_uni1_visual,
            decimal? p_c_uni2_visual,
            ref string p_ggalbtip_cod,
            ref int? p_n_albaran,
            ref string p_n_lin_alb,
            string p_gvpalletip_cod,
            int? p_n_bulto,
            int? p_p_ggclipr_cod,
            DateTime? p_f_ped,
            DateTime? p_galotes_min_f_cad,
            string sga_gaubic_picking_cond,
            string sga_conf_picking_permite_comp,
            string picking_extraer_caja_orden,
            string sga_extraer_f_cad_tratar,
            string sga_extraer_f_cad_gaclatip_cod,
            string sga_extraer_f_cad_def_gaclatip,
            string sga_extraer_f_cad_dias_def,
            out string p_mensaje_info,
            out string p_mensaje_error)
        {
            // Conversion must come before the call, because the package receives p_c_uni1 and
            // p_c_uni2, not the visual values. The first quantity uses conversorPrimeraUnidad and
            // the second uses conversorSegundaUnidad. Swapping them would apply the other unit's
            // conversion without any compile error. Example: if the first converter's
            // ConvertirVisual returns 24 for 2, the package sees 24.
            decimal? p_c_uni1 = conversorPrimeraUnidad.ConvertirVisual(p_c_uni1_visual);
            decimal? p_c_uni2 = conversorSegundaUnidad.ConvertirVisual(p_c_uni2_visual);

            // Nothing is converted after this call, because this overload gets back only messages
            // and the ref identifiers, and none of them is a quantity.
            rf_sga_pkg.CONFIRMA_GACAJACONT(
                p_empgrupo_cod,
                p_emp_cod,
                p_tip_vc,
                p_gglptip_cod,
                p_n_lp,
                p_n_lin_lp,
                p_ggpedtip_cod,
                p_n_pedido,
                p_n_lin_ped,
                p_gacaja_cod,
                p_c_uni1,
                p_c_uni2,
                ref p_ggalbtip_cod,
                ref p_n_albaran,
                ref p_n_lin_alb,
                p_gvpalletip_cod,
                p_n_bulto,
                p_p_ggclipr_cod,
                p_f_ped,
                p_galotes_min_f_cad,
                sga_gaubic_picking_cond,
                sga_conf_picking_permite_comp,
                picking_extraer_caja_orden,
                sga_extraer_f_cad_tratar,
                sga_extraer_f_cad_gaclatip_cod,
                sga_extraer_f_cad_def_gaclatip,
                sga_extraer_f_cad_dias_def,
                out p_mensaje_info,
                out p_mensaje_error);
        }

        /// <summary>
        /// Same as the overload above, but it forwards to the package overload that has only
        /// p_mensaje_info, so the caller gets no error message string back.
        /// </summary>
        public static void CONFIRMA_GACAJACONT(
            this IRf_sga_pkg__ rf_sga_pkg,
            IConversorUnidadesArticulo conversorPrimeraUnidad,
            IConversorUnidadesArticulo conversorSegundaUnidad,
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_tip_vc,
            string p_gglptip_cod,
            int? p_n_lp,
            int? p_n_lin_lp,
            string p_ggpedtip_cod,
            int? p_n_pedido,
            int? p_n_lin_ped,
            string p_gacaja_cod,
            decimal? p_c_uni1_visual,
            decimal? p_c_uni2_visual,
            ref string p_ggalbtip_cod,
            ref int? p_n_albaran,
            ref string p_n_lin_alb,
            string p_gvpalletip_cod,
            int? p_n_bulto,
            int? p_p_ggclipr_cod,
            DateTime? p_f_ped,
            DateTime? p_galotes_min_f_cad,
            string sga_gaubic_picking_cond,
            string sga_conf_picking_permite_comp,
            string picking_extraer_caja_orden,
            string sga_extraer_f_cad_tratar,
            string sga_extraer_f_cad_gaclatip_cod,
            string sga_extraer_f_cad_def_gaclatip,
            string sga_extraer_f_cad_dias_def,
            out string p_mensaje_info)
        {
            // Identical conversion to the overload above. The two should stay in step so that the
            // same visual input sends the package the same quantities whichever overload is
            // called.
            decimal? p_c_uni1 = conversorPrimeraUnidad.ConvertirVisual(p_c_uni1_visual);
            decimal? p_c_uni2 = conversorSegundaUnidad.ConvertirVisual(p_c_uni2_visual);

            rf_sga_pkg.CONFIRMA_GACAJACONT(
                p_empgrupo_cod,
                p_emp_cod,
                p_tip_vc,
                p_gglptip_cod,
                p_n_lp,
                p_n_lin_lp,
                p_ggpedtip_cod,
                p_n_pedido,
                p_n_lin_ped,
                p_gacaja_cod,
                p_c_uni1,
                p_c_uni2,
                ref p_ggalbtip_cod,
                ref p_n_albaran,
                ref p_n_lin_alb,
                p_gvpalletip_cod,
                p_n_bulto,
                p_p_ggclipr_cod,
                p_f_ped,
                p_galotes_min_f_cad,
                sga_gaubic_picking_cond,
                sga_conf_picking_permite_comp,
                picking_extraer_caja_orden,
                sga_extraer_f_cad_tratar,
                sga_extraer_f_cad_gaclatip_cod,
                sga_extraer_f_cad_def_gaclatip,
                sga_extraer_f_cad_dias_def,
                out p_mensaje_info);
        }

        /// <summary>
        /// Returns bulto rows from the package's DAME_BULTOS, rebuilt with C_UNI1 and C_UNI2 in
        /// visual units. TIP_VC, GGALBTIP_COD, N_ALBARAN, N_BULTO, GVPALLETIP_COD and GACAJA_COD
        /// are copied unchanged. No quantity goes in, so conversion only happens on output.
        /// </summary>
        public static IEnumerable<Rf_sga_pkg__DAME_BULTOS_RES> DAME_BULTOS(
            this IRf_sga_pkg__ rf_sga_pkg,
            IConversorUnidadesArticulo conversorPrimeraUnidad,
            IConversorUnidadesArticulo conversorSegundaUnidad,
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_tip_vc,
            string p_ggpedtip_cod,
            int? p_n_pedido,
            int? p_n_lin,
            string p_ggalbtip_cod,
            int? p_n_albaran)
        {
            // The package method is invoked when this expression is built, but the select runs
            // lazily each time the result is enumerated. So the ConvertirAVisual calls run then,
            // repeat on every enumeration, and any converter exception appears during enumeration,
            // not during this call. Constructor arguments are positional, so their order must
            // match the Rf_sga_pkg__DAME_BULTOS_RES constructor.
            var bultosVisual = from bulto in rf_sga_pkg.DAME_BULTOS(p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_n_lin, p_ggalbtip_cod, p_n_albaran)
                               select new Rf_sga_pkg__DAME_BULTOS_RES(
                                   bulto.TIP_VC,
                                   bulto.GGALBTIP_COD,
                                   bulto.N_ALBARAN,
                                   bulto.N_BULTO,
                                   bulto.GVPALLETIP_COD,
                                   bulto.GACAJA_COD,
                                   conversorPrimeraUnidad.ConvertirAVisual(bulto.C_UNI1),
                                   conversorSegundaUnidad.ConvertirAVisual(bulto.C_UNI2));
            // The returned sequence is not materialized or cached here; a caller that walks it
            // more than once converts every row again each time.
            return bultosVisual;
        }

        /// <summary>
        /// Gets the picking quantities of an article from the package and hands them back in visual
        /// units through the same out parameters.
        /// </summary>
        public static void DAME_CANTIDAD_ARTICULO_PICKING(
            this IRf_sga_pkg__ rf_sga_pkg,
            IConversorUnidadesArticulo conversorPrimeraUnidad,
            IConversorUnidadesArticulo conversorSegundaUnidad,
            string p_empgrupo_cod,
            string p_gaalmnom_cod,
            string p_gaart_cod,
            out decimal? p_c_unid1,
            out decimal? p_c_unid2)
        {
            // The out values only exist once this call returns, so the conversion has to follow
            // it. The parameters are reused in place rather than through locals, which means they
            // briefly hold the package's unconverted values.
            rf_sga_pkg.DAME_CANTIDAD_ARTICULO_PICKING(
                p_empgrupo_cod,
                p_gaalmnom_cod,
                p_gaart_cod,
                out p_c_unid1,
                out p_c_unid2);

            // Each out value is overwritten with its visual form: the first quantity through
            // conversorPrimeraUnidad and the second through conversorSegundaUnidad.
            p_c_unid1 = conversorPrimeraUnidad.ConvertirAVisual(p_c_unid1);
            p_c_unid2 = conversorSegundaUnidad.ConvertirAVisual(p_c_unid2);
        }

        /// <summary>
        /// Returns rows of GACAJA_COD with both quantities converted to visual units. The inputs
        /// are codes, an order number and a lote, so nothing is converted on the way in.
        /// </summary>
        public static IEnumerable<Rf_sga_pkg__DAME_CURSOR_SSCC_GGALBLCAJA_RES> DAME_CURSOR_SSCC_GGALBLCAJA(
            this IRf_sga_pkg__ rf_sga_pkg,
            IConversorUnidadesArticulo conversorPrimeraUnidad,
            IConversorUnidadesArticulo conversorSegundaUnidad,
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_tip_vc,
            string p_ggpedtip_cod,
            int? p_n_pedido,
            string p_gaart_cod,
            string p_lote)
        {
            // Lazy like the other queries: the package method is called here, but ConvertirAVisual
            // runs for each row only when, and each time, the sequence is enumerated.
            var resultadosVisual = from pale in rf_sga_pkg.DAME_CURSOR_SSCC_GGALBLCAJA(p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_gaart_cod, p_lote)
                                   select new Rf_sga_pkg__DAME_CURSOR_SSCC_GGALBLCAJA_RES(
                                       pale.GACAJA_COD,
                                       conversorPrimeraUnidad.ConvertirAVisual(pale.C_UNI1),
                                       conversorSegundaUnidad.ConvertirAVisual(pale.C_UNI2));
            return resultadosVisual;
        }

        /// <summary>
        /// Returns the detail rows of a bulto with C_UNI1 and C_UNI2 converted to visual units and
        /// the identifying columns copied as they are.
        /// </summary>
        public static IEnumerable<Rf_sga_pkg__DAME_DETALLE_BULTO_RES> DAME_DETALLE_BULTO(
            this IRf_sga_pkg__ rf_sga_pkg,
            IConversorUnidadesArticulo conversorPrimeraUnidad,
            IConversorUnidadesArticulo conversorSegundaUnidad,
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_tip_vc,
            string p_ggpedtip_cod,
            int? p_n_pedido,
            string p_ggalbtip_cod,
            int? p_n_albaran,
            int? p_n_bulto)
        {
            // Same shape as DAME_BULTOS without GVPALLETIP_COD. The constructor takes its values
            // by position, so reordering the arguments would move values between fields without
            // any error if their types match.
            var resultadosVisual = from detalle in rf_sga_pkg.DAME_DETALLE_BULTO(p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_ggalbtip_cod, p_n_albaran, p_n_bulto)
                                   select new Rf_sga_pkg__DAME_DETALLE_BULTO_RES(
                                       detalle.TIP_VC,
                                       detalle.GGALBTIP_COD,
                                       detalle.N_ALBARAN,
                                       detalle.N_BULTO,
                                       detalle.GACAJA_COD,
                                       conversorPrimeraUnidad.ConvertirAVisual(detalle.C_UNI1),
                                       conversorSegundaUnidad.ConvertirAVisual(detalle.C_UNI2));
            return resultadosVisual;
        }

        /// <summary>
        /// Gets the available quantities p_c_dispo1 and p_c_dispo2 from the package's
        /// DAME_DISPONIBLE_GAALM in visual units. Here p_gaart_cod comes before p_gaalmnom_cod, the
        /// opposite of DAME_CANTIDAD_ARTICULO_PICKING. Both are strings, so a swapped call still
        /// compiles.
        /// </summary>
        public static void DAME_DISPONIBLE_GAALM(
            this IRf_sga_pkg__ rf_sga_pkg,
            IConversorUnidadesArticulo conversorPrimeraUnidad,
            IConversorUnidadesArticulo conversorSegundaUnidad,
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_gaart_cod,
            string p_gaalmnom_cod,
            out decimal? p_c_dispo1,
            out decimal? p_c_dispo2)
        {
            // The out parameters are filled by the package first and converted in place below, so
            // they briefly hold unconverted values.
            rf_sga_pkg.DAME_DISPONIBLE_GAALM(
                p_empgrupo_cod,
                p_emp_cod,
                p_gaart_cod,
                p_gaalmnom_cod,
                out p_c_dispo1,
                out p_c_dispo2);

            // The first available quantity is converted with the first-unit converter and the
            // second with the second-unit converter, matching the order of the package's out
            // parameters.
            p_c_dispo1 = conversorPrimeraUnidad.ConvertirAVisual(p_c_dispo1);
            p_c_dispo2 = conversorSegundaUnidad.ConvertirAVisual(p_c_dispo2);
        }

        public static IEnumerable<Rf_sga_pkg__DAME_LISTA_SSCC_PICKING_RES> DAME_LISTA_SSCC_PICKING(
            this IRf_sga_pkg__ rf_sga_pkg,
            IConversorUnidadesArticulo conversorPrimeraUnidad,
            IConversorUnidadesArticulo conversorSegundaUnidad,
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_gaart_cod,
            string p_lote,
            string p_gaalmnom_cod,
            decimal? p_c_uni1_visual,
            string p_tip_vc,
            int? p_ggclipr_cod,
            DateTime? p_f_ped,
            DateTime? p_galotes_min_f_cad,
            string sga_gaubic_picking_cond,
            string sga_conf_picking_permite_comp,
            string sga_gaubic_expedicion,
            string sga_gacaja_ggestado_exped_perm,
            string gacaja_gaalmnom_def,
            string picking_extraer_caja_orden,
            string sga_extraer_f_cad_tratar,
            string sga_extraer_f_cad_gaclatip_cod,
            string sga_extraer_f_cad_def_gaclatip,
            string sga_extraer_f_cad_dias_def)
        {
            // Only the first-unit input is converted. conversorSegundaUnidad is used only on the
            // returned rows' C_UNI2.
            decimal? p_c_uni1 = conversorPrimeraUnidad.ConvertirVisual(p_c_uni1_visual);

            // The package call happens when this query is built, and the per-row conversion runs
            // lazily on enumeration. LOTE, GAALMNOM_COD, GAUBIC_COD, ESTADO and PICKING_SN are
            // copied unchanged into the result.
            var resultadosVisual = from pale in rf_sga_pkg.DAME_LISTA_SSCC_PICKING(
                p_empgrupo_cod,
                p_emp_cod,
                p_gaart_cod,
                p_lote,
                p_gaalmnom_cod,
                p_c_uni1,
                p_tip_vc,
                p_ggclipr_cod,
                p_f_ped,
                p_galotes_min_f_cad,
                sga_gaubic_picking_cond,
                sga_conf_picking_permite_comp,
                sga_gaubic_expedicion,
                sga_gacaja_ggestado_exped_perm,
                gacaja_gaalmnom_def,
                picking_extraer_caja_orden,
                sga_extraer_f_cad_tratar,
                sga_extraer_f_cad_gaclatip_cod,
                sga_extraer_f_cad_def_gaclatip,
                sga_extraer_f_cad_dias_def)
                                   select new Rf_sga_pkg__DAME_LISTA_SSCC_PICKING_RES(
                                       pale.GACAJA_COD,
                                       pale.LOTE,
                                       pale.GAALMNOM_COD,
                                       pale.GAUBIC_COD,
                                       conversorPrimeraUnidad.ConvertirAVisual(pale.C_UNI1),
                                       conversorSegundaUnidad.ConvertirAVisual(pale.C_UNI2),
                                       pale.ESTADO,
                                       pale.PICKING_SN);
            return resultadosVisual;
        }

        /// <summary>
        /// Mirror of DAME_LISTA_SSCC_PICKING against the package's DAME_LISTA_SSCC_PICK_PRIOR_C and
        /// its own result type. A change to how one converts quantities should be made in both.
        /// </summary>
        public static IEnumerable<Rf_sga_pkg__DAME_LISTA_SSCC_PICK_PRIOR_C_RES> DAME_LISTA_SSCC_PICK_PRIOR_C(
            this IRf_sga_pkg__ rf_sga_pkg,
            IConversorUnidadesArticulo conversorPrimeraUnidad,
            IConversorUnidadesArticulo conversorSegundaUnidad,
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_gaart_cod,
            string p_lote,
            string p_gaalmnom_cod,
            decimal? p_c_uni1_visual,
            string p_tip_vc,
            int? p_ggclipr_cod,
            DateTime? p_f_ped,
            DateTime? p_galotes_min_f_cad,
            string sga_gaubic_picking_cond,
            string sga_conf_picking_permite_comp,
            string sga_gaubic_expedicion,
            string sga_gacaja_ggestado_exped_perm,
            string gacaja_gaalmnom_def,
            string picking_extraer_caja_orden,
            string sga_extraer_f_cad_tratar,
            string sga_extraer_f_cad_gaclatip_cod,
            string sga_extraer_f_cad_def_gaclatip,
            string sga_extraer_f_cad_dias_def)
        {
            // Same inbound rule as the sibling method: only the first-unit amount is converted
            // before the call.
            decimal? p_c_uni1 = conversorPrimeraUnidad.ConvertirVisual(p_c_uni1_visual);

            var resultadosVisual = from pale in rf_sga_pkg.DAME_LISTA_SSCC_PICK_PRIOR_C(
                p_empgrupo_cod,
                p_emp_cod,
                p_gaart_cod,
                p_lote,
                p_gaalmnom_cod,
                p_c_uni1,
                p_tip_vc,
                p_ggclipr_cod,
                p_f_ped,
                p_galotes_min_f_cad,
                sga_gaubic_picking_cond,
                sga_conf_picking_permite_comp,
                sga_gaubic_expedicion,
                sga_gacaja_ggestado_exped_perm,
                gacaja_gaalmnom_def,
                picking_extraer_caja_orden,
                sga_extraer_f_cad_tratar,
                sga_extraer_f_cad_gaclatip_cod,
                sga_extraer_f_cad_def_gaclatip,
                sga_extraer_f_cad_dias_def)
                                   select new Rf_sga_pkg__DAME_LISTA_SSCC_PICK_PRIOR_C_RES(
                                       pale.GACAJA_COD,
                                       pale.LOTE,
                                       pale.GAALMNOM_COD,
                                       pale.GAUBIC_COD,
                                       conversorPrimeraUnidad.ConvertirAVisual(pale.C_UNI1),
                                       conversorSegundaUnidad.ConvertirAVisual(pale.C_UNI2),
                                       pale.ESTADO,
                                       pale.PICKING_SN);
            return resultadosVisual;
        }

        /// <summary>
        /// Unlike the other wrappers, this one takes an IConversorUnidades, which is given the
        /// article code and TipoUnidadArticulo on every call. That lets one converter serve rows
        /// that may belong to different articles.
        /// </summary>
        public static IEnumerable<Rf_sga_pkg__DATOS_CAJA_RES> DATOS_CAJA(this IRf_sga_pkg__ rf_sga_pkg, IConversorUnidades conversor, string p_empgrupo_cod, string p_cod)
        {
            // Each row is converted with its own GAART_COD: CANTIDAD1 as PrimeraUnidad and
            // CANTIDAD2 as SegundaUnidad. Two rows with equal quantities but different articles
            // can therefore come out with different visual values. The conversion runs lazily on
            // enumeration.
            var resultadosVisual = from pale in rf_sga_pkg.DATOS_CAJA(p_empgrupo_cod, p_cod)
                                   select new Rf_sga_pkg__DATOS_CAJA_RES(
                                       pale.COD,
                                       pale.GAART_COD,
                                       pale.GVPALLETIP_COD,
                                       pale.GAALMNOM_ACT,
                                       pale.GAUBIC_ACT,
                                       pale.LOTE,
                                       conversor.ConvertirAVisual(pale.GAART_COD, TipoUnidadArticulo.PrimeraUnidad, pale.CANTIDAD1),
                                       conversor.ConvertirAVisual(pale.GAART_COD, TipoUnidadArticulo.SegundaUnidad, pale.CANTIDAD2));
            return resultadosVisual;
        }

        /// <summary>
        /// Converts the two input quantities and returns the package's EXTRAYENDO_PICKING_SN string
        /// unchanged.
        /// </summary>
        public static string EXTRAYENDO_PICKING_SN(
            this IRf_sga_pkg__ rf_sga_pkg,
            IConversorUnidadesArticulo conversor,
            string p_empgrupo_cod,
            string p_gvpalletip_cod,
            string p_gacaja_cod,
            string p_gacaja_estado,
            decimal? p_gacajacont_c_uni1_visual,
            decimal? p_c_uni1_extraer_visual)
        {
            // Both values are first-unit (uni1) quantities, so one converter handles both.
            // Example: if ConvertirVisual gives 12 for 1 and 36 for 3, the package receives 12 and
            // 36.
            decimal? p_gacajacont_c_uni1 = conversor.ConvertirVisual(p_gacajacont_c_uni1_visual);
            decimal? p_c_uni1_extraer = conversor.ConvertirVisual(p_c_uni1_extraer_visual);

            // The result is a string, not a quantity, so nothing is converted on the way out.
            return rf_sga_pkg.EXTRAYENDO_PICKING_SN(
                p_empgrupo_cod,
                p_gvpalletip_cod,
                p_gacaja_cod,
                p_gacaja_estado,
                p_gacajacont_c_uni1,
                p_c_uni1_extraer);
        }

        /// <summary>
        /// Reads inventory data for p_gacaja_cod. The four ref codes carry caller values in and the
        /// package's values out. The returned first-unit quantity is converted using the article
        /// code the package leaves in p_gaart_cod.
        /// </summary>
        public static void GACAJAINVEN_DAME_DATOS_INVEN(
            this IRf_sga_pkg__ rf_sga_pkg,
            IConversorUnidades conversor,
            string p_usrnom_cod,
            DateTime? p_fecha,
            string p_empgrupo_cod,
            string p_gacaja_cod,
            ref string p_gaart_cod,
            ref string p_lote,
            ref string p_gaalmnom_cod,
            ref string p_gaubic_cod,
            out string p_gvpalletip_cod,
            out decimal? p_c_uni1,
            out string p_mensaje_info,
            out string p_mensaje_error)
        {
            // After this call p_gaart_cod holds whatever the package wrote to it, which may differ
            // from what the caller passed. p_c_uni1 holds the package's unconverted value until
            // the branch below replaces it.
            rf_sga_pkg.GACAJAINVEN_DAME_DATOS_INVEN(
                p_usrnom_cod,
                p_fecha,
                p_empgrupo_cod,
                p_gacaja_cod,
                ref p_gaart_cod,
                ref p_lote,
                ref p_gaalmnom_cod,
                ref p_gaubic_cod,
                out p_gvpalletip_cod,
                out p_c_uni1,
                out p_mensaje_info,
                out p_mensaje_error);

            // The conversion needs an article code. When p_gaart_cod is null or empty after the
            // call, the quantity is set to null instead of being converted. Example: if the
            // package returns an empty code with a quantity of 5, the caller gets null. With a
            // code, the 5 goes through ConvertirAVisual as PrimeraUnidad for that article.
            if (!string.IsNullOrEmpty(p_gaart_cod))
                p_c_uni1 = conversor.ConvertirAVisual(p_gaart_cod, TipoUnidadArticulo.PrimeraUnidad, p_c_uni1);
            else
                p_c_uni1 = null;
        }

        /// <summary>
        /// Overload without p_mensaje_error. It receives the package's quantity into a local and
        /// assigns the out parameter only once, with the converted value or null.
        /// </summary>
        public static void GACAJAINVEN_DAME_DATOS_INVEN(
            this IRf_sga_pkg__ rf_sga_pkg,
            IConversorUnidades conversor,
            string p_usrnom_cod,
            DateTime? p_fecha,
            string p_empgrupo_cod,
            string p_gacaja_cod,
            ref string p_gaart_cod,
            ref string p_lote,
            ref string p_gaalmnom_cod,
            ref string p_gaubic_cod,
            out string p_gvpalletip_cod,
            out decimal? p_c_uni1_visual,
            out string p_mensaje_info)
        {
            // Holds the package's quantity, which is not yet in visual units, so it never reaches
            // the caller directly.
            decimal? p_c_uni1;

            rf_sga_pkg.GACAJAINVEN_DAME_DATOS_INVEN(
                p_usrnom_cod,
                p_fecha,
                p_empgrupo_cod,
                p_gacaja_cod,
                ref p_gaart_cod,
                ref p_lote,
                ref p_gaalmnom_cod,
                ref p_gaubic_cod,
                out p_gvpalletip_cod,
                out p_c_uni1,
                out p_mensaje_info);

            // Same rule as the other overload: no article code after the call means no conversion,
            // and the caller gets null for the quantity.
            if (!string.IsNullOrEmpty(p_gaart_cod))
                p_c_uni1_visual = conversor.ConvertirAVisual(p_gaart_cod, TipoUnidadArticulo.PrimeraUnidad, p_c_uni1);
            else
                p_c_uni1_visual = null;
        }

        /// <summary>
        /// Sends modified inventory data for a caja to the package. Only p_c_inv1 is a quantity and
        /// is converted to the package form. The codes, location description and date pass through
        /// as given, and the messages come back untouched.
        /// </summary>
        public static void GACAJAINVEN_MODIF_DATOS_INVEN(
            this IRf_sga_pkg__ rf_sga_pkg,
            IConversorUnidadesArticulo conversor,
            string p_usrnom_cod,
            DateTime? p_fecha,
            string p_empgrupo_cod,
            string p_gacaja_cod,
            string p_gaart_cod,
            string p_lote,
            string p_gaalmnom_cod,
            string p_gaubic_cod,
            string p_gaubic_des,
            decimal? p_c_inv1_visual,
            out string p_mensaje_info,
            out string p_mensaje_error)
        {
            // The converter is the article-bound kind, taking only the value. The caller must
            // therefore supply one that matches p_gaart_cod, since that code is not handed to it.
            decimal? p_c_inv1 = conversor.ConvertirVisual(p_c_inv1_visual);

            rf_sga_pkg.GACAJAINVEN_MODIF_DATOS_INVEN(
                p_usrnom_cod,
                p_fecha,
                p_empgrupo_cod,
                p_gacaja_cod,
                p_gaart_cod,
                p_lote,
                p_gaalmnom_cod,
                p_gaubic_cod,
                p_gaubic_des,
                p_c_inv1,
                out p_mensaje_info,
                out p_mensaje_error);
        }

        /// <summary>
        /// Same as the overload above, without the p_mensaje_error out parameter.
        /// </summary>
        public static void GACAJAINVEN_MODIF_DATOS_INVEN(
            this IRf_sga_pkg__ rf_sga_pkg,
            IConversorUnidadesArticulo conversor,
            string p_usrnom_cod,
            DateTime? p_fecha,
            string p_empgrupo_cod,
            string p_gacaja_cod,
            string p_gaart_cod,
            string p_lote,
            string p_gaalmnom_cod,
            string p_gaubic_cod,
            string p_gaubic_des,
            decimal? p_c_inv1_visual,
            out string p_mensaje_info)
        {
            decimal? p_c_inv1 = conversor.ConvertirVisual(p_c_inv1_visual);

            rf_sga_pkg.GACAJAINVEN_MODIF_DATOS_INVEN(
                p_usrnom_cod,
                p_fecha,
                p_empgrupo_cod,
                p_gacaja_cod,
                p_gaart_cod,
                p_lote,
                p_gaalmnom_cod,
                p_gaubic_cod,
                p_gaubic_des,
                p_c_inv1,
                out p_mensaje_info);
        }

        /// <summary>
        /// Gets from the package the quantities missing from caja p_gacaja_cod and returns them in
        /// visual units together with p_mensaje_error.
        /// </summary>
        public static void SGA_CANTIDAD_FALTA_EN_CAJA(
            this IRf_sga_pkg__ rf_sga_pkg,
            IConversorUnidadesArticulo conversorPrimeraUnidad,
            IConversorUnidadesArticulo conversorSegundaUnidad,
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_gacaja_cod,
            out decimal? p_c_uni1_visual,
            out decimal? p_c_uni2_visual,
            out string p_mensaje_error)
        {
            // Locals receive the package's values, so the out parameters are assigned only once,
            // with converted values.
            decimal? p_c_uni1;
            decimal? p_c_uni2;

            rf_sga_pkg.SGA_CANTIDAD_FALTA_EN_CAJA(
                p_empgrupo_cod,
                p_emp_cod,
                p_gacaja_cod,
                out p_c_uni1,
                out p_c_uni2,
                out p_mensaje_error);

            // The first missing quantity goes through the first-unit converter and the second
            // through the second-unit converter.
            p_c_uni1_visual = conversorPrimeraUnidad.ConvertirAVisual(p_c_uni1);
            p_c_uni2_visual = conversorSegundaUnidad.ConvertirAVisual(p_c_uni2);
        }

        /// <summary>
        /// Same as the overload above, without p_mensaje_error.
        /// </summary>
        public static void SGA_CANTIDAD_FALTA_EN_CAJA(
            this IRf_sga_pkg__ rf_sga_pkg,
            IConversorUnidadesArticulo conversorPrimeraUnidad,
            IConversorUnidadesArticulo conversorSegundaUnidad,
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_gacaja_cod,
            out decimal? p_c_uni1_visual,
            out decimal? p_c_uni2_visual)
        {
            decimal? p_c_uni1;
            decimal? p_c_uni2;

            rf_sga_pkg.SGA_CANTIDAD_FALTA_EN_CAJA(
                p_empgrupo_cod,
                p_emp_cod,
                p_gacaja_cod,
                out p_c_uni1,
                out p_c_uni2);

            p_c_uni1_visual = conversorPrimeraUnidad.ConvertirAVisual(p_c_uni1);
            p_c_uni2_visual = conversorSegundaUnidad.ConvertirAVisual(p_c_uni2);
        }

        /// <summary>
        /// Fills a caja from a reception line. The two visual quantities are converted on the way
        /// in. p_ggalbtip_cod, p_n_albaran, p_n_lin_alb and p_gacaja_cod are ref, so the caller may
        /// pass values and gets back whatever the package writes to them.
        /// </summary>
        public static void SGA_LLENA_CAJA_DESDE_RECEPCION(
            this IRf_sga_pkg__ rf_sga_pkg,
            IConversorUnidadesArticulo conversorPrimeraUnidad,
            IConversorUnidadesArticulo conversorSegundaUnidad,
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_tip_vc,
            string p_ggpedtip_cod,
            int? p_n_pedido,
            int? p_n_lin_ped,
            string p_gvpalletip_cod,
            string p_gaart_cod,
            string p_lote,
            string p_gaalmnom_cod,
            string p_gaubic_cod,
            decimal? p_c_uni1_visual,
            decimal? p_c_uni2_visual,
            ref string p_ggalbtip_cod,
            ref int? p_n_albaran,
            ref string p_n_lin_alb,
            ref string p_gacaja_cod,
            DateTime? p_galotes_f_cad,
            out string p_mensaje_info,
            out string p_mensaje_error)
        {
            // The first-unit amount is converted with conversorPrimeraUnidad and the second-unit
            // amount with conversorSegundaUnidad before the package sees them.
            decimal? p_c_uni1 = conversorPrimeraUnidad.ConvertirVisual(p_c_uni1_visual);
            decimal? p_c_uni2 = conversorSegundaUnidad.ConvertirVisual(p_c_uni2_visual);

            // No quantity comes back from this call, so nothing is converted after it. Only the
            // ref codes and messages return to the caller.
            rf_sga_pkg.SGA_LLENA_CAJA_DESDE_RECEPCION(
                p_empgrupo_cod,
                p_emp_cod,
                p_tip_vc,
                p_ggpedtip_cod,
                p_n_pedido,
                p_n_lin_ped,
                p_gvpalletip_cod,
                p_gaart_cod,
                p_lote,
                p_gaalmnom_cod,
                p_gaubic_cod,
                p_c_uni1,
                p_c_uni2,
                ref p_ggalbtip_cod,
                ref p_n_albaran,
                ref p_n_lin_alb,
                ref p_gacaja_cod,
                p_galotes_f_cad,
                out p_mensaje_info,
                out p_mensaje_error);
        }

        /// <summary>
        /// Same as the overload above, without p_mensaje_error. The conversions must stay identical
        /// to it.
        /// </summary>
        public static void SGA_LLENA_CAJA_DESDE_RECEPCION(
            this IRf_sga_pkg__ rf_sga_pkg,
            IConversorUnidadesArticulo conversorPrimeraUnidad,
            IConversorUnidadesArticulo conversorSegundaUnidad,
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_tip_vc,
            string p_ggpedtip_cod,
            int? p_n_pedido,
            int? p_n_lin_ped,
            string p_gvpalletip_cod,
            string p_gaart_cod,
            string p_lote,
            string p_gaalmnom_cod,
            string p_gaubic_cod,
            decimal? p_c_uni1_visual,
            decimal? p_c_uni2_visual,
            ref string p_ggalbtip_cod,
            ref int? p_n_albaran,
            ref string p_n_lin_alb,
            ref string p_gacaja_cod,
            DateTime? p_galotes_f_cad,
            out string p_mensaje_info)
        {
            decimal? p_c_uni1 = conversorPrimeraUnidad.ConvertirVisual(p_c_uni1_visual);
            decimal? p_c_uni2 = conversorSegundaUnidad.ConvertirVisual(p_c_uni2_visual);

            rf_sga_pkg.SGA_LLENA_CAJA_DESDE_RECEPCION(
                p_empgrupo_cod,
                p_emp_cod,
                p_tip_vc,
                p_ggpedtip_cod,
                p_n_pedido,
                p_n_lin_ped,
                p_gvpalletip_cod,
                p_gaart_cod,
                p_lote,
                p_gaalmnom_cod,
                p_gaubic_cod,
                p_c_uni1,
                p_c_uni2,
                ref p_ggalbtip_cod,
                ref p_n_albaran,
                ref p_n_lin_alb,
                ref p_gacaja_cod,
                p_galotes_f_cad,
                out p_mensaje_info);
        }

        /// <summary>
        /// Lists locations and boxes for extracting an amount of an article. Only a first-unit
        /// converter is needed, because the one input amount and the one returned C_UNI1 are both
        /// first-unit. The criterio, ubicación and sga_* setting strings pass through unread.
        /// </summary>
        public static IEnumerable<Rf_sga_pkg__DAME_DATOS_EXTRACCION_CAJAS_RES> DAME_DATOS_EXTRACCION_CAJAS(
            this IRf_sga_pkg__ rf_sga_pkg,
            IConversorUnidadesArticulo conversorPrimeraUnidad,
            string p_empgrupo_cod,
            string p_gaart_cod,
            string p_gaalmnom_cod,
            string p_lote,
            string p_gaubic_cod,
            decimal? p_c_uni1_extraer_visual,
            string p_opcion,
            string p_emp_cod,
            string p_tip_vc,
            int? p_ggclipr_cod,
            DateTime? p_f_ped,
            DateTime? p_galotes_min_f_cad,
            string gaubic_criterio_extraer_caja,
            string sga_criterio_extraer_caja,
            string gacaja_gaubic_def,
            string sga_gaubic_picking_cond,
            string sga_gaubic_expedicion,
            string sga_gacaja_ggestado_exped_perm,
            string sga_extraer_f_cad_tratar,
            string sga_extraer_f_cad_gaclatip_cod,
            string sga_extraer_f_cad_def_gaclatip,
            string sga_extraer_f_cad_dias_def)
        {
            // The amount to extract is converted before the call, because the package works with
            // the converted value, not the visual one.
            decimal? p_c_uni1_extraer = conversorPrimeraUnidad.ConvertirVisual(p_c_uni1_extraer_visual);

            // The package call happens when this query is built, and each row's C_UNI1 is
            // converted lazily on enumeration. GAUBIC_COD and GACAJA_COD are copied as they are.
            var resultadosVisual =
                from pale in rf_sga_pkg.DAME_DATOS_EXTRACCION_CAJAS(
                    p_empgrupo_cod,
                    p_gaart_cod,
                    p_gaalmnom_cod,
                    p_lote,
                    p_gaubic_cod,
                    p_c_uni1_extraer,
                    p_opcion,
                    p_emp_cod,
                    p_tip_vc,
                    p_ggclipr_cod,
                    p_f_ped,
                    p_galotes_min_f_cad,
                    gaubic_criterio_extraer_caja,
                    sga_criterio_extraer_caja,
                    gacaja_gaubic_def,
                    sga_gaubic_picking_cond,
                    sga_gaubic_expedicion,
                    sga_gacaja_ggestado_exped_perm,
                    sga_extraer_f_cad_tratar,
                    sga_extraer_f_cad_gaclatip_cod,
                    sga_extraer_f_cad_def_gaclatip,
                    sga_extraer_f_cad_dias_def)
                select new Rf_sga_pkg__DAME_DATOS_EXTRACCION_CAJAS_RES(
                    pale.GAUBIC_COD,
                    pale.GACAJA_COD,
                    conversorPrimeraUnidad.ConvertirAVisual(pale.C_UNI1));

            return resultadosVisual;
        }

        /// <summary>
        /// Mirror of DAME_DATOS_EXTRACCION_CAJAS for the package's DAME_DATOS_EXTRACCION_PRIOR_C
        /// and its result type. Both take the same arguments in the same order.
        /// </summary>
        public static IEnumerable<Rf_sga_pkg__DAME_DATOS_EXTRACCION_PRIOR_C_RES> DAME_DATOS_EXTRACCION_PRIOR_C(
            this IRf_sga_pkg__ rf_sga_pkg,
            IConversorUnidadesArticulo conversorPrimeraUnidad,
            string p_empgrupo_cod,
            string p_gaart_cod,
            string p_gaalmnom_cod,
            string p_lote,
            string p_gaubic_cod,
            decimal? p_c_uni1_extraer_visual,
            string p_opcion,
            string p_emp_cod,
            string p_tip_vc,
            int? p_ggclipr_cod,
            DateTime? p_f_ped,
            DateTime? p_galotes_min_f_cad,
            string gaubic_criterio_extraer_caja,
            string sga_criterio_extraer_caja,
            string gacaja_gaubic_def,
            string sga_gaubic_picking_cond,
            string sga_gaubic_expedicion,
            string sga_gacaja_ggestado_exped_perm,
            string sga_extraer_f_cad_tratar,
            string sga_extraer_f_cad_gaclatip_cod,
            string sga_extraer_f_cad_def_gaclatip,
            string sga_extraer_f_cad_dias_def)
        {
            // Same inbound conversion as the sibling: only the first-unit amount to extract is
            // converted before the call.
            decimal? p_c_uni1_extraer = conversorPrimeraUnidad.ConvertirVisual(p_c_uni1_extraer_visual);

            var resultadosVisual =
                from pale in rf_sga_pkg.DAME_DATOS_EXTRACCION_PRIOR_C(
                    p_empgrupo_cod,
                    p_gaart_cod,
                    p_gaalmnom_cod,
                    p_lote,
                    p_gaubic_cod,
                    p_c_uni1_extraer,
                    p_opcion,
                    p_emp_cod,
                    p_tip_vc,
                    p_ggclipr_cod,
                    p_f_ped,
                    p_galotes_min_f_cad,
                    gaubic_criterio_extraer_caja,
                    sga_criterio_extraer_caja,
                    gacaja_gaubic_def,
                    sga_gaubic_picking_cond,
                    sga_gaubic_expedicion,
                    sga_gacaja_ggestado_exped_perm,
                    sga_extraer_f_cad_tratar,
                    sga_extraer_f_cad_gaclatip_cod,
                    sga_extraer_f_cad_def_gaclatip,
                    sga_extraer_f_cad_dias_def)
                select new Rf_sga_pkg__DAME_DATOS_EXTRACCION_PRIOR_C_RES(
                    pale.GAUBIC_COD,
                    pale.GACAJA_COD,
                    conversorPrimeraUnidad.ConvertirAVisual(pale.C_UNI1));

            return resultadosVisual;
        }
    }
}
