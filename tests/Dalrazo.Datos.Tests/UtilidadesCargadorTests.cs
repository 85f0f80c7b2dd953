/*
 * Checks how UtilidadesCargador.ObtenerValoresConector splits a connector string into a name and
 * an optional list of properties in parentheses.
 */
using System;
using System.Linq;
using Dalrazo.Datos;
using Xunit;

namespace Dalrazo.Datos.Tests
{
    public class UtilidadesCargadorTests
    {
        [Fact]
        public void NombreSinPropiedades()
        {
            PropiedadesCargador propiedades;
            // Leading blanks are dropped, and a name without parentheses yields an empty property
            // list.
            Assert.Equal("Conector", UtilidadesCargador.ObtenerValoresConector("  Conector", out propiedades));
            Assert.Empty(propiedades);
        }

        [Fact]
        public void NombreEntrecomillado()
        {
            PropiedadesCargador propiedades;
            // Quotes let the name hold spaces and are removed from the result.
            Assert.Equal("Mi Conector.dll", UtilidadesCargador.ObtenerValoresConector("\"Mi Conector.dll\"", out propiedades));
            Assert.Empty(propiedades);
        }

        [Fact]
        public void NombreConPropiedades()
        {
            PropiedadesCargador propiedades;
            // A quoted value may hold parentheses and semicolons. Blanks around the equals sign
            // are trimmed, lookup ignores case, an absent name gives null and properties keep
            // their written order.
            string nombre = UtilidadesCargador.ObtenerValoresConector(
                "Dalrazo.Datos.Memoria (Datos=stubs/ejemplo.xml; Usuario = \"Ana (admin); 1\")", out propiedades);

            Assert.Equal("Dalrazo.Datos.Memoria", nombre);
            Assert.Equal("stubs/ejemplo.xml", propiedades["datos"]);
            Assert.Equal("Ana (admin); 1", propiedades["USUARIO"]);
            Assert.Null(propiedades["Clave"]);
            Assert.Equal(new[] { "Datos=stubs/ejemplo.xml", "Usuario=Ana (admin); 1" },
                propiedades.Select(p => p.Nombre + "=" + p.Valor).ToArray());

            // No blank is needed before the opening parenthesis, and a trailing blank inside it is
            // dropped.
            Assert.Equal("C", UtilidadesCargador.ObtenerValoresConector("C(A=1;B=2 )", out propiedades));
            Assert.Equal(new[] { "A=1", "B=2" }, propiedades.Select(p => p.Nombre + "=" + p.Valor).ToArray());
        }

        /// <summary>
        /// Rejected: an empty string, a missing name, a property without '=', an unclosed
        /// parenthesis or quote, and a name repeated in another case.
        /// </summary>
        [Theory]
        [InlineData("")]
        [InlineData("(A=1)")]
        [InlineData("Conector(A1)")]
        [InlineData("Conector(A=1")]
        [InlineData("Conector(A=\"1)")]
        [InlineData("\"Conector")]
        [InlineData("Conector(A=1;a=2)")]
        public void CadenaMalFormadaFalla(string cadena)
        {
            PropiedadesCargador propiedades;
            Assert.ThrowsAny<Exception>(() => UtilidadesCargador.ObtenerValoresConector(cadena, out propiedades));
        }
    }
}
