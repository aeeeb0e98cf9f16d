/*
 * Wraps a native category for managed callers. Name and Id read through the held pointers, and
 * GetHashCode hashes by the id. ReleaseUnmanagedResources hands the id pointer to Module1.bhrz
 * before the base release.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB;

internal partial class CategoryProxy : APIObjectProxy
{
	private unsafe global::Category* m_pCategory;

	private unsafe global::ElementId* m_pCategoryId;

	private CategoryNameMapProxy m_pSubCategories;

	private bool m_CanAddSubcategory;

	private bool m_IsCanAddSubcategoryInitialized;

	private unsafe global::ADocument* m_pADoc;

	private object m_pPublic;

	public unsafe string Name
	{
		get
		{
			string result;
			try
			{
				// Passes the category pointer through Module1.bhki and then Module1.bhtn, and
				// builds a new managed string from the result on every read.
				result = new string(Module1.bhtn(Module1.bhki(getCategory())));
			}
			finally
			{
				// Keeps the proxy reachable until the native calls return, so its finalizer cannot
				// run while they still use its pointers.
				GC.KeepAlive(this);
			}
			return result;
		}
	}

	public bool CanAddSubcategory
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			return canAddSubcategory();
		}
	}

	public unsafe ElementIdProxy Id => new ElementIdProxy(*getCategoryId());

	public override int GetHashCode()
	{
		int hashCode;
		try
		{
			// Hashes by the id value, through a fresh ElementIdProxy, rather than by object
			// identity.
			hashCode = Id.GetHashCode();
		}
		finally
		{
			GC.KeepAlive(this);
		}
		return hashCode;
	}

	public override unsafe void ReleaseUnmanagedResources()
	{
		Module1.bhrz(m_pCategoryId);
		// Cleared so the proxy no longer holds the pointer once it has been handed over.
		m_pCategoryId = null;
		base.ReleaseUnmanagedResources();
	}

	internal unsafe global::Category* getNativeObjectAsCategory()
	{
		return getCategoryForWrite();
	}

	internal unsafe global::ElementId* getCategoryId()
	{
		return m_pCategoryId;
	}
}
