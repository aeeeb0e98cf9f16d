/*
 * Holds a managed copy of one paper size's name, dimensions and kind, taken once at construction,
 * so later reads never touch native memory.
 */
using System.Collections.Immutable;
using System.Linq.Expressions;
#pragma warning disable 1591

namespace Autodesk.Revit.Proxy.DB
{
    internal class PaperSizeProxy : APIObjectProxy
    {
        private string m_name;
        private uint m_paperKind;
        private int m_width;
        private int m_height;


        internal unsafe PaperSizeProxy(AString* name, int width, int height, uint paperKind)
            : base(0L)
        {
            // The native characters are copied into a managed string here, so the name stays
            // readable after the native string changes.
            this.m_name = new string(NativeMethods.GetStringChars(name));
            this.m_paperKind = paperKind;
            this.m_width = width;
            this.m_height = height;
        }

        public string Name
        {
            get { return this.m_name; }
        }

        /// <summary>
        /// Casts the stored uint to int; in an unchecked context 0x80000000 comes back as
        /// -2147483648, while getPaperKind returns the raw value.
        /// </summary>
        internal int getIndexPaperKind()
        {
            return (int)this.m_paperKind;
        }
        internal int getWidth()
        {
            return this.m_width;
        }

        internal int getHeight()
        {
            return this.m_height;
        }

        internal uint getPaperKind()
        {
            return this.m_paperKind;
        }

    }
}
