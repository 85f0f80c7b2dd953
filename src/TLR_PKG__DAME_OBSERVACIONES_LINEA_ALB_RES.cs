/*
 * Carries a CODIGO_TLR and OBSER string pair that anyone can read but only the constructor writes,
 * once, in the same order as its sibling observaciones classes.
 */
namespace Dalrazo.Datos {
    using System;

    [Serializable]
    public sealed class Tlr_pkg__DAME_OBSERVACIONES_LINEA_ALB_RES {
        public string CODIGO_TLR {
            get;
            private set;
        }

        public string OBSER {
            get;
            private set;
        }

        public Tlr_pkg__DAME_OBSERVACIONES_LINEA_ALB_RES(string codigo_tlr, string obser) {
            this.CODIGO_TLR = codigo_tlr;
            this.OBSER = obser;
        }
    }
}
