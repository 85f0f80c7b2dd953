/*
 * Adds extension methods to ICs_accspy_pkg__ through which callers work in visual quantities.
 * Methods that send quantities first convert each one with ConvertirVisual. They then pass every
 * argument, in the same order, to the interface method of the same name. Methods that read
 * quantities call the interface first and convert each returned amount with ConvertirAVisual. Most
 * two-quantity methods take one converter per unit, first and second. The methods that return
 * sequences build them with a deferred LINQ Select, so rows are converted only while the result is
 * enumerated.
 */
using System.Collections.Generic;
using System.Linq;

namespace Dalrazo.Datos
{
    /// <summary>
    /// Utilidades para el api Cs_accspy_pkg.
    /// </summary>
    public static class UtilidadesCs_accspy_pkg
    {
        /// <summary>
        /// Actualiza la existencia de un artículo en un almacén
        /// </summary>
        public static void ACTUALIZA_INVENTARIO(this ICs_accspy_pkg__ cs_accspy_pkg,
            IConversorUnidadesArticulo conversorPrimeraUnidad, IConversorUnidadesArticulo conversorSegundaUnidad,
            string p_empgrupo_cod,
            string p_gaart_cod,
            string p_gaalmnom_cod,
            string p_lote,
            string p_gaubic_cod,
            decimal? p_cantidad1_visual,
            decimal? p_cantidad2_visual,
            decimal? p_pr_precio)
        {
            // The first quantity goes through the first converter and the second through the
            // second, so callers must keep that unit order. The price is forwarded without
            // conversion.
            decimal? p_cantidad1 = conversorPrimeraUnidad.ConvertirVisual(p_cantidad1_visual);
            decimal? p_cantidad2 = conversorSegundaUnidad.ConvertirVisual(p_cantidad2_visual);

            cs_accspy_pkg.ACTUALIZA_INVENTARIO(
                p_empgrupo_cod,
                p_gaart_cod,
                p_gaalmnom_cod,
                p_lote,
                p_gaubic_cod,
                p_cantidad1,
                p_cantidad2,
                p_pr_precio
            );
        }

        /// <summary>
        /// Acumula los artículos escaneados de una preparación.
        /// </summary>
        public static void ACUMULAR_LEIDO(this ICs_accspy_pkg__ cs_accspy_pkg, IConversorUnidadesArticulo conversor,
            string p_usrnom_cod,
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_gpoftip_cod,
            int? p_n_orden,
            decimal? p_cantidad_visual,
            string p_sscc,
            decimal? p_cantidad_pale_visual)
        {
            // The read quantity and the pallet quantity both go through the single converter of
            // this method, so both are converted the same way.
            decimal? p_cantidad = conversor.ConvertirVisual(p_cantidad_visual);
            decimal? p_cantidad_pale = conversor.ConvertirVisual(p_cantidad_pale_visual);

            cs_accspy_pkg.ACUMULAR_LEIDO(
                p_usrnom_cod,
                p_empgrupo_cod,
                p_emp_cod,
                p_gpoftip_cod,
                p_n_orden,
                p_cantidad,
                p_sscc,
                p_cantidad_pale
            );
        }

        /// <summary>
        /// Cambia de ubicación lo indicado.
        /// </summary>
        public static void CAMBIA_UBICACION(this ICs_accspy_pkg__ cs_accspy_pkg,
            IConversorUnidadesArticulo conversorPrimeraUnidad, IConversorUnidadesArticulo conversorSegundaUnidad,
            string p_empgrupo_cod,
            string p_gaart_cod,
            string p_gaalmnom_ori,
            string p_gaubic_ori,
            string p_lote_ori,
            string p_gaalmnom_des,
            string p_gaubic_des,
            string p_lote_des,
            decimal? p_cantidad1_visual,
            decimal? p_cantidad2_visual,
            string p_gamovtip_cod)
        {
            // Only the two quantities change here. The origin and destination warehouse, location
            // and lot codes and the movement type code are passed through untouched.
            decimal? p_cantidad1 = conversorPrimeraUnidad.ConvertirVisual(p_cantidad1_visual);
            decimal? p_cantidad2 = conversorSegundaUnidad.ConvertirVisual(p_cantidad2_visual);

            cs_accspy_pkg.CAMBIA_UBICACION(
                p_empgrupo_cod,
                p_gaart_cod,
                p_gaalmnom_ori,
                p_gaubic_ori,
                p_lote_ori,
                p_gaalmnom_des,
                p_gaubic_des,
                p_lote_des,
                p_cantidad1,
                p_cantidad2,
                p_gamovtip_cod
            );
        }

