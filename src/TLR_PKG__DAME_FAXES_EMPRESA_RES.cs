/*
 * Wraps one NUMERO string, set only by the constructor and stored as text, so any leading zeros
 * survive.
 */
namespace Dalrazo.Datos {
    using System;

    [Serializable]
    public sealed class Tlr_pkg__DAME_FAXES_EMPRESA_RES {
        public string NUMERO {
            get;
            private set;
        }

        public Tlr_pkg__DAME_FAXES_EMPRESA_RES(string numero) {
            this.NUMERO = numero;
        }
    }
}
