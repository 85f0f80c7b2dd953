// Stand-in for the database connector and the database's stored packages: the routines of Emp_pkg
// that src/ calls, over the tables in memory.
using System.Collections.Generic;
using System.Linq;

namespace Dalrazo.Datos.Memoria
{
    public class Emp_pkgMemoria : PaqueteMemoria
    {
        public Emp_pkgMemoria(ContextoMemoria contexto)
            : base(contexto)
        {
        }

        public string DAME_NOMBRE(string p_empgrupo_cod, string p_emp_cod)
        {
            return Empresa(p_empgrupo_cod, p_emp_cod).Select(e => e.Nombre).FirstOrDefault();
        }

        public string DAME_LOGO(string grupo, string empresa)
        {
            return Empresa(grupo, empresa).Select(e => e.Logo).FirstOrDefault();
        }

        private IEnumerable<BaseDatosMemoria.Empresa> Empresa(string grupo, string codigo)
        {
            return Datos.Empresas.Where(e => e.Grupo == grupo && e.Codigo == codigo).ToList();
        }
    }
}
