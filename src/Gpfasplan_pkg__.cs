namespace Dalrazo.Datos
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure.Interception;
    using Impresion = Dalrazo.Impresion;


    #region Clases de parametros de entrada de funciones con resultset

    #endregion

    #region Clases para FUNCIONES con CURSORES

    #endregion
}
