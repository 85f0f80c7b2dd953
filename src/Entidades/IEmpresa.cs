/*
 * Read-only contracts for companies and company groups; a company also exposes its group, while
 * IEMPGRUPO and IEMP expose only a code and name.
 */
namespace Dalrazo.Datos.Entidades
{
	public interface IEmpresa
	{
		IGrupoEmpresas Grupo { get; }


		string Codigo { get; }
	
		string Nombre { get; }

		string Logo { get; }

	}

	public interface IGrupoEmpresas
	{

		string Codigo { get; }

		string Nombre { get; }

	}

	public interface IEMPGRUPO
	{
		string COD { get; }

		string NOMBRE { get; }
	}
	public interface IEMP
	{
		string COD { get; }

		string NOMBRE { get; }
	}

}