        /// <summary>
        /// Cambia de ubicación de una empresa determinada lo indicado
        /// </summary>
        public static void CAMBIA_UBICACION_EMP(this ICs_accspy_pkg__ cs_accspy_pkg,
            IConversorUnidadesArticulo conversorPrimeraUnidad, IConversorUnidadesArticulo conversorSegundaUnidad,
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_gaart_cod,
            string p_gaalmnom_ori,
            string p_gaubic_ori,
            string p_lote_ori,
            string p_gaalmnom_des,
            string p_gaubic_des,
            string p_lote_des,
            decimal? p_cantidad1_visual,
            decimal? p_cantidad2_visual,
            string p_gamovtip_cod)
        {
            // The conversion is the same as in CAMBIA_UBICACION. The only extra argument is
            // p_emp_cod, forwarded right after p_empgrupo_cod.
            decimal? p_cantidad1 = conversorPrimeraUnidad.ConvertirVisual(p_cantidad1_visual);
            decimal? p_cantidad2 = conversorSegundaUnidad.ConvertirVisual(p_cantidad2_visual);

            cs_accspy_pkg.CAMBIA_UBICACION_EMP(
                p_empgrupo_cod,
                p_emp_cod,
                p_gaart_cod,
                p_gaalmnom_ori,
                p_gaubic_ori,
                p_lote_ori,
                p_gaalmnom_des,
                p_gaubic_des,
                p_lote_des,
                p_cantidad1,
                p_cantidad2,
                p_gamovtip_cod
            );
        }

        /// <summary>
        /// Obtiene las lineas a gestionar para un pedido de venta o pedido de traspaso
        /// </summary>
        public static IEnumerable<Cs_accspy_pkg__DAME_ARTICULOS_PENDIENTES_RES> DAME_ARTICULOS_PENDIENTES(this ICs_accspy_pkg__ cs_accspy_pkg,
            IConversorUnidades conversor,
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_tip_vc,
            string p_ggpedtip_cod,
            int? p_n_pedido,
            string p_opcion,
            decimal? p_id_lista_param_opc)
        {
            // Each row is rebuilt with its amounts converted for that row's own article and unit
            // codes. C_UNI1, C_SERV1 and C_PEND1 use GAUNITIP_UNI1, and the three second-unit
            // amounts use GAUNITIP_UNI2. A single IConversorUnidades is used here because it takes
            // the article and unit code on each call. All other fields are copied unchanged.
            var lineasVisual = cs_accspy_pkg.DAME_ARTICULOS_PENDIENTES(
                p_empgrupo_cod,
                p_emp_cod,
                p_tip_vc,
                p_ggpedtip_cod,
                p_n_pedido,
                p_opcion,
                p_id_lista_param_opc
            ).Select(
                linea => new Cs_accspy_pkg__DAME_ARTICULOS_PENDIENTES_RES(
                    linea.GAART_COD,
                    linea.GAART_DESCRIP,
                    linea.DESCRIP_LIN,
                    conversor.ConvertirAVisual(linea.GAART_COD, linea.GAUNITIP_UNI1, linea.C_UNI1),
                    conversor.ConvertirAVisual(linea.GAART_COD, linea.GAUNITIP_UNI1, linea.C_SERV1),
                    conversor.ConvertirAVisual(linea.GAART_COD, linea.GAUNITIP_UNI1, linea.C_PEND1),
                    conversor.ConvertirAVisual(linea.GAART_COD, linea.GAUNITIP_UNI2, linea.C_UNI2),
                    conversor.ConvertirAVisual(linea.GAART_COD, linea.GAUNITIP_UNI2, linea.C_SERV2),
                    conversor.ConvertirAVisual(linea.GAART_COD, linea.GAUNITIP_UNI2, linea.C_PEND2),
                    linea.GAUNITIP_UNI1,
                    linea.GAUNITIP_UNI2,
                    linea.UBIC_SN,
                    linea.LOTES_SN,
                    linea.N_LIN,
                    linea.GAALMNOM_COD
                )
            );

            // The result is the unenumerated Select. Each enumeration repeats the conversion of
            // every row.
            return lineasVisual;
        }

