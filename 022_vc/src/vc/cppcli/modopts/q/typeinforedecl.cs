/*
 * Declares the three empty IsChar marker classes again, identically in namespaces q and o.
 */
namespace vc.cppcli.modopts.q
{
    internal class IsChar8_t {}
    internal class IsChar16_t {}
    internal class IsChar32_t {}
}

namespace vc.cppcli.modopts.o
{
    internal class IsChar8_t {}
    internal class IsChar16_t {}
    internal class IsChar32_t {}

}
