// Stand-in for the database connector and the database's stored packages: the routines of
// Idiomas_pkg that src/ calls, over the tables in memory.
using System.Linq;

namespace Dalrazo.Datos.Memoria
{
    public class Idiomas_pkgMemoria : PaqueteMemoria
    {
        public Idiomas_pkgMemoria(ContextoMemoria contexto)
            : base(contexto)
        {
        }

        public string DAME_DESCRIP(string p_cod)
        {
            return Datos.Idiomas.Where(i => i.Codigo == p_cod).Select(i => i.Descripcion).FirstOrDefault();
        }
    }
}
