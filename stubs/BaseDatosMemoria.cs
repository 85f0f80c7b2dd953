// Stand-in for the database connector and the database's stored packages: the database's tables,
// read from and copied through XML.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace Dalrazo.Datos.Memoria
{
    /// <summary>
    /// Tablas de la base de datos en memoria. Cada fila es una clase con propiedades públicas, de
    /// modo que XmlSerializer las lee y las escribe.
    /// </summary>
    public class BaseDatosMemoria
    {
        public List<Grupo> Grupos = new List<Grupo>();
        public List<Empresa> Empresas = new List<Empresa>();
        public List<Almacen> Almacenes = new List<Almacen>();
        public List<Articulo> Articulos = new List<Articulo>();
        public List<Codigo> Codigos = new List<Codigo>();
        public List<Idioma> Idiomas = new List<Idioma>();
        public List<Parametro> Parametros = new List<Parametro>();
        public List<TipoMovimiento> TiposMovimiento = new List<TipoMovimiento>();
        public List<Transportista> Transportistas = new List<Transportista>();
        public List<TipoBulto> TiposBulto = new List<TipoBulto>();
        public List<Plantilla> Plantillas = new List<Plantilla>();
        public List<Impresion> Impresiones = new List<Impresion>();
        public List<Conversion> Conversiones = new List<Conversion>();
        public List<Existencia> Existencias = new List<Existencia>();
        public List<LineaPedido> LineasPedido = new List<LineaPedido>();
        public List<LineaAlbaran> LineasAlbaran = new List<LineaAlbaran>();
        public List<LineaLista> LineasLista = new List<LineaLista>();
        public List<Leido> Leidos = new List<Leido>();
        public List<Caja> Cajas = new List<Caja>();
        public List<Bulto> Bultos = new List<Bulto>();
        public List<Alerta> Alertas = new List<Alerta>();
        public List<Prompt> Prompts = new List<Prompt>();
        public List<Campo> Campos = new List<Campo>();

        private static readonly XmlSerializer serializador = new XmlSerializer(typeof(BaseDatosMemoria));

        public static BaseDatosMemoria Leer(string fichero)
        {
            using (StreamReader lector = new StreamReader(fichero))
                return (BaseDatosMemoria)serializador.Deserialize(lector);
        }

        public Articulo BuscarArticulo(string grupo, string codigo)
        {
            return Articulos.FirstOrDefault(a => a.Grupo == grupo && a.Codigo == codigo);
        }

        /// <summary>
        /// La fila de existencias del lote y la ubicación; si falta y se pide crearla, una nueva con
        /// cantidades 0.
        /// </summary>
        public Existencia BuscarExistencia(string grupo, string articulo, string almacen, string lote, string ubicacion, bool crear)
        {
            Existencia existencia = Existencias.FirstOrDefault(e => e.Grupo == grupo && e.Articulo == articulo
                && e.Almacen == almacen && e.Lote == lote && e.Ubicacion == ubicacion);
            if (existencia == null && crear)
            {
                existencia = new Existencia { Grupo = grupo, Articulo = articulo, Almacen = almacen, Lote = lote, Ubicacion = ubicacion, Cantidad1 = 0, Cantidad2 = 0 };
                Existencias.Add(existencia);
            }
            return existencia;
        }

        public LineaPedido BuscarLineaPedido(string grupo, string empresa, string tip_vc, string tipoPedido, int? pedido, int? linea)
        {
            return LineasPedido.FirstOrDefault(l => l.Grupo == grupo && l.Empresa == empresa && l.TipVc == tip_vc
                && l.TipoPedido == tipoPedido && l.Pedido == pedido && l.Linea == linea);
        }

        public LineaLista BuscarLineaLista(string grupo, string empresa, string tip_vc, string tipoLista, int? lista, int? linea)
        {
            return LineasLista.FirstOrDefault(l => l.Grupo == grupo && l.Empresa == empresa && l.TipVc == tip_vc
                && l.TipoLista == tipoLista && l.Lista == lista && l.Linea == linea);
        }

        /// <summary>
        /// Añade al albarán una línea con lo entregado de la línea del pedido y devuelve su posición
        /// en la tabla.
        /// </summary>
        public int AnadirLineaAlbaran(LineaPedido lineaPedido, string tipoAlbaran, int? albaran, decimal? cantidad1, decimal? cantidad2)
        {
            LineasAlbaran.Add(new LineaAlbaran
            {
                Grupo = lineaPedido.Grupo, Empresa = lineaPedido.Empresa, TipVc = lineaPedido.TipVc,
                TipoAlbaran = tipoAlbaran, Albaran = albaran, Linea = SiguienteLineaAlbaran(lineaPedido, tipoAlbaran, albaran),
                TipoPedido = lineaPedido.TipoPedido, Pedido = lineaPedido.Pedido, LineaPedido = lineaPedido.Linea,
                Articulo = lineaPedido.Articulo, Cantidad1 = cantidad1, Cantidad2 = cantidad2
            });
            return LineasAlbaran.Count - 1;
        }

        public int SiguienteLineaAlbaran(LineaPedido lineaPedido, string tipoAlbaran, int? albaran)
        {
            return LineasAlbaran.Where(l => l.Grupo == lineaPedido.Grupo && l.Empresa == lineaPedido.Empresa && l.TipVc == lineaPedido.TipVc
                && l.TipoAlbaran == tipoAlbaran && l.Albaran == albaran).Select(l => l.Linea).DefaultIfEmpty(0).Max() + 1;
        }

        public static decimal? Sumar(decimal? a, decimal? b)
        {
            return (a ?? 0) + (b ?? 0);
        }

        public static decimal? Restar(decimal? a, decimal? b)
        {
            return (a ?? 0) - (b ?? 0);
        }

        /// <summary>
        /// Copia completa de las tablas, para trabajar sobre ella en una unidad de trabajo.
        /// </summary>
        public BaseDatosMemoria Copiar()
        {
            StringWriter escritor = new StringWriter();
            serializador.Serialize(escritor, this);
            return (BaseDatosMemoria)serializador.Deserialize(new StringReader(escritor.ToString()));
        }

        public class Grupo
        {
            public string Codigo { get; set; }
            public string Nombre { get; set; }
        }

        public class Empresa
        {
            public string Grupo { get; set; }
            public string Codigo { get; set; }
            public string Nombre { get; set; }
            public string Logo { get; set; }
            public string Predeterminada { get; set; }
        }

        public class Almacen
        {
            public string Grupo { get; set; }
            public string Codigo { get; set; }
            public string Descripcion { get; set; }
            /// <summary>
            /// "S" en el almacén del terminal de mano.
            /// </summary>
            public string Pistola { get; set; }
        }

        public class Articulo
        {
            public string Grupo { get; set; }
            public string Codigo { get; set; }
            public string Descripcion { get; set; }
            public string Ubicaciones { get; set; }
            public string Lotes { get; set; }
            public string Unidad1 { get; set; }
            public string Unidad2 { get; set; }
            public string UnidadPresentacion { get; set; }
            /// <summary>
            /// Peso de una primera unidad.
            /// </summary>
            public decimal? Peso { get; set; }
        }

        /// <summary>
        /// Código alternativo de un artículo (de barras, del cliente...), de un tipo de codificación.
        /// </summary>
        public class Codigo
        {
            public string Grupo { get; set; }
            public string Tipo { get; set; }
            [XmlElement("Codigo")]
            public string Valor { get; set; }
            public string Articulo { get; set; }
        }

        public class Idioma
        {
            public string Codigo { get; set; }
            public string Descripcion { get; set; }
        }

        /// <summary>
        /// Parámetro global (sin grupo ni empresa) o de una empresa.
        /// </summary>
        public class Parametro
        {
            public string Grupo { get; set; }
            public string Empresa { get; set; }
            public string Nombre { get; set; }
            public string Valor { get; set; }
        }

        public class TipoMovimiento
        {
            public string Codigo { get; set; }
            public string Descripcion { get; set; }
            /// <summary>
            /// "E" entradas, "S" salidas, "C" cambios de ubicación.
            /// </summary>
            public string Tipo { get; set; }
        }

        public class Transportista
        {
            public string Grupo { get; set; }
            public string Empresa { get; set; }
            public string Codigo { get; set; }
            public string Nombre { get; set; }
        }

        public class TipoBulto
        {
            public string Codigo { get; set; }
            public string Descripcion { get; set; }
        }

        public class Plantilla
        {
            public string Grupo { get; set; }
            public string Empresa { get; set; }
            public string Modulo { get; set; }
            public string TipoDocumento { get; set; }
            public string Opcion { get; set; }
            public string Nombre { get; set; }
        }

        public class Impresion
        {
            public string Plantilla { get; set; }
            public List<ParametroImpresion> Parametros { get; set; }
        }

        /// <summary>
        /// Texto de una alerta de un formato (pantalla), con %1...%10 en lugar de sus valores.
        /// </summary>
        /// <summary>
        /// Factor que pasa una cantidad del artículo de la unidad de origen a la de destino.
        /// </summary>
        public class Conversion
        {
            public string Grupo { get; set; }
            public string Articulo { get; set; }
            public string UnidadOrigen { get; set; }
            public string UnidadDestino { get; set; }
            public decimal Factor { get; set; }
        }

        public class Existencia
        {
            public string Grupo { get; set; }
            public string Articulo { get; set; }
            public string Almacen { get; set; }
            public string Lote { get; set; }
            public string Ubicacion { get; set; }
            public decimal? Cantidad1 { get; set; }
            public decimal? Cantidad2 { get; set; }
        }

        public class LineaPedido
        {
            public string Grupo { get; set; }
            public string Empresa { get; set; }
            public string TipVc { get; set; }
            public string TipoPedido { get; set; }
            public int? Pedido { get; set; }
            public int? Linea { get; set; }
            public string Articulo { get; set; }
            public string Texto { get; set; }
            public string Almacen { get; set; }
            public decimal? Pedida1 { get; set; }
            public decimal? Pedida2 { get; set; }
            public decimal? Servida1 { get; set; }
            public decimal? Servida2 { get; set; }
        }

        public class LineaAlbaran
        {
            public string Grupo { get; set; }
            public string Empresa { get; set; }
            public string TipVc { get; set; }
            public string TipoAlbaran { get; set; }
            public int? Albaran { get; set; }
            public int Linea { get; set; }
            public string TipoPedido { get; set; }
            public int? Pedido { get; set; }
            public int? LineaPedido { get; set; }
            public string Articulo { get; set; }
            public decimal? Cantidad1 { get; set; }
            public decimal? Cantidad2 { get; set; }
        }

        /// <summary>
        /// Línea de una lista de preparación, con la línea de pedido que prepara.
        /// </summary>
        public class LineaLista
        {
            public string Grupo { get; set; }
            public string Empresa { get; set; }
            public string TipVc { get; set; }
            public string TipoLista { get; set; }
            public int? Lista { get; set; }
            public int? Linea { get; set; }
            public string TipoPedido { get; set; }
            public int? Pedido { get; set; }
            public int? LineaPedido { get; set; }
            public string Articulo { get; set; }
            public string Almacen { get; set; }
            public decimal? Preparada1 { get; set; }
            public decimal? Preparada2 { get; set; }
            public decimal? Confirmada1 { get; set; }
            public decimal? Confirmada2 { get; set; }
        }

        /// <summary>
        /// Lo leído por un usuario para una orden y un SSCC.
        /// </summary>
        public class Leido
        {
            public string Usuario { get; set; }
            public string Grupo { get; set; }
            public string Empresa { get; set; }
            public string TipoOrden { get; set; }
            public int? Orden { get; set; }
            public string Sscc { get; set; }
            public decimal? Cantidad { get; set; }
            public decimal? CantidadPale { get; set; }
        }

        /// <summary>
        /// Caja (SSCC) de un artículo, con lo que contiene y lo que le cabe.
        /// </summary>
        public class Caja
        {
            public string Grupo { get; set; }
            public string Codigo { get; set; }
            public string Articulo { get; set; }
            public string TipoBulto { get; set; }
            public string Almacen { get; set; }
            public string Ubicacion { get; set; }
            public string Lote { get; set; }
            public decimal? Cantidad1 { get; set; }
            public decimal? Cantidad2 { get; set; }
            public decimal? Capacidad1 { get; set; }
            public decimal? Capacidad2 { get; set; }
            public string Estado { get; set; }
        }

        /// <summary>
        /// Lo que un bulto de un albarán lleva de una caja, para una línea de pedido.
        /// </summary>
        public class Bulto
        {
            public string Grupo { get; set; }
            public string Empresa { get; set; }
            public string TipVc { get; set; }
            public string TipoAlbaran { get; set; }
            public int? Albaran { get; set; }
            public int? Numero { get; set; }
            public string TipoBulto { get; set; }
            public string Caja { get; set; }
            public string TipoPedido { get; set; }
            public int? Pedido { get; set; }
            public int? LineaPedido { get; set; }
            public string Articulo { get; set; }
            public string Lote { get; set; }
            public decimal? Cantidad1 { get; set; }
            public decimal? Cantidad2 { get; set; }
        }

        public class Alerta
        {
            public string Formato { get; set; }
            public string Codigo { get; set; }
            public string Texto { get; set; }
            public string Titulo { get; set; }
            public string Boton1 { get; set; }
            public string Boton2 { get; set; }
            public string Boton3 { get; set; }
            public string Boton4 { get; set; }
            public string Boton5 { get; set; }
            public decimal? BotonPredeterminado { get; set; }
            public string Tipo { get; set; }
        }

        /// <summary>
        /// Texto de pantalla de un formato e idioma; la clave es "prompt1"..."prompt100" o
        /// "boton1"..."boton30".
        /// </summary>
        public class Prompt
        {
            public string Formato { get; set; }
            public string Idioma { get; set; }
            public string Clave { get; set; }
            public string Texto { get; set; }
        }

        /// <summary>
        /// Fila de una tabla cualquiera: los valores de su clave, en orden, y sus campos.
        /// </summary>
        public class Campo
        {
            public string Tabla { get; set; }
            [XmlArrayItem("Clave")]
            public List<string> Claves { get; set; } = new List<string>();
            [XmlArrayItem("Valor")]
            public List<ValorCampo> Valores { get; set; } = new List<ValorCampo>();
        }

        public class ValorCampo
        {
            [XmlAttribute]
            public string Nombre { get; set; }
            [XmlText]
            public string Valor { get; set; }
        }

        public class ParametroImpresion
        {
            public string Nombre { get; set; }
            public string Valor { get; set; }
        }
    }
}
