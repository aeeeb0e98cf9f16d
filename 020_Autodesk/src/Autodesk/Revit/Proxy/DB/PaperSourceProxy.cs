/*
 * Holds a managed copy of one paper source's name and kind, taken once at construction.
 */
using System.Collections.Immutable;
using System.Linq.Expressions;
#pragma warning disable 1591

namespace Autodesk.Revit.Proxy.DB
{
    internal class PaperSourceProxy : APIObjectProxy
    {
        private string m_name;
        private int m_sourceKind;


        internal unsafe PaperSourceProxy(AString* name, int paperSourceKind)
            : base(0L)
        {
            // The native characters are copied into a managed string, so later reads do not depend
            // on native memory.
            this.m_name = new string(NativeMethods.GetStringChars(name));
            this.m_sourceKind = paperSourceKind;
        }

        public string Name
        {
            get { return this.m_name; }
        }

        /// <summary>
        /// Casts the stored int to uint, so a stored -1 is returned as 4294967295.
        /// </summary>
        internal uint getSourceKind()
        {
            return (uint)this.m_sourceKind;
        }
    }
}
