/*
 * These tests drive the warehouse package returned by Paquete against the in-memory data loaded
 * from cajas.xml, and they check every quantity in presentation boxes. Each test first calls
 * Paquete, which also fills the unidades and kilos converters that the package calls need. The
 * tests then read box contents, bundles, picking lists and extraction plans. They also fill and
 * confirm boxes and then look at the changed rows through Memoria.Datos. Box quantities are
 * written back to the rows in units and kilos, so the expected 18 and 6 are one and a half boxes.
 */
using System.Linq;
using Dalrazo.Datos;
using Dalrazo.Datos.Entidades;
using Dalrazo.Datos.Memoria;
using Xunit;

namespace Dalrazo.Datos.Tests
{
    /// <summary>
    /// Cajas y bultos vistos en cajas de presentación: una caja son 12 unidades o 4 kilos.
    /// </summary>
    public class CajasTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for every test, so each test opens its own
        /// connector on the same cajas.xml data.
        /// </summary>
        private readonly IConector conector = Memoria.Abrir("cajas.xml");
        /// <summary>
        /// These are set only inside Paquete, so every test must call Paquete before it passes them
        /// to a package method; if it doesn't, they stay null.
        /// </summary>
        private IConversorUnidadesArticulo unidades, kilos;

        /// <summary>
        /// Builds both ART1 converters for the same group and the "PRESEN" target before it returns
        /// the package, so later calls get quantities expressed in boxes.
        /// </summary>
        private IRf_sga_pkg__ Paquete(IContexto contexto)
        {
            IGrupoEmpresas grupo = contexto.ObtenerGrupoEmpresas("G1");
            // The first unit is converted to presentation boxes, and the second unit in the next
            // line gets the same conversion; this is why paired quantities such as CANTIDAD1 and
            // CANTIDAD2 come out equal in these tests.
            unidades = contexto.ObtenerConversor(grupo, "ART1", TipoUnidadArticulo.PrimeraUnidad, "PRESEN");
            kilos = contexto.ObtenerConversor(grupo, "ART1", TipoUnidadArticulo.SegundaUnidad, "PRESEN");
            return contexto.Rf_sga_pkg;
        }

        [Fact]
        public void LecturaDeCajasYBultos()
        {
            conector.Ejecutar(contexto =>
            {
                IRf_sga_pkg__ paquete = Paquete(contexto);
                decimal? cantidad1, cantidad2;

                // DATOS_CAJA gets a group-wide presentation converter and not the ART1-specific
                // pair, yet it still reports the box as 2 presentation boxes in both units.
                var caja = paquete.DATOS_CAJA(contexto.ObtenerConversor(contexto.ObtenerGrupoEmpresas("G1"), "PRESEN"), "G1", "000001").Single();
                Assert.Equal("000001 ART1 EUR A1 U1 L1", string.Join(" ", caja.COD, caja.GAART_COD, caja.GVPALLETIP_COD,
                    caja.GAALMNOM_ACT, caja.GAUBIC_ACT, caja.LOTE));
                Assert.Equal(new decimal?[] { 2m, 2m }, new[] { caja.CANTIDAD1, caja.CANTIDAD2 });

                // The null argument leaves the bundle number unfiltered, so the single row
                // returned is bundle 1 of albarán ALB 100.
                var bulto = paquete.DAME_BULTOS(unidades, kilos, "G1", "E1", "V", "PED", 1, null, "ALB", 100).Single();
                Assert.Equal("V ALB 100 1 EUR 000002", string.Join(" ", bulto.TIP_VC, bulto.GGALBTIP_COD, bulto.N_ALBARAN, bulto.N_BULTO,
                    bulto.GVPALLETIP_COD, bulto.GACAJA_COD));
                Assert.Equal(new decimal?[] { 1m, 1m }, new[] { bulto.C_UNI1, bulto.C_UNI2 });
                // Passing bundle number 2 in the slot that was null above must filter out the only
                // bundle and return nothing.
                Assert.Empty(paquete.DAME_BULTOS(unidades, kilos, "G1", "E1", "V", "PED", 1, 2, "ALB", 100));
                var detalle = paquete.DAME_DETALLE_BULTO(unidades, kilos, "G1", "E1", "V", "PED", 1, "ALB", 100, 1).Single();
                Assert.Equal(new decimal?[] { 1m, 1m }, new[] { detalle.C_UNI1, detalle.C_UNI2 });
                var sscc = paquete.DAME_CURSOR_SSCC_GGALBLCAJA(unidades, kilos, "G1", "E1", "V", "PED", 1, "ART1", "L1").Single();
                Assert.Equal("000002", sscc.GACAJA_COD);
                Assert.Equal(new decimal?[] { 1m, 1m }, new[] { sscc.C_UNI1, sscc.C_UNI2 });

                // The picking quantity (3 boxes) and the warehouse availability (5 boxes) come
                // back through out parameters, and the same two variables are reused for both
                // calls.
                paquete.DAME_CANTIDAD_ARTICULO_PICKING(unidades, kilos, "G1", "A1", "ART1", out cantidad1, out cantidad2);
                Assert.Equal(new decimal?[] { 3m, 3m }, new[] { cantidad1, cantidad2 });
                paquete.DAME_DISPONIBLE_GAALM(unidades, kilos, "G1", "E1", "ART1", "A1", out cantidad1, out cantidad2);
                Assert.Equal(new decimal?[] { 5m, 5m }, new[] { cantidad1, cantidad2 });
            });
        }

