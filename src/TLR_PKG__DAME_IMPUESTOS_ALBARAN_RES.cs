/*
 * Holds one read-only row of a string and three nullable decimals, all written once by the
 * constructor.
 */
namespace Dalrazo.Datos {
    using System;

    [Serializable]
    public sealed class Tlr_pkg__DAME_IMPUESTOS_ALBARAN_RES {
        public string TIPO_IMPUESTO_TLR {
            get;
            private set;
        }

        public Decimal? PORCENTAJE {
            get;
            private set;
        }

        public Decimal? BASE_IMPONIBLE {
            get;
            private set;
        }

        public Decimal? IMPORTE_IMPUESTO {
            get;
            private set;
        }

        /// <summary>
        /// Stores the values as passed: IMPORTE_IMPUESTO is not computed from PORCENTAJE and
        /// BASE_IMPONIBLE, and a null stays null rather than becoming 0.
        /// </summary>
        public Tlr_pkg__DAME_IMPUESTOS_ALBARAN_RES(string tipo_impuesto_tlr, Decimal? porcentaje, Decimal? base_imponible, Decimal? importe_impuesto) {
            this.TIPO_IMPUESTO_TLR = tipo_impuesto_tlr;
            this.PORCENTAJE = porcentaje;
            this.BASE_IMPONIBLE = base_imponible;
            this.IMPORTE_IMPUESTO = importe_impuesto;
        }
    }
}
