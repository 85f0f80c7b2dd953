using System;

namespace Dalrazo.Datos
{
    /// <summary>
    /// Representa un fila del resultado de la función Cs_accspy_pkg.DAME_ALMACENES_ARTICULO.
    /// </summary>
    [Serializable]
    public sealed class Cs_accspy_pkg__DAME_ALMACENES_ARTICULO_RES
    {
        /// <summary>
        /// Código del almacén
        /// </summary>
        public string GAALMNOM_COD { get; private set; }

        /// <summary>
        /// Descripción del almacén
        /// </summary>
        public string GAALMNOM_DESCRIP { get; private set; }

        /// <summary>
        /// Inicializa una fila del resultado de la función Cs_accspy_pkg.DAME_ALMACENES_ARTICULO.
        /// </summary>
        public Cs_accspy_pkg__DAME_ALMACENES_ARTICULO_RES(
            string gaalmnom_cod,
            string gaalmnom_descrip)
        {
            // This sets the warehouse code and description of the row.
            this.GAALMNOM_COD = gaalmnom_cod;
            this.GAALMNOM_DESCRIP = gaalmnom_descrip;
        }
    }
}
