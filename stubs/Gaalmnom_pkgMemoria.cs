// Stand-in for the database connector and the database's stored packages: the routines of
// Gaalmnom_pkg that src/ calls, over the tables in memory.
using System.Linq;

namespace Dalrazo.Datos.Memoria
{
    public class Gaalmnom_pkgMemoria : PaqueteMemoria
    {
        public Gaalmnom_pkgMemoria(ContextoMemoria contexto)
            : base(contexto)
        {
        }

        public string DAME_DESCRIP_ALMACEN(string p_empgrupo_cod, string p_gaalmnom_cod)
        {
            return Datos.Almacenes.Where(a => a.Grupo == p_empgrupo_cod && a.Codigo == p_gaalmnom_cod).Select(a => a.Descripcion).FirstOrDefault();
        }
    }
}
