/*
 * Lets callers print through an IContexto by template name. Imprimir wraps the name in a new
 * PlantillaImpresion and passes it, with the parameters and destination unchanged, to the
 * context's own Imprimir.
 */
using System.Collections.Generic;
using Dalrazo.Datos.Entidades;
using Dalrazo.Impresion;

namespace Dalrazo.Datos
{
    public static class UtilidadesImpresion
    {
        /// <summary>
        /// Imprime utilizando la plantilla indicada.
        /// </summary>
        public static void Imprimir(this IContexto contexto, string nombrePlantilla, IDictionary<string, object> parametros, IDestinoImpresion destino)
        {
            PlantillaImpresion plantilla = new PlantillaImpresion(nombrePlantilla);
            contexto.Imprimir(plantilla, parametros, destino);
        }
    }
}
