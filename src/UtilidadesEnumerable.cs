/*
 * Maps each element of a sequence lazily, using its own nested Func delegate.
 */
namespace Dalrazo.Datos {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    
    public static class UtilidadesEnumerable {
        public delegate TResult Func<TArg, TResult>(TArg arg);

        /// <summary>
        /// Runs only when enumerated; empty input never calls the selector.
        /// </summary>
        public static IEnumerable<U> Select<T, U>(IEnumerable<T> enumerable, Func<T, U> selector) {
            foreach (var item in enumerable) {
                yield return selector(item);
            }
        }
    }
}
