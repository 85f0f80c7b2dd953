/*
 * Pairs a language code with its description, which the ObtenerIdioma extension loads through
 * Idiomas_pkg.
 */
using System;

namespace Dalrazo.Datos.Entidades
{
    public class Idioma
    {
        public string Codigo
        {
            get;
            private set;
        }

        public string Nombre
        {
            get;
            private set;
        }

        public Idioma(string codigo, string nombre)
        {
            Codigo = codigo;
            Nombre = nombre;
        }
    }

    public static class UtilidadesIdioma
    {
        /// <summary>
        /// Obtiene un idioma.
        /// </summary>
        /// <param name="contexto">Contexto.</param>
        /// <param name="codigo">Código del idioma.</param>
        /// <returns>Idioma.</returns>
        public static Idioma ObtenerIdioma(this IContexto contexto, string codigo)
        {
            if (contexto == null)
                throw new ArgumentNullException("contexto");

            // A null or empty code yields null without a query. contexto is checked first, so a
            // null context throws even in that case.
            if (string.IsNullOrEmpty(codigo))
                return null;

            string descripcion = contexto.Idiomas_pkg.DAME_DESCRIP(codigo);
            return new Idioma(codigo, descripcion);
        }
    }
}
