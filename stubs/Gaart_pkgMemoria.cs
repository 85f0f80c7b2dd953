// Stand-in for the database connector and the database's stored packages: the routines of Gaart_pkg
// that src/ calls, over the tables in memory.
namespace Dalrazo.Datos.Memoria
{
    public class Gaart_pkgMemoria : PaqueteMemoria
    {
        public Gaart_pkgMemoria(ContextoMemoria contexto)
            : base(contexto)
        {
        }

        public void DAME_UNIDADES_ARTICULO(string v_grupo, string v_gaart, out string v_uni1, out string v_uni2)
        {
            BaseDatosMemoria.Articulo articulo = Datos.BuscarArticulo(v_grupo, v_gaart) ?? new BaseDatosMemoria.Articulo();
            v_uni1 = articulo.Unidad1;
            v_uni2 = articulo.Unidad2;
        }
    }
}
