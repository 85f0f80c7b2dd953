/*
 * Declares two members that take p_empgrupo_cod, p_tip_vc and a nullable int code and return a
 * string. A null code is accepted by both signatures.
 */
using System;
using System.Data.Common;
using Dalrazo.Impresion;
using Dalrazo.Datos;

namespace Dalrazo.Datos
{
    public interface  IGgcliprobs_pkg
    {
        string DAME_COMENTARIOS_GGCLIPR( string p_empgrupo_cod, string p_tip_vc, System.Nullable<int> p_ggclipr_cod, string p_ggobstip_sel, string p_opcion );
        string DAME_OBSER_GGCLIPR( string p_empgrupo_cod, string p_tip_vc, System.Nullable<int> p_cod, string p_ggobstip_cod );
    } // interface  IGgcliprobs_pkg 
} // namespace Dalrazo.Datos
