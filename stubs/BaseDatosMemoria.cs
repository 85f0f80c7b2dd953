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
        public List<Impresion> Impresiones = new List<Impresion>();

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

        public class Impresion
        {
            public string Plantilla { get; set; }
            public List<ParametroImpresion> Parametros { get; set; }
        }

        public class ParametroImpresion
        {
            public string Nombre { get; set; }
            public string Valor { get; set; }
        }
    }
}
