// Stand-in for the database connector and the database's stored packages: call parameters that
// keep name, value and direction.
using System;

namespace Dalrazo.Datos.Memoria
{
    public abstract class ParametroMemoria : IParametroFuncion
    {
        protected ParametroMemoria(string nombre, object valor, DireccionParametro direccion)
        {
            Nombre = nombre;
            Valor = valor;
            Direccion = direccion;
        }

        public DireccionParametro Direccion { get; private set; }

        public string Nombre { get; private set; }

        public object Valor { get; set; }
    }

    public class ParametroAlfanumericoMemoria : ParametroMemoria, IParametroAlfanumerico
    {
        public ParametroAlfanumericoMemoria(string nombre, string valor, DireccionParametro direccion)
            : base(nombre, valor, direccion)
        {
        }

        public new string Valor
        {
            get { return (string)base.Valor; }
            set { base.Valor = value; }
        }
    }

    public class ParametroNumericoMemoria : ParametroMemoria, IParametroNumerico
    {
        public ParametroNumericoMemoria(string nombre, decimal? valor, DireccionParametro direccion)
            : base(nombre, valor, direccion)
        {
        }

        public new decimal? Valor
        {
            get { return (decimal?)base.Valor; }
            set { base.Valor = value; }
        }
    }

    public class ParametroFechaMemoria : ParametroMemoria, IParametroFecha
    {
        public ParametroFechaMemoria(string nombre, DateTime? valor, DireccionParametro direccion)
            : base(nombre, valor, direccion)
        {
        }

        public new DateTime? Valor
        {
            get { return (DateTime?)base.Valor; }
            set { base.Valor = value; }
        }
    }
}
