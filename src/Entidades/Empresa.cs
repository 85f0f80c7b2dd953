/*
 * Represents a company within a company group in two forms. Empresa has its name and logo fetched
 * when it is built; the obsolete ProxyEmpresa holds only the codes and fetches the name and logo
 * from Emp_pkg on first read. Proxys hands out proxies for a stored context, while
 * UtilidadesEmpresa builds fully loaded Empresa objects through IContexto extension methods. In
 * both paths a group built from a code comes from UtilidadesGrupoEmpresas and is therefore a lazy
 * ProxyGrupoEmpresas.
 */
using System;
using System.Linq;

namespace Dalrazo.Datos.Entidades
{
    /// <summary>
    /// Empresa.
    /// </summary>
    [Serializable]
    public sealed class Empresa : IEMP, IEmpresa
    {
        /// <summary>
        /// Obtiene el grupo de empresas.
        /// </summary>
        public IGrupoEmpresas Grupo
        {
            get;
            private set;
        }

        /// <summary>
        /// Obtiene el código de la empresa.
        /// </summary>
        public string Codigo
        {
            get;
            private set;
        }

        /// <summary>
        /// Obtiene el nombre de la empresa.
        /// </summary>
        public string Nombre
        {
            get;
            private set;
        }

        /// <summary>
        /// Obtiene el logo de la empresa (base 64).
        /// </summary>
        public string Logo
        {
            get;
            private set;
        }

        public Empresa(IGrupoEmpresas grupo, string codigo, string nombre, string logo)
        {
            Grupo = grupo;
            Codigo = codigo;
            Nombre = nombre;
            Logo = logo;
        }

        /// <summary>
        /// COD and NOMBRE return Codigo and Nombre under the member names that IEMP requires.
        /// </summary>
        public string COD
        {
            get { return Codigo; }
        }

        public string NOMBRE
        {
            get { return Nombre; }
        }

        /// <summary>
        /// Without a name, shows the group and company codes; for example, group "01" and company
        /// "002" give "01/002". That path needs a non-null Grupo.
        /// </summary>
        public override string ToString()
        {
            if (string.IsNullOrEmpty(Nombre))
                return string.Format("{0}/{1}", Grupo.Codigo, Codigo);
            else
                return Nombre;
        }

        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
                return false;
            else
                return Equals((Empresa)obj);
        }

        public override int GetHashCode()
        {
            // XOR of the group code and company code hashes. Equals also compares name and logo, so
            // the hash stays consistent. Throws NullReferenceException if Grupo or a code is null.
            return Grupo.Codigo.GetHashCode() ^ Codigo.GetHashCode();
        }

