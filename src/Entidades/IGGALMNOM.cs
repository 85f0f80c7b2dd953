/*
 * A public read-only code and description pair, with no setters.
 */
namespace Dalrazo.Datos.Entidades
{
	public interface IGGALMNOM
	{
		string COD { get; }

		string DESCRIP { get; }
	}
}
