/*
 * Declares one data-access contract with five kinds of call: four file procedures that each take a
 * single decimal? p_lista, two-way code-equivalence lookups with matching GUARDA_EQUIVAL_*
 * writers, readers for companies, contacts, articles, orders, delivery notes and invoices, and
 * INTEGRA_* writers that load incoming documents. Readers hand data back either as a sequence of
 * *_RES rows or through out parameters. Orders, delivery notes and invoices are each keyed by
 * group code, company code, a type and a number, and line-level calls add a line number, so a key
 * read from a header is passed unchanged to the line, tax, discount and observation calls.
 */
using Dalrazo.Datos.Entidades;
using System;
using System.Collections.Generic;

namespace Dalrazo.Datos
{
    /// <summary>
    /// Every member is a method. C# requires an implementation to assign each out parameter before
    /// a normal return, so callers may rely on those values only when the call does not throw.
    /// </summary>
    public interface ITlr_pkg__
    {

        /** 
         * DALRAZO_GNE_DATA_EXPORT: PROCEDIMIENTO PARA EXPORTACION DE FICHEROS
         *
    */
        void DALRAZO_GNE_WS_EXPORTAR_FICHEROS(decimal? p_lista);

        /** 
         * DALRAZO_GNE_DATA_IMPORT: PROCEDIMIENTO PARA IMPORTACION DE FICHEROS
         *
    */
        void DALRAZO_GNE_WS_INTEGRAR_FICHEROS(decimal? p_lista);

        /** PROCEDIMIENTO PARA DESCARGA DE FICHEROS DESDE PLATAFORMA A MP8
         *
    */
        void DALRAZO_GNE_WS_DESCARGA_FICHEROS(decimal? p_lista);

        /** PROCEDIMIENTO PARA COMPROBAR EL ESTADO DE LA PLATAFORMA */
        void DALRAZO_GNE_WS_ESTADO_PLATAFORMA(decimal? p_lista);

        /** DAME EQUIVALENCIA TLR-DALRAZO
         * @return -Lo que me ha encontrado el select para el codigo tlr y las empresas del vendedor
         *         -Cadena vacia en caso de no encontrar
    */
        string DAME_CODIGO_DALRAZO(string p_tip_equiv, string p_tlr_cod, string p_tip_vcap);

