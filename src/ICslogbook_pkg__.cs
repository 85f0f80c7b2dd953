/*
 * Declares three void logging calls. Two take record keys, nullable amounts and an observacion
 * string, and the third takes only observacion.
 */
using System;
using System.Data.OracleClient;
using Configuracion.Resources;
using Dalrazo.GestionPersonalizada;


namespace Dalrazo.Datos
{
    public interface ICslogbook_pkg__
    {
        void LOGBOOK_GGALBCAB(string empgrupo_cod, string emp_cod, string tip_vc, string ggalbtip_cod, int? n_albaran, DateTime? f_alb, int? ggclipr_cod, decimal? i_linext, decimal? i_albext, string observacion);
        void LOGBOOK_GGALBLIN(string empgrupo_cod, string emp_cod, string tip_vc, string ggalbtip_cod, int? n_albaran, string n_alb_lin, string gaart_cod, string gaalmnom_cod, decimal? i_lin_netoext, decimal? i_lin_netoemp, decimal? i_lin_brutoemp, string observacion);
        void LOGBOOK_OBSER(string observacion);
    }
}
