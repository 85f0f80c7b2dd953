/*
 * Holds one immutable row of seven values: a nullable sequence number, strings and nullable
 * decimals. The setters are private and only the constructor writes them, so a built object never
 * changes.
 */
namespace Dalrazo.Datos {
    using System;

    [Serializable]
    public sealed class Tlr_pkg__DAME_DESCUENTOS_ALBARAN_RES {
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
        /// Stores the values unchanged: IMPORTE_DESCUENTO is not derived from PORCENTAJE and
        /// BASE_IMPONIBLE, so a row built with 10 and 200 may still carry any amount. A null stays
        /// distinct from 0.
        /// </summary>
        public Tlr_pkg__DAME_DESCUENTOS_ALBARAN_RES(Int32? n_sec, string tipo_descuento_tlr, string descuento_sn, Decimal? porcentaje, Decimal? base_imponible, Decimal? importe_descuento, string descripcion) {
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
