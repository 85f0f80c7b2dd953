/*
 * Narrows a function parameter to a nullable DateTime Valor, which hides the base object Valor, so
 * implementers must provide both members.
 */
using System;
namespace Dalrazo.Datos
{
    public interface IParametroFecha : IParametroFuncion
    {
        DateTime? Valor { get; set; }
    }
}
