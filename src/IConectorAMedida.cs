/*
 * Extends IConector so actions and queries receive the custom context TContextoAMedida instead.
 */
namespace Dalrazo.Datos
{
	using System;
	using Dalrazo.Datos.Entidades;

	public interface IConectorAMedida<TContextoAMedida> : IConector 
		where TContextoAMedida : IContexto
	{
		void Ejecutar(Action<TContextoAMedida> accion);

		TResultado Ejecutar<TResultado>(Consulta<TContextoAMedida, TResultado> consulta);
	}
}
