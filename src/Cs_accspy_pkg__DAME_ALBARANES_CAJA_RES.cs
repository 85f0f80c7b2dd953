using System;

namespace Dalrazo.Datos
{
    /// <summary>
    /// Representa un fila del resultado de la función Cs_accspy_pkg.DAME_ALBARANES_CAJA.
    /// </summary>
    [Serializable]
    public sealed class Cs_accspy_pkg__DAME_ALBARANES_CAJA_RES
    {
        /// <summary>
        /// Código del tipo de albarán
        /// </summary>
        public string GGALBTIP_COD { get; private set; }

        /// <summary>
        /// Número del albarán asociado a la dada introducida
        /// </summary>
        public int? N_ALBARAN { get; private set; }

        /// <summary>
        /// Inicializa una fila del resultado de la función Cs_accspy_pkg.DAME_ALBARANES_CAJA.
        /// </summary>
        public Cs_accspy_pkg__DAME_ALBARANES_CAJA_RES(
            string ggalbtip_cod,
            int? n_albaran)
        {
            // This is a read-only row whose values are set only by the constructor.
            this.GGALBTIP_COD = ggalbtip_cod;
            this.N_ALBARAN = n_albaran;
        }
    }
}
