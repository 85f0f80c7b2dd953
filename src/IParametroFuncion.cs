/*
 * Base contract for a named function parameter with a read-only DireccionParametro direction and
 * an untyped object Valor that derived interfaces hide with typed versions.
 */
namespace Dalrazo.Datos
{
    public interface IParametroFuncion
    {
        DireccionParametro Direccion { get; }
        string Nombre { get; }
        object Valor { get; set; }
    }
}
