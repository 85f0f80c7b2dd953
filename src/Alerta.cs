/*
 * Holds the content of an alert: format and code, text, title, up to five button captions, a
 * default button number and a type code. Every value is set by the constructor and can't be
 * changed afterwards. AlertaError builds a substitute alert for when the alert for a screen and
 * code is missing or badly defined.
 */
using System;

namespace Dalrazo.Datos
{
    public class Alerta
    {
        public string Formato { get; private set; }
        public string Codigo { get; private set; }
        public string Texto { get; private set; }
        public string Titulo { get; private set; }
        public string Boton1 { get; private set; }
        public string Boton2 { get; private set; }
        public string Boton3 { get; private set; }
        public string Boton4 { get; private set; }
        public string Boton5 { get; private set; }
        public int BotonPredeterminado { get; private set; }
        public string Tipo { get; private set; }

        public Alerta(
            string formato,
            string codigo,
            string texto,
            string titulo,
            string boton1,
            string boton2,
            string boton3,
            string boton4,
            string boton5,
            int botonPredeterminado,
            string tipo)
        {
            this.Formato = formato;
            this.Codigo = codigo;
            this.Texto = texto;
            this.Titulo = titulo;
            this.Boton1 = boton1;
            this.Boton2 = boton2;
            this.Boton3 = boton3;
            this.Boton4 = boton4;
            this.Boton5 = boton5;
            this.BotonPredeterminado = botonPredeterminado;
            this.Tipo = tipo;
        }

        public static Alerta AlertaError(
            string formato,
            string codigo)
        {
            // The placeholders are in reverse order to the arguments. {1} takes codigo and {0}
            // takes formato, so the text names the alert first and the screen second.
            string texto = String.Format("No se ha encontrado la alerta '{1}' para la pantalla '{0}' o no está correctamente definida. Por favor, contacte con Norvalia.", formato, codigo);

            // Only two captions are filled, Reintentar and Cancelar. Buttons three to five stay
            // null, the default button number is 1 and the type code is E.
            return new Alerta(
                formato,
                codigo,
                texto,
                "Error",
                "Reintentar",
                "Cancelar",
                null,
                null,
                null,
                1,
                "E"
            );
        }
    }
}