		/*
		CONSULTAS DE EQUIVALENCIAS
		*/
        string DAME_CODIGO_TLR(string p_tip_equiv, string p_tip_vcap, string p_dalrazo_cod);
        /// <summary>
        /// Takes only the equivalence type and TLR code, without the p_tip_vcap that
        /// DAME_CODIGO_TLR and DAME_CODIGO_DALRAZO receive, so its result cannot depend on that
        /// type.
        /// </summary>
        string DAME_TLR_COD_DESCRIP(string p_tip_equiv, string p_tlr_cod);
        /// <summary>
        /// Maps p_codigo_tlr plus p_tip_vcap to a p_ggobstip_cod and its description through two
        /// out parameters. GUARDA_EQUIVAL_TLRGGALBOBS takes the same three values to store the
        /// mapping.
        /// </summary>
        void DAME_GGALBOBS(string p_codigo_tlr, string p_tip_vcap, out string p_ggobstip_cod, out string p_descrip);
        /// <summary>
        /// Same shape as DAME_GGALBOBS for GGPEDOBS. The paired reverse reader and writer are
        /// DAME_TLRGGPEDOBS and GUARDA_EQUIVAL_TLRGGPEDOBS.
        /// </summary>
        void DAME_GGPEDOBS(string p_codigo_tlr, string p_tip_vcap, out string p_ggobstip_cod, out string p_descrip);
        /// <summary>
        /// Reverse of DAME_GGALBOBS: from p_tip_vcap and p_ggobstip_cod back to one TLR code
        /// returned as a string.
        /// </summary>
        string DAME_TLRGGALBOBS(string p_tip_vcap, string p_ggobstip_cod);
        /// <summary>
        /// Reverse of DAME_GGPEDOBS, with the same argument order as DAME_TLRGGALBOBS.
        /// </summary>
        string DAME_TLRGGPEDOBS(string p_tip_vcap, string p_ggobstip_cod);
        //IMPUESTOS
        void DAME_CFIVATIMPU(string p_codigo_tlr, out string p_cfivatimpu_cod, out string p_descrip);
        /// <summary>
        /// Reverse of DAME_CFIVATIMPU. Neither direction takes a p_tip_vc, so one tax code maps the
        /// same way whatever that type is.
        /// </summary>
        string DAME_TLRCFIVATIMPU(string p_cfivatimpu_cod);
        //DESCUENTOS
        void DAME_GGDTOTIP(string p_codigo_tlr, string p_tip_vc, out string p_ggdtotip_cod, out string p_descrip);
        /// <summary>
        /// Reverse of DAME_GGDTOTIP. Here p_tip_vc comes first, while the forward call puts the TLR
        /// code first.
        /// </summary>
        string DAME_TLRGGDTOTIP(string p_tip_vc, string p_ggdtotip_cod);
        //UNIDADES
        void DAME_GAUNITIP(string p_codigo_tlr, out string p_gaunitip_cod, out string p_descrip);
        /// <summary>
        /// Reverse of DAME_GAUNITIP. As with taxes, no type argument is taken.
        /// </summary>
        string DAME_TLRGAUNITIP(string p_gaunitip_cod);
        //MONEDAS
        void DAME_MONEDA(string p_codigo_tlr, out string p_monedas_cod, out string p_descrip);
        /// <summary>
        /// Reverse of DAME_MONEDA, from a currency code back to its TLR code.
        /// </summary>
        string DAME_TLRMONEDA(string p_monedas_cod);
        //ALBARAN
        void DAME_DIRECCION(string p_rsocial_cod, string p_rsocdir_cod, out string p_nombre, out string p_dir, out string p_cod_postal,
            out string p_paises_nombre, out string p_provi_nombre, out string p_poblac_nom);
        /// <summary>
        /// Writes article data keyed by p_empgrupo_cod and p_gaart_cod. It carries three barcode
        /// values (EAN, DUN, UPC-A), the levels p_nivel1 to p_nivel4 as separate strings, and
        /// p_ggclipr_cod as the only nullable int.
        /// </summary>
        void ACTUALIZA_ARTICULO(
            string p_empgrupo_cod, string p_gaart_cod, string p_descrip, string p_codigo_ean, string p_codigo_dun, string p_codigo_upca, string p_nivel1,
            string p_nivel2, string p_nivel3, string p_nivel4, int? p_ggclipr_cod, string p_codigo_tlr);


        /// <summary>
        /// Receives p_cif_anterior next to p_cif and p_nif, so the previous and current identifiers
        /// travel in one call. p_tip_vc and p_ggclipr_cod are passed together, as
        /// DAME_ARTICULOS_PROVEEDOR also does with the code.
        /// </summary>
        void ACTUALIZA_CLIENTE_PROVEEDOR(
            string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, string p_cif_anterior, string p_codigo_ean, string p_cif, string p_nif, string p_nombre_fiscal, string p_nombre_comercial,
            string p_direccion, string p_apartado_correos, string p_codigo_postal, string p_poblacion, string p_provincia, string p_tipo, string p_prioritario,
            string p_codigo_tlr);


        /// <summary>
        /// Filters by group only, with no company code.
        /// </summary>
        IEnumerable<Tlr_pkg__DAME_ARTICULOS_RES> DAME_ARTICULOS(string p_empgrupo_cod);

        /// <summary>
        /// Narrows DAME_ARTICULOS by adding p_ggclipr_cod. That argument is an int?, so null can be
        /// passed.
        /// </summary>
        IEnumerable<Tlr_pkg__DAME_ARTICULOS_PROVEEDOR_RES> DAME_ARTICULOS_PROVEEDOR(string p_empgrupo_cod, int? p_ggclipr_cod);

        IEnumerable<Tlr_pkg__DAME_EMPRESAS_RES> DAME_EMPRESAS(string p_empgrupo_cod);

        /// <summary>
        /// Returns group and company codes only through out parameters. These are the first two
        /// arguments of most document methods below.
        /// </summary>
        void DAME_EMPRESA_ACTUAL(out string p_empgrupo_cod, out string p_emp_cod);