        [Fact]
        public void Picking()
        {
            conector.Ejecutar(contexto =>
            {
                IRf_sga_pkg__ paquete = Paquete(contexto);

                // A request for 1.5 boxes of ART1 in A1 with no lot filter lists both boxes in
                // code order. 000001 holds 2 boxes and is marked picking "S", while 000002 holds 1
                // and is marked "N".
                var cajas = paquete.DAME_LISTA_SSCC_PICKING(unidades, kilos, "G1", "E1", "ART1", null, "A1", 1.5m, "V", null, null, null,
                    null, null, null, null, null, null, null, null, null, null).ToArray();
                Assert.Equal(new[] { "000001 L1 A1 U1 A S", "000002 L1 A1 U2 A N" },
                    cajas.Select(c => string.Join(" ", c.GACAJA_COD, c.LOTE, c.GAALMNOM_COD, c.GAUBIC_COD, c.ESTADO, c.PICKING_SN)).ToArray());
                Assert.Equal(new decimal?[] { 2m, 2m, 1m, 1m }, cajas.SelectMany(c => new[] { c.C_UNI1, c.C_UNI2 }).ToArray());
                // Skip(1) ignores the first row of the priority listing and checks only that the
                // second row is box 000002 with picking flag "N".
                Assert.Equal(new[] { "000002 N" },
                    paquete.DAME_LISTA_SSCC_PICK_PRIOR_C(unidades, kilos, "G1", "E1", "ART1", "L1", "A1", 2m, "V", null, null, null,
                        null, null, null, null, null, null, null, null, null, null)
                    .Skip(1).Select(c => c.GACAJA_COD + " " + c.PICKING_SN).ToArray());
                // Lot L2 has no boxes in this data, so the listing is empty even though the rest
                // of the request is valid.
                Assert.Empty(paquete.DAME_LISTA_SSCC_PICKING(unidades, kilos, "G1", "E1", "ART1", "L2", "A1", 1m, "V", null, null, null,
                    null, null, null, null, null, null, null, null, null, null));

                // Asking for 2.5 boxes splits the extraction across locations. It takes all 2
                // boxes from 000001 in U1 and the remaining 0.5 from 000002 in U2, and 2 + 0.5 =
                // 2.5.
                var extraccion = paquete.DAME_DATOS_EXTRACCION_CAJAS(unidades, "G1", "ART1", "A1", null, null, 2.5m, null, "E1", "V", null, null, null,
                    null, null, null, null, null, null, null, null, null, null).ToArray();
                Assert.Equal(new[] { "U1 000001", "U2 000002" }, extraccion.Select(c => c.GAUBIC_COD + " " + c.GACAJA_COD).ToArray());
                Assert.Equal(new decimal?[] { 2m, 0.5m }, extraccion.Select(c => c.C_UNI1).ToArray());
                // With location U2 given, only box 000002 is proposed, and the request for 5 boxes
                // is cut to the 1 box that the box holds.
                var prioridad = paquete.DAME_DATOS_EXTRACCION_PRIOR_C(unidades, "G1", "ART1", "A1", null, "U2", 5m, null, "E1", "V", null, null, null,
                    null, null, null, null, null, null, null, null, null, null).Single();
                Assert.Equal("U2 000002", prioridad.GAUBIC_COD + " " + prioridad.GACAJA_COD);
                Assert.Equal(1m, prioridad.C_UNI1);

                // Taking 1 of the 2 boxes in 000001 gives "S", and taking all 2 in the next line
                // gives "N".
                Assert.Equal("S", paquete.EXTRAYENDO_PICKING_SN(unidades, "G1", "EUR", "000001", "A", 2m, 1m));
                Assert.Equal("N", paquete.EXTRAYENDO_PICKING_SN(unidades, "G1", "EUR", "000001", "A", 2m, 2m));
            });
        }

