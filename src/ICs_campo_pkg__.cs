/*
 * Declares five lookups that take a table name, a field name and twenty column strings. DAME_CAR,
 * DAME_ROWID and DAME_SELECT return strings, DAME_FEC returns a Nullable<DateTime> and DAME_NUM
 * returns a Nullable<decimal>. COMPRUEBA_NULOS takes a field and the same twenty columns but no
 * table, and returns nothing.
 */
using System;

namespace Dalrazo.Datos
{
    public interface ICs_campo_pkg__
    {
        /// <summary>
        /// All twenty colum parameters must be supplied on every call, because none is optional;
        /// unused ones can be null.
        /// </summary>
        void COMPRUEBA_NULOS(string p_campo, string colum1, string colum2, string colum3, string colum4, string colum5, string colum6, string colum7, string colum8, string colum9, string colum10, string colum11, string colum12, string colum13, string colum14, string colum15, string colum16, string colum17, string colum18, string colum19, string colum20);

        /// <summary>
        /// The argument order is tabla, campo, then colum1 to colum20, the same in all five
        /// lookups, so one argument list serves any of them.
        /// </summary>
        string DAME_CAR(string tabla, string campo, string colum1, string colum2, string colum3, string colum4, string colum5, string colum6, string colum7, string colum8, string colum9, string colum10, string colum11, string colum12, string colum13, string colum14, string colum15, string colum16, string colum17, string colum18, string colum19, string colum20);

        Nullable<DateTime> DAME_FEC(string tabla, string campo, string colum1, string colum2, string colum3, string colum4, string colum5, string colum6, string colum7, string colum8, string colum9, string colum10, string colum11, string colum12, string colum13, string colum14, string colum15, string colum16, string colum17, string colum18, string colum19, string colum20);

        Nullable<decimal> DAME_NUM(string tabla, string campo, string colum1, string colum2, string colum3, string colum4, string colum5, string colum6, string colum7, string colum8, string colum9, string colum10, string colum11, string colum12, string colum13, string colum14, string colum15, string colum16, string colum17, string colum18, string colum19, string colum20);

        string DAME_ROWID(string tabla, string campo, string colum1, string colum2, string colum3, string colum4, string colum5, string colum6, string colum7, string colum8, string colum9, string colum10, string colum11, string colum12, string colum13, string colum14, string colum15, string colum16, string colum17, string colum18, string colum19, string colum20);

        string DAME_SELECT(string tabla, string campo, string colum1, string colum2, string colum3, string colum4, string colum5, string colum6, string colum7, string colum8, string colum9, string colum10, string colum11, string colum12, string colum13, string colum14, string colum15, string colum16, string colum17, string colum18, string colum19, string colum20);


    }
}
