/*
 * Narrows a function parameter to a nullable decimal Valor. Through an IParametroFuncion
 * reference, callers reach only the base object Valor.
 */
namespace Dalrazo.Datos
{
    public interface IParametroNumerico : IParametroFuncion
    {
        decimal? Valor { get; set; }
    }
}
