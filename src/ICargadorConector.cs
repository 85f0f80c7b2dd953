/*
 * Opens an IConector from the given loader properties.
 */
namespace Dalrazo.Datos
{
	public interface ICargadorConector
	{
		IConector Abrir(PropiedadesCargador propiedades);
	}
}
