/*
 * Holds one read-only row with the same eight string properties, in the same constructor order, as
 * Tlr_pkg__DAME_ARTICULOS_PROVEEDOR_RES, but as a distinct type, so one cannot be passed where the
 * other is expected.
 */
namespace Dalrazo.Datos {
    using System;

    [Serializable]
    public sealed class Tlr_pkg__DAME_ARTICULOS_RES {
        public string GAART_COD {
            get;
            private set;
        }

        public string IDENTIFICADOR_PROVEEDOR {
            get;
            private set;
        }

        public string IDENTIFICADOR_PROPIO_PROVEEDOR {
            get;
            private set;
        }

        public string NOMBRE_PROVEEDOR {
            get;
            private set;
        }

        public string REFERENCIA_PROVEEDOR {
            get;
            private set;
        }

        public string NOMBRE_ARTICULO_PROPIO {
            get;
            private set;
        }

        public string NIVEL1 {
            get;
            private set;
        }

        public string NIVEL2 {
            get;
            private set;
        }

        /// <summary>
        /// Copies each argument to its property as given, keeping nulls and empty strings. With
        /// eight string parameters, the compiler cannot catch arguments passed in the wrong order,
        /// and nothing here checks them at run time.
        /// </summary>
        public Tlr_pkg__DAME_ARTICULOS_RES(string gaart_cod, string identificador_proveedor, string identificador_propio_proveedor, string nombre_proveedor, string referencia_proveedor, string nombre_articulo_propio, string nivel1, string nivel2) {
            this.GAART_COD = gaart_cod;
            this.IDENTIFICADOR_PROVEEDOR = identificador_proveedor;
            this.IDENTIFICADOR_PROPIO_PROVEEDOR = identificador_propio_proveedor;
            this.NOMBRE_PROVEEDOR = nombre_proveedor;
            this.REFERENCIA_PROVEEDOR = referencia_proveedor;
            this.NOMBRE_ARTICULO_PROPIO = nombre_articulo_propio;
            this.NIVEL1 = nivel1;
            this.NIVEL2 = nivel2;
        }
    }
}
