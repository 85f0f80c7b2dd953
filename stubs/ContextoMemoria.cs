// Stand-in for the database connector and the database's stored packages: a work unit over its own
// copy of the tables, whose package properties hand each call to a stand-in class.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Dalrazo.Datos.Entidades;
using Dalrazo.Impresion;

namespace Dalrazo.Datos.Memoria
{
    public class ContextoMemoria : IContexto
    {
        private readonly ConectorMemoria conector;
        private readonly Dictionary<Type, object> paquetes = new Dictionary<Type, object>();

        public ContextoMemoria(ConectorMemoria conector)
        {
            this.conector = conector;
            Datos = conector.Datos.Copiar();
        }

        /// <summary>
        /// La copia de las tablas sobre la que trabaja esta unidad.
        /// </summary>
        public BaseDatosMemoria Datos { get; private set; }

        /// <summary>
        /// Cierto una vez validada o descartada la unidad de trabajo.
        /// </summary>
        public bool Terminado { get; private set; }

        /// <summary>
        /// Las listas de parámetros de Cs_control_amedida_pkg, por su número.
        /// </summary>
        internal readonly Dictionary<decimal, Dictionary<string, object>> ListasParametros =
            new Dictionary<decimal, Dictionary<string, object>>();

        public IAsp_cajas_pkg Asp_cajas_pkg
        {
            get { throw NoDisponible("Asp_cajas_pkg"); }
        }

        public ICsalertrad_pkg__ Csalertrad_pkg
        {
            get { return Paquete<ICsalertrad_pkg__>(() => new Csalertrad_pkgMemoria(this)); }
        }

        public ICsgraf_pkg__ Csgraf_pkg
        {
            get { throw NoDisponible("Csgraf_pkg"); }
        }

        public ICslogbook_pkg__ Cslogbook_pkg
        {
            get { throw NoDisponible("Cslogbook_pkg"); }
        }

        public ICs_accspy_pkg__ Cs_accspy_pkg
        {
            get { return Paquete<ICs_accspy_pkg__>(() => new Cs_accspy_pkgMemoria(this)); }
        }

        public ICs_b2b_pkg Cs_b2b_pkg
        {
            get { throw NoDisponible("Cs_b2b_pkg"); }
        }

        public ICs_campo_pkg__ Cs_campo_pkg
        {
            get { return Paquete<ICs_campo_pkg__>(() => new Cs_campo_pkgMemoria(this)); }
        }

        public ICs_clientes_pkg Cs_clientes_pkg
        {
            get { throw NoDisponible("Cs_clientes_pkg"); }
        }

        public ICs_control_amedida_pkg Cs_control_amedida_pkg
        {
            get { return Paquete<ICs_control_amedida_pkg>(() => new Cs_control_amedida_pkgMemoria(this)); }
        }

        public ICs_grafdoc_pkg Cs_grafdoc_pkg
        {
            get { throw NoDisponible("Cs_grafdoc_pkg"); }
        }

        public ICs_sql_dinamico_pkg Cs_sql_dinamico_pkg
        {
            get { throw NoDisponible("Cs_sql_dinamico_pkg"); }
        }

        public ICs_util_pkg Cs_util_pkg
        {
            get { throw NoDisponible("Cs_util_pkg"); }
        }

        public IEmp_pkg Emp_pkg
        {
            get { return Paquete<IEmp_pkg>(() => new Emp_pkgMemoria(this)); }
        }

        public IGaalmnom_pkg Gaalmnom_pkg
        {
            get { return Paquete<IGaalmnom_pkg>(() => new Gaalmnom_pkgMemoria(this)); }
        }

        public IGaartdescr_pkg__ Gaartdescr_pkg
        {
            get { throw NoDisponible("Gaartdescr_pkg"); }
        }

        public IGaart_pkg Gaart_pkg
        {
            get { return Paquete<IGaart_pkg>(() => new Gaart_pkgMemoria(this)); }
        }

        public IGacaja_pkg Gacaja_pkg
        {
            get { throw NoDisponible("Gacaja_pkg"); }
        }

        public IGaclasif_pkg Gaclasif_pkg
        {
            get { throw NoDisponible("Gaclasif_pkg"); }
        }

        public IGaclatip_pkg Gaclatip_pkg
        {
            get { throw NoDisponible("Gaclatip_pkg"); }
        }

        public IGalotes_pkg Galotes_pkg
        {
            get { throw NoDisponible("Galotes_pkg"); }
        }

        public IGamovilotcaja_pkg Gamovilotcaja_pkg
        {
            get { throw NoDisponible("Gamovilotcaja_pkg"); }
        }

        public IGaubic_pkg__ Gaubic_pkg
        {
            get { throw NoDisponible("Gaubic_pkg"); }
        }

        public IGgclasif_pkg Ggclasif_pkg
        {
            get { throw NoDisponible("Ggclasif_pkg"); }
        }

        public IGgclatip_pkg Ggclatip_pkg
        {
            get { throw NoDisponible("Ggclatip_pkg"); }
        }