        /// <summary>
        /// Keyed by p_rsocial_cod, the same code DAME_DIRECCION takes, not by group and company;
        /// the three calls that follow share this key.
        /// </summary>
        IEnumerable<Tlr_pkg__DAME_EMAILS_EMPRESA_RES> DAME_EMAILS_EMPRESA(string p_rsocial_cod);

        IEnumerable<Tlr_pkg__DAME_FAXES_EMPRESA_RES> DAME_FAXES_EMPRESA(string p_rsocial_cod);

        IEnumerable<Tlr_pkg__DAME_TELEFONOS_EMPRESA_RES> DAME_TELEFONOS_EMPRESA(string p_rsocial_cod);

        IEnumerable<Tlr_pkg__DAME_WEBS_EMPRESA_RES> DAME_WEBS_EMPRESA(string p_rsocial_cod);
        /// <summary>
        /// Takes the full order key. GUARDA_PEDIDO_GENERADO takes the same key plus a p_xml string.
        /// </summary>
        string DAME_XML_PEDIDO(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, int? p_n_pedido);

        /// <summary>
        /// Returns a string id although the input p_ggclipr_cod is an int?.
        /// </summary>
        string DAME_ID_TLR_PROVEEDOR(string p_empgrupo_cod, int? p_ggclipr_cod);

        /// <summary>
        /// Same inputs as DAME_ID_TLR_PROVEEDOR, but the number is named p_cod.
        /// </summary>
        string DAME_NOMBRE_PROVEEDOR(string p_empgrupo_cod, int? p_cod);

        /// <summary>
        /// Keyed by group and company, not by p_rsocial_cod as the contact readers are.
        /// </summary>
        string DAME_IDIOMA_EMPRESA(string p_empgrupo_cod, string p_emp_cod);

        /// <summary>
        /// Order key order: group, company, p_tip_vc, p_ggpedtip_cod, p_n_pedido. The next four
        /// order readers repeat it.
        /// </summary>
        IEnumerable<Tlr_pkg__DAME_IMPUESTOS_PEDIDO_RES> DAME_IMPUESTOS_PEDIDO(string p_empgrupo_cod,
            string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, int? p_n_pedido);


        IEnumerable<Tlr_pkg__DAME_LINEAS_PEDIDO_RES> DAME_LINEAS_PEDIDO(string p_empgrupo_cod,
            string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, int? p_n_pedido);

        IEnumerable<Tlr_pkg__DAME_DESCUENTOS_PEDIDO_RES> DAME_DESCUENTOS_PEDIDO(string p_empgrupo_cod,
            string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, int? p_n_pedido);


        IEnumerable<Tlr_pkg__DAME_OBSERVACIONES_PEDIDO_RES> DAME_OBSERVACIONES_PEDIDO(string p_empgrupo_cod,
            string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, int? p_n_pedido);


        /// <summary>
        /// Adds p_n_lin as an int? for order lines, while the delivery-note line methods take it as
        /// a string.
        /// </summary>
        IEnumerable<Tlr_pkg__DAME_OBSERVACIONES_LINEA_PEDI_RES> DAME_OBSERVACIONES_LINEA_PEDI(string p_empgrupo_cod,
            string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, int? p_n_pedido, int? p_n_lin);

        /// <summary>
        /// Delivery-note key: group, company, p_tip_vc, p_ggalbtip_cod, p_n_albaran.
        /// </summary>
        IEnumerable<Tlr_pkg__DAME_IMPUESTOS_ALBARAN_RES> DAME_IMPUESTOS_ALBARAN(string p_empgrupo_cod,
            string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, int? p_n_albaran);


        IEnumerable<Tlr_pkg__DAME_LINEAS_ALBARAN_RES> DAME_LINEAS_ALBARAN(string p_empgrupo_cod,
            string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, int? p_n_albaran);


        IEnumerable<Tlr_pkg__DAME_DESCUENTOS_ALBARAN_RES> DAME_DESCUENTOS_ALBARAN(string p_empgrupo_cod,
            string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, int? p_n_albaran);


