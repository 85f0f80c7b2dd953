/*
 * Represents a company group by code and name, either fully built as GrupoEmpresas or as the
 * obsolete ProxyGrupoEmpresas, which fetches the name from Cs_accspy_pkg on first read.
 * ObtenerGrupoEmpresas returns the proxy form and makes no query itself.
 */
using System;

namespace Dalrazo.Datos.Entidades
{
    /// <summary>
    /// Una sociedad específica.
    /// </summary>
    [Serializable]
    public sealed class GrupoEmpresas : IEMPGRUPO, IGrupoEmpresas, IEquatable<GrupoEmpresas>
    {
        /// <summary>
        /// Obtiene el código de la entidad empresarial.
        /// </summary>
        public string Codigo
        {
            get;
            private set;
        }

        /// <summary>
        /// Obtiene el nombre de la entidad empresarial.
        /// </summary>
        public string Nombre
        {
            get;
            private set;
        }

        public GrupoEmpresas(string codigo, string nombre)
        {
            Codigo = codigo;
            Nombre = nombre;
        }
        
        // IEMPGRUPO
        
        public string COD
        {
            get { return Codigo; }
        }

        public string NOMBRE
        {
            get { return Nombre; }
        }

        public override string ToString()
        {
            if (string.IsNullOrEmpty(Nombre))
                return Codigo;
            else
                return Nombre;
        }

        /// <summary>
        /// Because of the exact type check, a GrupoEmpresas never equals a ProxyGrupoEmpresas, even
        /// one with the same code and name.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
                return false;
            else
                return Equals((GrupoEmpresas)obj);
        }

        /// <summary>
        /// Hashes the code only, which is consistent with Equals; Codigo must not be null.
        /// </summary>
        public override int GetHashCode()
        {
            return Codigo.GetHashCode();
        }

        public bool Equals(GrupoEmpresas otro)
        {
            return Codigo == otro.Codigo &&
                   Nombre == otro.Nombre;
        }
    }

    /// <summary>
    /// Proxy de GrupoEmpresas
    /// </summary>
    [Serializable]
    [Obsolete]
    internal sealed class ProxyGrupoEmpresas : BaseProxyEntidad, IGrupoEmpresas
    {
        /// <summary>
        /// Name cache, null until a read of Nombre has triggered Cargar.
        /// </summary>
        string nombre;

        public ProxyGrupoEmpresas(IContexto contexto, string codigo)
            : base(contexto)
        {
            Codigo = codigo;
        }

        // IGrupoEmpresas

        public string Codigo
        {
            get;
            private set;
        }

        /// <summary>
        /// Calls Cargar while VinculadoAContexto is true, then returns the cached name.
        /// </summary>
        public string Nombre
        {
            get
            {
                if (VinculadoAContexto)
                    Cargar();

                return nombre;
            }
        }

        /// <summary>
        /// Makes one DAME_NOMBRE_EMPGRUPO call keyed by the code, then calls DesvincularContexto.
        /// </summary>
        protected internal override void Cargar()
        {
            IContexto contexto = ObtenerContexto();

            nombre = contexto.Cs_accspy_pkg.DAME_NOMBRE_EMPGRUPO(Codigo);
            DesvincularContexto();
        }
    }

    /// <summary>
    /// Métodos de extensión para sociedades específicas
    /// </summary>
    public static class UtilidadesGrupoEmpresas
    {
        public static IGrupoEmpresas ObtenerGrupoEmpresas(this IContexto contexto, string codigo)
        {
            if (contexto == null)
                throw new ArgumentNullException("contexto");

            // No lookup happens here; the code is stored and its name is loaded lazily, so an
            // unknown code is not detected at this point.
            return new ProxyGrupoEmpresas(contexto, codigo);
        }
    }
}
