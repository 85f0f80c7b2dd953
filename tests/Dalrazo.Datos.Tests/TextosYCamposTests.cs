/*
 * These tests use the in-memory texts from textos.xml. They cover alert texts and alerts with
 * title and buttons, prompts per screen and language, single field reads by table, column and key,
 * and running package calls with a shared parameter list. In the last two tests the callback reads
 * and writes values through the list. The results then have to show which parameters took a value
 * back after the call, which kept their own value, and that an exception leaves an output
 * parameter untouched.
 */
using System;
using System.Collections.Generic;
using Dalrazo.Datos;
using Dalrazo.Datos.Entidades;
using Xunit;

namespace Dalrazo.Datos.Tests
{
    public class TextosYCamposTests
    {
        private readonly IConector conector = Memoria.Abrir("textos.xml");

        [Fact]
        public void TextoDeAlerta()
        {
            conector.Ejecutar(contexto =>
            {
                // Alert A2 has no placeholders, so its text stays the same whatever values are
                // passed.
                Assert.Equal("Sin valores []", contexto.ObtenerTextoAlerta("PEDIDOS", "A2"));
                Assert.Equal("a-b-c-d-e-f-g-h-i-j",
                    contexto.ObtenerTextoAlerta("PEDIDOS", "A1", "a", "b", "c", "d", "e", "f", "g", "h", "i", "j"));
                // Missing and null values become empty strings. With "a", null and "c", alert A1's
                // ten slots give "a", "", "c" and seven empties, joined by nine dashes.
                Assert.Equal("a--c-------", contexto.ObtenerTextoAlerta("PEDIDOS", "A1", "a", null, "c"));
            });
        }

        [Fact]
        public void AlertaConTituloYBotones()
        {
            // The numeric arguments are formatted into the text like the strings above, and the
            // alert also carries title, five buttons, default button 2 and type "P".
            Alerta alerta = conector.Ejecutar(contexto => contexto.ObtenerAlerta("PEDIDOS", "A1", 1, 2, 3, 4, 5, 6, 7, 8, 9, 10));

            Assert.Equal("1-2-3-4-5-6-7-8-9-10", alerta.Texto);
            Assert.Equal(new object[] { "PEDIDOS", "A1", "Aviso", "Sí", "No", "Tal vez", "Ayuda", "Salir", 2, "P" },
                new object[] { alerta.Formato, alerta.Codigo, alerta.Titulo, alerta.Boton1, alerta.Boton2, alerta.Boton3,
                    alerta.Boton4, alerta.Boton5, alerta.BotonPredeterminado, alerta.Tipo });
            Assert.Equal("Sin valores []", conector.Ejecutar(contexto => contexto.ObtenerAlerta("PEDIDOS", "A2")).Texto);

            // AlertaError is built without a context, names the alert and screen in its text, and
            // uses default button 1.
            Alerta error = Alerta.AlertaError("PEDIDOS", "A9");
            Assert.Contains("alerta 'A9' para la pantalla 'PEDIDOS'", error.Texto);
            Assert.Equal(1, error.BotonPredeterminado);
        }

        [Fact]
        public void Prompts()
        {
            conector.Ejecutar(contexto =>
            {
                IDictionary<string, string> prompts = contexto.ObtenerPrompts("PEDIDOS");
                // Prompt keys are case-insensitive (PROMPT1, prompt100, Boton30). A prompt without
                // text is present with a null value, so indexing it doesn't throw.
                Assert.Equal(130, prompts.Count);
                Assert.Equal("Pedido", prompts["PROMPT1"]);
                Assert.Equal("Fin", prompts["prompt100"]);
                Assert.Equal("Cerrar", prompts["Boton30"]);
                Assert.Null(prompts["prompt2"]);

                // The English set has the same 130 keys, but a text missing in that language is
                // null.
                IDictionary<string, string> ingles = contexto.ObtenerPrompts("PEDIDOS", new Idioma("EN", "Inglés"));
                Assert.Equal(130, ingles.Count);
                Assert.Equal("Order", ingles["prompt1"]);
                Assert.Null(ingles["boton30"]);

                // A null screen throws ArgumentNullException and an empty one ArgumentException.
                Assert.Throws<ArgumentNullException>(() => contexto.ObtenerPrompts(null));
                Assert.Throws<ArgumentException>(() => contexto.ObtenerPrompts(""));
            });
        }

