/*
 * Runs an action or a result-returning query against an IContexto, exposing properties and
 * connection.
 */
namespace Dalrazo.Datos
{
	using System;
	using System.Data;
	using Dalrazo.Datos.Entidades;

	public interface IConector
	{
		PropiedadesCargador Propiedades
		{
			get;
		}

		void Ejecutar(Action<IContexto> accion);

		TResultado Ejecutar<TResultado>(Consulta<IContexto, TResultado> consulta);

		IDbConnection Conexion
		{
			get;
		}
	}
}
