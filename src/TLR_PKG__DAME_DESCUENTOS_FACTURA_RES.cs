/*
 * Carries one read-only row with the same seven members and types as the other descuentos result
 * classes. Nullable N_SEC, PORCENTAJE, BASE_IMPONIBLE and IMPORTE_DESCUENTO let a missing value be
 * told apart from zero.
 */
namespace Dalrazo.Datos {
    using System;

    [Serializable]
    public sealed class Tlr_pkg__DAME_DESCUENTOS_FACTURA_RES {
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
        /// Assigns each parameter once, with no checks and no arithmetic. Readers must test
        /// HasValue before using the nullable numbers, because reading Value on a null one throws
        /// InvalidOperationException.
        /// </summary>
        public Tlr_pkg__DAME_DESCUENTOS_FACTURA_RES(Int32? n_sec, string tipo_descuento_tlr, string descuento_sn, Decimal? porcentaje, Decimal? base_imponible, Decimal? importe_descuento, string descripcion) {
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
