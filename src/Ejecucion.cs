/*
 * Delegate for a query that receives a context and returns a result.
 */
namespace Dalrazo.Datos
{
	public delegate TResultado Consulta<TDalrazo, TResultado>(TDalrazo contexto);
}