        IEnumerable<Tlr_pkg__DAME_OBSERVACIONES_ALBARAN_RES> DAME_OBSERVACIONES_ALBARAN(string p_empgrupo_cod,
            string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, int? p_n_albaran);


        /// <summary>
        /// p_n_lin is a string here, so an int line number from the order side must be converted
        /// before being passed.
        /// </summary>
        IEnumerable<Tlr_pkg__DAME_OBSERVACIONES_LINEA_ALB_RES> DAME_OBSERVACIONES_LINEA_ALB(string p_empgrupo_cod,
            string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, int? p_n_albaran, string p_n_lin);

        /// <summary>
        /// Same six-part line key as DAME_OBSERVACIONES_LINEA_ALB.
        /// </summary>
        IEnumerable<Tlr_pkg__DAME_IMPUESTOS_LINEA_ALBARAN_RES> DAME_IMPUESTOS_LINEA_ALBARAN(string p_empgrupo_cod,
            string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, int? p_n_albaran, string p_n_lin);

        IEnumerable<Tlr_pkg__DAME_DESCUENTOS_LINEA_ALBARAN_RES> DAME_DESCUENTOS_LINEA_ALBARAN(string p_empgrupo_cod,
            string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, int? p_n_albaran, string p_n_lin);



        /// <summary>
        /// p_valorado_sn is the only input beyond the order key. The header comes back through out
        /// parameters: seller code, GLN and CUE, buyer codes with separate shipping and billing
        /// addresses, and nullable amounts that may be null.
        /// </summary>
        void DAME_PEDIDO(string p_empgrupo_cod, string p_emp_cod,
            string p_tip_vc, string p_ggpedtip_cod, int? p_n_pedido, string p_valorado_sn, out DateTime? p_f_ped,
            out string p_monedas_cod, out string p_su_ref_ped, out string p_rsocial_vendedor, out int? p_ggclipr_vendedor,
            out string p_gln_vendedor, out string p_cue_vendedor, out string p_rsocdir_vendedor, out string p_rsocial_comprador,
            out string p_rsocdir_comprador, out string p_rsocial_comprador_env, out string p_rsocdir_comprador_env, out string p_rsocdir_comprador_fac,
            out decimal? p_base_imponible, out decimal? p_neto);


        /// <summary>
        /// Unlike DAME_PEDIDO it returns the buyer's GLN and CUE rather than the seller's, and it
        /// takes no p_valorado_sn and gives no customer reference.
        /// </summary>
        void DAME_ALBARAN(string p_empgrupo_cod, string p_emp_cod,
            string p_tip_vc, string p_ggalbtip_cod, int? p_n_albaran, out DateTime? p_f_albaran, out string p_monedas_cod, out string p_rsocial_vendedor,
            out string p_gln_comprador, out string p_cue_comprador, out string p_rsocdir_vendedor, out string p_rsocial_comprador, out string p_rsocdir_comprador,
            out string p_rsocial_comprador_env, out string p_rsocdir_comprador_env, out string p_rsocdir_comprador_fac, out decimal? p_base_imponible, out decimal? p_neto);

        /// <summary>
        /// Invoice key: group, company, p_cfivalibro_cod, p_factutipo_cod, p_n_factura, the values
        /// FACTURA_ALBARAN returns.
        /// </summary>
        IEnumerable<Tlr_pkg__DAME_LINEAS_FACTURA_RES> DAME_LINEAS_FACTURA(
            string p_empgrupo_cod, string p_emp_cod, string p_cfivalibro_cod, string p_factutipo_cod, int? p_n_factura
            );

        IEnumerable<Tlr_pkg__DAME_IMPUESTOS_FACTURA_RES> DAME_IMPUESTOS_FACTURA(
            string p_empgrupo_cod, string p_emp_cod, string p_cfivalibro_cod, string p_factutipo_cod, int? p_n_factura
            );

        IEnumerable<Tlr_pkg__DAME_DESCUENTOS_FACTURA_RES> DAME_DESCUENTOS_FACTURA(
            string p_empgrupo_cod, string p_emp_cod, string p_cfivalibro_cod, string p_factutipo_cod, int? p_n_factura
            );

