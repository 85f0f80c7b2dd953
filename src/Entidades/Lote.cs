/*
 * Wraps a lot code. The unspecified lot "*" shares a single instance, and Crear makes a new
 * instance for every other code.
 */
using System;

namespace Dalrazo.Datos.Entidades
{
    /// <summary>
    /// Representa un lote.
    /// </summary>
    [Serializable]
    public sealed class Lote : IEquatable<Lote>
    {
        /// <summary>
        /// Lote sin especificar.
        /// </summary>
        public static readonly Lote Asterisco = new Lote("*");      

        /// <summary>
        /// Código del lote.
        /// </summary>
        public string Codigo
        {
            get;
            private set;
        }

        /// <summary>
        /// Private, so code outside the class has to go through Crear.
        /// </summary>
        private Lote(string codigo)
        {
            Codigo = codigo;
        }

        public static Lote Crear(string codigo)
        {
            Lote result;
            // Only the exact string "*" maps to the shared Asterisco instance. Other codes get a
            // new object on each call, and those objects compare equal by code.
            if (codigo == "*")
                result = Asterisco;
            else
                result = new Lote(codigo);

            return result;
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
                return Equals((Lote)obj);
        }

        public override int GetHashCode()
        {
            return Codigo.GetHashCode();
        }

        public bool Equals(Lote otro)
        {
            return Codigo == otro.Codigo;
        }        
    }
}
