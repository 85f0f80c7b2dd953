/*
 * Holds a named parameter value; equality needs both the name and the value to match, while
 * ToString and the hash use the name only.
 */
using System;

namespace Dalrazo.Datos.Entidades
{
    [Serializable]
    public sealed class ParametroDalrazo : IEquatable<ParametroDalrazo>
    {
        public string Nombre
        {
            get;
            private set;
        }

        public string Valor
        {
            get;
            private set;
        }

        public ParametroDalrazo(string nombre, string valor)
        {
            Nombre = nombre;
            Valor = valor;
        }

        public override string ToString()
        {
            return Nombre;
        }

        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
                return false;
            else
                return Equals((ParametroDalrazo)obj);
        }

        /// <summary>
        /// Hashing the name alone is consistent with Equals, since equal parameters share a name;
        /// Nombre must not be null.
        /// </summary>
        public override int GetHashCode()
        {
            return Nombre.GetHashCode();
        }

        public bool Equals(ParametroDalrazo otro)
        {
            return Nombre == otro.Nombre && Valor == otro.Valor;
        }
    }
}
