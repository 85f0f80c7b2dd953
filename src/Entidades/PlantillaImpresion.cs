/*
 * Wraps a print template name and provides ObtenerPlantillaImpresion, which asks Cs_accspy_pkg for
 * the template configured for a given company, module, document type and option.
 */
using System;

namespace Dalrazo.Datos.Entidades
{
    /// <summary>
    /// Plantilla de impresión (iqReport).
    /// </summary>
    [Serializable]
    public sealed class PlantillaImpresion : IEquatable<PlantillaImpresion>
    {
        public string Nombre
        {
            get;
            private set;
        }

        public PlantillaImpresion(string nombre)
        {
            Nombre = nombre;
        }

        public override string ToString()
        {
            return Nombre;
        }

        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
                return false;
            else
                return Equals((PlantillaImpresion)obj);
        }

        /// <summary>
        /// Hashes the name only, matching Equals; Nombre must not be null.
        /// </summary>
        public override int GetHashCode()
        {
            return Nombre.GetHashCode();
        }

        public bool Equals(PlantillaImpresion otra)
        {
            return Nombre == otra.Nombre;
        }
    }

    public static class UtilidadesPlantillaImpresion
    {
        /// <summary>
        /// Obtiene la plantilla configurada para la opción deseada.
        /// </summary>
        /// <param name="contexto">Contexto.</param> 
        /// <param name="empresa">Empresa.</param>        
        /// <param name="modulo">Código del módulo (GAM).</param>
        /// <param name="tipoDocumento">Tipo de documento.</param>
        /// <param name="opcion">Código de la opción (NO se valida contra el cs_accspy_pkg.T_OPCIONES_IMPRIMIR).</param>
        /// <returns>Plantilla.</returns>
        public static PlantillaImpresion ObtenerPlantillaImpresion(this IContexto contexto,
            IEmpresa empresa, string modulo, string tipoDocumento, string opcion)
        {
            // contexto, empresa, tipoDocumento and opcion must be non-null. modulo is passed to
            // the package unchecked, so null is allowed for it.
            if (contexto == null)
                throw new ArgumentNullException("contexto");

            if (empresa == null)
                throw new ArgumentNullException("empresa");

            if (tipoDocumento == null)
                throw new ArgumentNullException("tipoDocumento");

            if (opcion == null)
                throw new ArgumentNullException("opcion");
                        
            // Obtener plantillas
            string plantilla = contexto.Cs_accspy_pkg.DAME_PLANTILLA_IMPRESION(empresa.Grupo.Codigo, empresa.Codigo, modulo, tipoDocumento, opcion);
            // The package result is wrapped as returned. The company is identified by its group
            // code and its own code, which a proxy company holds without loading anything.
            return new PlantillaImpresion(plantilla);
        }
    }
}
