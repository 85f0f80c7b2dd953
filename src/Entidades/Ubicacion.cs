/*
 * Wraps a location code inside a warehouse, with one shared instance for the unspecified location
 * "*". Crear is the factory, and the constructor is protected, so subclasses can be derived.
 */
namespace Dalrazo.Datos.Entidades
{
    /// <summary>
    /// Ubicación dentro de un almacén.
    /// </summary>
    [System.Serializable]
    public class Ubicacion : System.IEquatable<Ubicacion>
    {
        /// <summary>
        /// Ubicación sin especificar.
        /// </summary>
        public static readonly Ubicacion Asterisco = new Ubicacion("*");

        /// <summary>
        /// Obtiene el código de la ubicación.
        /// </summary>
        public string Codigo
        {
            get;
            private set;
        }

        protected Ubicacion(string codigo)
        {
            Codigo = codigo;
        }

        public static Ubicacion Crear(string codigo)
        {
            Ubicacion result;
            // Only the exact string "*" returns the shared Asterisco; other codes get a new object
            // on each call.
            if (codigo == "*")
                result = Asterisco;
            else
                result = new Ubicacion(codigo);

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
                return Equals((Ubicacion)obj);
        }

        public override int GetHashCode()
        {
            return Codigo.GetHashCode();
        }

        public bool Equals(Ubicacion otro)
        {
            // A null argument gives false. This typed overload compares codes only, whereas
            // Equals(object) also requires the exact same runtime type.
            return otro != null && Codigo == otro.Codigo;
        }     
    }
}
