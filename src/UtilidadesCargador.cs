/*
 * Parses a connector string made of an assembly name and an optional parenthesised list of
 * name=value pairs, such as Conector.dll (Servidor=db1; Usuario="a b"). ObtenerValoresConector
 * pins the string and moves one char pointer through the helpers. Each helper takes the pointer by
 * ref and leaves it on the first character it didn't consume, so the helpers must be called in the
 * order of that layout. Reading stops at the NUL that follows the last character of a pinned
 * string. Syntax errors throw a plain Exception whose message says what was expected.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;

namespace Dalrazo.Datos
{
    /// <summary>
    /// Almacena el nombre y el valor de una propiedad del cargador.
    /// </summary>
    public class PropiedadCargador
    {
        /// <summary>
        /// Nombre de la propiedad.
        /// </summary>
        public string Nombre { get; private set; }

        /// <summary>
        /// Valor de la propiedad. A partir de él se ha de determinar el tipo.
        /// </summary>
        public object Valor { get; private set; }

        public PropiedadCargador(string nombre, object valor)
        {
            this.Nombre = nombre;
            this.Valor = valor;
        }
    }

    /// <summary>
    /// Proporciona métodos para manipular el cargador.
    /// </summary>
    public static class UtilidadesCargador
    {
        /// <summary>
        /// The assembly name is the return value and the properties come out through the out
        /// parameter. If no '(' follows the name, the dictionary is empty and uses the default
        /// case-sensitive comparer. Nothing after the closing ')' is read.
        /// </summary>
        public static unsafe string ObtenerValoresConector(string cadenaConexion, out PropiedadesCargador propiedades)
        {
            fixed (char* pinc = cadenaConexion)
            {
                char* p = pinc;
                SaltaBlancos(ref p);
                string nombreEnsamblado;
                // A quoted name may hold blanks and any character up to the next quote. An
                // unquoted name stops at a blank, at '(' or at a character that isn't valid in a
                // file name.
                if (*p == '"')
                    nombreEnsamblado = ObtenerEntrecomillado(ref p);
                else
                    nombreEnsamblado = ObtenerNombreEnsamblado(ref p);

                SaltaBlancos(ref p);
                if (*p == '(')
                    propiedades = ObtenerPropiedades(ref p);
                else
                    propiedades = new PropiedadesCargador(
                        new Dictionary< string, object >());

                return nombreEnsamblado;
            }
        }

        /// <summary>
        /// Only the space character is skipped. Tabs and line breaks are not.
        /// </summary>
        private static unsafe void SaltaBlancos(ref char* p)
        {
            while (*p == ' ') p++;
        }

        private static unsafe string ObtenerEntrecomillado(ref char* p)
        {
            Debug.Assert(*p == '"');
            p++;
            StringBuilder nombreEnsamblado = new StringBuilder();
            // Quotes can't be escaped, so the value ends at the next '"'. If the NUL comes first,
            // the check below throws.
            while (*p != '\0' && *p != '\"')
            {
                nombreEnsamblado.Append(*p);
                p++;
            }
            if (*p != '\"') throw new Exception("Se esperaba '\"'");
            p++;
            return nombreEnsamblado.ToString();
        }

        private static bool EsCaracterNombreFicheroValido(char c)
        {
            return c != '\\' && c != '/' && c != ':' && c != '*' && c != '?'
                && c != '\"' && c != '<' && c != '>' && c != '|' && c != ' ';
        }

        private static unsafe string ObtenerNombreEnsamblado(ref char* p)
        {
            StringBuilder nombreEnsamblado = new StringBuilder();
            // An empty name, as in a string that starts with '(', throws here instead of being
            // returned.
            if (*p == '\0' || *p == '(' || !EsCaracterNombreFicheroValido(*p)) throw new Exception("Se esperaba un nombre de ensamblado");
            while (*p != '\0' && *p != '(' && EsCaracterNombreFicheroValido(*p))
            {
                nombreEnsamblado.Append(*p);
                p++;
            }
            return nombreEnsamblado.ToString();
        }

        private static unsafe string ObtenerNombrePropiedad(ref char* p)
        {
            Debug.Assert(Char.IsLetter(*p));
            StringBuilder nombrePropiedad = new StringBuilder();
            // Names are letters only. In Puerto2=1 the name stops at the digit, and the '=' check
            // then throws.
            while (Char.IsLetter(*p))
            {
                nombrePropiedad.Append(*p);
                p++;
            }
            return nombrePropiedad.ToString();
        }

        private static unsafe object ObtenerValorPropiedad(ref char* p)
        {
            StringBuilder sb = new StringBuilder();
            // An unquoted value ends at any character outside this set, such as a blank, ';', ')'
            // or a comma. It may be empty, so Clave=; gives "".
            while (Char.IsLetterOrDigit(*p) || *p == '@' || *p == '%' || *p == '+' || *p == '\\' || *p == '/' || *p == '!'
                || *p == '#' || *p == '$' || *p == '^' || *p == '?' || *p == ':' || *p == '.'
                || *p == '{' || *p == '}' || *p == '[' || *p == ']' || *p == '~' || *p == '`' || *p == '-' || *p == '_')
            {
                sb.Append(*p);
                p++;
            }
            return sb.ToString();
        }

        private static unsafe void ObtenerPropiedad(ref char* p, out string nombre, out object valor)
        {
            Debug.Assert(Char.IsLetter(*p));
            nombre = ObtenerNombrePropiedad(ref p);
            SaltaBlancos(ref p);
            if (*p != '=') throw new Exception("Se esperaba '='");
            p++;
            SaltaBlancos(ref p);
            // The parser stores every value, quoted or not, as a string.
            if (*p == '"')
                valor = ObtenerEntrecomillado(ref p);
            else
                valor = ObtenerValorPropiedad(ref p);
        }

        private static unsafe PropiedadesCargador ObtenerPropiedades(ref char* p)
        {
            Debug.Assert(*p == '(');
            p++;
            // Blanks are not skipped after '(', so the first name must follow it directly, and ()
            // is rejected.
            if (!Char.IsLetter(*p)) throw new Exception("Se esperaba un nombre de propiedad");
            string nombreP;
            object valorP;
            ObtenerPropiedad(ref p, out nombreP, out valorP);
            // Names are compared ignoring case. Add throws on a repeated name, so
            // (Servidor=a;SERVIDOR=b) fails.
            Dictionary<string, object> dicPropiedades = new Dictionary<string, object >(
                StringComparer.InvariantCultureIgnoreCase);
            dicPropiedades.Add(nombreP, valorP);
            SaltaBlancos(ref p);
            while (*p == ';')
            {
                p++;
                SaltaBlancos(ref p);
                // For a ';' with no name after it, as in (A=1;), the error comes from the '='
                // check in ObtenerPropiedad.
                ObtenerPropiedad(ref p, out nombreP, out valorP);
                dicPropiedades.Add(nombreP, valorP);
                SaltaBlancos(ref p);
            }
            if (*p != ')') throw new Exception("Se esperaba ')'");
            p++;
            return new PropiedadesCargador(dicPropiedades);
        }
    }
}
