// Stand-in for the database connector and the database's stored packages: the routines of
// Ggprompt_pkg that src/ calls, over the tables in memory.
using System.Collections.Generic;
using System.Linq;

namespace Dalrazo.Datos.Memoria
{
    public class Ggprompt_pkgMemoria : PaqueteMemoria
    {
        public Ggprompt_pkgMemoria(ContextoMemoria contexto)
            : base(contexto)
        {
        }

        /// <summary>
        /// Los textos del formato en el idioma (uno nulo casa con las filas sin idioma), por su
        /// clave "prompt7" o "boton3"; una clave sin fila da null.
        /// </summary>
        public void DAME_PROMPTS_IDIOMA(
            string p_formato, string p_idiomas_cod, string p_opcion, out string p_prompt1,
            out string p_prompt2, out string p_prompt3, out string p_prompt4, out string p_prompt5,
            out string p_prompt6, out string p_prompt7, out string p_prompt8, out string p_prompt9,
            out string p_prompt10, out string p_prompt11, out string p_prompt12, out string p_prompt13,
            out string p_prompt14, out string p_prompt15, out string p_prompt16, out string p_prompt17,
            out string p_prompt18, out string p_prompt19, out string p_prompt20, out string p_prompt21,
            out string p_prompt22, out string p_prompt23, out string p_prompt24, out string p_prompt25,
            out string p_prompt26, out string p_prompt27, out string p_prompt28, out string p_prompt29,
            out string p_prompt30, out string p_prompt31, out string p_prompt32, out string p_prompt33,
            out string p_prompt34, out string p_prompt35, out string p_prompt36, out string p_prompt37,
            out string p_prompt38, out string p_prompt39, out string p_prompt40, out string p_prompt41,
            out string p_prompt42, out string p_prompt43, out string p_prompt44, out string p_prompt45,
            out string p_prompt46, out string p_prompt47, out string p_prompt48, out string p_prompt49,
            out string p_prompt50, out string p_prompt51, out string p_prompt52, out string p_prompt53,
            out string p_prompt54, out string p_prompt55, out string p_prompt56, out string p_prompt57,
            out string p_prompt58, out string p_prompt59, out string p_prompt60, out string p_prompt61,
            out string p_prompt62, out string p_prompt63, out string p_prompt64, out string p_prompt65,
            out string p_prompt66, out string p_prompt67, out string p_prompt68, out string p_prompt69,
            out string p_prompt70, out string p_prompt71, out string p_prompt72, out string p_prompt73,
            out string p_prompt74, out string p_prompt75, out string p_prompt76, out string p_prompt77,
            out string p_prompt78, out string p_prompt79, out string p_prompt80, out string p_prompt81,
            out string p_prompt82, out string p_prompt83, out string p_prompt84, out string p_prompt85,
            out string p_prompt86, out string p_prompt87, out string p_prompt88, out string p_prompt89,
            out string p_prompt90, out string p_prompt91, out string p_prompt92, out string p_prompt93,
            out string p_prompt94, out string p_prompt95, out string p_prompt96, out string p_prompt97,
            out string p_prompt98, out string p_prompt99, out string p_prompt100, out string p_boton1,
            out string p_boton2, out string p_boton3, out string p_boton4, out string p_boton5,
            out string p_boton6, out string p_boton7, out string p_boton8, out string p_boton9,
            out string p_boton10, out string p_boton11, out string p_boton12, out string p_boton13,
            out string p_boton14, out string p_boton15, out string p_boton16, out string p_boton17,
            out string p_boton18, out string p_boton19, out string p_boton20, out string p_boton21,
            out string p_boton22, out string p_boton23, out string p_boton24, out string p_boton25,
            out string p_boton26, out string p_boton27, out string p_boton28, out string p_boton29,
            out string p_boton30)
        {
            Dictionary<string, string> textos = Datos.Prompts.Where(p => p.Formato == p_formato && p.Idioma == p_idiomas_cod)
                .ToDictionary(p => p.Clave, p => p.Texto);
            p_prompt1 = Texto(textos, "prompt1"); p_prompt2 = Texto(textos, "prompt2");
            p_prompt3 = Texto(textos, "prompt3"); p_prompt4 = Texto(textos, "prompt4");
            p_prompt5 = Texto(textos, "prompt5"); p_prompt6 = Texto(textos, "prompt6");
            p_prompt7 = Texto(textos, "prompt7"); p_prompt8 = Texto(textos, "prompt8");
            p_prompt9 = Texto(textos, "prompt9"); p_prompt10 = Texto(textos, "prompt10");
            p_prompt11 = Texto(textos, "prompt11"); p_prompt12 = Texto(textos, "prompt12");
            p_prompt13 = Texto(textos, "prompt13"); p_prompt14 = Texto(textos, "prompt14");
            p_prompt15 = Texto(textos, "prompt15"); p_prompt16 = Texto(textos, "prompt16");
            p_prompt17 = Texto(textos, "prompt17"); p_prompt18 = Texto(textos, "prompt18");
            p_prompt19 = Texto(textos, "prompt19"); p_prompt20 = Texto(textos, "prompt20");
            p_prompt21 = Texto(textos, "prompt21"); p_prompt22 = Texto(textos, "prompt22");
            p_prompt23 = Texto(textos, "prompt23"); p_prompt24 = Texto(textos, "prompt24");
            p_prompt25 = Texto(textos, "prompt25"); p_prompt26 = Texto(textos, "prompt26");
            p_prompt27 = Texto(textos, "prompt27"); p_prompt28 = Texto(textos, "prompt28");
            p_prompt29 = Texto(textos, "prompt29"); p_prompt30 = Texto(textos, "prompt30");
            p_prompt31 = Texto(textos, "prompt31"); p_prompt32 = Texto(textos, "prompt32");
            p_prompt33 = Texto(textos, "prompt33"); p_prompt34 = Texto(textos, "prompt34");
            p_prompt35 = Texto(textos, "prompt35"); p_prompt36 = Texto(textos, "prompt36");
            p_prompt37 = Texto(textos, "prompt37"); p_prompt38 = Texto(textos, "prompt38");
            p_prompt39 = Texto(textos, "prompt39"); p_prompt40 = Texto(textos, "prompt40");
            p_prompt41 = Texto(textos, "prompt41"); p_prompt42 = Texto(textos, "prompt42");
            p_prompt43 = Texto(textos, "prompt43"); p_prompt44 = Texto(textos, "prompt44");
            p_prompt45 = Texto(textos, "prompt45"); p_prompt46 = Texto(textos, "prompt46");
            p_prompt47 = Texto(textos, "prompt47"); p_prompt48 = Texto(textos, "prompt48");
            p_prompt49 = Texto(textos, "prompt49"); p_prompt50 = Texto(textos, "prompt50");
            p_prompt51 = Texto(textos, "prompt51"); p_prompt52 = Texto(textos, "prompt52");
            p_prompt53 = Texto(textos, "prompt53"); p_prompt54 = Texto(textos, "prompt54");
            p_prompt55 = Texto(textos, "prompt55"); p_prompt56 = Texto(textos, "prompt56");
            p_prompt57 = Texto(textos, "prompt57"); p_prompt58 = Texto(textos, "prompt58");
            p_prompt59 = Texto(textos, "prompt59"); p_prompt60 = Texto(textos, "prompt60");
            p_prompt61 = Texto(textos, "prompt61"); p_prompt62 = Texto(textos, "prompt62");
            p_prompt63 = Texto(textos, "prompt63"); p_prompt64 = Texto(textos, "prompt64");
            p_prompt65 = Texto(textos, "prompt65"); p_prompt66 = Texto(textos, "prompt66");
            p_prompt67 = Texto(textos, "prompt67"); p_prompt68 = Texto(textos, "prompt68");
            p_prompt69 = Texto(textos, "prompt69"); p_prompt70 = Texto(textos, "prompt70");
            p_prompt71 = Texto(textos, "prompt71"); p_prompt72 = Texto(textos, "prompt72");
            p_prompt73 = Texto(textos, "prompt73"); p_prompt74 = Texto(textos, "prompt74");
            p_prompt75 = Texto(textos, "prompt75"); p_prompt76 = Texto(textos, "prompt76");
            p_prompt77 = Texto(textos, "prompt77"); p_prompt78 = Texto(textos, "prompt78");
            p_prompt79 = Texto(textos, "prompt79"); p_prompt80 = Texto(textos, "prompt80");
            p_prompt81 = Texto(textos, "prompt81"); p_prompt82 = Texto(textos, "prompt82");
            p_prompt83 = Texto(textos, "prompt83"); p_prompt84 = Texto(textos, "prompt84");
            p_prompt85 = Texto(textos, "prompt85"); p_prompt86 = Texto(textos, "prompt86");
            p_prompt87 = Texto(textos, "prompt87"); p_prompt88 = Texto(textos, "prompt88");
            p_prompt89 = Texto(textos, "prompt89"); p_prompt90 = Texto(textos, "prompt90");
            p_prompt91 = Texto(textos, "prompt91"); p_prompt92 = Texto(textos, "prompt92");
            p_prompt93 = Texto(textos, "prompt93"); p_prompt94 = Texto(textos, "prompt94");
            p_prompt95 = Texto(textos, "prompt95"); p_prompt96 = Texto(textos, "prompt96");
            p_prompt97 = Texto(textos, "prompt97"); p_prompt98 = Texto(textos, "prompt98");
            p_prompt99 = Texto(textos, "prompt99"); p_prompt100 = Texto(textos, "prompt100");
            p_boton1 = Texto(textos, "boton1"); p_boton2 = Texto(textos, "boton2");
            p_boton3 = Texto(textos, "boton3"); p_boton4 = Texto(textos, "boton4");
            p_boton5 = Texto(textos, "boton5"); p_boton6 = Texto(textos, "boton6");
            p_boton7 = Texto(textos, "boton7"); p_boton8 = Texto(textos, "boton8");
            p_boton9 = Texto(textos, "boton9"); p_boton10 = Texto(textos, "boton10");
            p_boton11 = Texto(textos, "boton11"); p_boton12 = Texto(textos, "boton12");
            p_boton13 = Texto(textos, "boton13"); p_boton14 = Texto(textos, "boton14");
            p_boton15 = Texto(textos, "boton15"); p_boton16 = Texto(textos, "boton16");
            p_boton17 = Texto(textos, "boton17"); p_boton18 = Texto(textos, "boton18");
            p_boton19 = Texto(textos, "boton19"); p_boton20 = Texto(textos, "boton20");
            p_boton21 = Texto(textos, "boton21"); p_boton22 = Texto(textos, "boton22");
            p_boton23 = Texto(textos, "boton23"); p_boton24 = Texto(textos, "boton24");
            p_boton25 = Texto(textos, "boton25"); p_boton26 = Texto(textos, "boton26");
            p_boton27 = Texto(textos, "boton27"); p_boton28 = Texto(textos, "boton28");
            p_boton29 = Texto(textos, "boton29"); p_boton30 = Texto(textos, "boton30");
        }

        private static string Texto(Dictionary<string, string> textos, string clave)
        {
            string texto;
            return textos.TryGetValue(clave, out texto) ? texto : null;
        }
    }
}
