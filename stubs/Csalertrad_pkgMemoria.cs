// Stand-in for the database connector and the database's stored packages: the routines of
// Csalertrad_pkg that src/ calls, over the tables in memory.
using System.Linq;

namespace Dalrazo.Datos.Memoria
{
    public class Csalertrad_pkgMemoria : PaqueteMemoria
    {
        public Csalertrad_pkgMemoria(ContextoMemoria contexto)
            : base(contexto)
        {
        }

        /// <summary>
        /// El texto de la alerta con %1...%10 sustituidos por los valores; con una lista, pone en
        /// ella el título, los botones, el botón predeterminado y el tipo.
        /// </summary>
        public string DAME_ALERTA(string p_formato, string p_cod, string p_val1, string p_val2, string p_val3, string p_val4, string p_val5, string p_val6, string p_val7, string p_val8, string p_val9, string p_val10, decimal? p_lisparam)
        {
            BaseDatosMemoria.Alerta alerta = Datos.Alertas.FirstOrDefault(a => a.Formato == p_formato && a.Codigo == p_cod);
            if (alerta == null)
                return null;

            if (p_lisparam != null)
            {
                Cs_control_amedida_pkgMemoria lista = new Cs_control_amedida_pkgMemoria(Contexto);
                lista.PON_PARAM_CAR(p_lisparam, "P_TITULO", alerta.Titulo);
                lista.PON_PARAM_CAR(p_lisparam, "P_BOTON1", alerta.Boton1);
                lista.PON_PARAM_CAR(p_lisparam, "P_BOTON2", alerta.Boton2);
                lista.PON_PARAM_CAR(p_lisparam, "P_BOTON3", alerta.Boton3);
                lista.PON_PARAM_CAR(p_lisparam, "P_BOTON4", alerta.Boton4);
                lista.PON_PARAM_CAR(p_lisparam, "P_BOTON5", alerta.Boton5);
                lista.PON_PARAM_CAR(p_lisparam, "P_TIPO", alerta.Tipo);
                lista.PON_PARAM_NUM(p_lisparam, "P_N_BOTON_DEF", alerta.BotonPredeterminado);
            }

            string[] valores = { p_val1, p_val2, p_val3, p_val4, p_val5, p_val6, p_val7, p_val8, p_val9, p_val10 };
            string texto = alerta.Texto;
            for (int i = valores.Length; i >= 1; i--)
                texto = texto.Replace("%" + i, valores[i - 1] ?? "");
            return texto;
        }
    }
}
