/*
 * Wraps one NUMERO string set only by the constructor; stored as text, it keeps any leading zeros.
 */
namespace Dalrazo.Datos {
    using System;

    [Serializable]
    public sealed class Tlr_pkg__DAME_TELEFONOS_EMPRESA_RES {
        public string NUMERO {
            get;
            private set;
        }

        public Tlr_pkg__DAME_TELEFONOS_EMPRESA_RES(string numero) {
            this.NUMERO = numero;
        }
    }
}
