// Stand-in for the database connector and the database's stored packages: the routines of
// Cs_accspy_pkg that src/ calls, over the tables in memory.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dalrazo.Datos.Memoria
{
    public class Cs_accspy_pkgMemoria : PaqueteMemoria
    {
        public Cs_accspy_pkgMemoria(ContextoMemoria contexto)
            : base(contexto)
        {
        }

        public string DAME_NOMBRE_EMPGRUPO(string p_empgrupo_cod)
        {
            return Datos.Grupos.Where(g => g.Codigo == p_empgrupo_cod).Select(g => g.Nombre).FirstOrDefault();
        }

        public IEnumerable<Cs_accspy_pkg__DAME_EMPRESA_RES> DAME_EMPRESA(string p_opcion, Nullable<decimal> p_id_lista_param_opc)
        {
            return Datos.Empresas.Select(e => new Cs_accspy_pkg__DAME_EMPRESA_RES(e.Grupo, e.Codigo, e.Nombre)).ToList();
        }

        public void DAME_EMPRESA_PREDETERMINADA(out string p_empgrupo_cod, out string p_emp_cod)
        {
            BaseDatosMemoria.Empresa empresa = Datos.Empresas.FirstOrDefault(e => e.Predeterminada == "S");
            p_empgrupo_cod = empresa == null ? null : empresa.Grupo;
            p_emp_cod = empresa == null ? null : empresa.Codigo;
        }
    }
}