        public IGgcliprobs_pkg Ggcliprobs_pkg
        {
            get { throw NoDisponible("Ggcliprobs_pkg"); }
        }

        public IGgclipr_pkg Ggclipr_pkg
        {
            get { throw NoDisponible("Ggclipr_pkg"); }
        }

        public IGgemp_pkg__ Ggemp_pkg
        {
            get { throw NoDisponible("Ggemp_pkg"); }
        }

        public IGgpedcgraf_pkg Ggpedcgraf_pkg
        {
            get { throw NoDisponible("Ggpedcgraf_pkg"); }
        }

        public IGgprompt_pkg__ Ggprompt_pkg
        {
            get { return Paquete<IGgprompt_pkg__>(() => new Ggprompt_pkgMemoria(this)); }
        }

        public IGgxxxlobs_pkg__ Ggxxxlobs_pkg
        {
            get { throw NoDisponible("Ggxxxlobs_pkg"); }
        }

        public IGlobal Global
        {
            get { return Paquete<IGlobal>(() => new GlobalMemoria(this)); }
        }

        public IGpfasplan_pkg__ Gpfasplan_pkg
        {
            get { throw NoDisponible("Gpfasplan_pkg"); }
        }

        public IGpmaqgrupo_pkg__ Gpmaqgrupo_pkg
        {
            get { throw NoDisponible("Gpmaqgrupo_pkg"); }
        }

        public IGpmaq_pkg__ Gpmaq_pkg
        {
            get { throw NoDisponible("Gpmaq_pkg"); }
        }

        public IGpof_copiar_pkg Gpof_copiar_pkg
        {
            get { throw NoDisponible("Gpof_copiar_pkg"); }
        }

        public IGpof_pkg Gpof_pkg
        {
            get { throw NoDisponible("Gpof_pkg"); }
        }

        public IGpoperac_pkg Gpoperac_pkg
        {
            get { throw NoDisponible("Gpoperac_pkg"); }
        }

        public IGpsecc_pkg__ Gpsecc_pkg
        {
            get { throw NoDisponible("Gpsecc_pkg"); }
        }

        public IGvagente_pkg Gvagente_pkg
        {
            get { throw NoDisponible("Gvagente_pkg"); }
        }

        public IGvpalletip_pkg Gvpalletip_pkg
        {
            get { return Paquete<IGvpalletip_pkg>(() => new Gvpalletip_pkgMemoria(this)); }
        }

        public IIdiomas_pkg Idiomas_pkg
        {
            get { return Paquete<IIdiomas_pkg>(() => new Idiomas_pkgMemoria(this)); }
        }

        public IParam_pkg Param_pkg
        {
            get { return Paquete<IParam_pkg>(() => new Param_pkgMemoria(this)); }
        }

        public IRf_sga_pkg__ Rf_sga_pkg
        {
            get { return Paquete<IRf_sga_pkg__>(() => new Rf_sga_pkgMemoria(this)); }
        }

        public ITlr_pkg__ Tlr_pkg
        {
            get { throw NoDisponible("Tlr_pkg"); }
        }

        private T Paquete<T>(Func<object> crear)
        {
            object paquete;
            if (!paquetes.TryGetValue(typeof(T), out paquete))
            {
                paquete = ProxyPaquete.Crear<T>(crear());
                paquetes.Add(typeof(T), paquete);
            }
            return (T)paquete;
        }

        private static NotSupportedException NoDisponible(string nombre)
        {
            return new NotSupportedException(nombre + " no está en la base de datos en memoria");
        }

        public void Imprimir(PlantillaImpresion plantilla, IDictionary<string, object> parametros, IDestinoImpresion destino)
        {
            Datos.Impresiones.Add(new BaseDatosMemoria.Impresion
            {
                Plantilla = plantilla.Nombre,
                Parametros = parametros.Select(p => new BaseDatosMemoria.ParametroImpresion
                {
                    Nombre = p.Key,
                    Valor = Convert.ToString(p.Value, CultureInfo.InvariantCulture)
                }).ToList()
            });
        }

        public void Validar()
        {
            Terminar();
            conector.Datos = Datos;
        }

        public void Descartar()
        {
            Terminar();
        }

        private void Terminar()
        {
            if (Terminado)
                throw new InvalidOperationException("La unidad de trabajo ya se ha validado o descartado");
            Terminado = true;
        }

        public IParametroAlfanumerico CrearParametroAlfanumerico(string nombre, string valor, DireccionParametro direccion)
        {
            return new ParametroAlfanumericoMemoria(nombre, valor, direccion);
        }

        public IParametroNumerico CrearParametroNumerico(string nombre, decimal? valor, DireccionParametro direccion)
        {
            return new ParametroNumericoMemoria(nombre, valor, direccion);
        }

        public IParametroFecha CrearParametroFecha(string nombre, DateTime? valor, DireccionParametro direccion)
        {
            return new ParametroFechaMemoria(nombre, valor, direccion);
        }

        public void AMedida(string proceso, string evento, params IParametroFuncion[] parametros)
        {
            throw NoDisponible("AMedida");
        }
    }
}
