/*
 * Wraps one URL string set once by the constructor; its format is neither checked nor parsed.
 */
namespace Dalrazo.Datos {
    using System;

    [Serializable]
    public sealed class Tlr_pkg__DAME_WEBS_EMPRESA_RES {
        public string URL {
            get;
            private set;
        }

        public Tlr_pkg__DAME_WEBS_EMPRESA_RES(string url) {
            this.URL = url;
        }
    }
}
