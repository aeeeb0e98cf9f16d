/*
 * Keeps parameter definitions in a dictionary keyed by each definition's Name. Insert adds or
 * overwrites entries, the indexer and ContainsName look entries up by name, Contains searches the
 * stored values, and enumeration walks the dictionary's values. Each accessor calls
 * GC.KeepAlive(this) after touching the dictionary, so the wrapper stays reachable until the call
 * returns. The base Dispose releases nothing, and subclasses override the protected overload.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
    class DefinitionsProxy : IEnumerable<DefinitionProxy>, IDisposable
    {
        const string SourceFile = "F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\Source\\APIParametersDefinitionsProxy.cpp";

        internal DefinitionGroupProxy m_backReference;
        /// <summary>
        /// There is one entry per name, because a later definition with the same Name replaces the
        /// earlier one.
        /// </summary>
        internal Dictionary<string, DefinitionProxy> m_definitions;

        internal DefinitionsProxy()
        {
            m_definitions = new Dictionary<string, DefinitionProxy>();
        }

        internal DefinitionProxy this[string name]
        {
            get
            {
                DefinitionProxy retval = null;

                // A null name is rejected with the proxy exception type before the dictionary is
                // touched. An unknown name does not throw and yields null instead.
                if (name == null)
                {
                    string strArugmentName = "name";
                    throw new ArgumentNullExceptionProxy(new FunctionIdProxy(SourceFile, 78,
                        "Autodesk::Revit::Proxy::DB::DefinitionsProxy::Item::get"),
                        strArugmentName);
                }

                retval = null;
                if (m_definitions.TryGetValue(name, out retval))
                {
                    GC.KeepAlive(this);
                    return retval;
                }
                else
                {
                    return null;
                }
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal bool Contains(DefinitionProxy definition)
        {
            // ContainsValue scans every stored value with default equality, so the cost grows with
            // the collection size, unlike the keyed lookups.
            bool retval = m_definitions.ContainsValue(definition);

            GC.KeepAlive(this);
            return retval;
        }

        internal bool IsEmpty
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // IsEmpty is derived from Size, so both always agree.
                return Size == 0;
            }
        }

        internal int Size
        {
            get
            {
                int retval = m_definitions.Count;

                GC.KeepAlive(this);
                return retval;
            }
        }

        public virtual IEnumerator<DefinitionProxy> GetEnumerator()
        {
            // The dictionary's value enumerator is a struct, so this cast boxes it. Changing the
            // dictionary while it is in use invalidates it.
            IEnumerator<DefinitionProxy> retval = 
                (IEnumerator<DefinitionProxy>)m_definitions.Values.GetEnumerator();

            GC.KeepAlive(this);
            return retval;
        }

        internal virtual IEnumerator GetBasicIEnumerator()
        {
            return GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            // The non-generic path goes through the virtual GetBasicIEnumerator, so a subclass can
            // change both enumeration paths in one place.
            return (GetBasicIEnumerator());
        }

        internal void setBackReference(DefinitionGroupProxy backRef)
        {
            m_backReference = backRef;
        }

        internal void Insert(DefinitionProxy defintion)
        {
            // Indexer assignment overwrites an entry with the same Name instead of throwing as Add
            // would. For example, inserting two definitions named "Width" leaves only the second.
            m_definitions[defintion.Name] = defintion;
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal bool ContainsName(string name)
        {
            // Unlike the indexer, a null name is not checked here, so the dictionary's own
            // ArgumentNullException surfaces.
            bool retval = m_definitions.ContainsKey(name);

            GC.KeepAlive(this);
            return retval;
        }
        
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);

            // Finalization is suppressed after the explicit dispose, following the standard
            // dispose pattern.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
