/*
 * NativeStorage64 is an opaque 64-byte native block. Destroy passes its address, reinterpreted as
 * a NativeBlockDescriptor pointer, to Module1.hoz.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/*
 * @class NativeStorage64
 */

namespace std
{
    [NativeCppClass]
    [UnsafeValueType]
    [StructLayout(LayoutKind.Sequential, Size = 64)]
    unsafe struct NativeStorage64
    {

        [SpecialName]
        public static void Destroy(NativeStorage64* pthis)
        {
            Module1.hoz((NativeBlockDescriptor*)pthis);
        }
    } /*struct NativeStorage64*/
} /*namespace std */
