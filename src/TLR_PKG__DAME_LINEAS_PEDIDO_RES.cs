/*
 * Holds one read-only row of fifteen values, including nullable decimals, a nullable DateTime and
 * free-text strings. Every setter is private, so the constructor is the only writer, and the type
 * is marked Serializable.
 */
namespace Dalrazo.Datos {
    using System;

    [Serializable]
    public sealed class Tlr_pkg__DAME_LINEAS_PEDIDO_RES {
        public Int32? N_LIN {
            get;
            private set;
        }

        public string GAART_COD {
            get;
            private set;
        }

        public string GGPEDLIN_DESCRIP {
            get;
            private set;
        }

        public string EAN {
            get;
            private set;
        }

        public string SREFER {
            get;
            private set;
        }

        public Decimal? C_UNI1 {
            get;
            private set;
        }

        public string UNIDAD_MEDIDA_TLR {
            get;
            private set;
        }

        public Decimal? PRECIO_NETO {
            get;
            private set;
        }

        public Decimal? PRECIO_BRUTO {
            get;
            private set;
        }

        public string UNIDAD_PRECIO_TLR {
            get;
            private set;
        }

        /// <summary>
        /// I_BRUTOEXT and I_NETOEXT are passed in rather than computed, so nothing here ties them
        /// to C_UNI1 or to the unit prices.
        /// </summary>
        public Decimal? I_BRUTOEXT {
            get;
            private set;
        }

        public Decimal? I_NETOEXT {
            get;
            private set;
        }

        /// <summary>
        /// F_ENTRPREV is a nullable DateTime, stored with whatever Kind and time of day the caller
        /// supplied. Null means no value, which is distinct from DateTime.MinValue.
        /// </summary>
        public DateTime? F_ENTRPREV {
            get;
            private set;
        }

        public string OBSER {
            get;
            private set;
        }

        public string INFO_CONTRAPARTE {
            get;
            private set;
        }

        /// <summary>
        /// precio_neto comes before precio_bruto here, the reverse of the order in the
        /// Tlr_pkg__DAME_LINEAS_ALBARAN_RES constructor. Arguments are stored unchanged, nulls
        /// included, and swapped decimals compile silently.
        /// </summary>
        public Tlr_pkg__DAME_LINEAS_PEDIDO_RES(Int32? n_lin, string gaart_cod, string ggpedlin_descrip, string ean, string srefer, Decimal? c_uni1, string unidad_medida_tlr, Decimal? precio_neto, Decimal? precio_bruto, string unidad_precio_tlr, Decimal? i_brutoext, Decimal? i_netoext, DateTime? f_entrprev, string obser, string info_contraparte) {
            this.N_LIN = n_lin;
            this.GAART_COD = gaart_cod;
            this.GGPEDLIN_DESCRIP = ggpedlin_descrip;
            this.EAN = ean;
            this.SREFER = srefer;
            this.C_UNI1 = c_uni1;
            this.UNIDAD_MEDIDA_TLR = unidad_medida_tlr;
            this.PRECIO_NETO = precio_neto;
            this.PRECIO_BRUTO = precio_bruto;
            this.UNIDAD_PRECIO_TLR = unidad_precio_tlr;
            this.I_BRUTOEXT = i_brutoext;
            this.I_NETOEXT = i_netoext;
            this.F_ENTRPREV = f_entrprev;
            this.OBSER = obser;
            this.INFO_CONTRAPARTE = info_contraparte;
        }
    }
}