        [Fact]
        public void LlenarYConfirmarCajas()
        {
            conector.Ejecutar(contexto =>
            {
                IRf_sga_pkg__ paquete = Paquete(contexto);
                // Holds the live in-memory tables so the test can check the rows changed by the
                // package calls.
                BaseDatosMemoria datos = Memoria.Datos(contexto);
                // codigoCaja starts empty and lineaAlbaran null; the first fill call returns the
                // new box code and the albarán line through these ref variables.
                string tipoAlbaran = "ALB", lineaAlbaran = null, codigoCaja = "", info, error;
                int? albaran = 200;

                // Fills a new box for lot L3 in location U5 with 1 box in each unit, and gets back
                // box code "4" and line "1" on albarán ALB 200.
                paquete.SGA_LLENA_CAJA_DESDE_RECEPCION(unidades, kilos, "G1", "E1", "V", "PED", 1, 1, "EUR", "ART1", "L3", "A1", "U5", 1m, 1m,
                    ref tipoAlbaran, ref albaran, ref lineaAlbaran, ref codigoCaja, null, out info, out error);
                Assert.Null(error);
                Assert.Equal("4", codigoCaja);
                Assert.Equal("1", lineaAlbaran);
                Assert.Equal("ALB 200", tipoAlbaran + " " + albaran);
                // This overload has no error out parameter. It adds 0.5 box to the same box "4"
                // because the ref variables still hold what the first call returned.
                paquete.SGA_LLENA_CAJA_DESDE_RECEPCION(unidades, kilos, "G1", "E1", "V", "PED", 1, 1, "EUR", "ART1", "L3", "A1", "U5", 0.5m, 0.5m,
                    ref tipoAlbaran, ref albaran, ref lineaAlbaran, ref codigoCaja, null, out info);
                // 1 + 0.5 = 1.5 boxes, stored as 1.5 × 12 = 18 units and 1.5 × 4 = 6 kilos. The
                // box, the L3 stock and the order line's served quantities must all agree.
                BaseDatosMemoria.Caja nueva = datos.Cajas.Single(c => c.Codigo == "4");
                Assert.Equal(new decimal?[] { 18m, 6m }, new[] { nueva.Cantidad1, nueva.Cantidad2 });
                BaseDatosMemoria.Existencia existencia = datos.Existencias.Single(e => e.Lote == "L3");
                Assert.Equal(new decimal?[] { 18m, 6m }, new[] { existencia.Cantidad1, existencia.Cantidad2 });
                Assert.Equal(new decimal?[] { 18m, 6m }, new[] { datos.LineasPedido[0].Servida1, datos.LineasPedido[0].Servida2 });

                albaran = 100;
                paquete.CONFIRMA_GACAJACONT(unidades, kilos, "G1", "E1", "V", "LP", 7, 1, "PED", 1, 1, "000001", 1m, 1m,
                    ref tipoAlbaran, ref albaran, ref lineaAlbaran, "EUR", 2, null, null, null, null, null, null, null, null, null, null,
                    out info, out error);
                Assert.Null(error);
                Assert.Equal("ALB 100", tipoAlbaran + " " + albaran);
                // After 1 box is confirmed, box 000001 holds 12 units and 4 kilos, which is
                // exactly one box, and the list line records the same amount as confirmed.
                BaseDatosMemoria.Caja caja = datos.Cajas.Single(c => c.Codigo == "000001");
                Assert.Equal(new decimal?[] { 12m, 4m }, new[] { caja.Cantidad1, caja.Cantidad2 });
                Assert.Equal(new decimal?[] { 12m, 4m }, new[] { datos.LineasLista[0].Confirmada1, datos.LineasLista[0].Confirmada2 });
                // Confirms 0.5 box from box 000002 into bundle 2, and the detail in the next step
                // shows both boxes in that bundle.
                paquete.CONFIRMA_GACAJACONT(unidades, kilos, "G1", "E1", "V", "LP", 7, 1, "PED", 1, 1, "000002", 0.5m, 0.5m,
                    ref tipoAlbaran, ref albaran, ref lineaAlbaran, "EUR", 2, null, null, null, null, null, null, null, null, null, null,
                    out info, out error);
                Assert.Null(error);
                var bulto = paquete.DAME_DETALLE_BULTO(unidades, kilos, "G1", "E1", "V", "PED", 1, "ALB", 100, 2).ToArray();
                Assert.Equal(new[] { "000001", "000002" }, bulto.Select(b => b.GACAJA_COD).ToArray());
                Assert.Equal(new decimal?[] { 1m, 1m, 0.5m, 0.5m }, bulto.SelectMany(b => new[] { b.C_UNI1, b.C_UNI2 }).ToArray());

                // Asks for 5 boxes against 1 kilo box, and uses the overload without an error
                // output. The call only reports through info: box 000002 stays at 6 units and the
                // list line stays at 12 + 6 = 18 confirmed.
                paquete.CONFIRMA_GACAJACONT(unidades, kilos, "G1", "E1", "V", "LP", 7, 1, "PED", 1, 1, "000002", 5m, 1m,
                    ref tipoAlbaran, ref albaran, ref lineaAlbaran, "EUR", 3, null, null, null, null, null, null, null, null, null, null,
                    out info);
                Assert.NotNull(info);
                Assert.Equal(6m, datos.Cajas.Single(c => c.Codigo == "000002").Cantidad1);
                Assert.Equal(18m, datos.LineasLista[0].Confirmada1);
                Assert.Equal(3, datos.Bultos.Count);
            });
        }

