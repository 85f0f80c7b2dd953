/*
 * Declares a table copy that takes source and destination names and a where string, and a URL call
 * that returns result and error text through two out strings.
 */
using System.Data.OracleClient;
using Configuracion.Resources;
using Dalrazo.GestionPersonalizada;


namespace Dalrazo.Datos
{
    public interface ICs_util_pkg
    {
        void COPIAR_TABLA(string p_tabla_ori, string p_owner_ori, string p_alias_ori, string p_tabla_des, string p_owner_des, string p_where, string p_opcion, decimal? p_id_lisparam, string p_mostrar_traza_sn);
        void LLAMADA_URL(string p_servidor, decimal? p_puerto, string p_url, string p_opcion, out string p_resultado, out string p_texto_error);
    }
}