        /// <summary>
        /// Variant paired with DAME_FACTURA_TMEX, with the same invoice key.
        /// </summary>
        IEnumerable<Tlr_pkg__DAME_LINEAS_FACTURA_TMEX_RES> DAME_LINEAS_FACTURA_TMEX(
            string p_empgrupo_cod, string p_emp_cod, string p_cfivalibro_cod, string p_factutipo_cod, int? p_n_factura
            );

        IEnumerable<Tlr_pkg__DAME_IMPUESTOS_FACTURA_TMEX_RES> DAME_IMPUESTOS_FACTURA_TMEX(
            string p_empgrupo_cod, string p_emp_cod, string p_cfivalibro_cod, string p_factutipo_cod, int? p_n_factura
            );

        /// <summary>
        /// Although named for invoices, it takes the delivery-note line key, with p_ggalbtip_cod,
        /// p_n_albaran and a string p_n_lin.
        /// </summary>
        IEnumerable<Tlr_pkg__DAME_DESCUENTOS_LINEAS_FACTURA_RES> DAME_DESCUENTOS_LINEAS_FACTURA(
            string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, int? p_n_albaran, string p_n_lin
            );

        /// <summary>
        /// Same outputs as DAME_ALBARAN plus p_a_pagar, keyed by the invoice key.
        /// </summary>
        void DAME_FACTURA(string p_empgrupo_cod, string p_emp_cod,
            string p_cfivalibro_cod, string p_factutipo_cod, int? p_n_factura, out DateTime? p_f_factura, out string p_monedas_cod, out string p_rsocial_vendedor,
            out string p_gln_comprador, out string p_cue_comprador, out string p_rsocdir_vendedor, out string p_rsocial_comprador, out string p_rsocdir_comprador,
            out string p_rsocial_comprador_env, out string p_rsocdir_comprador_env, out string p_rsocdir_comprador_fac, out decimal? p_base_imponible, out decimal? p_neto,
            out decimal? p_a_pagar);

        /// <summary>
        /// Returns a different header set from DAME_FACTURA: no shipping or billing address
        /// outputs, and instead payment form and method, account, exchange rate, subtotal, total,
        /// certificate and fiscal regime fields.
        /// </summary>
        void DAME_FACTURA_TMEX(
            string p_empgrupo_cod, string p_emp_cod, string p_cfivalibro_cod, string p_factutipo_cod, int? p_n_factura, out DateTime? p_f_factura, out string p_monedas_tmex, out string p_rsocial_vendedor,
            out string p_rsocdir_vendedor, out string p_rsocial_comprador, out string p_rsocdir_comprador, out string p_formadepago, out decimal? p_tipocambio, out string p_metododepago, out string p_numctapago,
            out decimal? p_subtotal, out decimal? p_total, out string p_clave_rcf_emisor, out string p_clave_rcf_receptor, out string p_n_certificado, out string p_certificado, out string p_regimen_fiscal,
            out string p_tipo_comprobante);
        /*
            NUEVA FUNCION PARA SELECCIONAR EL GAART 
              o BUSCARLO POR SU DESCRIPCION Y PEDIDO
    */
        string DAME_GAART_COD(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc,
           int? p_ggclipr_cod, DateTime? p_fecha,
           string p_articulo_ean, string p_gaart_cod, string p_articulo_srefer, string p_descrip, string p_modo);
        /* Set
         * @return -Inserta las equivalencias de tlr y las recibidas en los xml pasados
    */
        void GUARDA_EQUIVAL_TLR_DALRAZO(string p_tip_equiv, string p_tlr_cod, string p_tip_vcap, string p_dalrazo_cod);

        /// <summary>
        /// Writes the mapping DAME_GGALBOBS and DAME_TLRGGALBOBS read, using the same three values.
        /// </summary>
        void GUARDA_EQUIVAL_TLRGGALBOBS(string p_codigo_tlr, string p_tip_vcap, string p_ggobstip_cod);

        void GUARDA_EQUIVAL_TLRGGPEDOBS(string p_codigo_tlr, string p_tip_vcap, string p_ggobstip_cod);

        /// <summary>
        /// Takes no type argument, matching DAME_CFIVATIMPU and DAME_TLRCFIVATIMPU.
        /// </summary>
        void GUARDA_EQUIVAL_TLRCFIVATIMPU(string p_codigo_tlr, string p_cfivatimpu_cod);

