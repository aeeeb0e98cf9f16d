/*
 * ViewElemRec is a 104-byte opaque mirror of a native record with no managed fields, and Destroy
 * hands its address to Module1.jwc for native cleanup. It also declares two nested 4-byte
 * explicit-layout unions, each exposing a single int at offset 0.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

using std;


/*
 * @class ViewElemRec
 */
    [NativeCppClass]
    [UnsafeValueType]
    [StructLayout(LayoutKind.Sequential, Size = 104)]
    unsafe struct ViewElemRec
    {
       [SpecialName]
        public static void Destroy(ViewElemRec* pthis)
        {
            Module1.jwc(pthis);
        }

        /// <summary>
        /// Every member of this union starts at offset 0, and the single int fills the declared
        /// 4-byte size.
        /// </summary>
        [NativeCppClass]
        [StructLayout(LayoutKind.Explicit, Size = 4)]
        internal struct FirstUnion
        {

            [FieldOffset(0)]
            private int m_value;

            [NativeCppClass]
            [StructLayout(LayoutKind.Sequential, Size = 4)]
            internal struct FirstMember
            {
                private int m_value;
            }
        } 

        /// <summary>
        /// This union is laid out the same way as FirstUnion: one int at offset 0 within 4 bytes.
        /// </summary>
        [NativeCppClass]
        [StructLayout(LayoutKind.Explicit, Size = 4)]
        internal struct SecondUnion
        {

            [FieldOffset(0)]
            private int m_value;

            [NativeCppClass]
            [StructLayout(LayoutKind.Sequential, Size = 4)]
            internal struct SecondMember
            {
                private int m_value;
            }
        } 
    } 
