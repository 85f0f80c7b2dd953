using System;
using System.IO;
using Dalrazo.Datos;
using Dalrazo.Datos.Memoria;

namespace Dalrazo.Datos.Tests
{
    /// <summary>
    /// Abre el conector en memoria como lo hace el ejemplo, con un fichero de datos de Datos/.
    /// </summary>
    internal static class Memoria
    {
        public static IConector Abrir(string fichero)
        {
            string ruta = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Datos", fichero);
            return Ejemplo.Program.AbrirConector("Dalrazo.Datos.Memoria(Datos=\"" + ruta + "\")");
        }

        /// <summary>
        /// Las tablas del contexto en memoria, para cambiar filas durante una unidad de trabajo.
        /// </summary>
        public static BaseDatosMemoria Datos(IContexto contexto)
        {
            return ((ContextoMemoria)contexto).Datos;
        }
    }
}
