using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit.Proxy.Utility;

namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// This is a copy of our PartitionId class. Can not use PartitionId any more. Use proxy instead.
    /// </summary>
    internal class WorksetIdProxy
    {
        /// <summary>
        /// Constructs a PartitionId.
        /// </summary>
        /// <param name="id">Integer id value.</param>
        internal WorksetIdProxy(Int32 id)
        {
            m_Id = id;
        }

        /// <summary>
        /// Constructs a PartitionId.
        /// </summary>
        /// <param name="id">Native PartitionId.</param>
        unsafe internal WorksetIdProxy(PartitionId* id)
        {
            // Only the integer from the native id is kept, so the proxy does not depend on the
            // native object afterwards.
            m_Id = Module1.bhgl(id);
        }

        /// <summary>
        /// Constructs a PartitionId.
        /// </summary>
        /// <param name="id">WorksetIdProxy.</param>
        internal WorksetIdProxy(WorksetIdProxy id)
        {
            // Copies only the integer, so the new id shares no state with the source; a null
            // source throws.
            m_Id = id.m_Id;
        }

        /// <summary>
        /// Gets the integer value of the PartitionId Type.
        /// </summary>
        internal Int32 IntegerValue { get { return m_Id; } }

        /// <summary>
        ///Overriden. Returns the string for the Type.
        /// </summary>
        public override string ToString()
        {
            String s = m_Id.ToString();
            GC.KeepAlive(this);
            return s;
        }

        /// <summary>
        /// Checks whether two WorksetIds same.
        /// </summary>
        /// <param name="obj">Another WorksetIdProxy.</param>
        /// <returns>True if both have the same integer identifier, false otherwise</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public override Boolean Equals(Object obj)
        {
            if (null == obj)
                return false;

            WorksetIdProxy cobj = obj as WorksetIdProxy;
            // The cast to WorksetIdProxy picks the overloaded == operator, which handles null
            // without recursion.
            if (cobj == (WorksetIdProxy)null)
                return false;

            return (m_Id == cobj.m_Id);
        }

        /// <summary>
        /// Gets HashCode.
        /// </summary>
        public override Int32 GetHashCode()
        {
            // The hash is the id itself, so equal ids hash the same, matching Equals.
            return m_Id;
        }

        /// <summary>
        /// Static public member to access a invalid WorksetId.
        /// </summary>
        static internal WorksetIdProxy InvalidWorksetId { get { return new WorksetIdProxy(-1); } }

        /// <summary>
        /// Compares a given PartitionId with this PartitionId.
        /// </summary>
        /// <param name="id">Right hand side for the comparison</param>
        /// <returns>-1 if this is less than from id, 0 if both are same, and 1 if this id is greater than given id</returns>
        internal Int32 Compare(WorksetIdProxy id)
        {
            // Throws on a null argument. For example 3 against 7 gives -1, and 7 against 3 gives
            // 1.
            if (m_Id == id.m_Id)
                return 0;
            return 1 * ((m_Id > id.m_Id) ? 1 : -1);
        }

        #region Operator Overloading

        /// <summary>
        /// Overloading == operator
        /// </summary>
        /// <param name="first">First operand</param>
        /// <param name="second">Second operand</param>
        [return: MarshalAs(UnmanagedType.U1)]
        public static Boolean operator ==(WorksetIdProxy first, WorksetIdProxy second)
        {
            // The casts to object force a reference check, since using == on WorksetIdProxy here
            // would call this operator again.
            if ((object)((WorksetIdProxy)first) == null)
            {
                if ((object)((WorksetIdProxy)second) == null)
                    return true;
                else
                    return false;
            }

            if ((object)((WorksetIdProxy)second) == null)
                return false;

            return (first.m_Id == second.m_Id);
        }

        /// <summary>
        /// Overloading != operator
        /// </summary>
        /// <param name="first">First operand</param>
        /// <param name="second">Second operand</param>
        [return: MarshalAs(UnmanagedType.U1)]
        public static Boolean operator !=(WorksetIdProxy first, WorksetIdProxy second)
        {
            return (!(first == second));
        }

        /// <summary>
        /// Overloading &lt; operator.
        /// </summary>
        /// <param name="WorksetId1">First operand</param>
        /// <param name="WorksetId2">Second operand</param>
        [return: MarshalAs(UnmanagedType.U1)]
        public static Boolean operator <(WorksetIdProxy WorksetId1, WorksetIdProxy WorksetId2)
        {
            // If either side is null, every ordering operator returns false, so for one null
            // operand <= and >= are both false.
            if (((WorksetIdProxy)(null) != WorksetId1) && ((WorksetIdProxy)(null) != WorksetId2))
                return (WorksetId1.m_Id < WorksetId2.m_Id);
            return false;
        }

        /// <summary>
        /// Overloading &gt; operator.
        /// </summary>
        /// <param name="WorksetId1">First operand</param>
        /// <param name="WorksetId2">Second operand</param>
        [return: MarshalAs(UnmanagedType.U1)]
        public static Boolean operator >(WorksetIdProxy WorksetId1, WorksetIdProxy WorksetId2)
        {
            if (((WorksetIdProxy)(null) != WorksetId1) && ((WorksetIdProxy)(null) != WorksetId2))
                return (WorksetId1.m_Id > WorksetId2.m_Id);
            return false;
        }

        /// <summary>
        /// Overloading &lt;= operator.
        /// </summary>
        /// <param name="WorksetId1">First operand</param>
        /// <param name="WorksetId2">Second operand</param>
        [return: MarshalAs(UnmanagedType.U1)]
        public static Boolean operator <=(WorksetIdProxy WorksetId1, WorksetIdProxy WorksetId2)
        {
            if (((WorksetIdProxy)(null) != WorksetId1) && ((WorksetIdProxy)(null) != WorksetId2))
                return (WorksetId1.m_Id <= WorksetId2.m_Id);
            return false;
        }

        /// <summary>
        /// Overloading &gt;= operator.
        /// </summary>
        /// <param name="WorksetId1">First operand</param>
        /// <param name="WorksetId2">Second operand</param>
        [return: MarshalAs(UnmanagedType.U1)]
        public static Boolean operator >=(WorksetIdProxy WorksetId1, WorksetIdProxy WorksetId2)
        {
            if (((WorksetIdProxy)(null) != WorksetId1) && ((WorksetIdProxy)(null) != WorksetId2))
                return (WorksetId1.m_Id >= WorksetId2.m_Id);
            return false;
        }

        #endregion

        private int m_Id;
    }
}
