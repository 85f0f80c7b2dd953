/*
 * Declares six members taking only string inputs. Three of them return object, so callers must
 * check or cast the result before use, for example with a pattern or with as, which gives null
 * when the type does not match. A null reference is also possible. The file declares no using
 * System, but that is not needed because every signature uses only the string and object keywords.
 */
using System.Data.Common;
using Dalrazo.Impresion;
using Dalrazo.Datos;

namespace Dalrazo.Datos
{
    public interface  IGgprompt_pkg__
    {
        /// <summary>
        /// DAME_GGPROMPT_IDIOMA and DAME_GGPROMPT_REPORT_IDIOMA share the pattern of a key,
        /// p_idiomas_cod and p_opcion. DAME_GGPROMPT_REPORT takes only p_report.
        /// </summary>
        object DAME_GGPROMPT_IDIOMA( string p_formato, string p_idiomas_cod, string p_opcion );
        object DAME_GGPROMPT_REPORT( string p_report );
        object DAME_GGPROMPT_REPORT_IDIOMA( string p_report, string p_idiomas_cod, string p_opcion );
        /// <summary>
        /// Returns 130 strings through out parameters: p_prompt1 to p_prompt100 followed by
        /// p_boton1 to p_boton30. Every call must list all 130 arguments in that order, using out _
        /// for unwanted values. Adding, removing or reordering any one of them breaks every call
        /// site and implementation. After a normal return, each has been assigned, though the value
        /// may be null.
        /// </summary>
        void DAME_PROMPTS_IDIOMA( string p_formato, string p_idiomas_cod, string p_opcion, out string p_prompt1, out string p_prompt2, out string p_prompt3, out string p_prompt4, out string p_prompt5, out string p_prompt6, out string p_prompt7, out string p_prompt8, out string p_prompt9, out string p_prompt10, out string p_prompt11, out string p_prompt12, out string p_prompt13, out string p_prompt14, out string p_prompt15, out string p_prompt16, out string p_prompt17, out string p_prompt18, out string p_prompt19, out string p_prompt20, out string p_prompt21, out string p_prompt22, out string p_prompt23, out string p_prompt24, out string p_prompt25, out string p_prompt26, out string p_prompt27, out string p_prompt28, out string p_prompt29, out string p_prompt30, out string p_prompt31, out string p_prompt32, out string p_prompt33, out string p_prompt34, out string p_prompt35, out string p_prompt36, out string p_prompt37, out string p_prompt38, out string p_prompt39, out string p_prompt40, out string p_prompt41, out string p_prompt42, out string p_prompt43, out string p_prompt44, out string p_prompt45, out string p_prompt46, out string p_prompt47, out string p_prompt48, out string p_prompt49, out string p_prompt50, out string p_prompt51, out string p_prompt52, out string p_prompt53, out string p_prompt54, out string p_prompt55, out string p_prompt56, out string p_prompt57, out string p_prompt58, out string p_prompt59, out string p_prompt60, out string p_prompt61, out string p_prompt62, out string p_prompt63, out string p_prompt64, out string p_prompt65, out string p_prompt66, out string p_prompt67, out string p_prompt68, out string p_prompt69, out string p_prompt70, out string p_prompt71, out string p_prompt72, out string p_prompt73, out string p_prompt74, out string p_prompt75, out string p_prompt76, out string p_prompt77, out string p_prompt78, out string p_prompt79, out string p_prompt80, out string p_prompt81, out string p_prompt82, out string p_prompt83, out string p_prompt84, out string p_prompt85, out string p_prompt86, out string p_prompt87, out string p_prompt88, out string p_prompt89, out string p_prompt90, out string p_prompt91, out string p_prompt92, out string p_prompt93, out string p_prompt94, out string p_prompt95, out string p_prompt96, out string p_prompt97, out string p_prompt98, out string p_prompt99, out string p_prompt100, out string p_boton1, out string p_boton2, out string p_boton3, out string p_boton4, out string p_boton5, out string p_boton6, out string p_boton7, out string p_boton8, out string p_boton9, out string p_boton10, out string p_boton11, out string p_boton12, out string p_boton13, out string p_boton14, out string p_boton15, out string p_boton16, out string p_boton17, out string p_boton18, out string p_boton19, out string p_boton20, out string p_boton21, out string p_boton22, out string p_boton23, out string p_boton24, out string p_boton25, out string p_boton26, out string p_boton27, out string p_boton28, out string p_boton29, out string p_boton30 );
        /// <summary>
        /// Both remaining members take a single string and return a string.
        /// </summary>
        string DAME_TEXTO_BOTON_ORD( string p_opcion );
        string IDIOMA_FORMATO( string p_formato );
    } // interface  IGgprompt_pkg__ 
} // namespace Dalrazo.Datos
