// Stand-in for the database connector and the database's stored packages: what every stand-in
// package class shares.
namespace Dalrazo.Datos.Memoria
{
    public abstract class PaqueteMemoria
    {
        protected PaqueteMemoria(ContextoMemoria contexto)
        {
            Contexto = contexto;
        }

        protected ContextoMemoria Contexto { get; private set; }

        protected BaseDatosMemoria Datos
        {
            get { return Contexto.Datos; }
        }
    }
}
