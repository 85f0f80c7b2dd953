// Stand-in for the database connector and the database's stored packages: the database's tables,
// read from and copied through XML.
using System.Collections.Generic;
using System.IO;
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
        public List<Alerta> Alertas = new List<Alerta>();
        public List<Prompt> Prompts = new List<Prompt>();
        public List<Campo> Campos = new List<Campo>();

        private static readonly XmlSerializer serializador = new XmlSerializer(typeof(BaseDatosMemoria));

        public static BaseDatosMemoria Leer(string fichero)
        {
            using (StreamReader lector = new StreamReader(fichero))
                return (BaseDatosMemoria)serializador.Deserialize(lector);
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
