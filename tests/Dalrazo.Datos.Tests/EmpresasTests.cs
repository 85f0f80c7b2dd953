/*
 * These tests cover company and group lookups on the in-memory data from empresas.xml: the list of
 * companies, lookup by group object or group code, and the default company. They also cover
 * equality across separate units of work, reading the group name only once, proxies and detaching
 * them, and null-argument checks. Several tests change rows through Memoria.Datos after a lookup
 * to show what stays loaded and what is read again.
 */
using System;
using System.Linq;
using Dalrazo.Datos;
using Dalrazo.Datos.Entidades;
using Xunit;

namespace Dalrazo.Datos.Tests
{
    public class EmpresasTests
    {
        private readonly IConector conector = Memoria.Abrir("empresas.xml");

        [Fact]
        public void ObtenerEmpresas()
        {
            // A null Logo turns into an empty string when concatenated, which gives the double
            // space in the second expected entry.
            string[] empresas = conector.Ejecutar(contexto => contexto.ObtenerEmpresas()
                .Select(e => e.Grupo.Codigo + "/" + e.Codigo + " " + e.Nombre + " " + e.Logo + " " + e.Grupo.Nombre).ToArray());

            Assert.Equal(new[] { "G1/E1 Empresa Uno TE9HTzE= Grupo Uno", "G2/E1 Empresa Dos  Grupo Dos" }, empresas);
        }

        [Fact]
        public void ObtenerEmpresaPorGrupoYPorCodigoDeGrupo()
        {
            conector.Ejecutar(contexto =>
            {
                IEmpresa porGrupo = contexto.ObtenerEmpresa(contexto.ObtenerGrupoEmpresas("G2"), "E1");
                IEmpresa porCodigo = contexto.ObtenerEmpresa("G1", "E1");

                Assert.Equal("Empresa Dos", porGrupo.Nombre);
                Assert.Null(porGrupo.Logo);
                Assert.Equal("Empresa Uno", porCodigo.Nombre);
                Assert.Equal("TE9HTzE=", porCodigo.Logo);
                Assert.Equal("Grupo Uno", porCodigo.Grupo.Nombre);
            });
        }

        [Fact]
        public void ObtenerEmpresaPredeterminada()
        {
            // The two companies come from separate units of work, yet they must be equal and hash
            // the same because they share group G2 and code E1.
            IEmpresa empresa = conector.Ejecutar(contexto => contexto.ObtenerEmpresaPredeterminada());
            IEmpresa misma = conector.Ejecutar(contexto => contexto.ObtenerEmpresa("G2", "E1"));

            Assert.Equal("G2", empresa.Grupo.Codigo);
            Assert.Equal("E1", empresa.Codigo);
            Assert.Equal("Empresa Dos", empresa.Nombre);
            Assert.True(empresa.Equals(misma));
            Assert.Equal(empresa.GetHashCode(), misma.GetHashCode());
        }

        [Fact]
        public void NombreDelGrupoSeLeeAlPedirloYUnaSolaVez()
        {
            conector.Ejecutar(contexto =>
            {
                // The group is looked up before the rename, yet the first read of Nombre sees
                // "Renombrado". The name is therefore loaded when it is first read, then cached,
                // so the second rename isn't seen.
                IGrupoEmpresas grupo = contexto.ObtenerGrupoEmpresas("G1");
                Memoria.Datos(contexto).Grupos[0].Nombre = "Renombrado";

                Assert.Equal("Renombrado", grupo.Nombre);
                Memoria.Datos(contexto).Grupos[0].Nombre = "Otra vez";
                Assert.Equal("Renombrado", grupo.Nombre);
            });
        }

        [Fact]
        public void Proxys()
        {
            conector.Ejecutar(contexto =>
            {
                // The proxy object offers the same company lookups as the context and must return
                // the same names, logo and group.
                Proxys proxys = contexto.Proxy();

                Assert.Equal(new[] { "Empresa Uno", "Empresa Dos" }, proxys.ObtenerEmpresas().Select(e => e.Nombre).ToArray());
                Assert.Equal("TE9HTzE=", proxys.ObtenerEmpresa(contexto.ObtenerGrupoEmpresas("G1"), "E1").Logo);
                Assert.Equal("Empresa Dos", proxys.ObtenerEmpresa("G2", "E1").Nombre);
                IEmpresa predeterminada = proxys.ObtenerEmpresaPredeterminada();
                Assert.Equal("Empresa Dos", predeterminada.Nombre);
                Assert.Equal("Grupo Dos", predeterminada.Grupo.Nombre);
            });
        }

        [Fact]
        public void DesvincularCargaElProxy()
        {
            conector.Ejecutar(contexto =>
            {
                IEmpresa empresa = contexto.Proxy().ObtenerEmpresa("G1", "E1");
                // Detaching loads the proxy's data at that moment, so renaming the row afterwards
                // doesn't change the detached company's name.
                contexto.Desvincular(empresa);
                Memoria.Datos(contexto).Empresas[0].Nombre = "Renombrada";

                Assert.Equal("Empresa Uno", empresa.Nombre);
                // Only objects obtained through the proxy can be detached, and any other object
                // throws ArgumentException.
                Assert.Throws<ArgumentException>(() => contexto.Desvincular(new object()));
            });

            // A detached company returned from the unit of work can still be read once Ejecutar
            // has finished.
            IEmpresa leida = conector.Ejecutar(contexto =>
            {
                IEmpresa empresa = contexto.Proxy().ObtenerEmpresaPredeterminada();
                Assert.Equal("Empresa Dos", empresa.Nombre);
                contexto.Desvincular(empresa);
                return empresa;
            });
            Assert.Equal("Empresa Dos", leida.Nombre);
        }

        [Fact]
        public void ContextoOGrupoNuloFallan()
        {
            // A null context or a null group fails at once with ArgumentNullException, whether the
            // call goes through the static helpers, the context or the proxy.
            Assert.Throws<ArgumentNullException>(() => UtilidadesEmpresa.ObtenerEmpresas(null));
            Assert.Throws<ArgumentNullException>(() => UtilidadesEmpresa.ObtenerEmpresaPredeterminada(null));
            Assert.Throws<ArgumentNullException>(() => UtilidadesGrupoEmpresas.ObtenerGrupoEmpresas(null, "G1"));
            conector.Ejecutar(contexto =>
            {
                Assert.Throws<ArgumentNullException>(() => contexto.ObtenerEmpresa((IGrupoEmpresas)null, "E1"));
                Assert.Throws<ArgumentNullException>(() => contexto.Proxy().ObtenerEmpresa((IGrupoEmpresas)null, "E1"));
            });
        }
    }
}
