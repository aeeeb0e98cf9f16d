/*
 * Declares three empty marker classes, IsChar8_t, IsChar16_t and IsChar32_t, repeated identically
 * in namespaces f, m and i, with no members or state.
 */
namespace vc.cppcli.modopts.f
{
    internal class IsChar8_t {}
    internal class IsChar16_t {}
    internal class IsChar32_t {}
}

namespace vc.cppcli.modopts.m
{
    internal class IsChar8_t {}
    internal class IsChar16_t {}
    internal class IsChar32_t {}
}

namespace vc.cppcli.modopts.i
{
    internal class IsChar8_t {}
    internal class IsChar16_t {}
    internal class IsChar32_t {}
}
