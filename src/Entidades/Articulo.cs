/*
 * Holds an article's code, description, lot and location control flags and its units, and loads
 * them from Cs_accspy_pkg. The base ObtenerArticulo overload reads every value in one
 * DAME_ARTICULO_PRESEN call. The overloads taking codificacionesAlternativas first translate the
 * given code with DAME_CODIGO_REAL and fall back to the raw code on any failure. The bool overload
 * turns an exception left after that into a false result.
 */
using System;

namespace Dalrazo.Datos.Entidades
{
    /// <summary>
    /// Artículo
    /// </summary>
    [Serializable]
    public sealed class Articulo: IEquatable<Articulo>
    {
        public string Codigo
        {
            get;
            private set;
        }

        public string Descripcion
        {
            get;
            private set;
        }

        public bool TieneControlLotes
        {
            get;
            private set;
        }

        public bool TieneControlUbicaciones
        {
            get;
            private set;
        }

        public string PrimeraUnidad
        {
            get;
            private set;
        }

        /// <summary>
        /// Segunda unidad. 
        /// Nulo si no tiene segunda unidad.
        /// </summary>
        public string SegundaUnidad
        {
            get;
            private set;
        }

        /// <summary>
        /// Indica si tiene segunda unidad.
        /// </summary>
        public bool TieneSegundaUnidad
        {
            // An empty string counts as no second unit, the same as null.
            get { return !string.IsNullOrEmpty(SegundaUnidad); }
        }

        /// <summary>
        /// Unidad de presentación.
        /// </summary>
        public string UnidadPresentacion
        {
            get;
            private set;
        }

        /// <summary>
        /// Leaves UnidadPresentacion null; the loaders below use the seven-argument constructor
        /// instead.
        /// </summary>
        [Obsolete]
        public Articulo(string codigo, string descripcion, bool lotes, bool ubicaciones, string primeraUnidad, string segundaUnidad)
        {
            Codigo = codigo;
            Descripcion = descripcion;
            TieneControlLotes = lotes;
            TieneControlUbicaciones = ubicaciones;
            PrimeraUnidad = primeraUnidad;
            SegundaUnidad = segundaUnidad;
            UnidadPresentacion = null;
        }

        public Articulo(string codigo, string descripcion, bool lotes, bool ubicaciones, string primeraUnidad, string segundaUnidad, string unidadPresentacion)
        {
            Codigo = codigo;
            Descripcion = descripcion;
            TieneControlLotes = lotes;
            TieneControlUbicaciones = ubicaciones;
            PrimeraUnidad = primeraUnidad;
            SegundaUnidad = segundaUnidad;
            UnidadPresentacion = unidadPresentacion;
        }

        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
                return false;
            else
                return Equals((Articulo)obj);
        }

        /// <summary>
        /// Hashes the code only, which is consistent with Equals because Equals compares the code
        /// among its fields.
        /// </summary>
        public override int GetHashCode()
        {
            return Codigo.GetHashCode();
        }

        /// <summary>
        /// Every field takes part, so two loads of the same code that differ in description or in
        /// any unit are not equal.
        /// </summary>
        public bool Equals(Articulo otro)
        {
            return Codigo == otro.Codigo &&
                   Descripcion == otro.Descripcion &&
                   TieneControlUbicaciones == otro.TieneControlUbicaciones &&
                   TieneControlLotes == otro.TieneControlLotes &&
                   PrimeraUnidad == otro.PrimeraUnidad &&
                   SegundaUnidad == otro.SegundaUnidad &&
                   UnidadPresentacion == otro.UnidadPresentacion;
        }
    }

    public static class UtilidadesArticulo
    {
        public static Articulo ObtenerArticulo(this IContexto contexto, IGrupoEmpresas grupo, string codigo)
        {
            if (contexto == null)
                throw new ArgumentNullException("contexto");

            if (grupo == null)
                throw new ArgumentNullException("grupo");

            string descripcion;
            string tieneUbicaciones;
            string tieneLotes;
            string unidad1;
            string unidad2;
            string unidadPres;
            // All six values come back as out parameters from a single package call; codigo is
            // passed through as given.
            contexto.Cs_accspy_pkg.DAME_ARTICULO_PRESEN(grupo.Codigo, codigo, out descripcion, out tieneUbicaciones, out tieneLotes, out unidad1, out unidad2, out unidadPres);

            // Each flag is true only when the package returns exactly "S"; null or any other text
            // gives false. tieneLotes goes before tieneUbicaciones here to match the constructor's
            // parameter order.
            return new Articulo(codigo, descripcion, tieneLotes == "S", tieneUbicaciones == "S", unidad1, unidad2, unidadPres);
        }

        public static Articulo ObtenerArticulo(this IContexto contexto, IGrupoEmpresas grupo, string codigo, string codificacionesAlternativas)
        {
            if (contexto == null)
                throw new ArgumentNullException("contexto");

            if (grupo == null)
                throw new ArgumentNullException("grupo");

            Articulo articulo;
            // Any exception, whether from translating the code or from loading the translated
            // article, triggers a second attempt with the code exactly as given. If that attempt
            // also fails, its exception reaches the caller. The current time is passed to the
            // translation call.
            try
            {                  
                string articuloReal = contexto.Cs_accspy_pkg.DAME_CODIGO_REAL(grupo.Codigo, codigo, DateTime.Now, codificacionesAlternativas, null, null);
                articulo = ObtenerArticulo(contexto, grupo, articuloReal);
            }
            catch
            {
                articulo = ObtenerArticulo(contexto, grupo, codigo);
            }

            return articulo;
        }

        public static Articulo ObtenerArticuloTodos(this IContexto contexto, IGrupoEmpresas grupo, string codigo, string codificacionesAlternativas)
        {
            if (contexto == null)
                throw new ArgumentNullException("contexto");

            if (grupo == null)
                throw new ArgumentNullException("grupo");

            Articulo articulo;
            try
            {                 
                // Same as the overload above, except that "T" is passed as the fifth argument of
                // DAME_CODIGO_REAL.
                string articuloReal = contexto.Cs_accspy_pkg.DAME_CODIGO_REAL(grupo.Codigo, codigo, DateTime.Now, codificacionesAlternativas, "T", null);
                articulo = ObtenerArticulo(contexto, grupo, articuloReal);
            }
            catch
            {
                articulo = ObtenerArticulo(contexto, grupo, codigo);
            }

            return articulo;
        }

        public static bool ObtenerArticulo(this IContexto contexto, IGrupoEmpresas grupo, string codigo, string codificacionesAlternativas, out Articulo articulo)
        {
            if (contexto == null)
                throw new ArgumentNullException("contexto");

            if (grupo == null)
                throw new ArgumentNullException("grupo");

            // The null checks run before the try, so a null contexto or grupo still throws. Any
            // failure after that, including one in the fallback lookup, yields false with articulo
            // set to null.
            try
            {
                articulo = ObtenerArticulo(contexto, grupo, codigo, codificacionesAlternativas);
            }
            catch
            {
                articulo = null;
                return false;
            }
            
            return true;
        }
    }
}
