// Stand-in for the database connector and the database's stored packages: implements a package
// interface by handing each call to the stand-in class's method of the same name and parameters.
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace Dalrazo.Datos.Memoria
{
    public class ProxyPaquete : DispatchProxy
    {
        private object destino;

        internal static T Crear<T>(object destino)
        {
            T paquete = Create<T, ProxyPaquete>();
            ((ProxyPaquete)(object)paquete).destino = destino;
            return paquete;
        }

        protected override object Invoke(MethodInfo metodo, object[] argumentos)
        {
            Type[] tipos = metodo.GetParameters().Select(p => p.ParameterType).ToArray();
            MethodInfo metodoDestino = destino.GetType().GetMethod(metodo.Name, tipos);
            if (metodoDestino == null)
                throw new NotSupportedException(metodo.DeclaringType.Name + "." + metodo.Name + " no está en la base de datos en memoria");

            try
            {
                return metodoDestino.Invoke(destino, argumentos);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }
    }
}
