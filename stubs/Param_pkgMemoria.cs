// Stand-in for the database connector and the database's stored packages: the routines of
// Param_pkg that src/ calls, over the tables in memory.
using System.Linq;

namespace Dalrazo.Datos.Memoria
{
    public class Param_pkgMemoria : PaqueteMemoria
    {
        public Param_pkgMemoria(ContextoMemoria contexto)
            : base(contexto)
        {
        }

        /// <summary>
        /// El valor del parámetro global, sin grupo ni empresa.
        /// </summary>
        public string DAME_PARAM(string p_param)
        {
            return DAME_PARAM_EMP(null, null, p_param);
        }

        public string DAME_PARAM_EMP(string p_empgrupo_cod, string p_emp_cod, string p_param)
        {
            return Datos.Parametros.Where(p => p.Grupo == p_empgrupo_cod && p.Empresa == p_emp_cod && p.Nombre == p_param)
                .Select(p => p.Valor).FirstOrDefault();
        }
    }
}
