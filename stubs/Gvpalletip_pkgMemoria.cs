// Stand-in for the database connector and the database's stored packages: the routines of
// Gvpalletip_pkg that src/ calls, over the tables in memory.
using System.Linq;

namespace Dalrazo.Datos.Memoria
{
    public class Gvpalletip_pkgMemoria : PaqueteMemoria
    {
        public Gvpalletip_pkgMemoria(ContextoMemoria contexto)
            : base(contexto)
        {
        }

        public string DESCRIP(string p_gvpalletip_cod, string p_opcion)
        {
            return Datos.TiposBulto.Where(t => t.Codigo == p_gvpalletip_cod).Select(t => t.Descripcion).FirstOrDefault();
        }
    }
}
