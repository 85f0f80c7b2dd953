/*
 * Holds one read-only row of twelve values: a nullable line number, strings and nullable decimals.
 * Each is written only by the constructor through a private setter, and the type is marked
 * Serializable.
 */
namespace Dalrazo.Datos {
    using System;

    [Serializable]
    public sealed class Tlr_pkg__DAME_LINEAS_ALBARAN_RES {
        public Int32? N_LIN {
            get;
            private set;
        }

        public string GAART_COD {
            get;
            private set;
        }

        public string GGALBLIN_DESCRIP {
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

        /// <summary>
        /// PRECIO, PRECIO_BRUTO and PRECIO_NETO are three separate inputs; none of them is derived
        /// from another here.
        /// </summary>
        public Decimal? PRECIO {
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

        public Decimal? PRECIO_NETO {
            get;
            private set;
        }

        /// <summary>
        /// INFO_CONTRAPARTE is stored as plain text; any structure inside it is not parsed here.
        /// </summary>
        public string INFO_CONTRAPARTE {
            get;
            private set;
        }

        /// <summary>
        /// Stores all twelve arguments unchanged, with no validation. The decimals precio,
        /// precio_bruto and precio_neto sit near each other in the parameter list and share a type,
        /// as the strings do, so arguments in the wrong order still compile.
        /// </summary>
        public Tlr_pkg__DAME_LINEAS_ALBARAN_RES(Int32? n_lin, string gaart_cod, string ggalblin_descrip, string ean, string srefer, Decimal? c_uni1, string unidad_medida_tlr, Decimal? precio, Decimal? precio_bruto, string unidad_precio_tlr, Decimal? precio_neto, string info_contraparte) {
            this.N_LIN = n_lin;
            this.GAART_COD = gaart_cod;
            this.GGALBLIN_DESCRIP = ggalblin_descrip;
            this.EAN = ean;
            this.SREFER = srefer;
            this.C_UNI1 = c_uni1;
            this.UNIDAD_MEDIDA_TLR = unidad_medida_tlr;
            this.PRECIO = precio;
            this.PRECIO_BRUTO = precio_bruto;
            this.UNIDAD_PRECIO_TLR = unidad_precio_tlr;
            this.PRECIO_NETO = precio_neto;
            this.INFO_CONTRAPARTE = info_contraparte;
        }
    }
}
