// Stand-in for the database connector and the database's stored packages: the parameter lists of
// Cs_control_amedida_pkg, kept in the context.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dalrazo.Datos.Memoria
{
    public class Cs_control_amedida_pkgMemoria : PaqueteMemoria
    {
        public Cs_control_amedida_pkgMemoria(ContextoMemoria contexto)
            : base(contexto)
        {
        }

        public Nullable<decimal> CREA_LISTA_PARAM()
        {
            decimal numero = Contexto.ListasParametros.Count == 0 ? 1 : Contexto.ListasParametros.Keys.Max() + 1;
            Contexto.ListasParametros.Add(numero, new Dictionary<string, object>());
            return numero;
        }

        public void BORRA_LISTA_PARAM(Nullable<decimal> p_id_lisparam)
        {
            Contexto.ListasParametros.Remove(p_id_lisparam.Value);
        }

        public void PON_PARAM_CAR(Nullable<decimal> p_id_lisparam, string p_nombre, string p_valor)
        {
            Contexto.ListasParametros[p_id_lisparam.Value][p_nombre] = p_valor;
        }

        public void PON_PARAM_NUM(Nullable<decimal> p_id_lisparam, string p_nombre, Nullable<decimal> p_valor)
        {
            Contexto.ListasParametros[p_id_lisparam.Value][p_nombre] = p_valor;
        }

        public void PON_PARAM_FEC(Nullable<decimal> p_id_lisparam, string p_nombre, Nullable<DateTime> p_valor)
        {
            Contexto.ListasParametros[p_id_lisparam.Value][p_nombre] = p_valor;
        }

        public string DAME_PARAM_CAR(Nullable<decimal> p_id_lisparam, string p_nombre)
        {
            return Valor(p_id_lisparam, p_nombre) as string;
        }

        public Nullable<decimal> DAME_PARAM_NUM(Nullable<decimal> p_id_lisparam, string p_nombre)
        {
            return Valor(p_id_lisparam, p_nombre) as decimal?;
        }

        public Nullable<DateTime> DAME_PARAM_FEC(Nullable<decimal> p_id_lisparam, string p_nombre)
        {
            return Valor(p_id_lisparam, p_nombre) as DateTime?;
        }

        private object Valor(Nullable<decimal> lista, string nombre)
        {
            object valor;
            return Contexto.ListasParametros[lista.Value].TryGetValue(nombre, out valor) ? valor : null;
        }
    }
}
