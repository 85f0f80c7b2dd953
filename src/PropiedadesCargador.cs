/*
 * Wraps a string-to-object dictionary so callers can look up values by name and enumerate its
 * entries as PropiedadCargador objects. The indexer returns null for absent names. Enumeration
 * goes through a private adapter that builds a PropiedadCargador from each key/value pair. The
 * dictionary reference is kept as given, so later changes to it show through here.
 */
using System.Collections.Generic;

namespace Dalrazo.Datos
{
    // Permite recorrer y consultar por nombre las propiedades cargador
    public class PropiedadesCargador : System.Collections.Generic.IEnumerable<PropiedadCargador>
    {
        private System.Collections.Generic.IDictionary<string, object> pares;

        public PropiedadesCargador(System.Collections.Generic.IDictionary<string, object> pares)
        {
            this.pares = pares;
        }

        public object this[string nombre]
        {
            get
            {
                object resultado;
                // A missing name yields null without throwing, just like a name stored with a null
                // value, so callers cannot tell the two cases apart.
                return this.pares.TryGetValue(nombre, out resultado)
                    ? resultado
                    : null;
            }
        }

        // Devuelve un enumerador
        public IEnumerator<PropiedadCargador> GetEnumerator()
        {
            return new AdaptadorEnumerador(this.pares.GetEnumerator());
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            // Non-generic enumeration reuses the same adapter, so both paths yield
            // PropiedadCargador items.
            return this.GetEnumerator();
        }

        private class AdaptadorEnumerador :
            System.Collections.Generic.IEnumerator<PropiedadCargador>
        {
            private System.Collections.Generic.IEnumerator<KeyValuePair<string, object>> enumerador;

            public AdaptadorEnumerador(System.Collections.Generic.IEnumerator<KeyValuePair<string, object>> enumerador)
            {
                this.enumerador = enumerador;
            }

            public PropiedadCargador Current
            {
                get
                {
                    KeyValuePair<string, object> par = this.enumerador.Current;
                    // Each read of Current builds a new object, so two reads in one step give
                    // distinct instances with equal key and value.
                    return new PropiedadCargador(par.Key, par.Value);
                }
            }

            public void Dispose()
            {
                this.enumerador.Dispose();
                // Once disposed, the adapter has no inner enumerator, so any later MoveNext,
                // Current or Reset call throws NullReferenceException.
                this.enumerador = null;
            }

            object System.Collections.IEnumerator.Current
            {
                get
                {
                    return this.Current;
                }
            }

            public bool MoveNext()
            {
                return this.enumerador.MoveNext();
            }

            public void Reset()
            {
                this.enumerador.Reset();
            }
        }
    }
}
