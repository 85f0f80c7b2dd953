// Namespaces named by the using lines of the package interfaces; no type of theirs is used.
namespace Configuracion.Resources
{
}

namespace Dalrazo.GestionPersonalizada
{
}
