/*
 * Declares six void operations, each taking a company group and company code plus a
 * v_o_gpoftip_cod/v_o_n_orden pair and a v_d_gpoftip_cod/v_d_n_orden pair. No member returns a
 * value, so callers only see their effect through whatever state the implementation changes.
 */
namespace Dalrazo.Datos
{
    public interface IGpof_copiar_pkg
    {
        /// <summary>
        /// COPIAR, COPIAR_GPMATOFPRE and COPIAR_GPOF also take v_d_c_afabric as a nullable decimal,
        /// while COPIAR_GPFASES and COPIAR_TABLAS_DERIVADAS do not.
        /// </summary>
        void COPIAR(string v_empgrupo_cod, string v_emp_cod, string v_o_gpoftip_cod, int? v_o_n_orden, string v_d_gpoftip_cod, int? v_d_n_orden, decimal? v_d_c_afabric);
        void COPIAR_GPFASES(string v_empgrupo_cod, string v_emp_cod, string v_o_gpoftip_cod, int? v_o_n_orden, string v_d_gpoftip_cod, int? v_d_n_orden);
        void COPIAR_GPMATOFPRE(string v_empgrupo_cod, string v_emp_cod, string v_o_gpoftip_cod, int? v_o_n_orden, string v_d_gpoftip_cod, int? v_d_n_orden, decimal? v_d_c_afabric);
        void COPIAR_GPOF(string v_empgrupo_cod, string v_emp_cod, string v_o_gpoftip_cod, int? v_o_n_orden, string v_d_gpoftip_cod, int? v_d_n_orden, decimal? v_d_c_afabric);
        void COPIAR_TABLAS_DERIVADAS(string v_empgrupo_cod, string v_emp_cod, string v_o_gpoftip_cod, int? v_o_n_orden, string v_d_gpoftip_cod, int? v_d_n_orden);
        /// <summary>
        /// RENUMERAR is the only member whose group and company arrive as v_o_ values; it also
        /// takes a trace flag string and an option string.
        /// </summary>
        void RENUMERAR(string v_o_empgrupo_cod, string v_o_emp_cod, string v_o_gpoftip_cod, int? v_o_n_orden, string v_d_gpoftip_cod, int? v_d_n_orden, string p_mostrar_traza_sn, string p_opcion);
    }
}
