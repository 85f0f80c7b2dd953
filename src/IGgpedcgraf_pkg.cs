/*
 * Declares two members keyed by p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, a nullable
 * int p_n_pedido and p_cod_descr. GGPEDCGRAF_ACTUALIZA also takes p_path_fic and p_opcion and
 * returns decimal?.
 */
using System;
using System.Data.Common;
using Dalrazo.Impresion;
using Dalrazo.Datos;

namespace Dalrazo.Datos
{
    public interface  IGgpedcgraf_pkg
    {
        string DAME_GRAFICO( string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, System.Nullable<int> p_n_pedido, string p_cod_descr );
        System.Nullable<decimal> GGPEDCGRAF_ACTUALIZA( string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, System.Nullable<int> p_n_pedido, string p_cod_descr, string p_path_fic, string p_opcion );
    } // interface  IGgpedcgraf_pkg 
} // namespace Dalrazo.Datos