        /// <summary>
        /// Argument order differs from DAME_TLRGGDTOTIP: the TLR code comes first here.
        /// </summary>
        void GUARDA_EQUIVAL_TLRGGDTOTIP(string p_codigo_tlr, string p_tip_vc, string p_ggdtotip_cod);

        void GUARDA_EQUIVAL_TLRGAUNITIP(string p_codigo_tlr, string p_gaunitip_cod);

        void GUARDA_EQUIVAL_TLRMONEDA(string p_codigo_tlr, string p_monedas_cod);

        /// <summary>
        /// Takes rsocial, GLN and CUE, the three seller identifiers INTEGRA_ALBARAN and
        /// FACTURA_ALBARAN also receive. It returns decimal? while other methods take int?
        /// p_ggclipr_cod, so passing the result on needs a cast: null stays null, a fraction is
        /// truncated (12.7 becomes 12), and a value beyond the int range throws OverflowException.
        /// </summary>
        decimal? DAME_GGCLIPR_COD(string p_empgrupo_cod, string p_tip_vc, string p_rsocial_cod, string p_gln, string p_cue);

        /// <summary>
        /// Same order key as DAME_XML_PEDIDO, plus the XML to store.
        /// </summary>
        void GUARDA_PEDIDO_GENERADO(string p_empgrupo_cod, string p_emp_cod,
            string p_tip_vc, string p_ggpedtip_cod, int? p_n_pedido, string p_xml);

        /// <summary>
        /// Header-level counterpart of GGPEDLIN_TRATAR_INCIDENCIA, which adds an int? p_n_lin.
        /// </summary>
        void GGPEDCAB_TRATAR_INCIDENCIA(string p_empgrupo_cod, string p_emp_cod,
            string p_tip_vc, string p_ggpedtip_cod, int? p_n_pedido, string p_obser);

        void GGPEDLIN_TRATAR_INCIDENCIA(string p_empgrupo_cod, string p_emp_cod,
            string p_tip_vc, string p_ggpedtip_cod, int? p_n_pedido, int? p_n_lin, string p_obser);

        /* GGPEDCAB_RECALCULAR
         *es necesario recalcular el pedido cuando se modifica/integra alguna línea del pedido teniendo el proceso de integración abierto,
             ya que así, cuando se grabe el pedido, se recalcularí£¡... pero para tener la posibilidad de ver los
             importes del pedido sin tener que cerrar el proceso de integración lo calcularemos aunque solo por si
             lo precisásemos mostrar en pantalla, por motivos de espacio (esto último no implementado, sólo cálculo)
    */
        void GGPEDCAB_RECALCULAR(string p_empgrupo_cod, string p_emp_cod,
            string p_tip_vc, string p_ggpedtip_cod, int? p_n_pedido);

        /*
			INTEGRACION DALRAZO
		*/

        decimal? INTEGRA_PEDIDO(long? p_id_envio, string p_ggpedficint_origen, string p_empgrupo_cod, string p_emp_cod,
            string p_tip_vc, string p_rsocial_comprador, string p_gln_comprador, string p_cue_comprador, string p_rsocial_comprador_env,
            string p_rsocial_comprador_env_gln, string p_rsocial_comprador_env_cue, string p_rsocial_comprador_fac,
            string p_rsocial_comprador_fac_gln, string p_rsocial_comprador_fac_cue,
            string p_ggpedtip_cod, string p_su_ref_ped, DateTime? p_f_ped, DateTime? p_fecha_inicial, DateTime? p_fecha_requerida, DateTime? p_fecha_tope, string p_funcion, string p_xml);

