/*
 * Two-way visual conversion taking only a nullable quantity, no article or unit.
 */
namespace Dalrazo.Datos
{
	public interface IConversorUnidadesArticulo
	{
		decimal ? ConvertirVisual(decimal ? cantidadVisual);

		decimal ? ConvertirAVisual(decimal ? cantidad);
	}
}
