/*
 * Holds one read-only row of thirteen string values; each property has a private setter written
 * only by the constructor, and the type is marked Serializable.
 */
namespace Dalrazo.Datos {
    using System;

    [Serializable]
    public sealed class Tlr_pkg__DAME_EMPRESAS_RES {
        public string CODIGO {
            get;
            private set;
        }

        public string CODIGO_EAN {
            get;
            private set;
        }

        public string CIF {
            get;
            private set;
        }

        public string NIF {
            get;
            private set;
        }

        public string NOMBRE_FISCAL {
            get;
            private set;
        }

        public string NOMBRE_COMERCIAL {
            get;
            private set;
        }

        public string DIRECCION {
            get;
            private set;
        }

        public string APARTADO_CORREOS {
            get;
            private set;
        }

        /// <summary>
        /// Kept as a string, so a value such as 01234 keeps its leading zero, which a numeric type
        /// would drop.
        /// </summary>
        public string CODIGO_POSTAL {
            get;
            private set;
        }

        public string POBLACION {
            get;
            private set;
        }

        public string PROVINCIA {
            get;
            private set;
        }

        public string TIPO {
            get;
            private set;
        }

        public string PRIORITARIO {
            get;
            private set;
        }

        /// <summary>
        /// Assigns the thirteen arguments in order without checks, so nulls and empty strings are
        /// stored as given. Because every parameter is a string, swapping two of them still
        /// compiles and silently stores data in the wrong property; cif and nif, or codigo_postal
        /// and poblacion, are examples.
        /// </summary>
        public Tlr_pkg__DAME_EMPRESAS_RES(string codigo, string codigo_ean, string cif, string nif, string nombre_fiscal, string nombre_comercial, string direccion, string apartado_correos, string codigo_postal, string poblacion, string provincia, string tipo, string prioritario) {
            this.CODIGO = codigo;
            this.CODIGO_EAN = codigo_ean;
            this.CIF = cif;
            this.NIF = nif;
            this.NOMBRE_FISCAL = nombre_fiscal;
            this.NOMBRE_COMERCIAL = nombre_comercial;
            this.DIRECCION = direccion;
            this.APARTADO_CORREOS = apartado_correos;
            this.CODIGO_POSTAL = codigo_postal;
            this.POBLACION = poblacion;
            this.PROVINCIA = provincia;
            this.TIPO = tipo;
            this.PRIORITARIO = prioritario;
        }
    }
}
