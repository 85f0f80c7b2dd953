/*
 * Declares file-handling calls, most of which share a key of p_spenti_nomtabla, p_spenti_variante
 * and p_identificador, and all of which take a p_opcion string. IDENTIFICAR_FICHERO yields that
 * key from a path through out parameters, so its outputs can feed the other calls.
 * GESTIONAR_FICHERO outputs p_cod_descr and p_descrip under the same names that ASOCIAR_FICHERO
 * takes as inputs. Five calls come as overload pairs that differ only by a trailing out
 * p_mensaje_error.
 */
using System.Data.OracleClient;
using Configuracion.Resources;
using Dalrazo.GestionPersonalizada;


namespace Dalrazo.Datos
{
    public interface ICsgraf_pkg__
    {
        /// <summary>
        /// p_rowid is out, so the caller gets the string only after the call. This overload also
        /// returns p_mensaje_error, while the next one omits it.
        /// </summary>
        void ASOCIAR_FICHERO(string p_spenti_nomtabla, string p_spenti_variante, string p_identificador, string p_path_fichero, string p_cod_descr, string p_descrip, string p_proceso, string p_opcion, out string p_rowid, out string p_mensaje_error);
        void ASOCIAR_FICHERO(string p_spenti_nomtabla, string p_spenti_variante, string p_identificador, string p_path_fichero, string p_cod_descr, string p_descrip, string p_proceso, string p_opcion, out string p_rowid);
        string DAME_CARPETA_DE_PATH(string p_path_fichero_origen, string p_opcion);
        void DAME_CARPETA_DESTINO(string p_spenti_nomtabla, string p_spenti_variante, string p_identificador, string p_path_fichero_origen, string p_proceso, string p_opcion, out string p_carpeta_destino, out string p_fichero_destino, out string p_mensaje_error);
        void DAME_CARPETA_DESTINO(string p_spenti_nomtabla, string p_spenti_variante, string p_identificador, string p_path_fichero_origen, string p_proceso, string p_opcion, out string p_carpeta_destino, out string p_fichero_destino);
        string DAME_FICHERO_DE_PATH(string p_path_fichero_origen, string p_opcion);
        void DAME_NOMBRE_FICHERO_TEMP(string p_spenti_nomtabla, string p_spenti_variante, string p_identificador, string p_extension, string p_descripcion, string p_opcion, out string p_nombre_fichero, out string p_mensaje_error);
        void DAME_NOMBRE_FICHERO_TEMP(string p_spenti_nomtabla, string p_spenti_variante, string p_identificador, string p_extension, string p_descripcion, string p_opcion, out string p_nombre_fichero);
        string DAME_TIPO_ESCANEO(string p_spenti_nomtabla, string p_spenti_variante, string p_identificador, string p_opcion);
        string GESTDOC_CARPETAS_A_REVISAR(string p_spenti_nomtabla, string p_spenti_variante, string p_identificador, string p_opcion);
        /// <summary>
        /// Returns through out parameters the same p_carpeta_destino and p_fichero_destino pair as
        /// DAME_CARPETA_DESTINO, with p_cod_descr and p_descrip added.
        /// </summary>
        void GESTIONAR_FICHERO(string p_spenti_nomtabla, string p_spenti_variante, string p_identificador, string p_path_fichero_origen, string p_proceso, string p_opcion, out string p_carpeta_destino, out string p_fichero_destino, out string p_cod_descr, out string p_descrip, out string p_mensaje_error);
        void GESTIONAR_FICHERO(string p_spenti_nomtabla, string p_spenti_variante, string p_identificador, string p_path_fichero_origen, string p_proceso, string p_opcion, out string p_carpeta_destino, out string p_fichero_destino, out string p_cod_descr, out string p_descrip);
        /// <summary>
        /// The only call here whose key values are outputs rather than inputs. Everything except
        /// the path and p_opcion comes back through out strings.
        /// </summary>
        void IDENTIFICAR_FICHERO(string p_path_fichero_origen, string p_opcion, out string p_spenti_nomtabla, out string p_spenti_variante, out string p_identificador, out string p_carpeta_destino, out string p_fichero_destino, out string p_cod_descr, out string p_descrip, out string p_mensaje_error);
        void IDENTIFICAR_FICHERO(string p_path_fichero_origen, string p_opcion, out string p_spenti_nomtabla, out string p_spenti_variante, out string p_identificador, out string p_carpeta_destino, out string p_fichero_destino, out string p_cod_descr, out string p_descrip);
    }
}
