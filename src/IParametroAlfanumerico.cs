/*
 * Narrows a function parameter to a string Valor. Because this Valor hides the base object Valor,
 * an implementing class must supply both.
 */
namespace Dalrazo.Datos
{
    public interface IParametroAlfanumerico : IParametroFuncion
    {
        string Valor { get; set; }
    }
}
