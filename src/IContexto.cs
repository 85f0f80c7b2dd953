namespace Dalrazo.Datos
{
	using System.Data;
	using System.Collections.Generic;
	using Dalrazo.Datos.Entidades;
	using Dalrazo.Impresion;

	/// <summary>
	/// A unit of work that exposes the stored packages, builds call parameters and prints
	/// templates. It ends with exactly one call to Validar or Descartar; a second call of either
	/// throws InvalidOperationException.
	/// </summary>
	public interface IContexto
	{
		IAsp_cajas_pkg Asp_cajas_pkg{get;}
		
		ICsalertrad_pkg__ Csalertrad_pkg{get;}
		
		ICsgraf_pkg__ Csgraf_pkg{get;}
		
		ICslogbook_pkg__ Cslogbook_pkg{get;}
		
		ICs_accspy_pkg__ Cs_accspy_pkg{get;}
		
		ICs_b2b_pkg Cs_b2b_pkg{get;}
		
		ICs_campo_pkg__ Cs_campo_pkg{get;}
		
		ICs_clientes_pkg Cs_clientes_pkg{get;}
		
		ICs_control_amedida_pkg Cs_control_amedida_pkg{get;}
		
		ICs_grafdoc_pkg Cs_grafdoc_pkg{get;}
		
		ICs_sql_dinamico_pkg Cs_sql_dinamico_pkg{get;}
		
		ICs_util_pkg Cs_util_pkg{get;}
		
		IEmp_pkg Emp_pkg{get;}
		
		IGaalmnom_pkg Gaalmnom_pkg{get;}
		
		IGaartdescr_pkg__ Gaartdescr_pkg{get;}
		
		IGaart_pkg Gaart_pkg{get;}
		
		IGacaja_pkg Gacaja_pkg{get;}
		
		IGaclasif_pkg Gaclasif_pkg{get;}
		
		IGaclatip_pkg Gaclatip_pkg{get;}
		
		IGalotes_pkg Galotes_pkg{get;}
		
		IGamovilotcaja_pkg Gamovilotcaja_pkg{get;}
		
		IGaubic_pkg__ Gaubic_pkg{get;}
		
		IGgclasif_pkg Ggclasif_pkg{get;}
		
		IGgclatip_pkg Ggclatip_pkg{get;}
		
		IGgcliprobs_pkg Ggcliprobs_pkg{get;}
		
		IGgclipr_pkg Ggclipr_pkg{get;}
		
		IGgemp_pkg__ Ggemp_pkg{get;}
		
		IGgpedcgraf_pkg Ggpedcgraf_pkg{get;}
		
		IGgprompt_pkg__ Ggprompt_pkg{get;}
		
		IGgxxxlobs_pkg__ Ggxxxlobs_pkg{get;}
		
		IGlobal Global{get;}
		
		IGpfasplan_pkg__ Gpfasplan_pkg{get;}
		
		IGpmaqgrupo_pkg__ Gpmaqgrupo_pkg{get;}
		
		IGpmaq_pkg__ Gpmaq_pkg{get;}
		
		IGpof_copiar_pkg Gpof_copiar_pkg{get;}
		
		IGpof_pkg Gpof_pkg{get;}
		
		IGpoperac_pkg Gpoperac_pkg{get;}
		
		IGpsecc_pkg__ Gpsecc_pkg{get;}
		
		IGvagente_pkg Gvagente_pkg{get;}
		
		IGvpalletip_pkg Gvpalletip_pkg{get;}
		
		IIdiomas_pkg Idiomas_pkg{get;}
		
		IParam_pkg Param_pkg{get;}
		
		IRf_sga_pkg__ Rf_sga_pkg{get;}
		
		ITlr_pkg__ Tlr_pkg{get;}


		void Imprimir(PlantillaImpresion plantilla, IDictionary<string, object> parametros, IDestinoImpresion destino);

		/// <summary>
		/// Envía los datos obtenidos en la unidad de trabajo a la base de datos
		/// </summary>
		/// <exception cref="System.InvalidOperationException">Se produce este error si invocamos este método cuando el contexto ya se ha validado o descartado</exception>
		/// <exception cref="Dalrazo.Datos.EntityException">(Si existe un abort escondido en la base de datos) Se produce este error al validar la unidad de trabajo de Dalrazo.</exception>
		/// <exception cref="Dalrazo.Datos.OracleException">Se produce este error al validar la unidad de trabajo.</exception>
		void Validar();

		/// <summary>
		/// Cancela la unidad de trabajo obtenida, de modo que la base de datos se queda como estaba.
		/// </summary>
		/// <exception cref="System.InvalidOperationException">Se produce este error si invocamos este método cuando el contexto ya se ha validado o descartado</exception>
		/// <remarks>Si la unidad de trabajo tiene la capacidad de medir los tiempos al ejecutar las múltiples tareas de los usuarios, una vez que se descarta la unidad de trabajo, elimina todos los tiempos calculados durante dicha unidad de trabajo.</remarks>
		void Descartar();

		/// <summary>
		/// The direction flags say whether the database reads the value, writes it, or both.
		/// </summary>
		IParametroAlfanumerico CrearParametroAlfanumerico(string nombre, string valor, DireccionParametro direccion);

		IParametroNumerico CrearParametroNumerico(string nombre, decimal ? valor, DireccionParametro direccion);

		IParametroFecha CrearParametroFecha(string nombre, System.DateTime ? valor, DireccionParametro direccion);


		/// <summary>
		/// Runs the custom handling for a process and event, passing the given parameters.
		/// </summary>
		void AMedida(string proceso, string evento, params IParametroFuncion[] parametros);
	}
}
