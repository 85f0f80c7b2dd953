/*
 * Packages one row of seven values whose properties anyone can read but only this constructor
 * writes, so the contents stay the same for the object's whole life.
 */
namespace Dalrazo.Datos {
    using System;

    [Serializable]
    public sealed class Tlr_pkg__DAME_DESCUENTOS_LINEA_ALBARAN_RES {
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
        /// N_SEC, PORCENTAJE, BASE_IMPONIBLE and IMPORTE_DESCUENTO accept null and store it as
        /// null. DESCUENTO_SN and the other strings are kept exactly as passed, with no trimming or
        /// change of case.
        /// </summary>
        public Tlr_pkg__DAME_DESCUENTOS_LINEA_ALBARAN_RES(Int32? n_sec, string tipo_descuento_tlr, string descuento_sn, Decimal? porcentaje, Decimal? base_imponible, Decimal? importe_descuento, string descripcion) {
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
