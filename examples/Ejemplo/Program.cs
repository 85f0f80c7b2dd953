using System;
using System.Linq;
using System.Reflection;
using Dalrazo.Datos;
using Dalrazo.Datos.Entidades;

namespace Ejemplo
{
    /// <summary>
    /// La parte del llamador: abre el conector que nombra la cadena de conexión y muestra las
    /// empresas y la empresa predeterminada.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("Uso: Ejemplo.exe \"Conector(Prop=valor;...)\"");
                return 2;
            }

            IConector conector = AbrirConector(args[0]);
            conector.Ejecutar(contexto =>
            {
                Console.WriteLine("Empresas:");
                foreach (IEmpresa empresa in contexto.ObtenerEmpresas())
                    Console.WriteLine("  {0} {1} {2}", empresa.Grupo.Codigo, empresa.Codigo, empresa.Nombre);

                IEmpresa predeterminada = contexto.ObtenerEmpresaPredeterminada();
                Console.WriteLine("Empresa predeterminada: {0} {1} {2}",
                    predeterminada.Grupo.Codigo, predeterminada.Codigo, predeterminada.Nombre);
            });
            return 0;
        }

        /// <summary>
        /// Carga el ensamblado que nombra la cadena, crea su ICargadorConector y abre el conector
        /// con las propiedades de la cadena.
        /// </summary>
        public static IConector AbrirConector(string cadenaConexion)
        {
            PropiedadesCargador propiedades;
            string nombreEnsamblado = UtilidadesCargador.ObtenerValoresConector(cadenaConexion, out propiedades);
            Assembly ensamblado = Assembly.Load(nombreEnsamblado);
            Type tipoCargador = ensamblado.GetTypes().First(t => typeof(ICargadorConector).IsAssignableFrom(t) && !t.IsAbstract);
            ICargadorConector cargador = (ICargadorConector)Activator.CreateInstance(tipoCargador);
            return cargador.Abrir(propiedades);
        }
    }
}