        public bool Equals(Empresa otra)
        {
            // The groups compare by code, so a GrupoEmpresas and a proxy of the same group match.
            return Grupo.Codigo == otra.Grupo.Codigo &&
                   Codigo == otra.Codigo &&
                   Nombre == otra.Nombre &&
                   Logo == otra.Logo;
        }
    }

    /// <summary>
    /// Proxy de Empresa.
    /// </summary>
    [Serializable]
    [Obsolete]
    internal sealed class ProxyEmpresa : BaseProxyEntidad, IEmpresa
    {
        /// <summary>
        /// Caches filled by Cargar; they stay null until a read of Nombre or Logo has loaded them.
        /// </summary>
        string nombre;
        string logo;

        public IGrupoEmpresas Grupo
        {
            get;
            private set;
        }

        /// <summary>
        /// Turns the group code into a group proxy first; that call throws ArgumentNullException
        /// when contexto is null.
        /// </summary>
        public ProxyEmpresa(IContexto contexto, string codigoGrupo, string codigo)
            : this(contexto, UtilidadesGrupoEmpresas.ObtenerGrupoEmpresas(contexto, codigoGrupo), codigo)
        {
        }

        public ProxyEmpresa(IContexto contexto, IGrupoEmpresas grupo, string codigo)
            : base(contexto)
        {
            Grupo = grupo;
            Codigo = codigo;
        }

        public string Codigo
        {
            get;
            private set;
        }

        public string Nombre
        {
            // Each read calls Cargar while VinculadoAContexto is true; otherwise the cached value
            // is returned.
            get
            {
                if (VinculadoAContexto)
                    Cargar();
                
                return nombre;
            }
        }

        public string Logo
        {
            get
            {
                if (VinculadoAContexto)
                    Cargar();
                
                return logo;
            }
        }

        /// <summary>
        /// Loads the name and the logo together with two Emp_pkg calls, so reading either property
        /// fills both, and then calls DesvincularContexto.
        /// </summary>
        protected internal override void Cargar()
        {
            IContexto contexto = ObtenerContexto();

            nombre = contexto.Emp_pkg.DAME_NOMBRE(Grupo.Codigo, Codigo);
            logo = contexto.Emp_pkg.DAME_LOGO(Grupo.Codigo, Codigo);
            
            DesvincularContexto();
        }
    }

    /// <summary>
    /// Proxys para todas las entidades.
    /// </summary>
    public class Proxys
    {
        /// <summary>
        /// The context given to every proxy this class creates; the constructor does not check it
        /// for null.
        /// </summary>
        private IContexto contexto;

        public Proxys(IContexto contexto)
        {            
            this.contexto = contexto;            
        }
        
        /// <summary>
        /// Makes one proxy per row of DAME_EMPRESA(null, null) without fetching any name or logo;
        /// each proxy also wraps its group code in a group proxy.
        /// </summary>
        public IEmpresa[] ObtenerEmpresas()
        {
            // Obtener empresas
            return contexto.Cs_accspy_pkg.DAME_EMPRESA(null, null).Select(r =>
                new ProxyEmpresa(contexto, r.EMPGRUPO_COD, r.EMP_COD)).ToArray();
        }

        public IEmpresa ObtenerEmpresa(IGrupoEmpresas grupo, string codigo)
        {
            if (grupo == null)
                throw new ArgumentNullException("grupo");

            return new ProxyEmpresa(contexto, grupo, codigo);
        }

        /// <summary>
        /// No argument is checked here; a null contexto surfaces as ArgumentNullException from the
        /// group lookup.
        /// </summary>
        public IEmpresa ObtenerEmpresa(string codigoGrupo, string codigo)
        {
            return new ProxyEmpresa(contexto, codigoGrupo, codigo);
        }

        /// <summary>
        /// The default group and company codes come back as out parameters and go into a proxy
        /// without being checked.
        /// </summary>
        public IEmpresa ObtenerEmpresaPredeterminada()
        {
            string codigoGrupo, codigoEmpresa;
            contexto.Cs_accspy_pkg.DAME_EMPRESA_PREDETERMINADA(out codigoGrupo, out codigoEmpresa);
            return new ProxyEmpresa(contexto, codigoGrupo, codigoEmpresa);
        }
    }

    /// <summary>
    /// Métodos extensión para Empresa.
    /// </summary>
    public static class UtilidadesEmpresa
    {
        /// <summary>
        /// Eager counterpart of Proxys.ObtenerEmpresas: the names come from the rows, and each row
        /// costs one DAME_LOGO call. ToArray runs the whole query inside this method, so every logo
        /// is fetched before it returns.
        /// </summary>
        public static IEmpresa[] ObtenerEmpresas(this IContexto contexto)
        {
            if (contexto == null)
                throw new ArgumentNullException("contexto");

            // Obtener empresas
            return contexto.Cs_accspy_pkg.DAME_EMPRESA(null, null)
                .Select(r => new {r, grupo = UtilidadesGrupoEmpresas.ObtenerGrupoEmpresas(contexto, r.EMPGRUPO_COD)})
                .Select(a => new {a, logo = contexto.Emp_pkg.DAME_LOGO(a.r.EMPGRUPO_COD, a.r.EMP_COD)})
                .Select(a => new Empresa(a.a.grupo, a.a.r.EMP_COD, a.a.r.EMP_NOMBRE, a.logo)).ToArray();
        }

        public static IEmpresa ObtenerEmpresa(this IContexto contexto, IGrupoEmpresas grupo, string codigo)
        {
            if (contexto == null)
                throw new ArgumentNullException("contexto");

            if (grupo == null)
                throw new ArgumentNullException("grupo");

            // Two package calls, one for the name and one for the logo, both keyed by the group
            // code and the company code.
            string nombre = contexto.Emp_pkg.DAME_NOMBRE(grupo.Codigo, codigo);
            string logo = contexto.Emp_pkg.DAME_LOGO(grupo.Codigo, codigo);
            
            return new Empresa(grupo, codigo, nombre, logo);
        }

        public static IEmpresa ObtenerEmpresa(this IContexto contexto, string codigoGrupo, string codigo)
        {
            if (contexto == null)
                throw new ArgumentNullException("contexto");

            // Wraps the code in a group proxy, then defers to the loading overload, which also
            // checks the group for null.
            IGrupoEmpresas grupo = UtilidadesGrupoEmpresas.ObtenerGrupoEmpresas(contexto, codigoGrupo);
            return ObtenerEmpresa(contexto, grupo, codigo);
        }

        public static IEmpresa ObtenerEmpresaPredeterminada(this IContexto contexto)
        {
            if (contexto == null)
                throw new ArgumentNullException("contexto");

            // Reads the default codes, then loads the company eagerly through the same path as
            // ObtenerEmpresa.
            string codigoGrupo, codigoEmpresa;
            contexto.Cs_accspy_pkg.DAME_EMPRESA_PREDETERMINADA(out codigoGrupo, out codigoEmpresa);
            IGrupoEmpresas grupo = UtilidadesGrupoEmpresas.ObtenerGrupoEmpresas(contexto, codigoGrupo);
            return ObtenerEmpresa(contexto, grupo, codigoEmpresa);
        }
    }
}
