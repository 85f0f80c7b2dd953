// Stand-in for the database connector and the database's stored packages: the routines of
// Cs_campo_pkg that src/ calls, over the tables in memory.
using System;
using System.Globalization;
using System.Linq;

namespace Dalrazo.Datos.Memoria
{
    public class Cs_campo_pkgMemoria : PaqueteMemoria
    {
        public Cs_campo_pkgMemoria(ContextoMemoria contexto)
            : base(contexto)
        {
        }

        /// <summary>
        /// El campo, como texto, de la fila de la tabla cuyos valores de clave son los no nulos
        /// dados, en su posición; "ROWID" da el identificador de la fila.
        /// </summary>
        public string DAME_CAR(string tabla, string campo, string colum1, string colum2, string colum3, string colum4, string colum5, string colum6, string colum7, string colum8, string colum9, string colum10, string colum11, string colum12, string colum13, string colum14, string colum15, string colum16, string colum17, string colum18, string colum19, string colum20)
        {
            string[] claves = { colum1, colum2, colum3, colum4, colum5, colum6, colum7, colum8, colum9, colum10, colum11, colum12, colum13, colum14, colum15, colum16, colum17, colum18, colum19, colum20 };
            int fila = Datos.Campos.FindIndex(c => c.Tabla == tabla
                && claves.Select((clave, i) => clave == null || (i < c.Claves.Count && c.Claves[i] == clave)).All(casa => casa));
            if (fila < 0)
                return null;
            if (campo == "ROWID")
                return fila.ToString(CultureInfo.InvariantCulture);
            return Datos.Campos[fila].Valores.Where(v => v.Nombre == campo).Select(v => v.Valor).FirstOrDefault();
        }

        public Nullable<decimal> DAME_NUM(string tabla, string campo, string colum1, string colum2, string colum3, string colum4, string colum5, string colum6, string colum7, string colum8, string colum9, string colum10, string colum11, string colum12, string colum13, string colum14, string colum15, string colum16, string colum17, string colum18, string colum19, string colum20)
        {
            string valor = DAME_CAR(tabla, campo, colum1, colum2, colum3, colum4, colum5, colum6, colum7, colum8, colum9, colum10, colum11, colum12, colum13, colum14, colum15, colum16, colum17, colum18, colum19, colum20);
            return valor == null ? (decimal?)null : decimal.Parse(valor, CultureInfo.InvariantCulture);
        }

        public Nullable<DateTime> DAME_FEC(string tabla, string campo, string colum1, string colum2, string colum3, string colum4, string colum5, string colum6, string colum7, string colum8, string colum9, string colum10, string colum11, string colum12, string colum13, string colum14, string colum15, string colum16, string colum17, string colum18, string colum19, string colum20)
        {
            string valor = DAME_CAR(tabla, campo, colum1, colum2, colum3, colum4, colum5, colum6, colum7, colum8, colum9, colum10, colum11, colum12, colum13, colum14, colum15, colum16, colum17, colum18, colum19, colum20);
            return valor == null ? (DateTime?)null : DateTime.Parse(valor, CultureInfo.InvariantCulture);
        }
    }
}
