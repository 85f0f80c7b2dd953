/*
 * Represents a single immutable row of seven fields, settable only through its constructor because
 * every setter is private, and marked Serializable so that runtime serializers which honor the
 * attribute can persist it.
 */
namespace Dalrazo.Datos {
    using System;

    [Serializable]
    public sealed class Tlr_pkg__DAME_DESCUENTOS_LINEAS_FACTURA_RES {
        public Int32? N_SEC {
            get;
            private set;
        }

        public string TIPO_DESCUENTO_TLR {
            get;
            private set;
        }

        public string DESCUENTO_SN {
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

        public Decimal? IMPORTE_DESCUENTO {
            get;
            private set;
        }

        public string DESCRIPCION {
            get;
            private set;
        }

        /// <summary>
        /// Copies the values without validation or rounding, so a decimal such as 12.50 keeps its
        /// scale. The three string parameters can be reordered by mistake without a compile error.
        /// </summary>
        public Tlr_pkg__DAME_DESCUENTOS_LINEAS_FACTURA_RES(Int32? n_sec, string tipo_descuento_tlr, string descuento_sn, Decimal? porcentaje, Decimal? base_imponible, Decimal? importe_descuento, string descripcion) {
            this.N_SEC = n_sec;
            this.TIPO_DESCUENTO_TLR = tipo_descuento_tlr;
            this.DESCUENTO_SN = descuento_sn;
            this.PORCENTAJE = porcentaje;
            this.BASE_IMPONIBLE = base_imponible;
            this.IMPORTE_DESCUENTO = importe_descuento;
            this.DESCRIPCION = descripcion;
        }
    }
}
