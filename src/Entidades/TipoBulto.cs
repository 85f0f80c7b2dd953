/*
 * Represents a package type, looked up by code through Gvpalletip_pkg, and a numbered package of
 * that type. Bulto.Obtener builds its type through TipoBulto.Obtener, so both follow the rule that
 * an empty code gives null.
 */
using System;

namespace Dalrazo.Datos.Entidades
{
    /// <summary>
    /// Tipo de bulto.
    /// </summary>
    [Serializable]
    public sealed class TipoBulto : IEquatable<TipoBulto>
    {
        /// <summary>
        /// Código del tipo de bulto
        /// </summary>
        public string Codigo
        {
            get;
            private set;
        }

        /// <summary>
        /// Descripción del tipo de bulto.
        /// </summary>
        public string Descripcion
        {
            get;
            private set;
        }

        public TipoBulto(string codigo, string descripcion)
        {
            Codigo = codigo;
            Descripcion = descripcion;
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
                return Equals((TipoBulto)obj);
        }

        /// <summary>
        /// Hashes the code only, which is consistent with Equals even though Equals also compares
        /// the description; Codigo must not be null.
        /// </summary>
        public override int GetHashCode()
        {
            return Codigo.GetHashCode();
        }

        public bool Equals(TipoBulto other)
        {
            return Codigo == other.Codigo && Descripcion == other.Descripcion;
        }

        public static TipoBulto Obtener(IContexto contexto, string codigo)
        {
            if (contexto == null)
                throw new ArgumentNullException("contexto");

            // A null or empty code returns null without a query.
            if (string.IsNullOrEmpty(codigo))
                return null;

            // Obtener descripción
            string descripcion = contexto.Gvpalletip_pkg.DESCRIP(codigo, null);

            // The description comes from DESCRIP called with a null second argument and is stored
            // as returned.
            return new TipoBulto(codigo, descripcion);
        }
    }

    /// <summary>
    /// Número de bulto con su tipo.
    /// </summary>
    [Serializable]
    public class Bulto : IEquatable<Bulto>
    {        
        /// <summary>
        /// Tipo de bulto.
        /// </summary>
        public TipoBulto Tipo
        {
            get;
            private set;
        }
        
        public int Numero
        {
            get;
            private set;
        }

        public Bulto(TipoBulto tipo, int numero)
        {
            Tipo = tipo;
            Numero = numero;
        }
        
        /// <summary>
        /// Uses the type's ToString, which is its code; for example, type "C1" with number 3 gives
        /// "C1/3".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}/{1}", Tipo, Numero);
        }

        /// <summary>
        /// The exact type check means an instance of a subclass of Bulto never equals a plain
        /// Bulto.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
                return false;
            else
                return Equals((Bulto)obj);
        }

        /// <summary>
        /// Combines the type's hash and the number with XOR; Tipo must not be null.
        /// </summary>
        public override int GetHashCode()
        {
            return Tipo.GetHashCode() ^ Numero.GetHashCode();
        }

        public bool Equals(Bulto otro)
        {
            // Types compare through TipoBulto.Equals, so both the code and the description must
            // match.
            return Tipo.Equals(otro.Tipo) && Numero == otro.Numero;
        }

        public static Bulto Obtener(IContexto contexto, string codigoTipoBulto, int numero)
        {
            if (contexto == null)
                throw new ArgumentNullException("contexto");

            // An empty type code gives null. Past this check TipoBulto.Obtener cannot return null,
            // so the Bulto always has a type.
            if (string.IsNullOrEmpty(codigoTipoBulto))
                return null;

            TipoBulto tipoBulto = TipoBulto.Obtener(contexto, codigoTipoBulto);

            return new Bulto(tipoBulto, numero);
        }
    }
}