        [Fact]
        public void InventarioDeCajas()
        {
            conector.Ejecutar(contexto =>
            {
                IRf_sga_pkg__ paquete = Paquete(contexto);
                // The inventory reading below takes a group-wide presentation converter, while the
                // change call takes the ART1 units converter.
                IConversorUnidades conversor = contexto.ObtenerConversor(contexto.ObtenerGrupoEmpresas("G1"), "PRESEN");
                string articulo = null, lote = null, almacen = null, ubicacion = null, tipoBulto, info, error;
                decimal? cantidad, falta1, falta2;

                // The ref parameters start null and come back filled from box 000001, together
                // with its bundle type and its quantity of 2 boxes.
                paquete.GACAJAINVEN_DAME_DATOS_INVEN(conversor, "USR", null, "G1", "000001", ref articulo, ref lote, ref almacen, ref ubicacion,
                    out tipoBulto, out cantidad, out info, out error);
                Assert.Equal("ART1 L1 A1 U1 EUR", string.Join(" ", articulo, lote, almacen, ubicacion, tipoBulto));
                Assert.Equal(2m, cantidad);
                // Clears the article set by the previous call, so the read of the unknown box
                // doesn't start from ART1.
                articulo = null;
                // An unknown box code returns a message in info and leaves the quantity null.
                paquete.GACAJAINVEN_DAME_DATOS_INVEN(conversor, "USR", null, "G1", "999", ref articulo, ref lote, ref almacen, ref ubicacion,
                    out tipoBulto, out cantidad, out info);
                Assert.NotNull(info);
                Assert.Null(cantidad);

                // Sets the box to 3 boxes (3 × 12 = 36 units) and moves it from U1 to U9.
                paquete.GACAJAINVEN_MODIF_DATOS_INVEN(unidades, "USR", null, "G1", "000001", "ART1", "L1", "A1", "U1", "U9", 3m, out info, out error);
                BaseDatosMemoria.Caja caja = Memoria.Datos(contexto).Cajas.Single(c => c.Codigo == "000001");
                Assert.Equal(36m, caja.Cantidad1);
                Assert.Equal("U9", caja.Ubicacion);
                // With a null new location the box stays in U9. The new quantity of 2 boxes is
                // stored as 24 units.
                paquete.GACAJAINVEN_MODIF_DATOS_INVEN(unidades, "USR", null, "G1", "000001", "ART1", "L1", "A1", "U9", null, 2m, out info);
                Assert.Equal(24m, caja.Cantidad1);
                Assert.Equal("U9", caja.Ubicacion);

                // Box 000001 is reported as missing 2 boxes in each unit, and the unknown box
                // "999" gives a null shortfall.
                paquete.SGA_CANTIDAD_FALTA_EN_CAJA(unidades, kilos, "G1", "E1", "000001", out falta1, out falta2, out error);
                Assert.Equal(new decimal?[] { 2m, 2m }, new[] { falta1, falta2 });
                paquete.SGA_CANTIDAD_FALTA_EN_CAJA(unidades, kilos, "G1", "E1", "999", out falta1, out falta2);
                Assert.Null(falta1);
            });
        }
    }
}
