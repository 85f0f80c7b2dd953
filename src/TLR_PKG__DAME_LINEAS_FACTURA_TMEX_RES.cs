/*
 * Holds one read-only row with exactly the same fifteen members, types and constructor order as
 * Tlr_pkg__DAME_LINEAS_FACTURA_RES. As a separate type, converting between the two means copying
 * the values member by member.
 */
namespace Dalrazo.Datos {
    using System;

    [Serializable]
    public sealed class Tlr_pkg__DAME_LINEAS_FACTURA_TMEX_RES {
        public string GGALBLIN_TIP_VC {
            get;
            private set;
        }

        public string GGALBLIN_GGALBTIP_COD {
            get;
            private set;
        }

        public Int32? GGALBLIN_N_ALBARAN {
            get;
            private set;
        }

        public Int32? GGALBLIN_N_LIN {
            get;
            private set;
        }

        public string GAART_COD {
            get;
            private set;
        }

        public string GAART_DESCRIP {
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
        /// PRECIO and PRECIO_BRUTO are independent nullable inputs; neither is computed from the
        /// other.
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
        /// IMPORTE_NETO is stored as supplied and may be null; nothing here relates it to
        /// PRECIO_NETO or C_UNI1.
        /// </summary>
        public Decimal? IMPORTE_NETO {
            get;
            private set;
        }

        /// <summary>
        /// Copies each of the fifteen parameters to its property once. Several string, Int32? and
        /// Decimal? parameters sit side by side, such as ggalblin_n_albaran and ggalblin_n_lin, so
        /// arguments in the wrong order compile and silently store values in the wrong members.
        /// </summary>
        public Tlr_pkg__DAME_LINEAS_FACTURA_TMEX_RES(string ggalblin_tip_vc, string ggalblin_ggalbtip_cod, Int32? ggalblin_n_albaran, Int32? ggalblin_n_lin, string gaart_cod, string gaart_descrip, string ean, string srefer, Decimal? c_uni1, string unidad_medida_tlr, Decimal? precio, Decimal? precio_bruto, string unidad_precio_tlr, Decimal? precio_neto, Decimal? importe_neto) {
            this.GGALBLIN_TIP_VC = ggalblin_tip_vc;
            this.GGALBLIN_GGALBTIP_COD = ggalblin_ggalbtip_cod;
            this.GGALBLIN_N_ALBARAN = ggalblin_n_albaran;
            this.GGALBLIN_N_LIN = ggalblin_n_lin;
            this.GAART_COD = gaart_cod;
            this.GAART_DESCRIP = gaart_descrip;
            this.EAN = ean;
            this.SREFER = srefer;
            this.C_UNI1 = c_uni1;
            this.UNIDAD_MEDIDA_TLR = unidad_medida_tlr;
            this.PRECIO = precio;
            this.PRECIO_BRUTO = precio_bruto;
            this.UNIDAD_PRECIO_TLR = unidad_precio_tlr;
            this.PRECIO_NETO = precio_neto;
            this.IMPORTE_NETO = importe_neto;
        }
    }
}