        /// <summary>
        /// Receives the article as EAN, code, reference and description, the four inputs
        /// DAME_GAART_COD also takes. Quantity and prices are decimal?, and unit and currency
        /// arrive as TLR codes, the kind DAME_GAUNITIP and DAME_MONEDA receive.
        /// </summary>
        decimal? INTEGRA_LINEA_PEDIDO(string p_empgrupo_cod, string p_emp_cod,
            string p_tip_vc, string p_ggpedtip_cod, int? p_n_pedido, string p_articulo_ean, string p_gaart_cod, string p_articulo_srefer,
            string p_gaart_descrip, decimal? p_c_uni1, string p_tlrgaunitip_uni1, DateTime? p_fecha_inicial, DateTime? p_fecha_requerida, DateTime? p_fecha_tope,
            decimal? p_pr_precio, decimal? p_i_netoext, decimal? p_i_brutoext, string p_info_contraparte, string p_tlrmonedas_cod, string p_obser);

        /// <summary>
        /// Unlike INTEGRA_PEDIDO it takes no p_id_envio or origin, identifies the seller rather
        /// than the buyer, and passes p_funcion and p_xml in the same way.
        /// </summary>
        decimal? INTEGRA_ALBARAN(string p_empgrupo_cod, string p_emp_cod,
            string p_tip_vc, string p_rsocial_vendedor, string p_gln_vendedor, string p_cue_vendedor,
            string p_ggalbtip_cod, string p_su_ref_alb, DateTime? p_f_albaran, string p_funcion, string p_xml);

        /// <summary>
        /// Takes both the delivery-note key and an order key, and a price unit separate from the
        /// quantity unit. It returns a string, the type the delivery-note line methods use for
        /// p_n_lin.
        /// </summary>
        string INTEGRA_LINEA_ALBARAN(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc,
            string p_ggalbtip_cod, int? p_n_albaran, string p_ggpedtip_cod, int? p_n_pedido, string p_articulo_ean, string p_gaart_cod, string p_articulo_srefer,
            string p_gaart_descrip, decimal? p_c_uni1, string p_tlrgaunitip_uni1, decimal? p_pr_precio, string p_tlrgaunitip_pr);


        /// <summary>
        /// p_cfivalibro_cod and p_n_factura are out, while p_factutipo_cod is ref, so the caller
        /// must assign it before the call and the implementation may replace it. Together with
        /// group and company they form the key DAME_FACTURA reads.
        /// </summary>
        void FACTURA_ALBARAN(string p_empgrupo_cod, string p_emp_cod,
            string p_tip_vc, string p_su_albaran, string p_rsocial_vendedor, string p_gln_vendedor, string p_cue_vendedor,
            out string p_cfivalibro_cod, ref string p_factutipo_cod, out int? p_n_factura, DateTime? p_f_factura, string p_moneda_tlr, string p_fpago_cod, decimal? p_i_monext,
            string p_funcion, string p_xml, out string p_factura_gestion_sn);

        /// <summary>
        /// The observation type and text follow the full order key.
        /// </summary>
        void INTEGRA_OBSERVACION_PEDIDO(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc,
            string p_ggpedtip_cod, int? p_n_pedido, string p_tipo_obser, string p_obser);

        /// <summary>
        /// Uses int? p_n_lin, as the other order-line methods do.
        /// </summary>
        void INTEGRA_OBSERVACION_LINEA_PEDI(string p_empgrupo_cod,
            string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, int? p_n_pedido, int? p_n_lin, string p_tipo_obser, string p_obser);

        void INTEGRA_OBSERVACION_ALBARAN(string p_empgrupo_cod,
            string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, int? p_n_albaran, string p_tipo_obser, string p_obser);

        /// <summary>
        /// Uses a string p_n_lin, as the other delivery-note line methods do.
        /// </summary>
        void INTEGRA_OBSERVACION_LINEA_ALB(string p_empgrupo_cod,
            string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, int? p_n_albaran, string p_n_lin, string p_tipo_obser, string p_obser);

        /// <summary>
        /// Takes and returns nothing, so any effect stays inside the implementation.
        /// </summary>
        void INICIALIZAR_PARAMETROS();

        /// <summary>
        /// Answers with a string rather than a bool, so callers compare the returned text.
        /// </summary>
        string EXISTE_GGCLATIP_SN(string p_tip_vc, string p_ggclatip_cod);

        /// <summary>
        /// Unlike EXISTE_GGCLATIP_SN, it takes no p_tip_vc.
        /// </summary>
        string EXISTE_GACLATIP_SN(string p_gaclatip_cod);
    }
}
