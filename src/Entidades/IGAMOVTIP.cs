/*
 * A code and description pair, visible only inside its assembly.
 */
namespace Dalrazo.Datos.Entidades
{
	internal interface IGAMOVTIP
	{
		string COD { get; }

		string DESCRIP { get; }		
	}
}
