/*
 * Declares lookups keyed by p_empgrupo_cod, p_gaalmnom_cod and p_gaubic_cod, which is named p_cod
 * in EXISTE_SN.
 */
using System;

namespace Dalrazo.Datos
{
    public interface IGaubic_pkg__
    {
        decimal? COORDENADA(string p_empgrupo_cod, string p_gaalmnom_cod, string p_gaubic_cod, string p_opcion);
        string DAME_SITUACION(string p_empgrupo_cod, string p_gaalmnom_cod, string p_gaubic_cod, DateTime? p_f_baja, string p_gaubic_lista_en_curso, string p_opcion);
        string EXISTE_SN(string p_empgrupo_cod, string p_gaalmnom_cod, string p_cod);
        void INSERTAR(decimal? p_listparam);
        /// <summary>
        /// RECORRIDO_ENT below has exactly the same signature, so a call aimed at the wrong one
        /// still compiles.
        /// </summary>
        string RECORRIDO(string p_empgrupo_cod, string p_gaalmnom_cod, string p_gaubic_cod, string p_opcion);
        string RECORRIDO_ENT(string p_empgrupo_cod, string p_gaalmnom_cod, string p_gaubic_cod, string p_opcion);
        /// <summary>
        /// Returns bool? and takes v_-prefixed parameters plus v_galotes_lote, while the other
        /// checks here return string.
        /// </summary>
        bool? UBICACION_LIBRE(string v_empgrupo_cod, string v_gaalmnom_cod, string v_gaubic_cod, string v_galotes_lote);

    }
}
