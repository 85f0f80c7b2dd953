/*
 * Declares fourteen members keyed by string codes, so callers can depend on the interface rather
 * than on an implementing class. Twelve of them start with p_tip_vc and then p_ggclatip_cod.
 * DAME_TIPO_CLASI takes the same two codes in the reverse order, so arguments swapped by position
 * still compile but pass the wrong codes.
 */
using System;
using System.Data.Common;
using Dalrazo.Impresion;
using Dalrazo.Datos;

namespace Dalrazo.Datos
{
    public interface  IGgclatip_pkg
    {
        /// <summary>
        /// Takes only a nullable decimal p_lista, so null is a valid argument, and returns void, so
        /// the call gives no value back.
        /// </summary>
        void DAME_DEFINICION_GGCLATIP( System.Nullable<decimal> p_lista );
        string DAME_DESCRIP_GGCLATIP( string p_tip_vc, string p_ggclatip_cod );
        string DAME_DESCRIP_PROMPT( string p_tip_vc, string p_ggclatip_cod, System.Nullable<decimal> p_opcion );
        string DAME_GGCLASIF_DEFECTO( string p_tip_vc, string p_ggclatip_cod );
        string DAME_GGCLATIP_CODLIBRE_SN( string p_tip_vc, string p_ggclatip_cod );
        string DAME_GGCLATIP_MULTIPLE_SN( string p_tip_vc, string p_ggclatip_cod );
        /// <summary>
        /// DAME_GGCLATIP_ORDEN and DAME_N_DIGITOS_GGCLATIP return int?. A caller must handle null
        /// before using the value as a number, for example with ?? or HasValue.
        /// </summary>
        System.Nullable<int> DAME_GGCLATIP_ORDEN( string p_tip_vc, string p_ggclatip_cod );
        System.Nullable<int> DAME_N_DIGITOS_GGCLATIP( string p_tip_vc, string p_ggclatip_cod );
        string DAME_TIPO_CLASI( string p_ggclatip_cod, string p_tip_vc );
        string DIME_SI_GGCLATIP_ES_HIJA( string p_tip_vc, string p_ggclatip_cod );
        string DIME_SI_GGCLATIP_ES_PADRE( string p_tip_vc, string p_ggclatip_cod );
        /// <summary>
        /// Takes nine parameters: eight strings and then a nullable decimal. Because the strings
        /// share one type, the compiler cannot catch two of them passed in the wrong position.
        /// </summary>
        string DIME_SI_GGCLATIP_MODIFICABLE( string p_tip_vc, string p_ggclatip_cod, string p_tipo_doc, string p_ggclatip_agrup, string p_gs2520_ggclasif_agrup, string p_ggestcampa_ggclatip_proyecto, string p_ggclasif_agrup_modificables, string p_opcion, System.Nullable<decimal> p_id_listparam );
        string DIME_SI_GGCLATIP_PARA_FICHA( string p_tip_vc, string p_ggclatip_cod );
        string DIME_SI_GGCLATIP_PARA_RHTRAB( string p_tip_vc, string p_ggclatip_cod );
    } // interface  IGgclatip_pkg 
} // namespace Dalrazo.Datos