        /// <summary>
        /// Obtiene las existencias de un artículo en un almacén dado
        /// </summary>
        public static void DAME_EXISTENCIAS_ALMACEN(this ICs_accspy_pkg__ cs_accspy_pkg,
            IConversorUnidadesArticulo conversorPrimeraUnidad, IConversorUnidadesArticulo conversorSegundaUnidad,
            string p_empgrupo_cod,
            string p_gaart_cod,
            string p_gaalmnom_cod,
            out decimal? p_c_exist1_visual,
            out decimal? p_c_exist2_visual)
        {
            decimal? p_c_exist1, p_c_exist2;

            // This runs in the opposite order to the write methods. The package fills the stock
            // figures first, and only afterwards are they converted.
            cs_accspy_pkg.DAME_EXISTENCIAS_ALMACEN(
                p_empgrupo_cod,
                p_gaart_cod,
                p_gaalmnom_cod,
                out p_c_exist1,
                out p_c_exist2
            );

            // The first figure is converted with the first converter and the second figure with
            // the second.
            p_c_exist1_visual = conversorPrimeraUnidad.ConvertirAVisual(p_c_exist1);
            p_c_exist2_visual = conversorSegundaUnidad.ConvertirAVisual(p_c_exist2);
        }

        /// <summary>
        /// Obtiene las existencias de un lote para un artículo y un almacén dados.
        /// </summary>
        public static void DAME_EXISTENCIAS_LOTE(this ICs_accspy_pkg__ cs_accspy_pkg,
            IConversorUnidadesArticulo conversorPrimeraUnidad, IConversorUnidadesArticulo conversorSegundaUnidad,
            string p_empgrupo_cod,
            string p_gaart_cod,
            string p_gaalmnom_cod,
            string p_lote,
            string p_gaubic_cod,
            out decimal? p_c_exist1_visual,
            out decimal? p_c_exist2_visual)
        {
            decimal? p_c_exist1, p_c_exist2;

            // This follows the pattern of DAME_EXISTENCIAS_ALMACEN, with the lot and location
            // codes added and forwarded as given.
            cs_accspy_pkg.DAME_EXISTENCIAS_LOTE(
                p_empgrupo_cod,
                p_gaart_cod,
                p_gaalmnom_cod,
                p_lote,
                p_gaubic_cod,
                out p_c_exist1,
                out p_c_exist2
            );

            p_c_exist1_visual = conversorPrimeraUnidad.ConvertirAVisual(p_c_exist1);
            p_c_exist2_visual = conversorSegundaUnidad.ConvertirAVisual(p_c_exist2);
        }

