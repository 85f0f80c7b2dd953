// Stand-in for the database connector and the database's stored packages: the routines of
// Cs_accspy_pkg that src/ calls, over the tables in memory.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Dalrazo.Datos.Memoria
{
    public class Cs_accspy_pkgMemoria : PaqueteMemoria
    {
        public Cs_accspy_pkgMemoria(ContextoMemoria contexto)
            : base(contexto)
        {
        }

        public string DAME_NOMBRE_EMPGRUPO(string p_empgrupo_cod)
        {
            return Datos.Grupos.Where(g => g.Codigo == p_empgrupo_cod).Select(g => g.Nombre).FirstOrDefault();
        }

        public IEnumerable<Cs_accspy_pkg__DAME_EMPRESA_RES> DAME_EMPRESA(string p_opcion, Nullable<decimal> p_id_lista_param_opc)
        {
            return Datos.Empresas.Select(e => new Cs_accspy_pkg__DAME_EMPRESA_RES(e.Grupo, e.Codigo, e.Nombre)).ToList();
        }

        public void DAME_EMPRESA_PREDETERMINADA(out string p_empgrupo_cod, out string p_emp_cod)
        {
            BaseDatosMemoria.Empresa empresa = Datos.Empresas.FirstOrDefault(e => e.Predeterminada == "S");
            p_empgrupo_cod = empresa == null ? null : empresa.Grupo;
            p_emp_cod = empresa == null ? null : empresa.Codigo;
        }

        public void DAME_ALMACEN_PISTOLA(out string p_empgrupo_cod, out string p_gaalmnom_cod)
        {
            BaseDatosMemoria.Almacen almacen = Datos.Almacenes.FirstOrDefault(a => a.Pistola == "S");
            p_empgrupo_cod = almacen == null ? null : almacen.Grupo;
            p_gaalmnom_cod = almacen == null ? null : almacen.Codigo;
        }

        public void DAME_ARTICULO_PRESEN(string p_empgrupo_cod, string p_gaart_cod, out string p_descrip, out string p_ubic_sn, out string p_lotes_sn, out string p_gaunitip_uni1, out string p_gaunitip_uni2, out string p_gaunitip_presen)
        {
            BaseDatosMemoria.Articulo articulo = Datos.BuscarArticulo(p_empgrupo_cod, p_gaart_cod) ?? new BaseDatosMemoria.Articulo();
            p_descrip = articulo.Descripcion;
            p_ubic_sn = articulo.Ubicaciones;
            p_lotes_sn = articulo.Lotes;
            p_gaunitip_uni1 = articulo.Unidad1;
            p_gaunitip_uni2 = articulo.Unidad2;
            p_gaunitip_presen = articulo.UnidadPresentacion;
        }

        /// <summary>
        /// El artículo del código entre los tipos de codificación de la lista separada por comas, o
        /// de cualquier tipo con la opción "T". Sin ninguno, lanza una excepción.
        /// </summary>
        public string DAME_CODIGO_REAL(string p_empgrupo_cod, string p_gacodbar_cod, Nullable<DateTime> p_fecha, string p_codificaciones, string p_opcion, Nullable<decimal> p_id_lista_param_opc)
        {
            string[] tipos = (p_codificaciones ?? "").Split(',').Select(t => t.Trim()).ToArray();
            BaseDatosMemoria.Codigo codigo = Datos.Codigos.FirstOrDefault(c => c.Grupo == p_empgrupo_cod && c.Valor == p_gacodbar_cod
                && (p_opcion == "T" || tipos.Contains(c.Tipo)));
            if (codigo == null)
                throw new InvalidOperationException("No existe el código " + p_gacodbar_cod);
            return codigo.Articulo;
        }

        public IEnumerable<Cs_accspy_pkg__DAME_TIPOS_MOVIMIENTO_RES> DAME_TIPOS_MOVIMIENTO(string p_tipo, string p_cod)
        {
            string[] codigos = string.IsNullOrEmpty(p_cod) ? null : p_cod.Split(',').Select(c => c.Trim()).ToArray();
            return Datos.TiposMovimiento.Where(t => t.Tipo == p_tipo && (codigos == null || codigos.Contains(t.Codigo)))
                .Select(t => new Cs_accspy_pkg__DAME_TIPOS_MOVIMIENTO_RES(t.Codigo, t.Descripcion)).ToList();
        }

        public IEnumerable<Cs_accspy_pkg__DAME_TRANSPORTISTAS_RES> DAME_TRANSPORTISTAS(string p_empgrupo_cod, string p_emp_cod, string p_opcion, Nullable<decimal> p_id_lista_param_opc)
        {
            return Datos.Transportistas.Where(t => t.Grupo == p_empgrupo_cod && t.Empresa == p_emp_cod)
                .Select(t => new Cs_accspy_pkg__DAME_TRANSPORTISTAS_RES(t.Codigo, t.Nombre)).ToList();
        }

        public string DAME_DESCRIP_TRANSPORTISTA(string p_cod)
        {
            return Datos.Transportistas.Where(t => t.Codigo == p_cod).Select(t => t.Nombre).FirstOrDefault();
        }

        public string DAME_PLANTILLA_IMPRESION(string p_empgrupo_cod, string p_emp_cod, string p_modulo, string p_doctip, string p_opcion)
        {
            return Datos.Plantillas.Where(p => p.Grupo == p_empgrupo_cod && p.Empresa == p_emp_cod && p.Modulo == p_modulo
                && p.TipoDocumento == p_doctip && p.Opcion == p_opcion).Select(p => p.Nombre).FirstOrDefault();
        }

        public void ACTUALIZA_INVENTARIO(string p_empgrupo_cod, string p_gaart_cod, string p_gaalmnom_cod, string p_lote, string p_gaubic_cod, Nullable<decimal> p_cantidad1, Nullable<decimal> p_cantidad2, Nullable<decimal> p_pr_precio)
        {
            BaseDatosMemoria.Existencia existencia = Datos.BuscarExistencia(p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod, p_lote, p_gaubic_cod, true);
            existencia.Cantidad1 = p_cantidad1;
            existencia.Cantidad2 = p_cantidad2;
        }

        /// <summary>
        /// Suma a las existencias con un tipo de movimiento de entrada ("E") y resta con uno de
        /// salida ("S").
        /// </summary>
        public void INSERTA_MOVIMIENTO_INTERNO(string p_empgrupo_cod, string p_gaart_cod, string p_gaalmnom_cod, string p_gaubic_cod, string p_lote, Nullable<decimal> p_cantidad1, Nullable<decimal> p_cantidad2, string p_gamovtip_cod)
        {
            string tipo = Datos.TiposMovimiento.Where(t => t.Codigo == p_gamovtip_cod).Select(t => t.Tipo).FirstOrDefault();
            if (tipo != "E" && tipo != "S")
                return;

            BaseDatosMemoria.Existencia existencia = Datos.BuscarExistencia(p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod, p_lote, p_gaubic_cod, true);
            if (tipo == "E")
                Sumar(existencia, p_cantidad1, p_cantidad2);
            else
                Restar(existencia, p_cantidad1, p_cantidad2);
        }

        public void INSERTA_MOVIMIENTO_INTERNO_EMP(string p_empgrupo_cod, string p_emp_cod, string p_gaart_cod, string p_gaalmnom_cod, string p_gaubic_cod, string p_lote, Nullable<decimal> p_cantidad1, Nullable<decimal> p_cantidad2, string p_gamovtip_cod)
        {
            INSERTA_MOVIMIENTO_INTERNO(p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod, p_gaubic_cod, p_lote, p_cantidad1, p_cantidad2, p_gamovtip_cod);
        }

        public void CAMBIA_UBICACION(string p_empgrupo_cod, string p_gaart_cod, string p_gaalmnom_ori, string p_gaubic_ori, string p_lote_ori, string p_gaalmnom_des, string p_gaubic_des, string p_lote_des, Nullable<decimal> p_cantidad1, Nullable<decimal> p_cantidad2, string p_gamovtip_cod)
        {
            Restar(Datos.BuscarExistencia(p_empgrupo_cod, p_gaart_cod, p_gaalmnom_ori, p_lote_ori, p_gaubic_ori, true), p_cantidad1, p_cantidad2);
            Sumar(Datos.BuscarExistencia(p_empgrupo_cod, p_gaart_cod, p_gaalmnom_des, p_lote_des, p_gaubic_des, true), p_cantidad1, p_cantidad2);
        }

        public void CAMBIA_UBICACION_EMP(string p_empgrupo_cod, string p_emp_cod, string p_gaart_cod, string p_gaalmnom_ori, string p_gaubic_ori, string p_lote_ori, string p_gaalmnom_des, string p_gaubic_des, string p_lote_des, Nullable<decimal> p_cantidad1, Nullable<decimal> p_cantidad2, string p_gamovtip_cod)
        {
            CAMBIA_UBICACION(p_empgrupo_cod, p_gaart_cod, p_gaalmnom_ori, p_gaubic_ori, p_lote_ori, p_gaalmnom_des, p_gaubic_des, p_lote_des, p_cantidad1, p_cantidad2, p_gamovtip_cod);
        }

        public void DAME_EXISTENCIAS_ALMACEN(string p_empgrupo_cod, string p_gaart_cod, string p_gaalmnom_cod, out Nullable<decimal> p_c_exist1, out Nullable<decimal> p_c_exist2)
        {
            List<BaseDatosMemoria.Existencia> existencias = ExistenciasAlmacen(p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod);
            p_c_exist1 = existencias.Count == 0 ? (decimal?)null : existencias.Sum(e => e.Cantidad1 ?? 0);
            p_c_exist2 = existencias.Count == 0 ? (decimal?)null : existencias.Sum(e => e.Cantidad2 ?? 0);
        }

        public void DAME_EXISTENCIAS_LOTE(string p_empgrupo_cod, string p_gaart_cod, string p_gaalmnom_cod, string p_lote, string p_gaubic_cod, out Nullable<decimal> p_c_exist1, out Nullable<decimal> p_c_exist2)
        {
            BaseDatosMemoria.Existencia existencia = Datos.BuscarExistencia(p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod, p_lote, p_gaubic_cod, false)
                ?? new BaseDatosMemoria.Existencia();
            p_c_exist1 = existencia.Cantidad1;
            p_c_exist2 = existencia.Cantidad2;
        }

        public IEnumerable<Cs_accspy_pkg__DAME_UBICACIONES_LOTES_RES> DAME_UBICACIONES_LOTES(string p_empgrupo_cod, string p_gaart_cod, string p_gaalmnom_cod, string p_opcion)
        {
            return ExistenciasAlmacen(p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod).Where(e => (e.Cantidad1 ?? 0) != 0 || (e.Cantidad2 ?? 0) != 0)
                .Select(e => new Cs_accspy_pkg__DAME_UBICACIONES_LOTES_RES(e.Lote, e.Ubicacion, e.Cantidad1, e.Cantidad2)).ToList();
        }

        /// <summary>
        /// El peso de una primera unidad del artículo por la cantidad en primera unidad.
        /// </summary>
        public Nullable<decimal> DAME_PESO_ARTICULO(string p_empgrupo_cod, string p_gaart_cod, string p_gaalmnom_cod, Nullable<decimal> p_c_uni1, Nullable<decimal> p_c_uni2, string p_gaunitip_uni1, string p_gaunitip_uni2, string p_lote, string p_gaubic_cod, string p_opcion, Nullable<decimal> p_id_lista_param_opc)
        {
            BaseDatosMemoria.Articulo articulo = Datos.BuscarArticulo(p_empgrupo_cod, p_gaart_cod);
            return articulo == null ? null : articulo.Peso * (p_c_uni1 ?? 0);
        }

        public IEnumerable<Cs_accspy_pkg__DAME_ARTICULOS_PENDIENTES_RES> DAME_ARTICULOS_PENDIENTES(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, Nullable<int> p_n_pedido, string p_opcion, Nullable<decimal> p_id_lista_param_opc)
        {
            return Datos.LineasPedido.Where(l => l.Grupo == p_empgrupo_cod && l.Empresa == p_emp_cod && l.TipVc == p_tip_vc
                && l.TipoPedido == p_ggpedtip_cod && l.Pedido == p_n_pedido).ToList().Select(l =>
                {
                    BaseDatosMemoria.Articulo articulo = Datos.BuscarArticulo(l.Grupo, l.Articulo) ?? new BaseDatosMemoria.Articulo();
                    return new Cs_accspy_pkg__DAME_ARTICULOS_PENDIENTES_RES(l.Articulo, articulo.Descripcion, l.Texto,
                        l.Pedida1, l.Servida1, BaseDatosMemoria.Restar(l.Pedida1, l.Servida1),
                        l.Pedida2, l.Servida2, BaseDatosMemoria.Restar(l.Pedida2, l.Servida2),
                        articulo.Unidad1, articulo.Unidad2, articulo.Ubicaciones, articulo.Lotes, l.Linea, l.Almacen);
                }).ToList();
        }

        public void GGPEDLIN_DAME_CANT_PEND(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, Nullable<int> p_n_pedido, Nullable<int> p_n_lin, out Nullable<decimal> p_c_pendiente1, out Nullable<decimal> p_c_pendiente2)
        {
            BaseDatosMemoria.LineaPedido linea = Datos.BuscarLineaPedido(p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_n_lin);
            p_c_pendiente1 = linea == null ? null : BaseDatosMemoria.Restar(linea.Pedida1, linea.Servida1);
            p_c_pendiente2 = linea == null ? null : BaseDatosMemoria.Restar(linea.Pedida2, linea.Servida2);
        }

        /// <summary>
        /// Suma lo entregado a lo servido de la línea del pedido y lo añade como línea del albarán.
        /// </summary>
        public void ENTREGA_LINEA(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, Nullable<int> p_n_pedido, Nullable<int> p_n_lin_ped, string p_ggalbtip_cod, Nullable<int> p_n_albaran, Nullable<decimal> p_c_uni1, Nullable<decimal> p_c_uni2, string p_opcion, Nullable<decimal> p_id_lista_param_opc, out string p_tipo_mensaje, out string p_mensaje, out string p_rowid, out string p_n_lin_alb)
        {
            p_tipo_mensaje = p_mensaje = p_rowid = p_n_lin_alb = null;
            BaseDatosMemoria.LineaPedido linea = Datos.BuscarLineaPedido(p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_n_lin_ped);
            if (linea == null)
            {
                p_tipo_mensaje = "E";
                p_mensaje = "No existe la línea de pedido";
                return;
            }

            linea.Servida1 = BaseDatosMemoria.Sumar(linea.Servida1, p_c_uni1);
            linea.Servida2 = BaseDatosMemoria.Sumar(linea.Servida2, p_c_uni2);
            int fila = Datos.AnadirLineaAlbaran(linea, p_ggalbtip_cod, p_n_albaran, p_c_uni1, p_c_uni2);
            p_rowid = fila.ToString(CultureInfo.InvariantCulture);
            p_n_lin_alb = Datos.LineasAlbaran[fila].Linea.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Saca lo entregado de las existencias del lote y la ubicación.
        /// </summary>
        public void ENTREGA_LOTE(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, Nullable<int> p_n_pedido, Nullable<int> p_n_lin_ped, string p_ggalbtip_cod, Nullable<int> p_n_albaran, string p_n_lin_alb, string p_gaart_cod, string p_gaalmnom_cod, string p_gaubic_cod, string p_lote, Nullable<decimal> p_c_uni1, Nullable<decimal> p_c_uni2, string p_opcion, Nullable<decimal> p_id_lista_param_opc, out string p_tipo_mensaje, out string p_mensaje, out string p_rowid)
        {
            p_tipo_mensaje = p_mensaje = p_rowid = null;
            BaseDatosMemoria.Existencia existencia = Datos.BuscarExistencia(p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod, p_lote, p_gaubic_cod, false);
            if (existencia == null)
            {
                p_tipo_mensaje = "E";
                p_mensaje = "No hay existencias del lote en la ubicación";
                return;
            }

            Restar(existencia, p_c_uni1, p_c_uni2);
            p_rowid = Datos.Existencias.IndexOf(existencia).ToString(CultureInfo.InvariantCulture);
        }

        public IEnumerable<Cs_accspy_pkg__DAME_LINEAS_LISTAPREPARACION_RES> DAME_LINEAS_LISTAPREPARACION(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_gglptip_cod, Nullable<int> p_n_lp)
        {
            return Datos.LineasLista.Where(l => l.Grupo == p_empgrupo_cod && l.Empresa == p_emp_cod && l.TipVc == p_tip_vc
                && l.TipoLista == p_gglptip_cod && l.Lista == p_n_lp).ToList().Select(l =>
                {
                    BaseDatosMemoria.Articulo articulo = Datos.BuscarArticulo(l.Grupo, l.Articulo) ?? new BaseDatosMemoria.Articulo();
                    return new Cs_accspy_pkg__DAME_LINEAS_LISTAPREPARACION_RES(l.Articulo, articulo.Descripcion, l.Linea,
                        l.TipoPedido, l.Pedido, l.LineaPedido, l.Preparada1, l.Preparada2, l.Confirmada1, l.Confirmada2,
                        articulo.Unidad1, articulo.Unidad2, l.Almacen);
                }).ToList();
        }

        public void GGLPLIN_DAME_CANT_PEND(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_gglptip_cod, Nullable<int> p_n_lp, Nullable<int> p_n_lin, out Nullable<decimal> p_c_pendiente1, out Nullable<decimal> p_c_pendiente2)
        {
            BaseDatosMemoria.LineaLista linea = Datos.BuscarLineaLista(p_empgrupo_cod, p_emp_cod, p_tip_vc, p_gglptip_cod, p_n_lp, p_n_lin);
            p_c_pendiente1 = linea == null ? null : BaseDatosMemoria.Restar(linea.Preparada1, linea.Confirmada1);
            p_c_pendiente2 = linea == null ? null : BaseDatosMemoria.Restar(linea.Preparada2, linea.Confirmada2);
        }

        /// <summary>
        /// Como ENTREGA_LINEA, y suma lo entregado a lo confirmado de la línea de la lista.
        /// </summary>
        public void ENTREGA_LINEA_LP(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, Nullable<int> p_n_pedido, Nullable<int> p_n_lin_ped, string p_ggalbtip_cod, Nullable<int> p_n_albaran, Nullable<decimal> p_c_uni1, Nullable<decimal> p_c_uni2, string p_opcion, string p_gglptip_cod, Nullable<int> p_n_lp, Nullable<int> p_n_lin_lp, Nullable<decimal> p_id_lista_param_opc, out string p_tipo_mensaje, out string p_mensaje, out string p_rowid, out string p_n_lin_alb)
        {
            p_tipo_mensaje = p_mensaje = p_rowid = p_n_lin_alb = null;
            BaseDatosMemoria.LineaLista lineaLista = Datos.BuscarLineaLista(p_empgrupo_cod, p_emp_cod, p_tip_vc, p_gglptip_cod, p_n_lp, p_n_lin_lp);
            if (lineaLista == null)
            {
                p_tipo_mensaje = "E";
                p_mensaje = "No existe la línea de la lista de preparación";
                return;
            }

            ENTREGA_LINEA(p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_n_lin_ped, p_ggalbtip_cod, p_n_albaran, p_c_uni1, p_c_uni2, p_opcion, p_id_lista_param_opc, out p_tipo_mensaje, out p_mensaje, out p_rowid, out p_n_lin_alb);
            if (p_tipo_mensaje != null)
                return;
            lineaLista.Confirmada1 = BaseDatosMemoria.Sumar(lineaLista.Confirmada1, p_c_uni1);
            lineaLista.Confirmada2 = BaseDatosMemoria.Sumar(lineaLista.Confirmada2, p_c_uni2);
        }

        public void ACUMULAR_LEIDO(string p_usrnom_cod, string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod, Nullable<int> p_n_orden, Nullable<decimal> p_cantidad, string p_sscc, Nullable<decimal> p_cantidad_pale)
        {
            BaseDatosMemoria.Leido leido = Datos.Leidos.FirstOrDefault(l => l.Usuario == p_usrnom_cod && l.Grupo == p_empgrupo_cod
                && l.Empresa == p_emp_cod && l.TipoOrden == p_gpoftip_cod && l.Orden == p_n_orden && l.Sscc == p_sscc);
            if (leido == null)
            {
                leido = new BaseDatosMemoria.Leido { Usuario = p_usrnom_cod, Grupo = p_empgrupo_cod, Empresa = p_emp_cod, TipoOrden = p_gpoftip_cod, Orden = p_n_orden, Sscc = p_sscc };
                Datos.Leidos.Add(leido);
            }
            leido.Cantidad = BaseDatosMemoria.Sumar(leido.Cantidad, p_cantidad);
            leido.CantidadPale = p_cantidad_pale;
        }

        private List<BaseDatosMemoria.Existencia> ExistenciasAlmacen(string grupo, string articulo, string almacen)
        {
            return Datos.Existencias.Where(e => e.Grupo == grupo && e.Articulo == articulo && e.Almacen == almacen).ToList();
        }

        private static void Sumar(BaseDatosMemoria.Existencia existencia, decimal? cantidad1, decimal? cantidad2)
        {
            existencia.Cantidad1 = BaseDatosMemoria.Sumar(existencia.Cantidad1, cantidad1);
            existencia.Cantidad2 = BaseDatosMemoria.Sumar(existencia.Cantidad2, cantidad2);
        }

        private static void Restar(BaseDatosMemoria.Existencia existencia, decimal? cantidad1, decimal? cantidad2)
        {
            existencia.Cantidad1 = BaseDatosMemoria.Restar(existencia.Cantidad1, cantidad1);
            existencia.Cantidad2 = BaseDatosMemoria.Restar(existencia.Cantidad2, cantidad2);
        }
    }
}
