/*
 * Three article unit kinds, valued 0, 1 and 2 in declared order.
 */
namespace Dalrazo.Datos
{
    public enum TipoUnidadArticulo
    {
        PrimeraUnidad,
        SegundaUnidad,
        UnidadPresentacion,
    }

}