        /// <summary>
        /// Obtiene las lineas de listas de preparación
        /// </summary>
        public static IEnumerable<Cs_accspy_pkg__DAME_LINEAS_LISTAPREPARACION_RES> DAME_LINEAS_LISTAPREPARACION(this ICs_accspy_pkg__ cs_accspy_pkg,
            IConversorUnidades conversor,
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_tip_vc,
            string p_gglptip_cod,
            int? p_n_lp)
        {
            // Each amount is converted with the unit code that matches its suffix. C_PREP1 and
            // C_CONF1 use GAUNITIP_UNI1, and C_PREP2 and C_CONF2 use GAUNITIP_UNI2. The
            // constructor receives them in the order prepared 1, prepared 2, confirmed 1,
            // confirmed 2. N_LIN, N_PEDIDO and N_LIN_PED are copied unchanged.
            var lineasVisual = cs_accspy_pkg.DAME_LINEAS_LISTAPREPARACION(
                p_empgrupo_cod,
                p_emp_cod,
                p_tip_vc,
                p_gglptip_cod,
                p_n_lp
            ).Select(
                linea => new Cs_accspy_pkg__DAME_LINEAS_LISTAPREPARACION_RES(
                    linea.GAART_COD,
                    linea.GAART_DESCRIP,
                    linea.N_LIN,
                    linea.GGPEDTIP_COD,
                    linea.N_PEDIDO,
                    linea.N_LIN_PED,
                    conversor.ConvertirAVisual(linea.GAART_COD, linea.GAUNITIP_UNI1, linea.C_PREP1),
                    conversor.ConvertirAVisual(linea.GAART_COD, linea.GAUNITIP_UNI2, linea.C_PREP2),
                    conversor.ConvertirAVisual(linea.GAART_COD, linea.GAUNITIP_UNI1, linea.C_CONF1),
                    conversor.ConvertirAVisual(linea.GAART_COD, linea.GAUNITIP_UNI2, linea.C_CONF2),
                    linea.GAUNITIP_UNI1,
                    linea.GAUNITIP_UNI2,
                    linea.GAALMNOM_COD
                )
            );

            return lineasVisual;
        }

        /// <summary>
        /// The two visual quantities are converted with their converters and passed to the package
        /// along with the unit codes and other arguments. The package's decimal result is returned
        /// without any conversion.
        /// </summary>
        public static decimal? DAME_PESO_ARTICULO(this ICs_accspy_pkg__ cs_accspy_pkg,
            IConversorUnidadesArticulo conversorPrimeraUnidad, IConversorUnidadesArticulo conversorSegundaUnidad,
            string p_empgrupo_cod,
            string p_gaart_cod,
            string p_gaalmnom_cod,
            decimal? p_c_uni1_visual,
            decimal? p_c_uni2_visual,
            string p_gaunitip_uni1,
            string p_gaunitip_uni2,
            string p_lote,
            string p_gaubic_cod,
            string p_opcion,
            decimal? p_id_lista_param_opc)
        {
            decimal? p_c_uni1 = conversorPrimeraUnidad.ConvertirVisual(p_c_uni1_visual);
            decimal? p_c_uni2 = conversorSegundaUnidad.ConvertirVisual(p_c_uni2_visual);

            decimal? p_pesoUnitario = cs_accspy_pkg.DAME_PESO_ARTICULO(
                p_empgrupo_cod,
                p_gaart_cod,
                p_gaalmnom_cod,
                p_c_uni1,
                p_c_uni2,
                p_gaunitip_uni1,
                p_gaunitip_uni2,
                p_lote,
                p_gaubic_cod,
                p_opcion,
                p_id_lista_param_opc
            );

            return p_pesoUnitario;
        }

