/*
 * Converts nullable quantities of an article in both directions: ConvertirVisual takes a visual
 * quantity, ConvertirAVisual produces one, with the unit chosen by TipoUnidadArticulo or by code.
 */
namespace Dalrazo.Datos
{
	public interface IConversorUnidades
	{
		decimal ? ConvertirVisual(string gaart_cod, TipoUnidadArticulo tipoUnidadArticulo, decimal ? cantidadVisual);

		decimal ? ConvertirAVisual(string gaart_cod, TipoUnidadArticulo tipoUnidadArticulo, decimal ? cantidad);

		decimal ? ConvertirVisual(string gaart_cod, string gaunitip_cod, decimal ? cantidadVisual);

		decimal ? ConvertirAVisual(string gaart_cod, string gaunitip_cod, decimal ? cantidad);
	}
}
