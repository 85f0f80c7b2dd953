/*
 * Extension methods on IContexto that read a named parameter through Param_pkg and wrap the name
 * and the value read in a new ParametroDalrazo. Overloads taking an IEmpresa call DAME_PARAM_EMP
 * with the company's group code and company code instead of DAME_PARAM. Overloads taking
 * valorPorDefecto use it when the lookup yields nothing.
 */
namespace Dalrazo.Datos.Entidades 
{
	using Dalrazo.Datos;

	public static class UtilidadesParametroDalrazo
	{
		public static ParametroDalrazo ObtenerParametroDalrazo(this IContexto contexto, string nombre)
		{
			if (contexto == null) throw new System.ArgumentNullException("contexto");

			string valor = contexto.Param_pkg.DAME_PARAM(nombre);

			return new ParametroDalrazo(nombre, valor);
		}

		public static ParametroDalrazo ObtenerParametroDalrazo(this IContexto contexto, string nombre, string valorPorDefecto)
		{
			if (contexto == null) throw new System.ArgumentNullException("contexto");

			string valor = contexto.Param_pkg.DAME_PARAM(nombre);

			// A null or empty lookup result is replaced by the default, while any non-empty value,
			// such as "0", is kept as read.
			if (string.IsNullOrEmpty(valor)) valor = valorPorDefecto;

			return new ParametroDalrazo(nombre, valor);
		}

		public static ParametroDalrazo ObtenerParametroDalrazo(this IContexto contexto, string nombre, IEmpresa empresa)
		{
			if (contexto == null) throw new System.ArgumentNullException("contexto");
			// empresa is checked up front because its Grupo.Codigo and Codigo are read to build
			// the company-level lookup.
			if (empresa == null) throw new System.ArgumentNullException("empresa");

			string valor = contexto.Param_pkg.DAME_PARAM_EMP(empresa.Grupo.Codigo, empresa.Codigo, nombre);

			return new ParametroDalrazo(nombre, valor);
		}

		public static ParametroDalrazo ObtenerParametroDalrazo(this IContexto contexto, string nombre, IEmpresa empresa, string valorPorDefecto)
		{
			if (contexto == null) throw new System.ArgumentNullException("contexto");
			if (empresa == null) throw new System.ArgumentNullException("empresa");

			string valor = contexto.Param_pkg.DAME_PARAM_EMP(empresa.Grupo.Codigo, empresa.Codigo, nombre);

			if (string.IsNullOrEmpty(valor)) valor = valorPorDefecto;

			return new ParametroDalrazo(nombre, valor);
		}
	}
}