        /// <summary>
        /// Obtiene las existencias de un artículo en un almacén, separadas por lotes y ubicaciones
        /// </summary>
        public static IEnumerable<Cs_accspy_pkg__DAME_UBICACIONES_LOTES_RES> DAME_UBICACIONES_LOTES(this ICs_accspy_pkg__ cs_accspy_pkg,
            IConversorUnidadesArticulo conversorPrimeraUnidad, IConversorUnidadesArticulo conversorSegundaUnidad,
            string p_empgrupo_cod,
            string p_gaart_cod,
            string p_gaalmnom_cod,
            string p_opcion)
        {
            // Here two converters are fixed for the whole call, so every row's CANTIDAD1 and
            // CANTIDAD2 are converted the same way. LOTE and GAUBIC_COD are copied, and the Select
            // is deferred like the other sequence methods.
            var infoUbicaciones = cs_accspy_pkg.DAME_UBICACIONES_LOTES(
                p_empgrupo_cod,
                p_gaart_cod,
                p_gaalmnom_cod,
                p_opcion
            ).Select(
                detalle => new Cs_accspy_pkg__DAME_UBICACIONES_LOTES_RES(
                    detalle.LOTE,
                    detalle.GAUBIC_COD,
                    conversorPrimeraUnidad.ConvertirAVisual(detalle.CANTIDAD1),
                    conversorSegundaUnidad.ConvertirAVisual(detalle.CANTIDAD2)
                )
            );

            return infoUbicaciones;
        }

        /// <summary>
        /// Entrega de linea.
        /// </summary>
        public static void ENTREGA_LINEA(this ICs_accspy_pkg__ cs_accspy_pkg,
            IConversorUnidadesArticulo conversorPrimeraUnidad, IConversorUnidadesArticulo conversorSegundaUnidad,
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_tip_vc,
            string p_ggpedtip_cod,
            int? p_n_pedido,
            int? p_n_lin_ped,
            string p_ggalbtip_cod,
            int? p_n_albaran,
            decimal? p_c_uni1_visual,
            decimal? p_c_uni2_visual,
            string p_opcion,
            decimal? p_id_lista_param_opc,
            out string p_tipo_mensaje,
            out string p_mensaje,
            out string p_rowid,
            out string p_n_lin_alb)
        {
            // Only the incoming quantities are converted. The message type, message, row id and
            // line number come straight from the package as strings, and this method doesn't
            // inspect them.
            decimal? p_c_uni1 = conversorPrimeraUnidad.ConvertirVisual(p_c_uni1_visual);
            decimal? p_c_uni2 = conversorSegundaUnidad.ConvertirVisual(p_c_uni2_visual);

            cs_accspy_pkg.ENTREGA_LINEA(
                p_empgrupo_cod,
                p_emp_cod,
                p_tip_vc,
                p_ggpedtip_cod,
                p_n_pedido,
                p_n_lin_ped,
                p_ggalbtip_cod,
                p_n_albaran,
                p_c_uni1,
                p_c_uni2,
                p_opcion,
                p_id_lista_param_opc,
                out p_tipo_mensaje,
                out p_mensaje,
                out p_rowid,
                out p_n_lin_alb);
        }

        /// <summary>
        /// Entrega de linea de lista de preparación.
        /// </summary>
        public static void ENTREGA_LINEA_LP(this ICs_accspy_pkg__ cs_accspy_pkg,
            IConversorUnidadesArticulo conversorPrimeraUnidad, IConversorUnidadesArticulo conversorSegundaUnidad,
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_tip_vc,
            string p_ggpedtip_cod,
            int? p_n_pedido,
            int? p_n_lin_ped,
            string p_ggalbtip_cod,
            int? p_n_albaran,
            decimal? p_c_uni1_visual,
            decimal? p_c_uni2_visual,
            string p_opcion,
            string p_gglptip_cod,
            int? p_n_lp,
            int? p_n_lin_lp,
            decimal? p_id_lista_param_opc,
            out string p_tipo_mensaje,
            out string p_mensaje,
            out string p_rowid,
            out string p_n_lin_alb)
        {
            decimal? p_c_uni1 = conversorPrimeraUnidad.ConvertirVisual(p_c_uni1_visual);
            decimal? p_c_uni2 = conversorSegundaUnidad.ConvertirVisual(p_c_uni2_visual);

            // This matches ENTREGA_LINEA, with the list type, list number and list line inserted
            // between p_opcion and p_id_lista_param_opc in that order.
            cs_accspy_pkg.ENTREGA_LINEA_LP(
                p_empgrupo_cod,
                p_emp_cod,
                p_tip_vc,
                p_ggpedtip_cod,
                p_n_pedido,
                p_n_lin_ped,
                p_ggalbtip_cod,
                p_n_albaran,
                p_c_uni1,
                p_c_uni2,
                p_opcion,
                p_gglptip_cod,
                p_n_lp,
                p_n_lin_lp,
                p_id_lista_param_opc,
                out p_tipo_mensaje,
                out p_mensaje,
                out p_rowid,
                out p_n_lin_alb
            );
        }

