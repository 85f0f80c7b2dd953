/*
 * These tests run lookups on the in-memory data from consultas.xml: warehouses, articles with
 * alternative codes, languages, parameters with defaults and company scope, movement types,
 * carriers, bundle types and print templates. Most checks run inside one conector.Ejecutar unit of
 * work and go through the context. Some change a row through Memoria.Datos to show that the lookup
 * reads the current data. The carrier lookups also run straight on the connector. The print test
 * reads the recorded print job from the connector's data after the unit of work has ended.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dalrazo.Datos;
using Dalrazo.Datos.Entidades;
using Xunit;

namespace Dalrazo.Datos.Tests
{
    public class ConsultasTests
    {
        private readonly IConector conector = Memoria.Abrir("consultas.xml");

        [Fact]
        public void Almacenes()
        {
            conector.Ejecutar(contexto =>
            {
                Assert.Equal("Central", contexto.ObtenerAlmacen(contexto.ObtenerGrupoEmpresas("G1"), "A1").Descripcion);
                Almacen pistola = contexto.ObtenerAlmacenPistola();
                Assert.Equal("A2", pistola.Codigo);
                Assert.Equal("Muelle", pistola.Descripcion);

                // Changing the second warehouse's Pistola flag to "N" makes the next lookup find
                // no handheld warehouse, which shows that it reads the live row each time.
                Memoria.Datos(contexto).Almacenes[1].Pistola = "N";
                Assert.Null(contexto.ObtenerAlmacenPistola());
            });
        }

        [Fact]
        public void Articulos()
        {
            conector.Ejecutar(contexto =>
            {
                IGrupoEmpresas grupo = contexto.ObtenerGrupoEmpresas("G1");

                // ART1 uses lots of both kinds: location control, no lot control, UD and KG as
                // first and second unit, CAJA as presentation unit.
                Articulo articulo = contexto.ObtenerArticulo(grupo, "ART1");
                Assert.Equal(new object[] { "Tornillo", true, false, "UD", "KG", "CAJA", true },
                    new object[] { articulo.Descripcion, articulo.TieneControlUbicaciones, articulo.TieneControlLotes,
                        articulo.PrimeraUnidad, articulo.SegundaUnidad, articulo.UnidadPresentacion, articulo.TieneSegundaUnidad });
                Articulo tuerca = contexto.ObtenerArticulo(grupo, "ART2");
                Assert.True(tuerca.TieneControlLotes);
                Assert.False(tuerca.TieneControlUbicaciones);
                Assert.False(tuerca.TieneSegundaUnidad);

                // Código alternativo de un tipo de la lista; un código desconocido se toma tal cual.
                Assert.Equal("ART1", contexto.ObtenerArticulo(grupo, "8400001", "EAN,CLI").Codigo);
                // ART2 is a plain code, so it resolves directly even with an alternative-type list
                // given.
                Assert.Equal("Tuerca", contexto.ObtenerArticulo(grupo, "ART2", "EAN").Descripcion);
                // Un tipo fuera de la lista solo vale con la opción "T".
                Assert.Equal("C-77", contexto.ObtenerArticulo(grupo, "C-77", "EAN").Codigo);
                Assert.Equal("ART2", contexto.ObtenerArticuloTodos(grupo, "C-77", "EAN").Codigo);

                Articulo encontrado;
                // The out overload returns whether a match was found and hands back the article.
                Assert.True(contexto.ObtenerArticulo(grupo, "8400001", "EAN", out encontrado));
                Assert.Equal("Tornillo", encontrado.Descripcion);
            });
        }

        [Fact]
        public void Idiomas()
        {
            conector.Ejecutar(contexto =>
            {
                Assert.Equal("Inglés", contexto.ObtenerIdioma("EN").Nombre);
                // Both an empty and a null language code return null, not an error.
                Assert.Null(contexto.ObtenerIdioma(""));
                Assert.Null(contexto.ObtenerIdioma(null));
            });
        }

        [Fact]
        public void Parametros()
        {
            conector.Ejecutar(contexto =>
            {
                IEmpresa empresa = contexto.ObtenerEmpresa("G1", "E1");
                IEmpresa otra = contexto.ObtenerEmpresa("G1", "E2");

                Assert.Equal("EUR", contexto.ObtenerParametroDalrazo("MONEDA").Valor);
                Assert.Equal("MONEDA", contexto.ObtenerParametroDalrazo("MONEDA").Nombre);
                // The default "X" is used only when the stored value is missing or empty; a set
                // value such as MONEDA wins over it.
                Assert.Equal("EUR", contexto.ObtenerParametroDalrazo("MONEDA", "X").Valor);
                Assert.Equal("X", contexto.ObtenerParametroDalrazo("VACIO", "X").Valor);
                Assert.Equal("X", contexto.ObtenerParametroDalrazo("NO_EXISTE", "X").Valor);
                // The company-scoped MONEDA for E1 is "USD". For E2 the result is null and not the
                // global "EUR", so company scope doesn't fall back to the global value; only an
                // explicit default fills it.
                Assert.Equal("USD", contexto.ObtenerParametroDalrazo("MONEDA", empresa).Valor);
                Assert.Null(contexto.ObtenerParametroDalrazo("MONEDA", otra).Valor);
                Assert.Equal("USD", contexto.ObtenerParametroDalrazo("MONEDA", empresa, "X").Valor);
                Assert.Equal("X", contexto.ObtenerParametroDalrazo("MONEDA", otra, "X").Valor);
            });
        }

        [Fact]
        public void TiposMovimientoSegunParametroDeEmpresa()
        {
            conector.Ejecutar(contexto =>
            {
                IEmpresa empresa = contexto.ObtenerEmpresa("G1", "E1");

                // E1's movement types are narrowed by a company parameter, to E1 and E3 for input
                // and to S2 for output.
                Assert.Equal(new[] { "E1 Compra", "E3 Ajuste positivo" },
                    contexto.ObtenerTiposMovimientoEntrada(empresa).Select(t => t.Codigo + " " + t.Descripcion).ToArray());
                Assert.Equal(new[] { "S2" }, contexto.ObtenerTiposMovimientoSalida(empresa).Select(t => t.Codigo).ToArray());
                // Sin parámetro, todos los del tipo.
                Assert.Equal(new[] { "C1", "C2" }, contexto.ObtenerTiposMovimientoCambioUbicacion(empresa).Select(t => t.Codigo).ToArray());
            });
        }

        [Fact]
        public void Transportistas()
        {
            // The carrier lookups also work straight on the connector outside any unit of work,
            // and an empty code gives null.
            Assert.Equal("Lentos SL", Transportista.Obtener(conector, "T2").Nombre);
            Assert.Null(Transportista.Obtener(conector, ""));
            // The company comes from one unit of work and is then used in a separate connector
            // call.
            IEmpresa empresa = conector.Ejecutar(contexto => contexto.ObtenerEmpresa("G1", "E1"));
            Assert.Equal(new[] { "T1", "T2" }, Transportista.ObtenerTodos(conector, empresa).Select(t => t.Codigo).ToArray());

            conector.Ejecutar(contexto =>
            {
                Assert.Equal("Rápidos SA", Transportista.Obtener(contexto, "T1").Nombre);
                Assert.Equal(new[] { "Otros SA" },
                    Transportista.ObtenerTodos(contexto, contexto.ObtenerEmpresa("G1", "E2")).Select(t => t.Nombre).ToArray());
                Assert.Equal("Otros SA", contexto.ObtenerTransportista("T3").Nombre);
                Assert.Null(contexto.ObtenerTransportista(null));
                // A null company throws instead of returning every carrier.
                Assert.Throws<ArgumentNullException>(() => Transportista.ObtenerTodos(contexto, null));
            });
        }

        [Fact]
        public void TiposBultoYBultos()
        {
            conector.Ejecutar(contexto =>
            {
                Assert.Equal("Palé europeo", TipoBulto.Obtener(contexto, "EUR").Descripcion);
                // Loads bundle 7 of type EUR. Its ToString joins type and number with a slash, and
                // its Tipo gives the full bundle type.
                Bulto bulto = Bulto.Obtener(contexto, "EUR", 7);
                Assert.Equal("EUR/7", bulto.ToString());
                Assert.Equal("Palé europeo", bulto.Tipo.Descripcion);
                // An empty bundle type code or a null type code gives null.
                Assert.Null(Bulto.Obtener(contexto, "", 7));
                Assert.Null(TipoBulto.Obtener(contexto, null));
            });
        }

        [Fact]
        public void PlantillasEImpresion()
        {
            conector.Ejecutar(contexto =>
            {
                IEmpresa empresa = contexto.ObtenerEmpresa("G1", "E1");

                // A template specific to "GAM" is chosen over the generic "etiqueta", and passing
                // null for that first filter gives the generic one.
                Assert.Equal("etiqueta_gam", contexto.ObtenerPlantillaImpresion(empresa, "GAM", "ALB", "ETIQ").Nombre);
                Assert.Equal("etiqueta", contexto.ObtenerPlantillaImpresion(empresa, null, "ALB", "ETIQ").Nombre);
                // The document kind and the template kind are both required, and either one null
                // throws ArgumentNullException.
                Assert.Throws<ArgumentNullException>(() => contexto.ObtenerPlantillaImpresion(empresa, "GAM", null, "ETIQ"));
                Assert.Throws<ArgumentNullException>(() => contexto.ObtenerPlantillaImpresion(empresa, "GAM", "ALB", null));

                contexto.Imprimir("etiqueta", new Dictionary<string, object> { { "N_ALBARAN", 15 }, { "CLIENTE", "Ana" } }, null);
            });

            // The print job is checked through the connector's own data after the unit of work
            // ends. The cast to ConectorMemoria works only with the in-memory connector, and the
            // job keeps its parameters in insertion order.
            var impresion = ((Dalrazo.Datos.Memoria.ConectorMemoria)conector).Datos.Impresiones.Single();
            Assert.Equal("etiqueta", impresion.Plantilla);
            Assert.Equal(new[] { "N_ALBARAN=15", "CLIENTE=Ana" }, impresion.Parametros.Select(p => p.Nombre + "=" + p.Valor).ToArray());
        }
    }
}
