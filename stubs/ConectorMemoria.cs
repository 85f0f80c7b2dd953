// Stand-in for the database connector and the database's stored packages: runs each work unit on
// a new ContextoMemoria over a copy of the tables.
using System;
using System.Data;

namespace Dalrazo.Datos.Memoria
{
    public class ConectorMemoria : IConector
    {
        public ConectorMemoria(PropiedadesCargador propiedades, BaseDatosMemoria datos)
        {
            Propiedades = propiedades;
            Datos = datos;
        }

        public PropiedadesCargador Propiedades { get; private set; }

        /// <summary>
        /// Las tablas tal como quedaron tras la última unidad de trabajo validada.
        /// </summary>
        public BaseDatosMemoria Datos { get; internal set; }

        public IDbConnection Conexion
        {
            get { throw new NotSupportedException("No hay conexión ADO.NET en el conector en memoria"); }
        }

        public void Ejecutar(Action<IContexto> accion)
        {
            Ejecutar<object>(contexto => { accion(contexto); return null; });
        }

        public TResultado Ejecutar<TResultado>(Consulta<IContexto, TResultado> consulta)
        {
            ContextoMemoria contexto = new ContextoMemoria(this);
            TResultado resultado;
            try
            {
                resultado = consulta(contexto);
            }
            catch
            {
                if (!contexto.Terminado)
                    contexto.Descartar();
                throw;
            }
            if (!contexto.Terminado)
                contexto.Validar();
            return resultado;
        }
    }
}
