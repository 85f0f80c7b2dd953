/*
 * Wraps a single string, DIRECCION, set once by the constructor; outside code can read it but not
 * write it.
 */
namespace Dalrazo.Datos {
    using System;

    [Serializable]
    public sealed class Tlr_pkg__DAME_EMAILS_EMPRESA_RES {
        public string DIRECCION {
            get;
            private set;
        }

        public Tlr_pkg__DAME_EMAILS_EMPRESA_RES(string direccion) {
            this.DIRECCION = direccion;
        }
    }
}
