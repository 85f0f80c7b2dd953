using System;

namespace Dalrazo.Datos
{
    /// <summary>
    /// Single entry point for client-specific hooks. The routine to run is chosen by the string
    /// p_nombre_funcion, so the compiler cannot check the name. Any extra values travel through the
    /// parameter list p_id_lisparam, not through this signature.
    /// </summary>
    public interface ICs_clientes_pkg
    {
        /// <summary>
        /// Ejecutador de funciones a medida para el cliente.
        /// Este procedimiento se invocará desde el código C#.
        /// 
        /// Hay que diseñar la función personalizada entorno a la variable
        /// p_nombre_funcion y ejecutarla con los parámetros y variables
        /// que se estimen necesarias.
        /// </summary>
        /// <param name="p_nombre_funcion">Nombre de la función personalizada que se cargará en este procedimiento para su ejecución.</param>
        /// <param name="p_id_lisparam">Id. de la tabla de parámetros a utilizar de apoyo si se necesitase realizar traspaso de parámetros entre el código C#, este procedimiento y/o funciones desarrolladas para el cliente.</param>
        /// <param name="p_pre_post">Indica si se está en la ejecución del procedimiento antes de la llamada principal desde C# (PRE) o concluida éste último (POST).</param>

        void A_MEDIDA(string p_nombre_funcion, Nullable<decimal> p_id_lisparam, string p_pre_post);
    }
}
