namespace Dalrazo.Impresion
{
    /// <summary>
    /// Where a printed template goes; the printing host decides what it holds.
    /// </summary>
    public interface IDestinoImpresion
    {
    }
}
