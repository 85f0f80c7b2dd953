/*
 * Represents a carrier by code and name, loaded from Cs_accspy_pkg either directly with an
 * IContexto or through an IConector that runs the same lookup as a Consulta. ObtenerTodos lists
 * the carriers of one company, and UtilidadesTransportista repeats the single lookup as an
 * IContexto extension. Transportista overrides neither Equals nor GetHashCode, so instances
 * compare by reference.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dalrazo.Datos.Entidades
{
    /// <summary>
    /// Transportista.
    /// </summary>
    [Serializable]
    public sealed class Transportista
    {
        /// <summary>
        /// Código del transportista.
        /// </summary>
        public string Codigo
        {
            get;
            private set;
        }

        // Nombre del transportista.
        public string Nombre
        {
            get;
            private set;
        }

        /// <summary>
        /// Internal, so outside the assembly instances come only from the loaders in this file.
        /// </summary>
        internal Transportista(string codigo, string nombre)
        {
            Codigo = codigo;
            Nombre = nombre;
        }

        /// <summary>
        /// Falls back to the code when the name is null or empty.
        /// </summary>
        public override string ToString()
        {
            if (string.IsNullOrEmpty(Nombre))
                return Codigo;
            else
                return Nombre;
        }

        /// <summary>
        /// Obtiene un transportista dado su código.
        /// </summary>
        /// <param name="conector">Conector.</param>
        /// <param name="codigo">Código.</param>
        /// <returns>Transportista.</returns>
        public static Transportista Obtener(IConector conector, string codigo)
        {
            if (conector == null)
                throw new ArgumentNullException("conector");

            // The lambda forwards to the IContexto overload with the context the connector
            // supplies, so the empty-code and description rules are the same.
            return conector.Ejecutar(new Consulta<IContexto, Transportista>(
                contexto => Transportista.Obtener(contexto, codigo)));
        }

        /// <summary>
        /// Obtiene un transportista dado su código.
        /// </summary>
        /// <param name="contexto">Contexto.</param>
        /// <param name="codigo">Código.</param>
        /// <returns>Transportista.</returns>
        public static Transportista Obtener(IContexto contexto, string codigo)
        {
            if (contexto == null)
                throw new ArgumentNullException("contexto");

            // A null or empty code returns null without a query; contexto is checked before that.
            if (string.IsNullOrEmpty(codigo))
                return null;

            // Obtener descripción            
            string descripcion = contexto.Cs_accspy_pkg.DAME_DESCRIP_TRANSPORTISTA(codigo);

            return new Transportista(codigo, descripcion);
        }

        public static Transportista[] ObtenerTodos(IConector conector, IEmpresa empresa)
        {
            if (conector == null)
                throw new ArgumentNullException("conector");

            // Same wrapping as Obtener: the IContexto overload does the work inside
            // conector.Ejecutar.
            return conector.Ejecutar(new Consulta<IContexto, Transportista[]>(
                contexto => Transportista.ObtenerTodos(contexto, empresa)));
        }

        public static Transportista[] ObtenerTodos(IContexto contexto, IEmpresa empresa)
        {
            if (contexto == null)
                throw new ArgumentNullException("contexto");

            if (empresa == null)
                throw new ArgumentNullException("empresa");

            var listaTransportistas = new List<Transportista>();
            // Rows come from DAME_TRANSPORTISTAS keyed by the company's group code and company
            // code, with the last two arguments null. Each row becomes a carrier built from its
            // GGMENVIO_COD and GGMENVIO_NOMBRE fields, in the order the rows are returned.
            foreach (var datosTransportista in contexto.Cs_accspy_pkg.DAME_TRANSPORTISTAS(empresa.Grupo.Codigo, empresa.Codigo, null, null))
            {
                Transportista transportista = new Transportista(datosTransportista.GGMENVIO_COD, datosTransportista.GGMENVIO_NOMBRE);
                listaTransportistas.Add(transportista);
            }

            return listaTransportistas.ToArray();
        }
    }

    /// <summary>
    /// Extensiones para Transportista.
    /// </summary>
    public static class UtilidadesTransportista
    {
        /// <summary>
        /// Obtiene un transportista dado su código.
        /// </summary>
        /// <param name="contexto">Contexto.</param>
        /// <param name="codigo">Código de transportista.</param>
        /// <returns>Transportista.</returns>
        public static Transportista ObtenerTransportista(this IContexto contexto, string codigo)
        {            
            // A null or empty code returns null before contexto is used.
            if (string.IsNullOrEmpty(codigo))
                return null;

            // Obtener descripción            
            string descripcion = contexto.Cs_accspy_pkg.DAME_DESCRIP_TRANSPORTISTA(codigo);

            return new Transportista(codigo, descripcion);
        }        
    }
}
