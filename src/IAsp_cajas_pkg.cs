/*
 * Contract for box operations called through IContexto.Asp_cajas_pkg: changing a box between
 * delivery notes, reading a lot's expiry date and classification, validating or proposing a
 * location, and raising an error message. Most operations come in overload pairs that differ only
 * in whether p_mensaje_error is returned as an out parameter.
 */
namespace Dalrazo.Datos 
{
	using System;


	/// <summary>
	/// Representa a una funcion empaquetada o función que se puede almacenar en la base de datos.
	/// </summary>
	public interface IAsp_cajas_pkg
	{
		/// <summary>
		/// Origin and destination are each given as a type code plus a nullable number, and the box
		/// code follows them.
		/// </summary>
		void CAMBIO_DE_ALBARAN(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_ori, int ? p_n_albaran_ori, string p_ggalbtip_des, int ? p_n_albaran_des, string p_gacaja_cod, out string p_mensaje_info, out string p_mensaje_error);

		void CAMBIO_DE_ALBARAN(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_ori, int ? p_n_albaran_ori, string p_ggalbtip_des, int ? p_n_albaran_des, string p_gacaja_cod, out string p_mensaje_info);

		/// <summary>
		/// Expiry is looked up by group, article and lot, and the return type is nullable.
		/// </summary>
		DateTime ? GACAJACONT_DAME_F_CADUCIDAD(string p_empgrupo_cod, string p_gaart_cod, string p_lote, out string p_mensaje_error);

		DateTime ? GACAJACONT_DAME_F_CADUCIDAD(string p_empgrupo_cod, string p_gaart_cod, string p_lote);

		string GACAJACONT_DAME_GACLASIF(string p_lote);

		string GACAJA_GAUBIC_DESTINO_VALIDA(string p_empgrupo_cod, string p_gaalmnom_cod, string p_gaubic_cod, string p_gacaja_cod, out string p_mensaje_error);

		string GACAJA_GAUBIC_DESTINO_VALIDA(string p_empgrupo_cod, string p_gaalmnom_cod, string p_gaubic_cod, string p_gacaja_cod);

		/// <summary>
		/// p_gaubic_cond and p_opcion steer which location is proposed for the box.
		/// </summary>
		string GACAJA_GAUBIC_PROPONER(string p_empgrupo_cod, string p_gacaja_cod, string p_gaubic_cond, string p_opcion, out string p_mensaje_error);

		string GACAJA_GAUBIC_PROPONER(string p_empgrupo_cod, string p_gacaja_cod, string p_gaubic_cond, string p_opcion);

		void LEVANTAR_ERROR(string p_mensaje_error);
	}
}
