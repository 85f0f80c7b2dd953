using System;

namespace Dalrazo.Datos
{
    /// <summary>
    /// Representa un fila del resultado de la función Cs_accspy_pkg.DAME_ALBARANES_PED.
    /// </summary>
    [Serializable]
    public sealed class Cs_accspy_pkg__DAME_ALBARANES_PED_RES
    {
        /// <summary>
        /// Tipo de albarán
        /// </summary>
        public string TIPO { get; private set; }

        /// <summary>
        /// Número de albarán
        /// </summary>
        public int? N_ALBARAN { get; private set; }

        /// <summary>
        /// Estado del albarán
        /// </summary>
        public string ESTADO { get; private set; }

        /// <summary>
        /// Fecha del albarán
        /// </summary>
        public DateTime? F_ALBARAN { get; private set; }

        /// <summary>
        /// Inicializa una fila del resultado de la función Cs_accspy_pkg.DAME_ALBARANES_PED.
        /// </summary>
        public Cs_accspy_pkg__DAME_ALBARANES_PED_RES(
            string tipo,
            int? n_albaran,
            string estado,
            DateTime? f_albaran)
        {
            // Every value can be null. The row is not validated.
            this.TIPO = tipo;
            this.N_ALBARAN = n_albaran;
            this.ESTADO = estado;
            this.F_ALBARAN = f_albaran;
        }
    }
}
