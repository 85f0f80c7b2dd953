// Stand-in for the database connector and the database's stored packages: opens a connector over
// tables read from an XML file.
using System;

namespace Dalrazo.Datos.Memoria
{
    /// <summary>
    /// Abre un ConectorMemoria sobre las tablas del fichero XML que indica la propiedad Datos.
    /// </summary>
    public class CargadorMemoria : ICargadorConector
    {
        public IConector Abrir(PropiedadesCargador propiedades)
        {
            string fichero = propiedades["Datos"] as string;
            if (string.IsNullOrEmpty(fichero))
                throw new ArgumentException("Falta la propiedad Datos", "propiedades");

            return new ConectorMemoria(propiedades, BaseDatosMemoria.Leer(fichero));
        }
    }
}
