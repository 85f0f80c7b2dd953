/*
 * Holds one row of a string and three nullable decimals. The setters are private, so only this
 * constructor fills them and the object stays unchanged afterwards.
 */
namespace Dalrazo.Datos {
    using System;

    [Serializable]
    public sealed class Tlr_pkg__DAME_IMPUESTOS_LINEA_ALBARAN_RES {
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
        /// Copies the arguments verbatim, so a decimal such as 3.50 keeps its two-digit scale and a
        /// null is kept apart from zero.
        /// </summary>
        public Tlr_pkg__DAME_IMPUESTOS_LINEA_ALBARAN_RES(string tipo_impuesto_tlr, Decimal? porcentaje, Decimal? base_imponible, Decimal? importe_impuesto) {
            this.TIPO_IMPUESTO_TLR = tipo_impuesto_tlr;
            this.PORCENTAJE = porcentaje;
            this.BASE_IMPONIBLE = base_imponible;
            this.IMPORTE_IMPUESTO = importe_impuesto;
        }
    }
}
