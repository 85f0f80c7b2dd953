/*
 * Holds one read-only row: the four members of the other impuestos result classes plus a trailing
 * string, R_T, all fixed by the constructor.
 */
namespace Dalrazo.Datos {
    using System;

    [Serializable]
    public sealed class Tlr_pkg__DAME_IMPUESTOS_FACTURA_TMEX_RES {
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

        public string R_T {
            get;
            private set;
        }

        /// <summary>
        /// R_T is the fifth and last parameter. Every value, nulls included, is stored unchanged,
        /// and nothing is computed.
        /// </summary>
        public Tlr_pkg__DAME_IMPUESTOS_FACTURA_TMEX_RES(string tipo_impuesto_tlr, Decimal? porcentaje, Decimal? base_imponible, Decimal? importe_impuesto, string r_t) {
            this.TIPO_IMPUESTO_TLR = tipo_impuesto_tlr;
            this.PORCENTAJE = porcentaje;
            this.BASE_IMPONIBLE = base_imponible;
            this.IMPORTE_IMPUESTO = importe_impuesto;
            this.R_T = r_t;
        }
    }
}