        [Fact]
        public void CamposSueltos()
        {
            conector.Ejecutar(contexto =>
            {
                // Table names are matched without regard to case. The trailing arguments are key
                // values, and with only "G1" given the ART1 row is read.
                Assert.Equal(7m, contexto.ObtenerCampoNumerico("config", "VERSION"));
                Assert.Equal(3m, contexto.ObtenerCampoNumerico("articulos", "PESO", "G1", "ART2"));
                Assert.Equal("Tornillo", contexto.ObtenerCampoTexto("ARTICULOS", "NOMBRE", "G1"));
                Assert.Equal("Tuerca", contexto.ObtenerCampoTexto("Articulos", "NOMBRE", "G1", "ART2"));
                Assert.Equal(new DateTime(2024, 3, 15), contexto.ObtenerCampoFecha("articulos", "F_ALTA", "G1", "ART1"));
                // ART2 has no F_ALTA date, so the field reads as null; a key with no row, such as
                // G2, also gives null.
                Assert.Null(contexto.ObtenerCampoFecha("articulos", "F_ALTA", "G1", "ART2"));
                Assert.Equal("2", contexto.ObtenerCampoRowId("articulos", "ROWID", "G1", "ART2"));
                Assert.Null(contexto.ObtenerCampoTexto("articulos", "NOMBRE", "G2"));

                // An empty or null table or column name throws ArgumentException for every field
                // type.
                Assert.Throws<ArgumentException>(() => contexto.ObtenerCampoNumerico("", "PESO"));
                Assert.Throws<ArgumentException>(() => contexto.ObtenerCampoTexto(null, "NOMBRE", "G1"));
                Assert.Throws<ArgumentException>(() => contexto.ObtenerCampoFecha("ARTICULOS", ""));
                Assert.Throws<ArgumentException>(() => contexto.ObtenerCampoRowId("ARTICULOS", null, "G1"));
            });
        }

        [Fact]
        public void EjecutarConListaDeParametros()
        {
            DateTime fecha = new DateTime(2026, 1, 2);
            conector.Ejecutar(contexto =>
            {
                // The output parameters start without a value, the input parameter carries "X",
                // and the date is passed both ways.
                IParametroAlfanumerico titulo = contexto.CrearParametroAlfanumerico("P_TITULO", DireccionParametro.Salida);
                IParametroNumerico boton = contexto.CrearParametroNumerico("P_N_BOTON_DEF", DireccionParametro.Salida);
                IParametroAlfanumerico tipo = contexto.CrearParametroAlfanumerico("P_TIPO", "X", DireccionParametro.Entrada);
                IParametroFecha fechaParametro = contexto.CrearParametroFecha("F", fecha, DireccionParametro.Entrada | DireccionParametro.Salida);
                string tipoEnLista = null;

                // Inside the callback the package calls read and write through the shared list;
                // after it returns, only the output parameters take the values written there.
                contexto.Ejecutar(lista =>
                {
                    tipoEnLista = contexto.Cs_control_amedida_pkg.DAME_PARAM_CAR(lista, "P_TIPO");
                    contexto.Csalertrad_pkg.DAME_ALERTA("PEDIDOS", "A1", null, null, null, null, null, null, null, null, null, null, lista);
                }, titulo, boton, tipo, fechaParametro);

                Assert.Equal("X", tipoEnLista);
                Assert.Equal("Aviso", titulo.Valor);
                Assert.Equal(2m, boton.Valor);
                // The input-only parameter keeps "X", and the in-out date comes back unchanged
                // because nothing in the list wrote it.
                Assert.Equal("X", tipo.Valor);
                Assert.Equal(fecha, fechaParametro.Valor);
            });
        }

        [Fact]
        public void EjecutarConResultadoYConError()
        {
            conector.Ejecutar(contexto =>
            {
                IParametroAlfanumerico titulo = contexto.CrearParametroAlfanumerico("P_TITULO", "antes", DireccionParametro.Entrada | DireccionParametro.Salida);
                IParametroNumerico numero = contexto.CrearParametroNumerico("N", 5m, DireccionParametro.Salida);

                // Ejecutar returns the callback's result. The in-out title is overwritten with
                // null by the A2 alert, while N, which nothing wrote, keeps its initial 5.
                string texto = contexto.Ejecutar(lista =>
                    contexto.Csalertrad_pkg.DAME_ALERTA("PEDIDOS", "A2", "x", null, null, null, null, null, null, null, null, null, lista), titulo, numero);
                Assert.Equal("Sin valores [x]", texto);
                Assert.Null(titulo.Valor);
                Assert.Equal(5m, numero.Valor);

                IParametroAlfanumerico otro = contexto.CrearParametroAlfanumerico("P_TITULO", "antes", DireccionParametro.Salida);
                // The exception propagates out of Ejecutar, and the "después" written to the list
                // is not copied back, so the output parameter keeps "antes".
                Assert.Throws<InvalidOperationException>(() => contexto.Ejecutar<string>(lista =>
                {
                    contexto.Cs_control_amedida_pkg.PON_PARAM_CAR(lista, "P_TITULO", "después");
                    throw new InvalidOperationException();
                }, otro));
                Assert.Equal("antes", otro.Valor);
            });
        }
    }
}
