// Stand-in for the database connector and the database's stored packages: the routines of
// Rf_sga_pkg that src/ calls, over the tables in memory. It has no priority rules: boxes are taken
// in code order.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Dalrazo.Datos.Memoria
{
    public class Rf_sga_pkgMemoria : PaqueteMemoria
    {
        public Rf_sga_pkgMemoria(ContextoMemoria contexto)
            : base(contexto)
        {
        }

        public IEnumerable<Rf_sga_pkg__DATOS_CAJA_RES> DATOS_CAJA(string p_empgrupo_cod, string p_cod)
        {
            return Datos.Cajas.Where(c => c.Grupo == p_empgrupo_cod && c.Codigo == p_cod).Select(c => new Rf_sga_pkg__DATOS_CAJA_RES(
                c.Codigo, c.Articulo, c.TipoBulto, c.Almacen, c.Ubicacion, c.Lote, c.Cantidad1, c.Cantidad2)).ToList();
        }

        public IEnumerable<Rf_sga_pkg__DAME_BULTOS_RES> DAME_BULTOS(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, Int32? p_n_pedido, Int32? p_n_lin, string p_ggalbtip_cod, Int32? p_n_albaran)
        {
            return BultosAlbaran(p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran)
                .Where(b => p_n_lin == null || (b.TipoPedido == p_ggpedtip_cod && b.Pedido == p_n_pedido && b.LineaPedido == p_n_lin))
                .Select(b => new Rf_sga_pkg__DAME_BULTOS_RES(b.TipVc, b.TipoAlbaran, b.Albaran, b.Numero, b.TipoBulto, b.Caja, b.Cantidad1, b.Cantidad2)).ToList();
        }

        public IEnumerable<Rf_sga_pkg__DAME_DETALLE_BULTO_RES> DAME_DETALLE_BULTO(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, Int32? p_n_pedido, string p_ggalbtip_cod, Int32? p_n_albaran, Int32? p_n_bulto)
        {
            return BultosAlbaran(p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran).Where(b => b.Numero == p_n_bulto)
                .Select(b => new Rf_sga_pkg__DAME_DETALLE_BULTO_RES(b.TipVc, b.TipoAlbaran, b.Albaran, b.Numero, b.Caja, b.Cantidad1, b.Cantidad2)).ToList();
        }

        public IEnumerable<Rf_sga_pkg__DAME_CURSOR_SSCC_GGALBLCAJA_RES> DAME_CURSOR_SSCC_GGALBLCAJA(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, Int32? p_n_pedido, string p_gaart_cod, string p_lote)
        {
            return Datos.Bultos.Where(b => b.Grupo == p_empgrupo_cod && b.Empresa == p_emp_cod && b.TipVc == p_tip_vc
                && b.TipoPedido == p_ggpedtip_cod && b.Pedido == p_n_pedido && b.Articulo == p_gaart_cod && b.Lote == p_lote)
                .Select(b => new Rf_sga_pkg__DAME_CURSOR_SSCC_GGALBLCAJA_RES(b.Caja, b.Cantidad1, b.Cantidad2)).ToList();
        }

        public void DAME_CANTIDAD_ARTICULO_PICKING(string p_empgrupo_cod, string p_gaalmnom_cod, string p_gaart_cod, out decimal? p_c_unid1, out decimal? p_c_unid2)
        {
            List<BaseDatosMemoria.Caja> cajas = Datos.Cajas.Where(c => c.Grupo == p_empgrupo_cod && c.Almacen == p_gaalmnom_cod && c.Articulo == p_gaart_cod).ToList();
            p_c_unid1 = cajas.Count == 0 ? (decimal?)null : cajas.Sum(c => c.Cantidad1 ?? 0);
            p_c_unid2 = cajas.Count == 0 ? (decimal?)null : cajas.Sum(c => c.Cantidad2 ?? 0);
        }

        public void DAME_DISPONIBLE_GAALM(string p_empgrupo_cod, string p_emp_cod, string p_gaart_cod, string p_gaalmnom_cod, out decimal? p_c_dispo1, out decimal? p_c_dispo2)
        {
            new Cs_accspy_pkgMemoria(Contexto).DAME_EXISTENCIAS_ALMACEN(p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod, out p_c_dispo1, out p_c_dispo2);
        }

        public IEnumerable<Rf_sga_pkg__DAME_LISTA_SSCC_PICKING_RES> DAME_LISTA_SSCC_PICKING(string p_empgrupo_cod, string p_emp_cod, string p_gaart_cod, string p_lote, string p_gaalmnom_cod, decimal? p_c_uni1, string p_tip_vc, Int32? p_ggclipr_cod, DateTime? p_f_ped, DateTime? p_galotes_min_f_cad, string sga_gaubic_picking_cond, string sga_conf_picking_permite_comp, string sga_gaubic_expedicion, string sga_gacaja_ggestado_exped_perm, string gacaja_gaalmnom_def, string picking_extraer_caja_orden, string sga_extraer_f_cad_tratar, string sga_extraer_f_cad_gaclatip_cod, string sga_extraer_f_cad_def_gaclatip, string sga_extraer_f_cad_dias_def)
        {
            return CajasConArticulo(p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod, p_lote, null).Select(c => new Rf_sga_pkg__DAME_LISTA_SSCC_PICKING_RES(
                c.Codigo, c.Lote, c.Almacen, c.Ubicacion, c.Cantidad1, c.Cantidad2, c.Estado, c.Cantidad1 > (p_c_uni1 ?? 0) ? "S" : "N")).ToList();
        }

        public IEnumerable<Rf_sga_pkg__DAME_LISTA_SSCC_PICK_PRIOR_C_RES> DAME_LISTA_SSCC_PICK_PRIOR_C(string p_empgrupo_cod, string p_emp_cod, string p_gaart_cod, string p_lote, string p_gaalmnom_cod, decimal? p_c_uni1, string p_tip_vc, Int32? p_ggclipr_cod, DateTime? p_f_ped, DateTime? p_galotes_min_f_cad, string sga_gaubic_picking_cond, string sga_conf_picking_permite_comp, string sga_gaubic_expedicion, string sga_gacaja_ggestado_exped_perm, string gacaja_gaalmnom_def, string picking_extraer_caja_orden, string sga_extraer_f_cad_tratar, string sga_extraer_f_cad_gaclatip_cod, string sga_extraer_f_cad_def_gaclatip, string sga_extraer_f_cad_dias_def)
        {
            return DAME_LISTA_SSCC_PICKING(p_empgrupo_cod, p_emp_cod, p_gaart_cod, p_lote, p_gaalmnom_cod, p_c_uni1, p_tip_vc, p_ggclipr_cod, p_f_ped, p_galotes_min_f_cad, sga_gaubic_picking_cond, sga_conf_picking_permite_comp, sga_gaubic_expedicion, sga_gacaja_ggestado_exped_perm, gacaja_gaalmnom_def, picking_extraer_caja_orden, sga_extraer_f_cad_tratar, sga_extraer_f_cad_gaclatip_cod, sga_extraer_f_cad_def_gaclatip, sga_extraer_f_cad_dias_def)
                .Select(c => new Rf_sga_pkg__DAME_LISTA_SSCC_PICK_PRIOR_C_RES(c.GACAJA_COD, c.LOTE, c.GAALMNOM_COD, c.GAUBIC_COD, c.C_UNI1, c.C_UNI2, c.ESTADO, c.PICKING_SN)).ToList();
        }

        /// <summary>
        /// Las cajas de las que sacar la cantidad pedida: de cada una, lo menor entre lo que tiene
        /// y lo que falta, hasta cubrirla.
        /// </summary>
        public IEnumerable<Rf_sga_pkg__DAME_DATOS_EXTRACCION_CAJAS_RES> DAME_DATOS_EXTRACCION_CAJAS(string p_empgrupo_cod, string p_gaart_cod, string p_gaalmnom_cod, string p_lote, string p_gaubic_cod, decimal? p_c_uni1_extraer, string p_opcion, string p_emp_cod, string p_tip_vc, Int32? p_ggclipr_cod, DateTime? p_f_ped, DateTime? p_galotes_min_f_cad, string gaubic_criterio_extraer_caja, string sga_criterio_extraer_caja, string gacaja_gaubic_def, string sga_gaubic_picking_cond, string sga_gaubic_expedicion, string sga_gacaja_ggestado_exped_perm, string sga_extraer_f_cad_tratar, string sga_extraer_f_cad_gaclatip_cod, string sga_extraer_f_cad_def_gaclatip, string sga_extraer_f_cad_dias_def)
        {
            List<Rf_sga_pkg__DAME_DATOS_EXTRACCION_CAJAS_RES> extraccion = new List<Rf_sga_pkg__DAME_DATOS_EXTRACCION_CAJAS_RES>();
            decimal falta = p_c_uni1_extraer ?? 0;
            foreach (BaseDatosMemoria.Caja caja in CajasConArticulo(p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod, p_lote, p_gaubic_cod))
            {
                if (falta <= 0)
                    break;
                decimal cantidad = Math.Min(caja.Cantidad1.Value, falta);
                extraccion.Add(new Rf_sga_pkg__DAME_DATOS_EXTRACCION_CAJAS_RES(caja.Ubicacion, caja.Codigo, cantidad));
                falta -= cantidad;
            }
            return extraccion;
        }

        public IEnumerable<Rf_sga_pkg__DAME_DATOS_EXTRACCION_PRIOR_C_RES> DAME_DATOS_EXTRACCION_PRIOR_C(string p_empgrupo_cod, string p_gaart_cod, string p_gaalmnom_cod, string p_lote, string p_gaubic_cod, decimal? p_c_uni1_extraer, string p_opcion, string p_emp_cod, string p_tip_vc, Int32? p_ggclipr_cod, DateTime? p_f_ped, DateTime? p_galotes_min_f_cad, string gaubic_criterio_extraer_caja, string sga_criterio_extraer_caja, string gacaja_gaubic_def, string sga_gaubic_picking_cond, string sga_gaubic_expedicion, string sga_gacaja_ggestado_exped_perm, string sga_extraer_f_cad_tratar, string sga_extraer_f_cad_gaclatip_cod, string sga_extraer_f_cad_def_gaclatip, string sga_extraer_f_cad_dias_def)
        {
            return DAME_DATOS_EXTRACCION_CAJAS(p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod, p_lote, p_gaubic_cod, p_c_uni1_extraer, p_opcion, p_emp_cod, p_tip_vc, p_ggclipr_cod, p_f_ped, p_galotes_min_f_cad, gaubic_criterio_extraer_caja, sga_criterio_extraer_caja, gacaja_gaubic_def, sga_gaubic_picking_cond, sga_gaubic_expedicion, sga_gacaja_ggestado_exped_perm, sga_extraer_f_cad_tratar, sga_extraer_f_cad_gaclatip_cod, sga_extraer_f_cad_def_gaclatip, sga_extraer_f_cad_dias_def)
                .Select(c => new Rf_sga_pkg__DAME_DATOS_EXTRACCION_PRIOR_C_RES(c.GAUBIC_COD, c.GACAJA_COD, c.C_UNI1)).ToList();
        }

        public string EXTRAYENDO_PICKING_SN(string p_empgrupo_cod, string p_gvpalletip_cod, string p_gacaja_cod, string p_gacaja_estado, decimal? p_gacajacont_c_uni1, decimal? p_c_uni1_extraer)
        {
            return (p_c_uni1_extraer ?? 0) < (p_gacajacont_c_uni1 ?? 0) ? "S" : "N";
        }

        public void GACAJAINVEN_DAME_DATOS_INVEN(string p_usrnom_cod, DateTime? p_fecha, string p_empgrupo_cod, string p_gacaja_cod, ref string p_gaart_cod, ref string p_lote, ref string p_gaalmnom_cod, ref string p_gaubic_cod, out string p_gvpalletip_cod, out decimal? p_c_uni1, out string p_mensaje_info, out string p_mensaje_error)
        {
            p_gvpalletip_cod = p_mensaje_info = p_mensaje_error = null;
            p_c_uni1 = null;
            BaseDatosMemoria.Caja caja = BuscarCaja(p_empgrupo_cod, p_gacaja_cod);
            if (caja == null)
            {
                p_mensaje_error = NoExisteCaja(p_gacaja_cod);
                return;
            }

            p_gaart_cod = caja.Articulo;
            p_lote = caja.Lote;
            p_gaalmnom_cod = caja.Almacen;
            p_gaubic_cod = caja.Ubicacion;
            p_gvpalletip_cod = caja.TipoBulto;
            p_c_uni1 = caja.Cantidad1;
        }

        public void GACAJAINVEN_DAME_DATOS_INVEN(string p_usrnom_cod, DateTime? p_fecha, string p_empgrupo_cod, string p_gacaja_cod, ref string p_gaart_cod, ref string p_lote, ref string p_gaalmnom_cod, ref string p_gaubic_cod, out string p_gvpalletip_cod, out decimal? p_c_uni1, out string p_mensaje_info)
        {
            string error;
            GACAJAINVEN_DAME_DATOS_INVEN(p_usrnom_cod, p_fecha, p_empgrupo_cod, p_gacaja_cod, ref p_gaart_cod, ref p_lote, ref p_gaalmnom_cod, ref p_gaubic_cod, out p_gvpalletip_cod, out p_c_uni1, out p_mensaje_info, out error);
            p_mensaje_info = error ?? p_mensaje_info;
        }

        /// <summary>
        /// Deja en la caja la cantidad contada y, con una ubicación de destino, la lleva a ella.
        /// </summary>
        public void GACAJAINVEN_MODIF_DATOS_INVEN(string p_usrnom_cod, DateTime? p_fecha, string p_empgrupo_cod, string p_gacaja_cod, string p_gaart_cod, string p_lote, string p_gaalmnom_cod, string p_gaubic_cod, string p_gaubic_des, decimal? p_c_inv1, out string p_mensaje_info, out string p_mensaje_error)
        {
            p_mensaje_info = p_mensaje_error = null;
            BaseDatosMemoria.Caja caja = BuscarCaja(p_empgrupo_cod, p_gacaja_cod);
            if (caja == null)
            {
                p_mensaje_error = NoExisteCaja(p_gacaja_cod);
                return;
            }

            caja.Cantidad1 = p_c_inv1;
            if (!string.IsNullOrEmpty(p_gaubic_des))
                caja.Ubicacion = p_gaubic_des;
        }

        public void GACAJAINVEN_MODIF_DATOS_INVEN(string p_usrnom_cod, DateTime? p_fecha, string p_empgrupo_cod, string p_gacaja_cod, string p_gaart_cod, string p_lote, string p_gaalmnom_cod, string p_gaubic_cod, string p_gaubic_des, decimal? p_c_inv1, out string p_mensaje_info)
        {
            string error;
            GACAJAINVEN_MODIF_DATOS_INVEN(p_usrnom_cod, p_fecha, p_empgrupo_cod, p_gacaja_cod, p_gaart_cod, p_lote, p_gaalmnom_cod, p_gaubic_cod, p_gaubic_des, p_c_inv1, out p_mensaje_info, out error);
            p_mensaje_info = error ?? p_mensaje_info;
        }

        public void SGA_CANTIDAD_FALTA_EN_CAJA(string p_empgrupo_cod, string p_emp_cod, string p_gacaja_cod, out decimal? p_c_uni1, out decimal? p_c_uni2, out string p_mensaje_error)
        {
            p_c_uni1 = p_c_uni2 = null;
            p_mensaje_error = null;
            BaseDatosMemoria.Caja caja = BuscarCaja(p_empgrupo_cod, p_gacaja_cod);
            if (caja == null)
            {
                p_mensaje_error = NoExisteCaja(p_gacaja_cod);
                return;
            }

            p_c_uni1 = BaseDatosMemoria.Restar(caja.Capacidad1, caja.Cantidad1);
            p_c_uni2 = BaseDatosMemoria.Restar(caja.Capacidad2, caja.Cantidad2);
        }

        public void SGA_CANTIDAD_FALTA_EN_CAJA(string p_empgrupo_cod, string p_emp_cod, string p_gacaja_cod, out decimal? p_c_uni1, out decimal? p_c_uni2)
        {
            string error;
            SGA_CANTIDAD_FALTA_EN_CAJA(p_empgrupo_cod, p_emp_cod, p_gacaja_cod, out p_c_uni1, out p_c_uni2, out error);
        }

        /// <summary>
        /// Mete lo recibido en la caja (una nueva, con el siguiente número, si el código llega
        /// vacío), en las existencias del lote y la ubicación y en lo servido de la línea del pedido.
        /// </summary>
        public void SGA_LLENA_CAJA_DESDE_RECEPCION(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, Int32? p_n_pedido, Int32? p_n_lin_ped, string p_gvpalletip_cod, string p_gaart_cod, string p_lote, string p_gaalmnom_cod, string p_gaubic_cod, decimal? p_c_uni1, decimal? p_c_uni2, ref string p_ggalbtip_cod, ref Int32? p_n_albaran, ref string p_n_lin_alb, ref string p_gacaja_cod, DateTime? p_galotes_f_cad, out string p_mensaje_info, out string p_mensaje_error)
        {
            p_mensaje_info = p_mensaje_error = null;
            BaseDatosMemoria.LineaPedido linea = Datos.BuscarLineaPedido(p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_n_lin_ped);
            BaseDatosMemoria.Caja caja = string.IsNullOrEmpty(p_gacaja_cod) ? null : BuscarCaja(p_empgrupo_cod, p_gacaja_cod);
            if (linea == null)
            {
                p_mensaje_error = "No existe la línea de pedido";
                return;
            }
            if (caja == null && !string.IsNullOrEmpty(p_gacaja_cod))
            {
                p_mensaje_error = NoExisteCaja(p_gacaja_cod);
                return;
            }

            if (caja == null)
            {
                string grupo = p_empgrupo_cod;
                long siguiente = Datos.Cajas.Where(c => c.Grupo == grupo).Select(c => { long numero; return long.TryParse(c.Codigo, out numero) ? numero : 0; })
                    .DefaultIfEmpty(0).Max() + 1;
                caja = new BaseDatosMemoria.Caja
                {
                    Grupo = p_empgrupo_cod, Codigo = siguiente.ToString(CultureInfo.InvariantCulture), Articulo = p_gaart_cod, TipoBulto = p_gvpalletip_cod,
                    Almacen = p_gaalmnom_cod, Ubicacion = p_gaubic_cod, Lote = p_lote, Cantidad1 = 0, Cantidad2 = 0
                };
                Datos.Cajas.Add(caja);
                p_gacaja_cod = caja.Codigo;
            }

            caja.Cantidad1 = BaseDatosMemoria.Sumar(caja.Cantidad1, p_c_uni1);
            caja.Cantidad2 = BaseDatosMemoria.Sumar(caja.Cantidad2, p_c_uni2);
            BaseDatosMemoria.Existencia existencia = Datos.BuscarExistencia(p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod, p_lote, p_gaubic_cod, true);
            existencia.Cantidad1 = BaseDatosMemoria.Sumar(existencia.Cantidad1, p_c_uni1);
            existencia.Cantidad2 = BaseDatosMemoria.Sumar(existencia.Cantidad2, p_c_uni2);
            linea.Servida1 = BaseDatosMemoria.Sumar(linea.Servida1, p_c_uni1);
            linea.Servida2 = BaseDatosMemoria.Sumar(linea.Servida2, p_c_uni2);
            p_n_lin_alb = Datos.SiguienteLineaAlbaran(linea, p_ggalbtip_cod, p_n_albaran).ToString(CultureInfo.InvariantCulture);
        }

        public void SGA_LLENA_CAJA_DESDE_RECEPCION(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, Int32? p_n_pedido, Int32? p_n_lin_ped, string p_gvpalletip_cod, string p_gaart_cod, string p_lote, string p_gaalmnom_cod, string p_gaubic_cod, decimal? p_c_uni1, decimal? p_c_uni2, ref string p_ggalbtip_cod, ref Int32? p_n_albaran, ref string p_n_lin_alb, ref string p_gacaja_cod, DateTime? p_galotes_f_cad, out string p_mensaje_info)
        {
            string error;
            SGA_LLENA_CAJA_DESDE_RECEPCION(p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_n_lin_ped, p_gvpalletip_cod, p_gaart_cod, p_lote, p_gaalmnom_cod, p_gaubic_cod, p_c_uni1, p_c_uni2, ref p_ggalbtip_cod, ref p_n_albaran, ref p_n_lin_alb, ref p_gacaja_cod, p_galotes_f_cad, out p_mensaje_info, out error);
            p_mensaje_info = error ?? p_mensaje_info;
        }

        /// <summary>
        /// Saca lo confirmado de la caja, lo suma a lo confirmado de la línea de la lista y lo mete en
        /// el bulto del albarán. Una caja con menos de lo pedido no cambia nada.
        /// </summary>
        public void CONFIRMA_GACAJACONT(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_gglptip_cod, Int32? p_n_lp, Int32? p_n_lin_lp, string p_ggpedtip_cod, Int32? p_n_pedido, Int32? p_n_lin_ped, string p_gacaja_cod, decimal? p_c_uni1, decimal? p_c_uni2, ref string p_ggalbtip_cod, ref Int32? p_n_albaran, ref string p_n_lin_alb, string p_gvpalletip_cod, Int32? p_n_bulto, Int32? p_p_ggclipr_cod, DateTime? p_f_ped, DateTime? p_galotes_min_f_cad, string sga_gaubic_picking_cond, string sga_conf_picking_permite_comp, string picking_extraer_caja_orden, string sga_extraer_f_cad_tratar, string sga_extraer_f_cad_gaclatip_cod, string sga_extraer_f_cad_def_gaclatip, string sga_extraer_f_cad_dias_def, out string p_mensaje_info, out string p_mensaje_error)
        {
            p_mensaje_info = p_mensaje_error = null;
            BaseDatosMemoria.LineaLista lineaLista = Datos.BuscarLineaLista(p_empgrupo_cod, p_emp_cod, p_tip_vc, p_gglptip_cod, p_n_lp, p_n_lin_lp);
            BaseDatosMemoria.LineaPedido lineaPedido = Datos.BuscarLineaPedido(p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_n_lin_ped);
            BaseDatosMemoria.Caja caja = BuscarCaja(p_empgrupo_cod, p_gacaja_cod);
            if (lineaLista == null || lineaPedido == null)
            {
                p_mensaje_error = "No existe la línea de la lista de preparación o del pedido";
                return;
            }
            if (caja == null)
            {
                p_mensaje_error = NoExisteCaja(p_gacaja_cod);
                return;
            }
            if ((caja.Cantidad1 ?? 0) < (p_c_uni1 ?? 0) || (caja.Cantidad2 ?? 0) < (p_c_uni2 ?? 0))
            {
                p_mensaje_error = "La caja " + p_gacaja_cod + " no tiene la cantidad a confirmar";
                return;
            }

            caja.Cantidad1 = BaseDatosMemoria.Restar(caja.Cantidad1, p_c_uni1);
            caja.Cantidad2 = BaseDatosMemoria.Restar(caja.Cantidad2, p_c_uni2);
            lineaLista.Confirmada1 = BaseDatosMemoria.Sumar(lineaLista.Confirmada1, p_c_uni1);
            lineaLista.Confirmada2 = BaseDatosMemoria.Sumar(lineaLista.Confirmada2, p_c_uni2);

            string tipoAlbaran = p_ggalbtip_cod;
            int? albaran = p_n_albaran;
            BaseDatosMemoria.Bulto bulto = BultosAlbaran(p_empgrupo_cod, p_emp_cod, p_tip_vc, tipoAlbaran, albaran).FirstOrDefault(b => b.Numero == p_n_bulto
                && b.Caja == caja.Codigo && b.TipoPedido == p_ggpedtip_cod && b.Pedido == p_n_pedido && b.LineaPedido == p_n_lin_ped);
            if (bulto == null)
            {
                bulto = new BaseDatosMemoria.Bulto
                {
                    Grupo = p_empgrupo_cod, Empresa = p_emp_cod, TipVc = p_tip_vc, TipoAlbaran = tipoAlbaran, Albaran = albaran, Numero = p_n_bulto,
                    TipoBulto = p_gvpalletip_cod, Caja = caja.Codigo, TipoPedido = p_ggpedtip_cod, Pedido = p_n_pedido, LineaPedido = p_n_lin_ped,
                    Articulo = caja.Articulo, Lote = caja.Lote, Cantidad1 = 0, Cantidad2 = 0
                };
                Datos.Bultos.Add(bulto);
            }
            bulto.Cantidad1 = BaseDatosMemoria.Sumar(bulto.Cantidad1, p_c_uni1);
            bulto.Cantidad2 = BaseDatosMemoria.Sumar(bulto.Cantidad2, p_c_uni2);
            p_n_lin_alb = Datos.SiguienteLineaAlbaran(lineaPedido, tipoAlbaran, albaran).ToString(CultureInfo.InvariantCulture);
        }

        public void CONFIRMA_GACAJACONT(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_gglptip_cod, Int32? p_n_lp, Int32? p_n_lin_lp, string p_ggpedtip_cod, Int32? p_n_pedido, Int32? p_n_lin_ped, string p_gacaja_cod, decimal? p_c_uni1, decimal? p_c_uni2, ref string p_ggalbtip_cod, ref Int32? p_n_albaran, ref string p_n_lin_alb, string p_gvpalletip_cod, Int32? p_n_bulto, Int32? p_p_ggclipr_cod, DateTime? p_f_ped, DateTime? p_galotes_min_f_cad, string sga_gaubic_picking_cond, string sga_conf_picking_permite_comp, string picking_extraer_caja_orden, string sga_extraer_f_cad_tratar, string sga_extraer_f_cad_gaclatip_cod, string sga_extraer_f_cad_def_gaclatip, string sga_extraer_f_cad_dias_def, out string p_mensaje_info)
        {
            string error;
            CONFIRMA_GACAJACONT(p_empgrupo_cod, p_emp_cod, p_tip_vc, p_gglptip_cod, p_n_lp, p_n_lin_lp, p_ggpedtip_cod, p_n_pedido, p_n_lin_ped, p_gacaja_cod, p_c_uni1, p_c_uni2, ref p_ggalbtip_cod, ref p_n_albaran, ref p_n_lin_alb, p_gvpalletip_cod, p_n_bulto, p_p_ggclipr_cod, p_f_ped, p_galotes_min_f_cad, sga_gaubic_picking_cond, sga_conf_picking_permite_comp, picking_extraer_caja_orden, sga_extraer_f_cad_tratar, sga_extraer_f_cad_gaclatip_cod, sga_extraer_f_cad_def_gaclatip, sga_extraer_f_cad_dias_def, out p_mensaje_info, out error);
            p_mensaje_info = error ?? p_mensaje_info;
        }

        private BaseDatosMemoria.Caja BuscarCaja(string grupo, string codigo)
        {
            return Datos.Cajas.FirstOrDefault(c => c.Grupo == grupo && c.Codigo == codigo);
        }

        private static string NoExisteCaja(string codigo)
        {
            return "No existe la caja " + codigo;
        }

        /// <summary>
        /// Las cajas del artículo en el almacén (y del lote y la ubicación, si se dan) que tienen
        /// cantidad, por orden de código.
        /// </summary>
        private List<BaseDatosMemoria.Caja> CajasConArticulo(string grupo, string articulo, string almacen, string lote, string ubicacion)
        {
            return Datos.Cajas.Where(c => c.Grupo == grupo && c.Articulo == articulo && c.Almacen == almacen
                && (string.IsNullOrEmpty(lote) || c.Lote == lote) && (string.IsNullOrEmpty(ubicacion) || c.Ubicacion == ubicacion)
                && (c.Cantidad1 ?? 0) > 0).OrderBy(c => c.Codigo, StringComparer.Ordinal).ToList();
        }

        private IEnumerable<BaseDatosMemoria.Bulto> BultosAlbaran(string grupo, string empresa, string tip_vc, string tipoAlbaran, int? albaran)
        {
            return Datos.Bultos.Where(b => b.Grupo == grupo && b.Empresa == empresa && b.TipVc == tip_vc && b.TipoAlbaran == tipoAlbaran && b.Albaran == albaran);
        }
    }
}