        /// <summary>
        /// Entrega de linea en un determinado lote.
        /// </summary>
        public static void ENTREGA_LOTE(this ICs_accspy_pkg__ cs_accspy_pkg,
            IConversorUnidadesArticulo conversorPrimeraUnidad, IConversorUnidadesArticulo conversorSegundaUnidad, 
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_tip_vc,
            string p_ggpedtip_cod,
            int? p_n_pedido,
            int? p_n_lin_ped,
            string p_ggalbtip_cod,
            int? p_n_albaran,
            string p_n_lin_alb,
            string p_gaart_cod,
            string p_gaalmnom_cod,
            string p_gaubic_cod,
            string p_lote,
            decimal? p_c_uni1_visual,
            decimal? p_c_uni2_visual,
            string p_opcion,
            decimal? p_id_lista_param_opc,
            out string p_tipo_mensaje,
            out string p_mensaje,
            out string p_rowid)
        {
            // This method takes p_n_lin_alb as an input string, the same name and type that
            // ENTREGA_LINEA and ENTREGA_LINEA_LP give back as output. It returns no line number of
            // its own.
            decimal? p_c_uni1 = conversorPrimeraUnidad.ConvertirVisual(p_c_uni1_visual);
            decimal? p_c_uni2 = conversorSegundaUnidad.ConvertirVisual(p_c_uni2_visual);

            cs_accspy_pkg.ENTREGA_LOTE(
                p_empgrupo_cod,
                p_emp_cod,
                p_tip_vc,
                p_ggpedtip_cod,
                p_n_pedido,
                p_n_lin_ped,
                p_ggalbtip_cod,
                p_n_albaran,
                p_n_lin_alb,
                p_gaart_cod,
                p_gaalmnom_cod,
                p_gaubic_cod,
                p_lote,
                p_c_uni1,
                p_c_uni2,
                p_opcion,
                p_id_lista_param_opc,
                out p_tipo_mensaje,
                out p_mensaje,
                out p_rowid
            );
        }

        /// <summary>
        /// Obtiene las cantidades pendientes en la lista de preparación
        /// </summary>
        public static void GGLPLIN_DAME_CANT_PEND(this ICs_accspy_pkg__ cs_accspy_pkg,
            IConversorUnidadesArticulo conversorPrimeraUnidad, IConversorUnidadesArticulo conversorSegundaUnidad,
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_tip_vc,
            string p_gglptip_cod,
            int? p_n_lp,
            int? p_n_lin,
            out decimal? p_c_pendiente1_visual,
            out decimal? p_c_pendiente2_visual)
        {
            decimal? p_c_pendiente1, p_c_pendiente2;

            // The pending amounts for the list line are read as the package gives them and
            // converted afterwards, each with the converter for its unit.
            cs_accspy_pkg.GGLPLIN_DAME_CANT_PEND(
                p_empgrupo_cod,
                p_emp_cod,
                p_tip_vc,
                p_gglptip_cod,
                p_n_lp,
                p_n_lin,
                out p_c_pendiente1,
                out p_c_pendiente2
            );

            p_c_pendiente1_visual = conversorPrimeraUnidad.ConvertirAVisual(p_c_pendiente1);
            p_c_pendiente2_visual = conversorSegundaUnidad.ConvertirAVisual(p_c_pendiente2);
        }

