/*
 * Two groups of tests run without any connector. One checks that "*" maps to a single shared Lote
 * or Ubicacion instance and that other codes compare by value. The other checks that
 * UtilidadesEnumerable.Select is lazy and runs the projection again on every enumeration.
 */
using System.Collections.Generic;
using System.Linq;
using Dalrazo.Datos;
using Dalrazo.Datos.Entidades;
using Xunit;

namespace Dalrazo.Datos.Tests
{
    public class EntidadesSimplesTests
    {
        [Fact]
        public void LoteYUbicacionAsterisco()
        {
            // "*" must return the same shared Asterisco instance, while other codes create new
            // objects that still compare equal by code.
            Assert.Same(Lote.Asterisco, Lote.Crear("*"));
            Assert.Same(Ubicacion.Asterisco, Ubicacion.Crear("*"));
            Assert.Equal(Lote.Crear("L1"), Lote.Crear("L1"));
            Assert.Equal("L1", Lote.Crear("L1").Codigo);
            Assert.NotEqual(Ubicacion.Crear("A-01"), Ubicacion.Crear("A-02"));
            Assert.Equal("A-01", Ubicacion.Crear("A-01").ToString());
        }

        [Fact]
        public void SelectEsPerezosoYSeRepiteEnCadaRecorrido()
        {
            int llamadas = 0;
            // Nothing runs until the sequence is enumerated. ToArray calls the projection 3 times,
            // and First calls it once more because the results aren't cached, so the count ends at
            // 4.
            IEnumerable<int> dobles = UtilidadesEnumerable.Select(new[] { 1, 2, 3 }, x => { llamadas++; return x * 2; });

            Assert.Equal(0, llamadas);
            Assert.Equal(new[] { 2, 4, 6 }, dobles.ToArray());
            Assert.Equal(3, llamadas);
            Assert.Equal(2, dobles.First());
            Assert.Equal(4, llamadas);
        }
    }
}
