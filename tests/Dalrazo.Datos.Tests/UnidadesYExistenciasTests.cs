/*
 * Checks unit conversion and stock bookkeeping for an article shown in boxes, using in-memory data
 * loaded from an XML file. Each test runs inside conector.Ejecutar and builds the two per-article
 * converters with EnCajas. It passes them to the Cs_accspy_pkg procedures, which take and return
 * quantities in boxes. The tests then read the stored rows through Memoria.Datos, where the same
 * quantities appear in base units.
 */
using System;
using System.Linq;
using Dalrazo.Datos;
using Dalrazo.Datos.Entidades;
using Dalrazo.Datos.Memoria;
using Xunit;

namespace Dalrazo.Datos.Tests
{
    /// <summary>
    /// El artículo se ve en cajas (unidad de presentación): una caja son 12 unidades (primera
    /// unidad) o 4 kilos (segunda unidad).
    /// </summary>
    public class UnidadesYExistenciasTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for every test, so each test opens its own
        /// connector from unidades.xml.
        /// </summary>
        private readonly IConector conector = Memoria.Abrir("unidades.xml");

        /// <summary>
        /// Builds the box converters for ART1 in group G1, the first from boxes to units and the
        /// second from boxes to kilos; the stock and order procedures take this pair to translate
        /// both quantity columns.
        /// </summary>
        private static void EnCajas(IContexto contexto, out IConversorUnidadesArticulo unidades, out IConversorUnidadesArticulo kilos)
        {
            IGrupoEmpresas grupo = contexto.ObtenerGrupoEmpresas("G1");
            unidades = contexto.ObtenerConversor(grupo, "ART1", TipoUnidadArticulo.PrimeraUnidad, "PRESEN");
            kilos = contexto.ObtenerConversor(grupo, "ART1", TipoUnidadArticulo.SegundaUnidad, "PRESEN");
        }

        [Fact]
        public void Conversores()
        {
            conector.Ejecutar(contexto =>
            {
                IGrupoEmpresas grupo = contexto.ObtenerGrupoEmpresas("G1");
                Articulo articulo = contexto.ObtenerArticulo(grupo, "ART1");

                // Unit code UD gives the same results as asking for the first unit by type:
                // ConvertirVisual goes from boxes to units (2 × 12 = 24) and ConvertirAVisual goes
                // back.
                IConversorUnidadesArticulo unidades = contexto.ObtenerConversor(grupo, articulo, "UD", "PRESEN");
                Assert.Equal(24m, unidades.ConvertirVisual(2m));
                Assert.Equal(2m, unidades.ConvertirAVisual(24m));
                // Here the unit is picked by type rather than by code, and the expected values
                // follow the kilo factor: 2 boxes × 4 = 8 and back.
                IConversorUnidadesArticulo kilos = contexto.ObtenerConversor(grupo, "ART1", TipoUnidadArticulo.UnidadPresentacion, "PRESEN");
                Assert.Equal(8m, kilos.ConvertirVisual(2m));
                Assert.Equal(2m, kilos.ConvertirAVisual(8m));
                // When the source unit is already the visual one (CAJA to PRESEN, or the first
                // unit to UNI1), the amount comes back unchanged.
                Assert.Equal(5m, contexto.ObtenerConversor(grupo, articulo, "CAJA", "PRESEN").ConvertirVisual(5m));
                Assert.Equal(5m, contexto.ObtenerConversor(grupo, "ART1", TipoUnidadArticulo.PrimeraUnidad, "UNI1").ConvertirAVisual(5m));

                // A converter not tied to an article takes the article and the unit, by code or by
                // type, on each call; an empty unit code returns the amount as given.
                IConversorUnidades cualquiera = contexto.ObtenerConversor(grupo, "PRESEN");
                Assert.Equal(24m, cualquiera.ConvertirVisual("ART1", "UD", 2m));
                Assert.Equal(2m, cualquiera.ConvertirAVisual("ART1", "KG", 8m));
                Assert.Equal(8m, cualquiera.ConvertirVisual("ART1", TipoUnidadArticulo.SegundaUnidad, 2m));
                Assert.Equal(2m, cualquiera.ConvertirAVisual("ART1", TipoUnidadArticulo.PrimeraUnidad, 24m));
                Assert.Equal(3m, cualquiera.ConvertirAVisual("ART1", "", 3m));
                // With UNI1 as the visual unit, units stay units, so 3 comes back as 3.
                Assert.Equal(3m, contexto.ObtenerConversor(grupo, "UNI1").ConvertirVisual("ART1", "UD", 3m));

                // The test expects ArgumentException for a unit code that does not match
                // (lowercase uni1, unknown CAJAS) or a null visual unit, and ArgumentNullException
                // for a null group, a null article or an empty article code.
                Assert.Throws<ArgumentException>(() => contexto.ObtenerConversor(grupo, articulo, "UD", "uni1"));
                Assert.Throws<ArgumentException>(() => contexto.ObtenerConversor(grupo, "ART1", TipoUnidadArticulo.PrimeraUnidad, null));
                Assert.Throws<ArgumentException>(() => contexto.ObtenerConversor(grupo, "CAJAS"));
                Assert.Throws<ArgumentNullException>(() => contexto.ObtenerConversor(null, articulo, "UD", "PRESEN"));
                Assert.Throws<ArgumentNullException>(() => contexto.ObtenerConversor(grupo, (Articulo)null, "UD", "PRESEN"));
                Assert.Throws<ArgumentNullException>(() => contexto.ObtenerConversor(grupo, "", TipoUnidadArticulo.PrimeraUnidad, "PRESEN"));
                Assert.Throws<ArgumentNullException>(() => contexto.ObtenerConversor(null, "PRESEN"));
            });
        }

