/*
 * exception_ptr mirrors a 16-byte native value with no managed fields. Destroy forwards the
 * instance pointer to Module1.__ExceptionPtrDestroy for cleanup.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

/*
 * @class exception_ptr
 * exception_ptr global destructor
 */
namespace std
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    struct exception_ptr
    {
        [SpecialName]
        public static unsafe void Destroy(exception_ptr* pthis)
        {
            Module1.__ExceptionPtrDestroy(pthis);
        }
    } // struct exception_ptr
} // std
