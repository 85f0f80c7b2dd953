// Stand-in for the database connector and the database's stored packages: the routines of
// Cs_accspy_pkg that src/ calls, over the tables in memory.
using System;
using System.Collections.Generic;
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
            BaseDatosMemoria.Articulo articulo = Contexto.Articulo(p_empgrupo_cod, p_gaart_cod) ?? new BaseDatosMemoria.Articulo();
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
    }
}
