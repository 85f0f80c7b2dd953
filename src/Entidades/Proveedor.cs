/*
 * Holds a supplier's numeric code and name; equality needs both to match, while the hash and
 * ToString use the code only.
 */
using System;

namespace Dalrazo.Datos.Entidades
{
    /// <summary>
    /// Proveedor.
    /// </summary>
    [Serializable]
    public sealed class Proveedor : IEquatable<Proveedor>
    {
        /// <summary>
        /// Obtiene el código del proveedor.
        /// </summary>
        public int Codigo
        {
            get;
            private set;
        }

        /// <summary>
        /// Obtiene el nombre del proveedor.
        /// </summary>
        public string Nombre
        {
            get;
            private set;
        }

        public Proveedor(int codigo, string nombre)
        {
            Codigo = codigo;
            Nombre = nombre;
        }

        /// <summary>
        /// Shows only the code, not the name; for example, code 42 gives "42".
        /// </summary>
        public override string ToString()
        {
            return Codigo.ToString();
        }

        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
                return false;
            else
                return Equals((Proveedor)obj);
        }

        /// <summary>
        /// Equal suppliers share a code, so hashing the code alone is consistent with Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return Codigo.GetHashCode();
        }

        public bool Equals(Proveedor otro)
        {
            return Codigo == otro.Codigo &&
                   Nombre == otro.Nombre;
        }
    }
}
