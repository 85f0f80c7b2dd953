/*
 * Declares calls that return composed strings, mostly built from a format, a code and ten value
 * slots, p_val1 to p_val10. One void call instead takes p_idiomas_ori, p_idiomas_des and a
 * p_traduc text with five button strings.
 */
using System.Data.OracleClient;
using Configuracion.Resources;
using Dalrazo.GestionPersonalizada;


namespace Dalrazo.Datos
{
    public interface ICsalertrad_pkg__
    {
        string COMPON_TRADUC(decimal? p_lisparam);
        string DAME_ALERTA(string p_formato, string p_cod, string p_val1, string p_val2, string p_val3, string p_val4, string p_val5, string p_val6, string p_val7, string p_val8, string p_val9, string p_val10, decimal? p_lisparam);
        /// <summary>
        /// Identical to DAME_ALERTA apart from the extra trailing p_idiomas_cod, so an existing
        /// DAME_ALERTA call can switch to this one by appending one argument.
        /// </summary>
        string DAME_ALERTA_IDIOMA(string p_formato, string p_cod, string p_val1, string p_val2, string p_val3, string p_val4, string p_val5, string p_val6, string p_val7, string p_val8, string p_val9, string p_val10, decimal? p_lisparam, string p_idiomas_cod);
        string DAME_ERROR_EXCEPCION(string p_val1, string p_val2, string p_val3, string p_val4, string p_val5, string p_val6, string p_val7, string p_val8, string p_val9, string p_val10);
        string DAME_ERROR_FALTA_PARAM(string p_val1);
        string DAME_ERROR_PARAM(string p_val1);
        void INSERTAR_DESDE_EXIS_AUTOTRANS(string p_formato, string p_cod, string p_idiomas_ori, string p_traduc, string p_boton1, string p_boton2, string p_boton3, string p_boton4, string p_boton5, string p_idiomas_des);
    }
}