        [Fact]
        public void Existencias()
        {
            conector.Ejecutar(contexto =>
            {
                IConversorUnidadesArticulo unidades, kilos;
                EnCajas(contexto, out unidades, out kilos);
                var paquete = contexto.Cs_accspy_pkg;
                decimal? cantidad1, cantidad2;

                // Quantities go in as boxes. 2 and 1 are stored as 24 units and 4 kilos. ENT then
                // adds 1 and 0.5 boxes (12 units, 2 kilos), and SAL removes 0.5 and 0.25 boxes (6
                // units, 1 kilo), which leaves 30 and 5.
                paquete.ACTUALIZA_INVENTARIO(unidades, kilos, "G1", "ART1", "A1", "L1", "U1", 2m, 1m, null);
                paquete.INSERTA_MOVIMIENTO_INTERNO(unidades, kilos, "G1", "ART1", "A1", "U1", "L1", 1m, 0.5m, "ENT");
                paquete.INSERTA_MOVIMIENTO_INTERNO_EMP(unidades, kilos, "G1", "E1", "ART1", "A1", "U1", "L1", 0.5m, 0.25m, "SAL");
                // The row is read directly from the store, so it shows base units, not boxes.
                var fila = Memoria.Datos(contexto).Existencias.Single(e => e.Almacen == "A1");
                Assert.Equal(new decimal?[] { 30m, 5m }, new[] { fila.Cantidad1, fila.Cantidad2 });

                // Both moves stay inside warehouse A1: 1 box goes from U1 to U2 in lot L1, then
                // half a box goes from U2 in L1 to U3 in lot L2.
                paquete.CAMBIA_UBICACION(unidades, kilos, "G1", "ART1", "A1", "U1", "L1", "A1", "U2", "L1", 1m, 0.5m, "CAM");
                paquete.CAMBIA_UBICACION_EMP(unidades, kilos, "G1", "E1", "ART1", "A1", "U2", "L1", "A1", "U3", "L2", 0.5m, 0.25m, "CAM");

                // Lot L1 at U1 held 30 units and 5 kilos, or 2.5 and 1.25 boxes; after the first
                // move it holds 1.5 and 0.75, while the warehouse total stays 2.5 and 1.25.
                paquete.DAME_EXISTENCIAS_LOTE(unidades, kilos, "G1", "ART1", "A1", "L1", "U1", out cantidad1, out cantidad2);
                Assert.Equal(new decimal?[] { 1.5m, 0.75m }, new[] { cantidad1, cantidad2 });
                paquete.DAME_EXISTENCIAS_ALMACEN(unidades, kilos, "G1", "ART1", "A1", out cantidad1, out cantidad2);
                Assert.Equal(new decimal?[] { 2.5m, 1.25m }, new[] { cantidad1, cantidad2 });
                // Rows are formatted with the invariant culture so the decimals read the same on
                // any machine; U2 keeps the half box that the second move did not take.
                Assert.Equal(new[] { "L1 U1 1.5 0.75", "L1 U2 0.5 0.25", "L2 U3 0.5 0.25" },
                    paquete.DAME_UBICACIONES_LOTES(unidades, kilos, "G1", "ART1", "A1", null)
                        .Select(u => string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0} {1} {2:0.##} {3:0.##}", u.LOTE, u.GAUBIC_COD, u.CANTIDAD1, u.CANTIDAD2)).ToArray());
                Assert.Equal(12m, paquete.DAME_PESO_ARTICULO(unidades, kilos, "G1", "ART1", "A1", 2m, 1m, "UD", "KG", "L1", "U1", null, null));
            });
        }

        [Fact]
        public void Pedidos()
        {
            conector.Ejecutar(contexto =>
            {
                IConversorUnidadesArticulo unidades, kilos;
                EnCajas(contexto, out unidades, out kilos);
                IConversorUnidades conversor = contexto.ObtenerConversor(contexto.ObtenerGrupoEmpresas("G1"), "PRESEN");
                var paquete = contexto.Cs_accspy_pkg;
                string tipoMensaje, mensaje, fila, lineaAlbaran;
                decimal? pendiente1, pendiente2;

                // Pending amounts come back in boxes through the PRESEN converter, and for each
                // unit C_PEND is C_UNI minus C_SERV (4 − 1 = 3).
                var linea = paquete.DAME_ARTICULOS_PENDIENTES(conversor, "G1", "E1", "V", "PED", 1, null, null).Single();
                Assert.Equal(new decimal?[] { 4m, 1m, 3m, 4m, 1m, 3m },
                    new[] { linea.C_UNI1, linea.C_SERV1, linea.C_PEND1, linea.C_UNI2, linea.C_SERV2, linea.C_PEND2 });
                Assert.Equal("ART1 Tornillo Urgente UD KG S S 1 A9", string.Join(" ", linea.GAART_COD, linea.GAART_DESCRIP, linea.DESCRIP_LIN,
                    linea.GAUNITIP_UNI1, linea.GAUNITIP_UNI2, linea.UBIC_SN, linea.LOTES_SN, linea.N_LIN, linea.GAALMNOM_COD));

                paquete.ENTREGA_LINEA(unidades, kilos, "G1", "E1", "V", "PED", 1, 1, "ALB", 100, 1m, 0.5m, null, null,
                    out tipoMensaje, out mensaje, out fila, out lineaAlbaran);
                Assert.Null(tipoMensaje);
                Assert.Equal("1", lineaAlbaran);
                var albaran = Memoria.Datos(contexto).LineasAlbaran[int.Parse(fila)];
                Assert.Equal(new decimal?[] { 12m, 2m }, new[] { albaran.Cantidad1, albaran.Cantidad2 });
                paquete.GGPEDLIN_DAME_CANT_PEND(unidades, kilos, "G1", "E1", "V", "PED", 1, 1, out pendiente1, out pendiente2);
                Assert.Equal(new decimal?[] { 2m, 2.5m }, new[] { pendiente1, pendiente2 });

                paquete.ENTREGA_LINEA(unidades, kilos, "G1", "E1", "V", "PED", 1, 2, "ALB", 100, 1m, 0.5m, null, null,
                    out tipoMensaje, out mensaje, out fila, out lineaAlbaran);
                Assert.Equal("E", tipoMensaje);
                Assert.NotNull(mensaje);
                Assert.Single(Memoria.Datos(contexto).LineasAlbaran);

                // Delivery by lot returns row 0, the same index as the albarán row from the first
                // delivery; afterwards lot L9 at U9 in A9 reads 1 and 1.5 boxes.
                paquete.ENTREGA_LOTE(unidades, kilos, "G1", "E1", "V", "PED", 1, 1, "ALB", 100, "1", "ART1", "A9", "U9", "L9", 1m, 0.5m, null, null,
                    out tipoMensaje, out mensaje, out fila);
                Assert.Equal("0", fila);
                paquete.DAME_EXISTENCIAS_LOTE(unidades, kilos, "G1", "ART1", "A9", "L9", "U9", out pendiente1, out pendiente2);
                Assert.Equal(new decimal?[] { 1m, 1.5m }, new[] { pendiente1, pendiente2 });
            });
        }

        [Fact]
        public void ListasDePreparacionYLeidos()
        {
            conector.Ejecutar(contexto =>
            {
                IConversorUnidadesArticulo unidades, kilos;
                EnCajas(contexto, out unidades, out kilos);
                IConversorUnidades conversor = contexto.ObtenerConversor(contexto.ObtenerGrupoEmpresas("G1"), "PRESEN");
                var paquete = contexto.Cs_accspy_pkg;
                string tipoMensaje, mensaje, fila, lineaAlbaran;
                decimal? pendiente1, pendiente2;

                var linea = paquete.DAME_LINEAS_LISTAPREPARACION(conversor, "G1", "E1", "V", "LP", 7).Single();
                Assert.Equal(new decimal?[] { 2m, 2m, null, null }, new[] { linea.C_PREP1, linea.C_PREP2, linea.C_CONF1, linea.C_CONF2 });
                Assert.Equal("1 PED 1 1 A9", string.Join(" ", linea.N_LIN, linea.GGPEDTIP_COD, linea.N_PEDIDO, linea.N_LIN_PED, linea.GAALMNOM_COD));

                paquete.ENTREGA_LINEA_LP(unidades, kilos, "G1", "E1", "V", "PED", 1, 1, "ALB", 100, 1m, 0.5m, null, "LP", 7, 1, null,
                    out tipoMensaje, out mensaje, out fila, out lineaAlbaran);
                Assert.Equal("1", lineaAlbaran);
                paquete.GGLPLIN_DAME_CANT_PEND(unidades, kilos, "G1", "E1", "V", "LP", 7, 1, out pendiente1, out pendiente2);
                Assert.Equal(new decimal?[] { 1m, 1.5m }, new[] { pendiente1, pendiente2 });
                // The order line's first served quantity ends at 24 units: the 12 from this
                // delivery plus the 1 box (12 units) already served in the data, as Pedidos reads
                // it from the same file.
                Assert.Equal(24m, Memoria.Datos(contexto).LineasPedido[0].Servida1);

                // Two reads for the same order add their quantities, 1 + 0.5 = 1.5 boxes = 18
                // units. The pallet quantity keeps only the last value, 3 boxes = 36 units, not 5
                // boxes.
                paquete.ACUMULAR_LEIDO(unidades, "USR", "G1", "E1", "OF", 5, 1m, "SSCC1", 2m);
                paquete.ACUMULAR_LEIDO(unidades, "USR", "G1", "E1", "OF", 5, 0.5m, "SSCC1", 3m);
                BaseDatosMemoria.Leido leido = Memoria.Datos(contexto).Leidos.Single();
                Assert.Equal(new decimal?[] { 18m, 36m }, new[] { leido.Cantidad, leido.CantidadPale });
            });
        }
    }
}
