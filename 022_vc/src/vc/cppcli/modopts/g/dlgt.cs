/*
 * Declares the same three empty marker classes inside namespace g.
 */
namespace vc.cppcli.modopts.g
{
    internal class IsChar8_t {}
    internal class IsChar16_t {}
    internal class IsChar32_t {}
}
