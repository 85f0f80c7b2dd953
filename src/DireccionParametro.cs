/*
 * Flags marking a parameter as input, output, or both combined (3).
 */
namespace Dalrazo.Datos
{
	using System;
	
	
	[Flags]
	public enum DireccionParametro 
	{
		Entrada = 0x01,
		
		Salida = 0x02
	}
}
