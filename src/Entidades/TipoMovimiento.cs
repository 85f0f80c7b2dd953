using System;
using System.Linq;

namespace Dalrazo.Datos.Entidades
{
    /// <summary>
    /// Tipo de movimiento (gam).
    /// </summary>
    [Serializable]
    public sealed class TipoMovimiento : IGAMOVTIP, IEquatable<TipoMovimiento>
    {
        /// <summary>
        /// Obtiene el código.
        /// </summary>
        public string Codigo
        {
            get;
            private set;
        }

        /// <summary>
        /// Obtiene la descripción.
        /// </summary>
        public string Descripcion
        {
            get;
            private set;
        }

        public TipoMovimiento(string codigo, string descripcion)
        {
            Codigo = codigo;
            Descripcion = descripcion;
        }

        /// <summary>
        /// Obtiene el código.
        /// </summary>
        public string COD
        {
            get { return Codigo; }
        }

        /// <summary>
        /// Obtiene la descripción.
        /// </summary>
        public string DESCRIP
        {
            get { return Descripcion; }
        }

        public override string ToString()
        {
            return Codigo;
        }

        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
                return false;
            else
                return Equals((TipoMovimiento)obj);
        }

        public override int GetHashCode()
        {
            return Codigo.GetHashCode();
        }

        /// <summary>
        /// Throws NullReferenceException when otro is null. The hash uses only the code.
        /// </summary>
        public bool Equals(TipoMovimiento otro)
        {
            return Codigo == otro.Codigo &&
                   Descripcion == otro.Descripcion;
        }
    }

    public static class UtilidadesTipoMovimiento
    {
        /// <summary>
        /// Obtiene los tipos de movimientos permitidos para entradas.
        /// </summary>
        /// <param name="contexto">Contexto.</param>       
        /// <param name="empresa">Empresa.</param>
        /// <returns>Tipos de movimiento.</returns>
        public static TipoMovimiento[] ObtenerTiposMovimientoEntrada(this IContexto contexto, IEmpresa empresa)
        {
            // Obtener los tipos de movimiento admitidos para entradas
            string camposAdicionales = UtilidadesParametroDalrazo.ObtenerParametroDalrazo(contexto, "PDA_GAMOVTIP_ENTRADAS", empresa).Valor;
            // "E" selects entries. The allowed types come from the company parameter
            // PDA_GAMOVTIP_ENTRADAS. If that parameter lookup returns null, .Valor throws
            // NullReferenceException.
            return contexto.Cs_accspy_pkg.DAME_TIPOS_MOVIMIENTO("E", camposAdicionales)
                .Select(t => new TipoMovimiento(t.COD, t.DESCRIP)).ToArray();
        }

        /// <summary>
        /// Obtiene los tipos de movimientos permitidos para salidas.
        /// </summary>
        /// <param name="contexto">Contexto.</param>
        /// <param name="empresa">Empresa.</param>
        /// <returns>Tipos de movimiento.</returns>
        public static TipoMovimiento[] ObtenerTiposMovimientoSalida(this IContexto contexto, IEmpresa empresa)
        {
            // Obtener los tipos de movimiento admitidos para salidas
            string camposAdicionales = UtilidadesParametroDalrazo.ObtenerParametroDalrazo(contexto, "PDA_GAMOVTIP_SALIDAS", empresa).Valor;
            // "S" selects exits, using the parameter PDA_GAMOVTIP_SALIDAS.
            return contexto.Cs_accspy_pkg.DAME_TIPOS_MOVIMIENTO("S", camposAdicionales)
                .Select(t => new TipoMovimiento(t.COD, t.DESCRIP)).ToArray();
        }

        /// <summary>
        /// Obtiene los tipos de movimientos permitidos para cambios de ubicación.
        /// </summary>
        /// <param name="contexto">Contexto.</param>
        /// <param name="empresa">Empresa.</param>
        /// <returns>Tipos de movimiento.</returns>
        public static TipoMovimiento[] ObtenerTiposMovimientoCambioUbicacion(this IContexto contexto, IEmpresa empresa)
        {
            // Obtener los tipos de movimiento admitidos para cambios de ubicación
            string camposAdicionales = UtilidadesParametroDalrazo.ObtenerParametroDalrazo(contexto, "PDA_GAMOVTIP_CAMBIO_UBICACION", empresa).Valor;
            // "C" selects location changes, using the parameter PDA_GAMOVTIP_CAMBIO_UBICACION.
            return contexto.Cs_accspy_pkg.DAME_TIPOS_MOVIMIENTO("C", camposAdicionales)
                .Select(t => new TipoMovimiento(t.COD, t.DESCRIP)).ToArray();
        }
    }
}
