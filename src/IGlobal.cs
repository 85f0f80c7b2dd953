namespace Dalrazo.Datos
{
    using System;

    /// <summary>
    /// Routines of the database that belong to no package.
    /// </summary>
    public interface IGlobal
    {
        /// <summary>
        /// Converts an article's quantity from one unit to another.
        /// </summary>
        decimal? GAUNITIP_C_CONVER_GAART(string p_empgrupo_cod, string p_gaart_cod, DateTime? p_fecha, string p_gaunitip_ori, string p_gaunitip_ori_aux, string p_gaunitip_des, decimal? p_cantidad, string p_opcion);
    }
}
