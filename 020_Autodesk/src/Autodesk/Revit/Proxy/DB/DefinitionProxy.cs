/*
 * Abstract base for one parameter definition. Subclasses supply the name, parameter group, type
 * spec, ordering and visibility, while the base only stores a reference to its owning
 * DefinitionsProxy through setBackReference.
 */
using System.Runtime.InteropServices;


namespace Autodesk.Revit.Proxy.DB
{
    abstract class DefinitionProxy
    {
        abstract internal string Name { get; }

        private DefinitionsProxy m_backReference;
        
        abstract internal BuiltInParameterGroupProxy ParameterGroup { get; }

        unsafe abstract internal ParamTypeSpec* getParamTypeSpec(ParamTypeSpec* result);

        abstract internal int CompareTo(DefinitionProxy other);

        abstract internal bool InternalVisible { 
            // The getter's bool is marshalled as a single unsigned byte for interop.
            [return:MarshalAs(UnmanagedType.U1)] get; 
        }

        internal DefinitionProxy()
        {
        }

        internal void setBackReference(DefinitionsProxy backRef)
        {
            m_backReference = backRef;
        }
    }
}