        /// <summary>
        /// Obtiene las cantidades pendientes en el pedido
        /// </summary>
        public static void GGPEDLIN_DAME_CANT_PEND(this ICs_accspy_pkg__ cs_accspy_pkg,
            IConversorUnidadesArticulo conversorPrimeraUnidad, IConversorUnidadesArticulo conversorSegundaUnidad,
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_tip_vc,
            string p_ggpedtip_cod,
            int? p_n_pedido,
            int? p_n_lin,
            out decimal? p_c_pendiente1_visual,
            out decimal? p_c_pendiente2_visual)
        {
            decimal? p_c_pendiente1, p_c_pendiente2;

            // This works like GGLPLIN_DAME_CANT_PEND, but the line is chosen by order type and
            // order number instead of list type and list number.
            cs_accspy_pkg.GGPEDLIN_DAME_CANT_PEND(
                p_empgrupo_cod,
                p_emp_cod,
                p_tip_vc,
                p_ggpedtip_cod,
                p_n_pedido,
                p_n_lin,
                out p_c_pendiente1,
                out p_c_pendiente2
            );

            p_c_pendiente1_visual = conversorPrimeraUnidad.ConvertirAVisual(p_c_pendiente1);
            p_c_pendiente2_visual = conversorSegundaUnidad.ConvertirAVisual(p_c_pendiente2);
        }

        /// <summary>
        /// Inserta un movimiento interno de stock.
        /// </summary>
        public static void INSERTA_MOVIMIENTO_INTERNO(this ICs_accspy_pkg__ cs_accspy_pkg,
            IConversorUnidadesArticulo conversorPrimeraUnidad, IConversorUnidadesArticulo conversorSegundaUnidad,
            string p_empgrupo_cod,
            string p_gaart_cod,
            string p_gaalmnom_cod,
            string p_gaubic_cod,
            string p_lote,
            decimal? p_cantidad1_visual,
            decimal? p_cantidad2_visual,
            string p_gamovtip_cod)
        {
            // Here the location code comes before the lot, the reverse of ACTUALIZA_INVENTARIO,
            // and the forwarded call keeps this order.
            decimal? p_cantidad1 = conversorPrimeraUnidad.ConvertirVisual(p_cantidad1_visual);
            decimal? p_cantidad2 = conversorSegundaUnidad.ConvertirVisual(p_cantidad2_visual);

            cs_accspy_pkg.INSERTA_MOVIMIENTO_INTERNO(
                p_empgrupo_cod,
                p_gaart_cod,
                p_gaalmnom_cod,
                p_gaubic_cod,
                p_lote,
                p_cantidad1,
                p_cantidad2,
                p_gamovtip_cod
            );
        }

        /// <summary>
        /// Inserta un movimiento interno de stock en una empresa concreta.
        /// </summary>
        public static void INSERTA_MOVIMIENTO_INTERNO_EMP(this ICs_accspy_pkg__ cs_accspy_pkg,
            IConversorUnidadesArticulo conversorPrimeraUnidad, IConversorUnidadesArticulo conversorSegundaUnidad,
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_gaart_cod,
            string p_gaalmnom_cod,
            string p_gaubic_cod,
            string p_lote,
            decimal? p_cantidad1_visual,
            decimal? p_cantidad2_visual,
            string p_gamovtip_cod)
        {
            // This matches INSERTA_MOVIMIENTO_INTERNO, with p_emp_cod forwarded right after
            // p_empgrupo_cod.
            decimal? p_cantidad1 = conversorPrimeraUnidad.ConvertirVisual(p_cantidad1_visual);
            decimal? p_cantidad2 = conversorSegundaUnidad.ConvertirVisual(p_cantidad2_visual);

            cs_accspy_pkg.INSERTA_MOVIMIENTO_INTERNO_EMP(
                p_empgrupo_cod,
                p_emp_cod,
                p_gaart_cod,
                p_gaalmnom_cod,
                p_gaubic_cod,
                p_lote,
                p_cantidad1,
                p_cantidad2,
                p_gamovtip_cod
            );
        }
    }
}
