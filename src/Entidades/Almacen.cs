/*
 * Models a warehouse as a code and description pair and loads it through extension methods on
 * IContexto. ObtenerAlmacen asks Gaalmnom_pkg for the description of a code within a group.
 * ObtenerAlmacenPistola first asks Cs_accspy_pkg for a group code and a warehouse code, then goes
 * through the same lookup.
 */
using System;

namespace Dalrazo.Datos.Entidades
{
    /// <summary>
    /// Almacén.
    /// </summary>
    [Serializable]
    public sealed class Almacen: IGGALMNOM, IEquatable<Almacen>
    {
        public string Codigo
        {
            get;
            private set;
        }

        public string Descripcion
        {
            get;
            private set;
        }

        public Almacen(string codigo, string descripcion)
        {
            Codigo = codigo;
            Descripcion = descripcion;
        }  
               
        /// <summary>
        /// COD and DESCRIP return Codigo and Descripcion under the member names that IGGALMNOM
        /// requires.
        /// </summary>
        public string COD
        {
            get { return Codigo; }
        }

        public string DESCRIP
        {
            get { return Descripcion; }
        }

        /// <summary>
        /// Falls back to the code when the description is null or empty.
        /// </summary>
        public override string ToString()
        {
            if (!string.IsNullOrEmpty(Descripcion))
                return Descripcion;
            else
                return Codigo;
        }

        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
                return false;
            else
                 return Equals((Almacen)obj);
        }

        /// <summary>
        /// Hashes the code only; Equals also compares Descripcion, so equal instances still hash
        /// alike. Codigo must not be null.
        /// </summary>
        public override int GetHashCode()
        {
            return Codigo.GetHashCode();
        }

        public bool Equals(Almacen otro)
        {
            return                   
                   Codigo == otro.Codigo &&
                   Descripcion == otro.Descripcion;
        }        
    }

    /// <summary>
    /// Métodos de extensión para Almacen.
    /// </summary>
    public static class UtilidadesAlmacen
    {
        public static Almacen ObtenerAlmacen(this IContexto contexto, IGrupoEmpresas grupo, string codigo)
        {
            if (contexto == null)
                throw new ArgumentNullException("contexto");

            if (grupo == null)
                throw new ArgumentNullException("grupo");

            // The code is not validated here; the description is stored exactly as the package
            // returns it.
            string descripcion = contexto.Gaalmnom_pkg.DAME_DESCRIP_ALMACEN(grupo.Codigo, codigo);

            return new Almacen(codigo, descripcion);
        }

        public static Almacen ObtenerAlmacenPistola(this IContexto contexto)
        {
            if (contexto == null)
                throw new ArgumentNullException("contexto");

            string codigoGrupo, codigoAlmacen;
            contexto.Cs_accspy_pkg.DAME_ALMACEN_PISTOLA(out codigoGrupo, out codigoAlmacen);

            // Both codes must be non-empty; if either is null or empty the method returns null
            // without any further query. The group is built by ObtenerGrupoEmpresas as a proxy,
            // which makes no query when created.
            if (!string.IsNullOrEmpty(codigoGrupo) && !string.IsNullOrEmpty(codigoAlmacen))
            {
                IGrupoEmpresas grupo = UtilidadesGrupoEmpresas.ObtenerGrupoEmpresas(contexto, codigoGrupo);                
                return contexto.ObtenerAlmacen(grupo, codigoAlmacen);
            }
            else
                return null;
        }
    }
}
