// Stand-in for the database connector and the database's stored packages: the routines outside
// any package that src/ calls, over the tables in memory.
using System;
using System.Linq;

namespace Dalrazo.Datos.Memoria
{
    public class GlobalMemoria : PaqueteMemoria
    {
        public GlobalMemoria(ContextoMemoria contexto)
            : base(contexto)
        {
        }

        /// <summary>
        /// La cantidad por el factor de la conversión de origen a destino del artículo, o dividida
        /// por el de la inversa cuando solo existe esa.
        /// </summary>
        public decimal? GAUNITIP_C_CONVER_GAART(string p_empgrupo_cod, string p_gaart_cod, DateTime? p_fecha, string p_gaunitip_ori, string p_gaunitip_ori_aux, string p_gaunitip_des, decimal? p_cantidad, string p_opcion)
        {
            if (p_cantidad == null)
                return null;

            BaseDatosMemoria.Conversion directa = Conversion(p_empgrupo_cod, p_gaart_cod, p_gaunitip_ori, p_gaunitip_des);
            if (directa != null)
                return p_cantidad * directa.Factor;
            BaseDatosMemoria.Conversion inversa = Conversion(p_empgrupo_cod, p_gaart_cod, p_gaunitip_des, p_gaunitip_ori);
            if (inversa != null)
                return p_cantidad / inversa.Factor;
            return null;
        }

        private BaseDatosMemoria.Conversion Conversion(string grupo, string articulo, string origen, string destino)
        {
            return Datos.Conversiones.FirstOrDefault(c => c.Grupo == grupo && c.Articulo == articulo
                && c.UnidadOrigen == origen && c.UnidadDestino == destino);
        }
    }
}
