/*
 * Carries one immutable row with the same four members and constructor order as
 * Tlr_pkg__DAME_IMPUESTOS_ALBARAN_RES, but as a separate type.
 */
namespace Dalrazo.Datos {
    using System;

    [Serializable]
    public sealed class Tlr_pkg__DAME_IMPUESTOS_FACTURA_RES {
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
        /// Assigns each value once without validation. Callers must check HasValue on the three
        /// decimals, because any of them may be null.
        /// </summary>
        public Tlr_pkg__DAME_IMPUESTOS_FACTURA_RES(string tipo_impuesto_tlr, Decimal? porcentaje, Decimal? base_imponible, Decimal? importe_impuesto) {
            this.TIPO_IMPUESTO_TLR = tipo_impuesto_tlr;
            this.PORCENTAJE = porcentaje;
            this.BASE_IMPONIBLE = base_imponible;
            this.IMPORTE_IMPUESTO = importe_impuesto;
        }
    }
}
