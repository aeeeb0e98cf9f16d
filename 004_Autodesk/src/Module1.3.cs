using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using global::Autodesk.Revit.Proxy.Exceptions;
using global::Autodesk.Revit.Proxy.DB.Analysis;
using global::Autodesk.Revit.Proxy.DB.Electrical;
using global::Autodesk.Revit.Proxy.DB.Plumbing;
using global::Autodesk.Revit.Proxy.DB.Mechanical;

internal unsafe partial class Module1
{
	/// <summary>
	/// ManagedProxyToNative Converter: Convert ManagedProxy To NativeObject - Unwrap NativeObject from ManagedProxy
	/// </summary>
	/// <param name="managedObj"> Must be a Managed Wrapper Object around a C++/CLI Native Type. </param>
	/// <param name="nativeObj"> this is filled in by the Function. </param>
	/// <param name="convParam"> optional convParam, handles NullPtr (ReplaceWithNull Option: Converts this to a Null*, otherwise throws ArgumentNullExceptionProxy) </param>
	internal static unsafe void MEPAnalyticalSegmentProxyToNative(global::Autodesk.Revit.Proxy.DB.Analysis.MEPAnalyticalSegmentProxy managedObj, MEPAnalyticalSegment** nativeObj, global::Autodesk.Revit.Proxy.ManagedProxyToNativeParameter convParam)
	{
		if(managedObj == null)
		{
			// With no conversion parameter a null proxy returns at once and the output slot is not
			// written, so the caller's slot keeps whatever it held before the call.
			if (convParam == null)
			{
				return ;
			}
			// Only the ReplaceWithNull option turns a null proxy into a null native pointer; any
			// other option falls through to the throw below.
			if (convParam.Option == global::Autodesk.Revit.Proxy.ManagedProxyToNativeOption.ReplaceWithNull)
			{
				/* ReplaceWithNull: Convert NullPtr to Null*/
				*((long*) nativeObj) = 0;
				// The zero is written through a long* because the output slot holds a 64-bit
				// pointer value.
				return ;
			}
			// none of the replacement options were requested, throw -
			FunctionIdProxy functionId = new FunctionIdProxy(@"F:\Ship_4_0\2027_px64\Source\BuildingSystems\BuildingSystemsDBAPI\inc\APIMEPAnalyticalSegmentProxyTypeConverter.h", 79, "APIMEPAnalyticalSegmentProxyTypeConverter::ManagedToNative");
			/* ConvParam has additional information with regards to the failure - add to exception */
			throw new ArgumentNullExceptionProxy(functionId, convParam.ArgName, convParam.ToString());
		}
		else
		{
			*((long*) nativeObj) = managedObj.getNativeObjectAsMEPAnalyticalSegment();
			// The unwrapped pointer is stored as a 64-bit value; the proxy keeps ownership, since
			// nothing here moves or clears it.
			return ;
		}
	}

	/// <summary>
	/// ManagedProxyToNative Converter: Convert ManagedProxy To NativeObject - Unwrap NativeObject from ManagedProxy
	/// </summary>
	/// <param name="managedObj"> Must be a Managed Wrapper Object around a C++/CLI Native Type. </param>
	/// <param name="nativeObj"> this is filled in by the Function. </param>
	/// <param name="convParam"> optional convParam, handles NullPtr (ReplaceWithNull Option: Converts this to a Null*, otherwise throws ArgumentNullExceptionProxy) </param>
	internal static unsafe void MEPNetworkSegmentDataProxyToNative(global::Autodesk.Revit.Proxy.DB.Analysis.MEPNetworkSegmentDataProxy managedObj, NetworkSegmentData** nativeObj, global::Autodesk.Revit.Proxy.ManagedProxyToNativeParameter convParam)
	{
		if(managedObj == null)
		{
			// A missing conversion parameter means a null proxy is passed through silently and the
			// output slot keeps its earlier value.
			if (convParam == null)
			{
				return ;
			}
			// ReplaceWithNull is the only option that accepts a null proxy; every other option
			// reaches the exception below.
			if (convParam.Option == global::Autodesk.Revit.Proxy.ManagedProxyToNativeOption.ReplaceWithNull)
			{
				/* ReplaceWithNull: Convert NullPtr to Null*/
				*((long*) nativeObj) = 0;
				return ;
			}
			// none of the replacement options were requested, throw -
			FunctionIdProxy functionId = new FunctionIdProxy(@"F:\Ship_4_0\2027_px64\Source\BuildingSystems\BuildingSystemsDBAPI\inc\APINetworkSegmentDataProxyTypeConverter.h", 79, "APINetworkSegmentDataProxyTypeConverter::ManagedToNative");
			/* ConvParam has additional information with regards to the failure - add to exception */
			throw new ArgumentNullExceptionProxy(functionId, convParam.ArgName, convParam.ToString());
		}
		else
		{
			*((long*) nativeObj) = managedObj.getNativeObjectAsNetworkSegmentData();
			// The proxy's pointer is copied into the slot as a 64-bit value and the proxy still
			// holds it afterwards.
			return ;
		}
	}

	/// <summary>
	/// Release Converter: Releases the Native Object and frees it when owned
	/// </summary>
	/// <param name="nativeObj"> -- Native Object </param>
	/// <param name="options"> - bit 1: owned </param>
	/// <returns> the Native Object </returns>
	internal static unsafe void* ReleaseMEPAnalyticalModelCell(MEPAnalyticalModelCell* nativeObj, uint options)
	{
		// This call runs on every release, whether or not the object is owned, and comes before
		// any freeing.
		vrb(nativeObj);
		// Bit 1 of options marks the object as owned; when it is clear nothing is freed and only
		// the call above runs.
		if ((options & 1) != 0)
		{ /* owned */
			// For an owned object, bit 4 picks the delete path; without it the other call below is
			// made instead, never both.
			if ((options & 4) != 0)
			{
				delete(nativeObj, 80);
			}
			else
			{
				vra(nativeObj);
			}
		}
		// The same address comes back in every case; when the object was owned it has been freed
		// by now and must not be used.
		return nativeObj;
	}

	/// <summary>
	/// V1_X Converter: Convert NativeObject to ManagedProxy - Wrap Native Object in a ManagedProxy
	/// </summary>
	/// <param name="pNativeObj"> -- Native Object </param>
	/// <param name="owned"> - Managed Object owns the Native Object </param>
	/// <returns> WrappedObjectProxy over the Native Object </returns>
	internal static unsafe global::System.Object MEPAnalyticalModelDataProxy_MEPAnalyticalModelCell_Creator(MEPAnalyticalModelCell* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		// The owned flag is passed straight to the proxy; U1 marshalling means it crosses as a
		// single byte.
		return new global::Autodesk.Revit.Proxy.DB.Analysis.MEPAnalyticalModelDataProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Release Converter: Releases the Native Object and frees it when owned
	/// </summary>
	/// <param name="nativeObj"> -- Native Object </param>
	/// <param name="options"> - bit 1: owned </param>
	/// <returns> the Native Object </returns>
	internal static unsafe void* ReleaseMEPAnalyticalNode(MEPAnalyticalNode* nativeObj, uint options)
	{
		// This call always runs first, before the ownership bits are looked at.
		vrc(nativeObj);
		// Only when bit 1 is set does the object get freed.
		if ((options & 1) != 0)
		{ /* owned */
			// Bit 4 chooses between delete and the call in the else branch; exactly one of them
			// runs for an owned object.
			if ((options & 4) != 0)
			{
				delete(nativeObj, 72);
			}
			else
			{
				vnj(nativeObj);
			}
		}
		// The address passed in is returned unchanged; after an owned release it no longer points
		// to a live object.
		return nativeObj;
	}

	/// <summary>
	/// V1_X Converter: Convert NativeObject to ManagedProxy - Wrap Native Object in a ManagedProxy
	/// </summary>
	/// <param name="pNativeObj"> -- Native Object </param>
	/// <param name="owned"> - Managed Object owns the Native Object </param>
	/// <returns> WrappedObjectProxy over the Native Object </returns>
	internal static unsafe global::System.Object MEPAnalyticalNodeProxy_MEPAnalyticalNode_Creator(MEPAnalyticalNode* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		// The owned flag goes to the proxy unchanged, so whoever calls this decides who frees the
		// node.
		return new global::Autodesk.Revit.Proxy.DB.Analysis.MEPAnalyticalNodeProxy(pNativeObj, owned);
	}

	/// <summary>
	/// ManagedProxyToNative Converter: Convert ManagedProxy To NativeObject - Unwrap NativeObject from ManagedProxy
	/// </summary>
	/// <param name="managedObj"> Must be a Managed Wrapper Object around a C++/CLI Native Type. </param>
	/// <param name="nativeObj"> this is filled in by the Function. </param>
	/// <param name="convParam"> optional convParam, handles NullPtr (ReplaceWithNull Option: Converts this to a Null*, otherwise throws ArgumentNullExceptionProxy) </param>
	internal static unsafe void SubelementProxyToNative(global::Autodesk.Revit.Proxy.DB.SubelementProxy managedObj, Subelement** nativeObj, global::Autodesk.Revit.Proxy.ManagedProxyToNativeParameter convParam)
	{
		// The cast to object makes this a reference check, so any equality operator defined on the
		// proxy type is not used here.
		if((object) managedObj == null)
		{
			// With no conversion parameter the null proxy is accepted and the output slot is left
			// unwritten.
			if (convParam == null)
			{
				return ;
			}
			// Only ReplaceWithNull maps a null proxy to a null pointer; other options lead to the
			// exception.
			if (convParam.Option == global::Autodesk.Revit.Proxy.ManagedProxyToNativeOption.ReplaceWithNull)
			{
				/* ReplaceWithNull: Convert NullPtr to Null*/
				*((long*) nativeObj) = 0;
				return ;
			}
			// none of the replacement options were requested, throw -
			FunctionIdProxy functionId = new FunctionIdProxy(@"F:\Ship_4_0\2027_px64\Source\Revit\BridaLin\inc\APISubelementProxyTypeConverter.h", 82, "APISubelementProxyTypeConverter::ManagedToNative");
			/* ConvParam has additional information with regards to the failure - add to exception */
			throw new ArgumentNullExceptionProxy(functionId, convParam.ArgName, convParam.ToString());
		}
		else
		{
			*((long*) nativeObj) = managedObj.getNativeObjectAsSubelement();
			// The pointer is written as a 64-bit value and ownership stays with the proxy.
			return ;
		}
	}

	/// <summary>
	/// Release Converter: Releases the Native Object and frees it when owned
	/// </summary>
	/// <param name="nativeObj"> -- Native Object </param>
	/// <param name="options"> - bit 1: owned </param>
	/// <returns> the Native Object </returns>
	internal static unsafe void* ReleaseMEPAnalyticalSegment(MEPAnalyticalSegment* nativeObj, uint options)
	{
		// This call runs on every release and precedes any freeing.
		vrd(nativeObj);
		// Bit 1 marks ownership; without it the object is left alive.
		if ((options & 1) != 0)
		{ /* owned */
			// With bit 4 the object goes through delete, otherwise through the call in the else
			// branch.
			if ((options & 4) != 0)
			{
				delete(nativeObj, 136);
			}
			else
			{
				vnn(nativeObj);
			}
		}
		// The original address is returned even when the object has just been freed.
		return nativeObj;
	}

	/// <summary>
	/// V1_X Converter: Convert NativeObject to ManagedProxy - Wrap Native Object in a ManagedProxy
	/// </summary>
	/// <param name="pNativeObj"> -- Native Object </param>
	/// <param name="owned"> - Managed Object owns the Native Object </param>
	/// <returns> WrappedObjectProxy over the Native Object </returns>
	internal static unsafe global::System.Object MEPAnalyticalSegmentProxy_MEPAnalyticalSegment_Creator(MEPAnalyticalSegment* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		// Ownership is decided by the caller through the owned flag, marshalled as one byte.
		return new global::Autodesk.Revit.Proxy.DB.Analysis.MEPAnalyticalSegmentProxy(pNativeObj, owned);
	}

	/// <summary>
	/// NativeToManagedProxyOut Converter: Assigns Managed Proxy to a MEPCalculationServerInfo
	/// </summary>
	/// <param name="nativeObj"> out param - Native Object </param>
	/// <param name="managedObj"> out param - Managed Proxy over the Native Object </param>
	internal static unsafe void FromNativeMEPCalculationServerInfo(MEPCalculationServerInfoHandle* nativeObj, ref global::Autodesk.Revit.Proxy.DB.MEPCalculationServerInfoProxy managedObj)
	{
		// The handle holds the native pointer as a 64-bit value, so it is read through a long* and
		// cast back to the object type.
		MEPCalculationServerInfo* temp = (MEPCalculationServerInfo*) (*((long*) nativeObj));
		// An empty handle gives a null proxy and the handle is left as it was, so the caller still
		// sees zero there.
		if  (temp == null)
		{
			managedObj = null;
		}
		else
		{
			*((long*) nativeObj) = 0;
			// The handle is cleared just above, before the proxy is built, so the proxy becomes
			// the only holder of the object and the handle's owner will not free it a second time.
			managedObj = new global::Autodesk.Revit.Proxy.DB.MEPCalculationServerInfoProxy(temp);
		}
	}

	/// <summary>
	/// ManagedProxyToNative Converter: Convert ManagedProxy To NativeObject - Unwrap NativeObject from ManagedProxy
	/// </summary>
	/// <param name="managedObj"> Must be a Managed Wrapper Object around a C++/CLI Native Type. </param>
	/// <param name="nativeObj"> this is filled in by the Function. </param>
	/// <param name="convParam"> optional convParam, handles NullPtr (ReplaceWithNull Option: Converts this to a Null*, otherwise throws ArgumentNullExceptionProxy) </param>
	internal static unsafe void MEPCalculationServerInfoProxyToNative(global::Autodesk.Revit.Proxy.DB.MEPCalculationServerInfoProxy managedObj, MEPCalculationServerInfo** nativeObj, global::Autodesk.Revit.Proxy.ManagedProxyToNativeParameter convParam)
	{
		// This check uses the == operator of the proxy type rather than a plain reference
		// comparison.
		if(managedObj == null)
		{
			// Without a conversion parameter the call returns with the output slot not written.
			if (convParam == null)
			{
				return ;
			}
			// ReplaceWithNull writes a zero pointer; any other option causes the exception below.
			if (convParam.Option == global::Autodesk.Revit.Proxy.ManagedProxyToNativeOption.ReplaceWithNull)
			{
				/* ReplaceWithNull: Convert NullPtr to Null*/
				*((long*) nativeObj) = 0;
				return ;
			}
			// none of the replacement options were requested, throw -
			FunctionIdProxy functionId = new FunctionIdProxy(@"F:\Ship_4_0\2027_px64\Source\BuildingSystems\BuildingSystemsDBAPI\inc\APIMEPCalculationServerInfoProxyTypeConverter.h", 82, "APIMEPCalculationServerInfoProxyTypeConverter::ManagedToNative");
			/* ConvParam has additional information with regards to the failure - add to exception */
			throw new ArgumentNullExceptionProxy(functionId, convParam.ArgName, convParam.ToString());
		}
		else
		{
			*((long*) nativeObj) = managedObj.getNativeObjectAsMEPCalculationServerInfo();
			// The proxy's pointer is stored as a 64-bit value and the proxy keeps holding it.
			return ;
		}
	}

	/// <summary>
	/// Release Converter: Releases the Native Object and frees it when owned
	/// </summary>
	/// <param name="nativeObj"> -- Native Object </param>
	/// <param name="options"> - bit 1: owned </param>
	/// <returns> the Native Object </returns>
	internal static unsafe void* ReleaseMEPCalculationServerInfo(MEPCalculationServerInfo* nativeObj, uint options)
	{
		// Runs for every release, owned or not, before the ownership check.
		wyb(nativeObj);
		// The object is freed only when bit 1 is set.
		if ((options & 1) != 0)
		{ /* owned */
			// Bit 4 selects delete; when it is clear the else-branch call is used instead.
			if ((options & 4) != 0)
			{
				delete(nativeObj, 32);
			}
			else
			{
				vni(nativeObj);
			}
		}
		// Returns the address that came in; after an owned release it must not be dereferenced.
		return nativeObj;
	}

	/// <summary>
	/// V1_X Converter: Convert NativeObject to ManagedProxy - Wrap Native Object in a ManagedProxy
	/// </summary>
	/// <param name="pNativeObj"> -- Native Object </param>
	/// <param name="owned"> - Managed Object owns the Native Object </param>
	/// <returns> WrappedObjectProxy over the Native Object </returns>
	internal static unsafe global::System.Object MEPHiddenLineSettingsProxy_MEPHiddenLineSettingsElem_Creator(MEPHiddenLineSettingsElem* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		// The owned flag is passed through unchanged to the proxy.
		return new global::Autodesk.Revit.Proxy.DB.Mechanical.MEPHiddenLineSettingsProxy(pNativeObj, owned);
	}

	/// <summary>
	/// V1_X Converter: Convert NativeObject to ManagedProxy - Wrap Native Object in a ManagedProxy
	/// </summary>
	/// <param name="pNativeObj"> -- Native Object </param>
	/// <param name="owned"> - Managed Object owns the Native Object </param>
	/// <returns> WrappedObjectProxy over the Native Object </returns>
	internal static unsafe global::System.Object MEPModelProxy_MEPModel_Creator(MEPModel* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		// The proxy receives the owned flag as given, marshalled as one byte.
		return new global::Autodesk.Revit.Proxy.DB.MEPModelProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Release Converter: Releases the Native Object and frees it when owned
	/// </summary>
	/// <param name="nativeObj"> -- Native Object </param>
	/// <param name="options"> - bit 1: owned </param>
	/// <returns> the Native Object </returns>
	internal static unsafe void* ReleaseMEPNetworkIterator(MEPNetworkIterator* nativeObj, uint options)
	{
		// Runs on every release before ownership is checked.
		vrf(nativeObj);
		// An owned iterator is always deleted; bit 4 has no effect on this type.
		if ((options & 1) != 0)
		{ /* owned */
			delete(nativeObj, 192);
		}
		// Returns the incoming address, which is freed when bit 1 was set.
		return nativeObj;
	}

	/// <summary>
	/// V1_X Converter: Convert NativeObject to ManagedProxy - Wrap Native Object in a ManagedProxy
	/// </summary>
	/// <param name="pNativeObj"> -- Native Object </param>
	/// <param name="owned"> - Managed Object owns the Native Object </param>
	/// <returns> WrappedObjectProxy over the Native Object </returns>
	internal static unsafe global::System.Object SystemZoneDataProxy_MEPSystemZoneData_Creator(MEPSystemZoneData* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.Proxy.DB.Mechanical.SystemZoneDataProxy(pNativeObj, owned);
	}

	/// <summary>
	/// V1_X Converter: Convert NativeObject to ManagedProxy - Wrap Native Object in a ManagedProxy
	/// </summary>
	/// <param name="pNativeObj"> -- Native Object </param>
	/// <param name="owned"> - Managed Object owns the Native Object </param>
	/// <returns> WrappedObjectProxy over the Native Object </returns>
	internal static unsafe global::System.Object SystemZoneElementTypeProxy_MEPSystemZoneElementType_Creator(MEPSystemZoneElementType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.Proxy.DB.Mechanical.SystemZoneElementTypeProxy(pNativeObj, owned);
	}

	/// <summary>
	/// V1_X Converter: Convert NativeObject to ManagedProxy - Wrap Native Object in a ManagedProxy
	/// </summary>
	/// <param name="pNativeObj"> -- Native Object </param>
	/// <param name="owned"> - Managed Object owns the Native Object </param>
	/// <returns> WrappedObjectProxy over the Native Object </returns>
	internal static unsafe global::System.Object MechanicalEquipmentSetProxy_MechanicalEquipmentSet_Creator(MechanicalEquipmentSet* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.Proxy.DB.Mechanical.MechanicalEquipmentSetProxy(pNativeObj, owned);
	}

	/// <summary>
	/// V1_X Converter: Convert NativeObject to ManagedProxy - Wrap Native Object in a ManagedProxy
	/// </summary>
	/// <param name="pNativeObj"> -- Native Object </param>
	/// <param name="owned"> - Managed Object owns the Native Object </param>
	/// <returns> WrappedObjectProxy over the Native Object </returns>
	internal static unsafe global::System.Object MechanicalEquipmentSetTypeProxy_MechanicalEquipmentSetType_Creator(MechanicalEquipmentSetType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.Proxy.DB.Mechanical.MechanicalEquipmentSetTypeProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Release Converter: Releases the Native Object and frees it when owned
	/// </summary>
	/// <param name="nativeObj"> -- Native Object </param>
	/// <param name="options"> - bit 1: owned </param>
	/// <returns> the Native Object </returns>
	internal static unsafe void* ReleaseNetworkSegmentData(NetworkSegmentData* nativeObj, uint options)
	{
		// This call happens on every release, ahead of any freeing.
		vri(nativeObj);
		// Bit 1 decides whether the object is freed at all.
		if ((options & 1) != 0)
		{ /* owned */
			// Bit 4 selects delete over the call in the else branch.
			if ((options & 4) != 0)
			{
				delete(nativeObj, 144);
			}
			else
			{
				vjf(nativeObj);
			}
		}
		// The same address is returned whether or not it was freed.
		return nativeObj;
	}

	/// <summary>
	/// V1_X Converter: Convert NativeObject to ManagedProxy - Wrap Native Object in a ManagedProxy
	/// </summary>
	/// <param name="pNativeObj"> -- Native Object </param>
	/// <param name="owned"> - Managed Object owns the Native Object </param>
	/// <returns> WrappedObjectProxy over the Native Object </returns>
	internal static unsafe global::System.Object MEPNetworkSegmentDataProxy_NetworkSegmentData_Creator(NetworkSegmentData* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		// Ownership follows the owned flag supplied by the caller.
		return new global::Autodesk.Revit.Proxy.DB.Analysis.MEPNetworkSegmentDataProxy(pNativeObj, owned);
	}

	/// <summary>
	/// ManagedProxyToNative Converter: Convert ManagedProxy To NativeObject - Unwrap NativeObject from ManagedProxy
	/// </summary>
	/// <param name="managedObj"> Must be a Managed Wrapper Object around a C++/CLI Native Type. </param>
	/// <param name="nativeObj"> this is filled in by the Function. </param>
	/// <param name="convParam"> optional convParam, handles NullPtr (ReplaceWithNull Option: Converts this to a Null*, otherwise throws ArgumentNullExceptionProxy) </param>
	internal static unsafe void PanelScheduleDataProxyToNative(global::Autodesk.Revit.Proxy.DB.Electrical.PanelScheduleDataProxy managedObj, PanelScheduleData** nativeObj, global::Autodesk.Revit.Proxy.ManagedProxyToNativeParameter convParam)
	{
		// The cast to object forces a reference comparison, bypassing any equality operator on the
		// proxy type.
		if((object) managedObj == null)
		{
			// A null proxy with no conversion parameter returns quietly and leaves the output slot
			// unchanged.
			if (convParam == null)
			{
				return ;
			}
			// Only ReplaceWithNull lets a null proxy become a null pointer; otherwise the call
			// throws.
			if (convParam.Option == global::Autodesk.Revit.Proxy.ManagedProxyToNativeOption.ReplaceWithNull)
			{
				/* ReplaceWithNull: Convert NullPtr to Null*/
				*((long*) nativeObj) = 0;
				return ;
			}
			// none of the replacement options were requested, throw -
			FunctionIdProxy functionId = new FunctionIdProxy(@"F:\Ship_4_0\2027_px64\Source\BuildingSystems\BuildingSystemsDBAPI\inc\APIPanelScheduleDataProxyTypeConverter.h", 79, "APIPanelScheduleDataProxyTypeConverter::ManagedToNative");
			/* ConvParam has additional information with regards to the failure - add to exception */
			throw new ArgumentNullExceptionProxy(functionId, convParam.ArgName, convParam.ToString());
		}
		else
		{
			*((long*) nativeObj) = managedObj.getNativeObjectAsPanelScheduleData();
			// The stored value is the proxy's pointer written as 64 bits; the proxy keeps it.
			return ;
		}
	}

	/// <summary>
	/// V1_X Converter: Convert NativeObject to ManagedProxy - Wrap Native Object in a ManagedProxy
	/// </summary>
	/// <param name="pNativeObj"> -- Native Object </param>
	/// <param name="owned"> - Managed Object owns the Native Object </param>
	/// <returns> WrappedObjectProxy over the Native Object </returns>
	internal static unsafe global::System.Object PanelScheduleDataProxy_PanelScheduleData_Creator(PanelScheduleData* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		// The owned flag is handed straight to the proxy.
		return new global::Autodesk.Revit.Proxy.DB.Electrical.PanelScheduleDataProxy(pNativeObj, owned);
	}

	/// <summary>
	/// ManagedProxyToNative Converter: Convert ManagedProxy To NativeObject - Unwrap NativeObject from ManagedProxy
	/// </summary>
	/// <param name="managedObj"> Must be a Managed Wrapper Object around a C++/CLI Native Type. </param>
	/// <param name="nativeObj"> this is filled in by the Function. </param>
	/// <param name="convParam"> optional convParam, handles NullPtr (ReplaceWithNull Option: Converts this to a Null*, otherwise throws ArgumentNullExceptionProxy) </param>
	internal static unsafe void ViewProxyToNative(global::Autodesk.Revit.Proxy.DB.ViewProxy managedObj, DBView** nativeObj, global::Autodesk.Revit.Proxy.ManagedProxyToNativeParameter convParam)
	{
		// The cast to object makes this a reference test that ignores any equality operator on the
		// proxy type.
		if((object) managedObj == null)
		{
			// A null proxy with no conversion parameter leaves the output slot untouched.
			if (convParam == null)
			{
				return ;
			}
			// ReplaceWithNull is the only option that writes a zero pointer instead of throwing.
			if (convParam.Option == global::Autodesk.Revit.Proxy.ManagedProxyToNativeOption.ReplaceWithNull)
			{
				/* ReplaceWithNull: Convert NullPtr to Null*/
				*((long*) nativeObj) = 0;
				return ;
			}
			// none of the replacement options were requested, throw -
			FunctionIdProxy functionId = new FunctionIdProxy(@"F:\Ship_4_0\2027_px64\Source\Revit\BridaLin\inc\APIDBViewProxyTypeConverter.h", 79, "APIDBViewProxyTypeConverter::ManagedToNative");
			/* ConvParam has additional information with regards to the failure - add to exception */
			throw new ArgumentNullExceptionProxy(functionId, convParam.ArgName, convParam.ToString());
		}
		else
		{
			*((long*) nativeObj) = managedObj.getNativeObjectAsDBView();
			// The pointer is copied out as a 64-bit value without taking it from the proxy.
			return ;
		}
	}

	/// <summary>
	/// V1_X Converter: Convert NativeObject to ManagedProxy - Wrap Native Object in a ManagedProxy
	/// </summary>
	/// <param name="pNativeObj"> -- Native Object </param>
	/// <param name="owned"> - Managed Object owns the Native Object </param>
	/// <returns> WrappedObjectProxy over the Native Object </returns>
	internal static unsafe global::System.Object PanelScheduleSheetInstanceProxy_PanelScheduleSheetInstance_Creator(PanelScheduleSheetInstance* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.Proxy.DB.Electrical.PanelScheduleSheetInstanceProxy(pNativeObj, owned);
	}

	/// <summary>
	/// ManagedProxyToNative Converter: Convert ManagedProxy To NativeObject - Unwrap NativeObject from ManagedProxy
	/// </summary>
	/// <param name="managedObj"> Must be a Managed Wrapper Object around a C++/CLI Native Type. </param>
	/// <param name="nativeObj"> this is filled in by the Function. </param>
	/// <param name="convParam"> optional convParam, handles NullPtr (ReplaceWithNull Option: Converts this to a Null*, otherwise throws ArgumentNullExceptionProxy) </param>
	internal static unsafe void PanelScheduleTemplateProxyToNative(global::Autodesk.Revit.Proxy.DB.Electrical.PanelScheduleTemplateProxy managedObj, PanelScheduleTemplate** nativeObj, global::Autodesk.Revit.Proxy.ManagedProxyToNativeParameter convParam)
	{
		// The cast to object makes this a pure reference check.
		if((object) managedObj == null)
		{
			// Without a conversion parameter a null proxy returns and the output slot is not
			// written.
			if (convParam == null)
			{
				return ;
			}
			// Only ReplaceWithNull turns a null proxy into a zero pointer.
			if (convParam.Option == global::Autodesk.Revit.Proxy.ManagedProxyToNativeOption.ReplaceWithNull)
			{
				/* ReplaceWithNull: Convert NullPtr to Null*/
				*((long*) nativeObj) = 0;
				return ;
			}
			// none of the replacement options were requested, throw -
			FunctionIdProxy functionId = new FunctionIdProxy(@"F:\Ship_4_0\2027_px64\Source\BuildingSystems\BuildingSystemsDBAPI\inc\APIPanelScheduleTemplateProxyTypeConverter.h", 79, "APIPanelScheduleTemplateProxyTypeConverter::ManagedToNative");
			/* ConvParam has additional information with regards to the failure - add to exception */
			throw new ArgumentNullExceptionProxy(functionId, convParam.ArgName, convParam.ToString());
		}
		else
		{
			*((long*) nativeObj) = managedObj.getNativeObjectAsPanelScheduleTemplate();
			// The proxy's pointer is written as 64 bits and stays held by the proxy.
			return ;
		}
	}

	/// <summary>
	/// V1_X Converter: Convert NativeObject to ManagedProxy - Wrap Native Object in a ManagedProxy
	/// </summary>
	/// <param name="pNativeObj"> -- Native Object </param>
	/// <param name="owned"> - Managed Object owns the Native Object </param>
	/// <returns> WrappedObjectProxy over the Native Object </returns>
	internal static unsafe global::System.Object PanelScheduleTemplateProxy_PanelScheduleTemplate_Creator(PanelScheduleTemplate* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.Proxy.DB.Electrical.PanelScheduleTemplateProxy(pNativeObj, owned);
	}

	/// <summary>
	/// V1_X Converter: Convert NativeObject to ManagedProxy - Wrap Native Object in a ManagedProxy
	/// </summary>
	/// <param name="pNativeObj"> -- Native Object </param>
	/// <param name="owned"> - Managed Object owns the Native Object </param>
	/// <returns> WrappedObjectProxy over the Native Object </returns>
	internal static unsafe global::System.Object PanelScheduleViewProxy_PanelScheduleView_Creator(PanelScheduleView* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.Proxy.DB.Electrical.PanelScheduleViewProxy(pNativeObj, owned);
	}

	/// <summary>
	/// NativeToManagedProxyOut Converter: Assigns Managed Proxy to a PipeFittingAndAccessoryConnectorData
	/// </summary>
	/// <param name="nativeObj"> out param - Native Object </param>
	/// <param name="managedObj"> out param - Managed Proxy over the Native Object </param>
	internal static unsafe void FromNativePipeFittingConnectorData(PipeFittingConnectorDataHandle* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Plumbing.PipeFittingAndAccessoryConnectorDataProxy managedObj)
	{
		// The handle stores the pointer as a 64-bit value; reading it does not clear it, and the
		// clearing happens only in the non-null branch below.
		PipeFittingAndAccessoryConnectorData* temp = (PipeFittingAndAccessoryConnectorData*) (*((long*) nativeObj));
		// A null handle produces a null proxy and nothing is written back to the handle.
		if  (temp == null)
		{
			managedObj = null;
		}
		else
		{
			*((long*) nativeObj) = 0;
			// The handle was zeroed just above, so ownership moves out of it; passing true makes
			// the proxy the owner that frees the object.
			managedObj = new global::Autodesk.Revit.Proxy.DB.Plumbing.PipeFittingAndAccessoryConnectorDataProxy(temp, true);
		}
	}

	/// <summary>
	/// Release Converter: Releases the Native Object and frees it when owned
	/// </summary>
	/// <param name="nativeObj"> -- Native Object </param>
	/// <param name="options"> - bit 1: owned </param>
	/// <returns> the Native Object </returns>
	internal static unsafe void* ReleasePipeFittingConnectorData(PipeFittingAndAccessoryConnectorData* nativeObj, uint options)
	{
		// Always runs, owned or not.
		vsb(nativeObj);
		// When owned this type is always deleted; bit 4 is not consulted here.
		if ((options & 1) != 0)
		{ /* owned */
			delete(nativeObj, 208);
		}
		// Returns the incoming address; it is dangling after an owned release.
		return nativeObj;
	}

	/// <summary>
	/// Release Converter: Releases the Native Object and frees it when owned
	/// </summary>
	/// <param name="nativeObj"> -- Native Object </param>
	/// <param name="options"> - bit 1: owned </param>
	/// <returns> the Native Object </returns>
	internal static unsafe void* ReleasePipeFittingAndAccessoryData(PipeFittingAndAccessoryData* nativeObj, uint options)
	{
		// Always runs before the ownership check.
		vsc(nativeObj);
		// An owned object is deleted directly; bit 4 is ignored for this type.
		if ((options & 1) != 0)
		{ /* owned */
			delete(nativeObj, 104);
		}
		// The original address is handed back even after delete.
		return nativeObj;
	}

	/// <summary>
	/// NativeToManagedProxyOut Converter: Assigns Managed Proxy to a PipeFittingAndAccessoryData
	/// </summary>
	/// <param name="nativeObj"> out param - Native Object </param>
	/// <param name="managedObj"> out param - Managed Proxy over the Native Object </param>
	internal static unsafe void FromNativePipeFittingAndAccessoryData(PipeFittingAndAccessoryDataHandle* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Plumbing.PipeFittingAndAccessoryDataProxy managedObj)
	{
		// The handle stores the pointer as a 64-bit value and is read without being changed here.
		PipeFittingAndAccessoryData* temp = (PipeFittingAndAccessoryData*) (*((long*) nativeObj));
		// An empty handle maps to a null proxy and the handle is left untouched.
		if  (temp == null)
		{
			managedObj = null;
		}
		else
		{
			*((long*) nativeObj) = 0;
			// The handle is zeroed just above so that only the proxy, created as owner with true,
			// is left responsible for the object.
			managedObj = new global::Autodesk.Revit.Proxy.DB.Plumbing.PipeFittingAndAccessoryDataProxy(temp, true);
		}
	}

	/// <summary>
	/// NativeToManagedProxy Converter: Wraps the Native Object in a Managed Proxy that does not own it
	/// </summary>
	/// <param name="nativeObj"> Native Object </param>
	/// <param name="managedObj"> out param - Managed Proxy over the Native Object </param>
	internal static unsafe void FromNativePressureDropItem(PipeFittingAndAccessoryPressureDropItem* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Plumbing.PipeFittingAndAccessoryPressureDropItemProxy managedObj)
	{
		// Unlike the handle-based converters, this one takes a plain pointer and never clears or
		// takes it over.
		if  (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			// Passing false means the proxy does not own the object, so the caller stays
			// responsible for its lifetime.
			managedObj = new global::Autodesk.Revit.Proxy.DB.Plumbing.PipeFittingAndAccessoryPressureDropItemProxy(nativeObj, false);
		}
	}

	/// <summary>
	/// Release Converter: Releases the Native Object and frees it when owned
	/// </summary>
	/// <param name="nativeObj"> -- Native Object </param>
	/// <param name="options"> - bit 1: owned </param>
	/// <returns> the Native Object </returns>
	internal static unsafe void* ReleasePressureDropItem(PipeFittingAndAccessoryPressureDropItem* nativeObj, uint options)
	{
		// Runs on every release.
		vsd(nativeObj);
		// Owned objects of this type are always deleted, with no bit 4 choice.
		if ((options & 1) != 0)
		{ /* owned */
			delete(nativeObj, 40);
		}
		// Returns the incoming address, freed if bit 1 was set.
		return nativeObj;
	}

	/// <summary>
	/// Release Converter: Releases the Native Object and frees it when owned
	/// </summary>
	/// <param name="nativeObj"> -- Native Object </param>
	/// <param name="options"> - bit 1: owned </param>
	/// <returns> the Native Object </returns>
	internal static unsafe void* ReleasePressureDropData(PipeFittingAndAccessoryPressureDropData* nativeObj, uint options)
	{
		// Runs on every release regardless of ownership.
		vse(nativeObj);
		// Only bit 1 matters here; an owned object is deleted.
		if ((options & 1) != 0)
		{ /* owned */
			delete(nativeObj, 56);
		}
		// Returns the same address, which no longer refers to a live object after an owned
		// release.
		return nativeObj;
	}

	/// <summary>
	/// Release Converter: Releases the Native Object and frees it when owned
	/// </summary>
	/// <param name="nativeObj"> -- Native Object </param>
	/// <param name="options"> - bit 1: owned </param>
	/// <returns> the Native Object </returns>
	internal static unsafe void* ReleasePlumbingFixtureFlowData(PipePlumbingFixtureFlowData* nativeObj, uint options)
	{
		// Always runs first.
		vsf(nativeObj);
		// Owned objects are deleted; there is no bit 4 branch for this type.
		if ((options & 1) != 0)
		{ /* owned */
			delete(nativeObj, 64);
		}
		// Returns the incoming address whether or not it was freed.
		return nativeObj;
	}

	/// <summary>
	/// Release Converter: Releases the Native Object and frees it when owned
	/// </summary>
	/// <param name="nativeObj"> -- Native Object </param>
	/// <param name="options"> - bit 1: owned </param>
	/// <returns> the Native Object </returns>
	internal static unsafe void* ReleasePipePressureDropData(PipePressureDropData* nativeObj, uint options)
	{
		// Runs on every release.
		vsg(nativeObj);
		// An owned object is deleted; bit 4 is not checked.
		if ((options & 1) != 0)
		{ /* owned */
			delete(nativeObj, 176);
		}
		// The address returned is the one passed in.
		return nativeObj;
	}

	/// <summary>
	/// V1_X Converter: Convert NativeObject to ManagedProxy - Wrap Native Object in a ManagedProxy
	/// </summary>
	/// <param name="pNativeObj"> -- Native Object </param>
	/// <param name="owned"> - Managed Object owns the Native Object </param>
	/// <returns> WrappedObjectProxy over the Native Object </returns>
	internal static unsafe global::System.Object PipeSegmentProxy_PipeSegment_Creator(PipeSegment* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		// The proxy takes the owned flag unchanged.
		return new global::Autodesk.Revit.Proxy.DB.Plumbing.PipeSegmentProxy(pNativeObj, owned);
	}

	/// <summary>
	/// V1_X Converter: Convert NativeObject to ManagedProxy - Wrap Native Object in a ManagedProxy
	/// </summary>
	/// <param name="pNativeObj"> -- Native Object </param>
	/// <param name="owned"> - Managed Object owns the Native Object </param>
	/// <returns> WrappedObjectProxy over the Native Object </returns>
	internal static unsafe global::System.Object AnalyticalEquipmentLoadDataProxy_PointLoadData_Creator(PointLoadData* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.Proxy.DB.Electrical.AnalyticalEquipmentLoadDataProxy(pNativeObj, owned);
	}

	/// <summary>
	/// V1_X Converter: Convert NativeObject to ManagedProxy - Wrap Native Object in a ManagedProxy
	/// </summary>
	/// <param name="pNativeObj"> -- Native Object </param>
	/// <param name="owned"> - Managed Object owns the Native Object </param>
	/// <returns> WrappedObjectProxy over the Native Object </returns>
	internal static unsafe global::System.Object PrimarySizeCriterionProxy_PrimarySizeCriterion_Creator(PrimarySizeCriterion* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.Proxy.DB.PrimarySizeCriterionProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Release Converter: Releases the Native Object and frees it when owned
	/// </summary>
	/// <param name="nativeObj"> -- Native Object </param>
	/// <param name="options"> - bit 1: owned </param>
	/// <returns> the Native Object </returns>
	internal static unsafe void* ReleaseCableSize(RbsCableSize* nativeObj, uint options)
	{
		// Runs on every release before ownership is examined.
		vso(nativeObj);
		// Nothing is freed unless bit 1 is set.
		if ((options & 1) != 0)
		{ /* owned */
			// Bit 4 picks delete; otherwise the else-branch call handles the owned object.
			if ((options & 4) != 0)
			{
				delete(nativeObj, 88);
			}
			else
			{
				vhk(nativeObj);
			}
		}
		// Returns the incoming address, freed if it was owned.
		return nativeObj;
	}

	/// <summary>
	/// V1_X Converter: Convert NativeObject to ManagedProxy - Wrap Native Object in a ManagedProxy
	/// </summary>
	/// <param name="pNativeObj"> -- Native Object </param>
	/// <param name="owned"> - Managed Object owns the Native Object </param>
	/// <returns> WrappedObjectProxy over the Native Object </returns>
	internal static unsafe global::System.Object CableSizeProxy_RbsCableSize_Creator(RbsCableSize* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.Proxy.DB.Electrical.CableSizeProxy(pNativeObj, owned);
	}

	/// <summary>
	/// V1_X Converter: Convert NativeObject to ManagedProxy - Wrap Native Object in a ManagedProxy
	/// </summary>
	/// <param name="pNativeObj"> -- Native Object </param>
	/// <param name="owned"> - Managed Object owns the Native Object </param>
	/// <returns> WrappedObjectProxy over the Native Object </returns>
	internal static unsafe global::System.Object CableTypeProxy_RbsCableType_Creator(RbsCableType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.Proxy.DB.Electrical.CableTypeProxy(pNativeObj, owned);
	}

	/// <summary>
	/// V1_X Converter: Convert NativeObject to ManagedProxy - Wrap Native Object in a ManagedProxy
	/// </summary>
	/// <param name="pNativeObj"> -- Native Object </param>
	/// <param name="owned"> - Managed Object owns the Native Object </param>
	/// <returns> WrappedObjectProxy over the Native Object </returns>
	internal static unsafe global::System.Object InsulationMaterialProxy_RbsConductorInsulationMaterial_Creator(RbsConductorInsulationMaterial* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.Proxy.DB.Electrical.InsulationMaterialProxy(pNativeObj, owned);
	}

	/// <summary>
	/// V1_X Converter: Convert NativeObject to ManagedProxy - Wrap Native Object in a ManagedProxy
	/// </summary>
	/// <param name="pNativeObj"> -- Native Object </param>
	/// <param name="owned"> - Managed Object owns the Native Object </param>
	/// <returns> WrappedObjectProxy over the Native Object </returns>
	internal static unsafe global::System.Object ConductorMaterialProxy_RbsConductorMaterial_Creator(RbsConductorMaterial* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.Proxy.DB.Electrical.ConductorMaterialProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Release Converter: Releases the Native Object and frees it when owned
	/// </summary>
	/// <param name="nativeObj"> -- Native Object </param>
	/// <param name="options"> - bit 1: owned </param>
	/// <returns> the Native Object </returns>
	internal static unsafe void* ReleaseConductorMaterial(RbsConductorMaterial* nativeObj, uint options)
	{
		// Runs on every release.
		vst(nativeObj);
		// Freeing happens only when bit 1 is set.
		if ((options & 1) != 0)
		{ /* owned */
			// Bit 4 chooses delete over the call in the else branch.
			if ((options & 4) != 0)
			{
				delete(nativeObj, 32);
			}
			else
			{
				vsq(nativeObj);
			}
		}
		// Returns the original address even after it has been freed.
		return nativeObj;
	}

	/// <summary>
	/// Release Converter: Releases the Native Object and frees it when owned
	/// </summary>
	/// <param name="nativeObj"> -- Native Object </param>
	/// <param name="options"> - bit 1: owned </param>
	/// <returns> the Native Object </returns>
	internal static unsafe void* ReleaseTemperatureRating(RbsConductorTemperatureRating* nativeObj, uint options)
	{
		// Always runs before the ownership check.
		vsu(nativeObj);
		// The object is freed only if bit 1 is set.
		if ((options & 1) != 0)
		{ /* owned */
			// With bit 4 the object is deleted; without it the else-branch call runs.
			if ((options & 4) != 0)
			{
				delete(nativeObj, 32);
			}
			else
			{
				vsr(nativeObj);
			}
		}
		// Returns the same address that came in.
		return nativeObj;
	}

	/// <summary>
	/// Release Converter: Releases the Native Object and frees it when owned
	/// </summary>
	/// <param name="nativeObj"> -- Native Object </param>
	/// <param name="options"> - bit 1: owned </param>
	/// <returns> the Native Object </returns>
	internal static unsafe void* ReleaseInsulationMaterial(RbsConductorInsulationMaterial* nativeObj, uint options)
	{
		// Runs on every release.
		vsv(nativeObj);
		// Only owned objects, marked by bit 1, are freed.
		if ((options & 1) != 0)
		{ /* owned */
			// Bit 4 selects delete; the else branch handles the other owned case.
			if ((options & 4) != 0)
			{
				delete(nativeObj, 32);
			}
			else
			{
				vss(nativeObj);
			}
		}
		// The incoming address is returned unchanged.
		return nativeObj;
	}

	/// <summary>
	/// Release Converter: Releases the Native Object and frees it when owned
	/// </summary>
	/// <param name="nativeObj"> -- Native Object </param>
	/// <param name="options"> - bit 1: owned </param>
	/// <returns> the Native Object </returns>
	internal static unsafe void* ReleaseConductorSize(RbsConductorSize* nativeObj, uint options)
	{
		// Runs on every release ahead of freeing.
		vsw(nativeObj);
		// Bit 1 gates all freeing.
		if ((options & 1) != 0)
		{ /* owned */
			// Bit 4 picks delete instead of the else-branch call.
			if ((options & 4) != 0)
			{
				delete(nativeObj, 40);
			}
			else
			{
				vhp(nativeObj);
			}
		}
		// Returns the original address, freed when owned.
		return nativeObj;
	}

	/// <summary>
	/// V1_X Converter: Convert NativeObject to ManagedProxy - Wrap Native Object in a ManagedProxy
	/// </summary>
	/// <param name="pNativeObj"> -- Native Object </param>
	/// <param name="owned"> - Managed Object owns the Native Object </param>
	/// <returns> WrappedObjectProxy over the Native Object </returns>
	internal static unsafe global::System.Object ConductorSizeProxy_RbsConductorSize_Creator(RbsConductorSize* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.Proxy.DB.Electrical.ConductorSizeProxy(pNativeObj, owned);
	}

	/// <summary>
	/// V1_X Converter: Convert NativeObject to ManagedProxy - Wrap Native Object in a ManagedProxy
	/// </summary>
	/// <param name="pNativeObj"> -- Native Object </param>
	/// <param name="owned"> - Managed Object owns the Native Object </param>
	/// <returns> WrappedObjectProxy over the Native Object </returns>
	internal static unsafe global::System.Object TemperatureRatingProxy_RbsConductorTemperatureRating_Creator(RbsConductorTemperatureRating* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.Proxy.DB.Electrical.TemperatureRatingProxy(pNativeObj, owned);
	}

	/// <summary>
	/// V1_X Converter: Convert NativeObject to ManagedProxy - Wrap Native Object in a ManagedProxy
	/// </summary>
	/// <param name="pNativeObj"> -- Native Object </param>
	/// <param name="owned"> - Managed Object owns the Native Object </param>
	/// <returns> WrappedObjectProxy over the Native Object </returns>
	internal static unsafe global::System.Object MEPCurveProxy_RbsCurve_Creator(RbsCurve* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.Proxy.DB.MEPCurveProxy(pNativeObj, owned);
	}

	/// <summary>
	/// V1_X Converter: Convert NativeObject to ManagedProxy - Wrap Native Object in a ManagedProxy
	/// </summary>
	/// <param name="pNativeObj"> -- Native Object </param>
	/// <param name="owned"> - Managed Object owns the Native Object </param>
	/// <returns> WrappedObjectProxy over the Native Object </returns>
	internal static unsafe global::System.Object DistributionSysTypeProxy_RbsDistributionSysType_Creator(RbsDistributionSysType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.Proxy.DB.Electrical.DistributionSysTypeProxy(pNativeObj, owned);
	}

	/// <summary>
	/// V1_X Converter: Convert NativeObject to ManagedProxy - Wrap Native Object in a ManagedProxy
	/// </summary>
	/// <param name="pNativeObj"> -- Native Object </param>
	/// <param name="owned"> - Managed Object owns the Native Object </param>
	/// <returns> WrappedObjectProxy over the Native Object </returns>
	internal static unsafe global::System.Object DuctProxy_RbsDuctCurve_Creator(RbsDuctCurve* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.Proxy.DB.Mechanical.DuctProxy(pNativeObj, owned);
	}

	/// <summary>
	/// V1_X Converter: Convert NativeObject to ManagedProxy - Wrap Native Object in a ManagedProxy
	/// </summary>
	/// <param name="pNativeObj"> -- Native Object </param>
	/// <param name="owned"> - Managed Object owns the Native Object </param>
	/// <returns> WrappedObjectProxy over the Native Object </returns>
	internal static unsafe global::System.Object DuctInsulationProxy_RbsDuctInsulation_Creator(RbsDuctInsulation* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.Proxy.DB.Mechanical.DuctInsulationProxy(pNativeObj, owned);
	}

	/// <summary>
	/// V1_X Converter: Convert NativeObject to ManagedProxy - Wrap Native Object in a ManagedProxy
	/// </summary>
	/// <param name="pNativeObj"> -- Native Object </param>
	/// <param name="owned"> - Managed Object owns the Native Object </param>
	/// <returns> WrappedObjectProxy over the Native Object </returns>
	internal static unsafe global::System.Object DuctInsulationTypeProxy_RbsDuctInsulationType_Creator(RbsDuctInsulationType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.Proxy.DB.Mechanical.DuctInsulationTypeProxy(pNativeObj, owned);
	}

	/// <summary>
	/// V1_X Converter: Convert NativeObject to ManagedProxy - Wrap Native Object in a ManagedProxy
	/// </summary>
	/// <param name="pNativeObj"> -- Native Object </param>
	/// <param name="owned"> - Managed Object owns the Native Object </param>
	/// <returns> WrappedObjectProxy over the Native Object </returns>
	internal static unsafe global::System.Object DuctLiningProxy_RbsDuctLining_Creator(RbsDuctLining* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.Proxy.DB.Mechanical.DuctLiningProxy(pNativeObj, owned);
	}

	/// <summary>
	/// V1_X Converter: Convert NativeObject to ManagedProxy - Wrap Native Object in a ManagedProxy
	/// </summary>
	/// <param name="pNativeObj"> -- Native Object </param>
	/// <param name="owned"> - Managed Object owns the Native Object </param>
	/// <returns> WrappedObjectProxy over the Native Object </returns>
	internal static unsafe global::System.Object DuctLiningTypeProxy_RbsDuctLiningType_Creator(RbsDuctLiningType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.Proxy.DB.Mechanical.DuctLiningTypeProxy(pNativeObj, owned);
	}

	/// <summary>
	/// V1_X Converter: Convert NativeObject to ManagedProxy - Wrap Native Object in a ManagedProxy
	/// </summary>
	/// <param name="pNativeObj"> -- Native Object </param>
	/// <param name="owned"> - Managed Object owns the Native Object </param>
	/// <returns> WrappedObjectProxy over the Native Object </returns>
	internal static unsafe global::System.Object DuctSettingsProxy_RbsDuctSettingsElem_Creator(RbsDuctSettingsElem* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.Proxy.DB.Mechanical.DuctSettingsProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Release Converter: Releases the Native Object and frees it when owned
	/// </summary>
	/// <param name="nativeObj"> -- Native Object </param>
	/// <param name="options"> - bit 1: owned </param>
	/// <returns> the Native Object </returns>
	internal static unsafe void* ReleaseDuctSizeIterator(DuctSizeIterator* nativeObj, uint options)
	{
		// Runs on every release.
		vte(nativeObj);
		// An owned iterator is always deleted; bit 4 plays no part.
		if ((options & 1) != 0)
		{ /* owned */
			delete(nativeObj, 32);
		}
		// Returns the incoming address.
		return nativeObj;
	}

	/// <summary>
	/// Release Converter: Releases the Native Object and frees it when owned
	/// </summary>
	/// <param name="nativeObj"> -- Native Object </param>
	/// <param name="options"> - bit 1: owned </param>
	/// <returns> the Native Object </returns>
	internal static unsafe void* ReleaseDuctSizes(RbsDuctSizes* nativeObj, uint options)
	{
		// Runs on every release before the ownership check.
		wjg(nativeObj);
		// Only bit 1 leads to freeing.
		if ((options & 1) != 0)
		{ /* owned */
			// Bit 4 chooses delete; otherwise the else-branch call is used.
			if ((options & 4) != 0)
			{
				delete(nativeObj, 32);
			}
			else
			{
				vlw(nativeObj);
			}
		}
		// Returns the same address whether or not it was freed.
		return nativeObj;
	}

	/// <summary>
	/// Release Converter: Releases the Native Object and frees it when owned
	/// </summary>
	/// <param name="nativeObj"> -- Native Object </param>
	/// <param name="options"> - bit 1: owned </param>
	/// <returns> the Native Object </returns>
	internal static unsafe void* ReleaseDuctSizeSettingIterator(DuctSizeSettingIterator* nativeObj, uint options)
	{
		// Runs on every release.
		vtf(nativeObj);
		// Owned iterators are always deleted, with no bit 4 choice.
		if ((options & 1) != 0)
		{ /* owned */
			delete(nativeObj, 32);
		}
		// Returns the incoming address, freed if owned.
		return nativeObj;
	}

	/// <summary>
	/// V1_X Converter: Convert NativeObject to ManagedProxy - Wrap Native Object in a ManagedProxy
	/// </summary>
	/// <param name="pNativeObj"> -- Native Object </param>
	/// <param name="owned"> - Managed Object owns the Native Object </param>
	/// <returns> WrappedObjectProxy over the Native Object </returns>
	internal static unsafe global::System.Object DuctSizeSettingsProxy_RbsDuctSizesElem_Creator(RbsDuctSizesElem* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.Proxy.DB.Mechanical.DuctSizeSettingsProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Clears the pointer held by a Native Handle
	/// </summary>
	/// <param name="handle"> Native Handle to clear </param>
	/// <returns> the same Native Handle </returns>
	internal static unsafe NativeHandle* ZeroNativeHandle(NativeHandle* handle)
	{
		*((long*) handle) = 0;
		// Returning the handle lets the caller chain this into another call; the 64-bit slot now
		// holds zero, so whoever held the handle no longer frees the old object through it.
		return handle;
	}

	/// <summary>
	/// V1_X Converter: Convert NativeObject to ManagedProxy - Wrap Native Object in a ManagedProxy
	/// </summary>
	/// <param name="pNativeObj"> -- Native Object </param>
	/// <param name="owned"> - Managed Object owns the Native Object </param>
	/// <returns> WrappedObjectProxy over the Native Object </returns>
	internal static unsafe global::System.Object ElectricalSystemProxy_RbsElectricalSystem_Creator(RbsElectricalSystem* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		// The owned flag passes through to the proxy as given.
		return new global::Autodesk.Revit.Proxy.DB.Electrical.ElectricalSystemProxy(pNativeObj, owned);
	}

	/// <summary>
	/// V1_X Converter: Convert NativeObject to ManagedProxy - Wrap Native Object in a ManagedProxy
	/// </summary>
	/// <param name="pNativeObj"> -- Native Object </param>
	/// <param name="owned"> - Managed Object owns the Native Object </param>
	/// <returns> WrappedObjectProxy over the Native Object </returns>
	internal static unsafe global::System.Object FlexDuctProxy_RbsFlexDuctCurve_Creator(RbsFlexDuctCurve* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.Proxy.DB.Mechanical.FlexDuctProxy(pNativeObj, owned);
	}

	/// <summary>
	/// V1_X Converter: Convert NativeObject to ManagedProxy - Wrap Native Object in a ManagedProxy
	/// </summary>
	/// <param name="pNativeObj"> -- Native Object </param>
	/// <param name="owned"> - Managed Object owns the Native Object </param>
	/// <returns> WrappedObjectProxy over the Native Object </returns>
	internal static unsafe global::System.Object FlexPipeProxy_RbsFlexPipeCurve_Creator(RbsFlexPipeCurve* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.Proxy.DB.Plumbing.FlexPipeProxy(pNativeObj, owned);
	}

	/// <summary>
	/// V1_X Converter: Convert NativeObject to ManagedProxy - Wrap Native Object in a ManagedProxy
	/// </summary>
	/// <param name="pNativeObj"> -- Native Object </param>
	/// <param name="owned"> - Managed Object owns the Native Object </param>
	/// <returns> WrappedObjectProxy over the Native Object </returns>
	internal static unsafe global::System.Object FlexPipeTypeProxy_RbsFlexPipeType_Creator(RbsFlexPipeType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.Proxy.DB.Plumbing.FlexPipeTypeProxy(pNativeObj, owned);
	}

	/// <summary>
	/// NativeToManagedProxyOut Converter: Assigns Managed Proxy to a RbsFluidTemperature
	/// </summary>
	/// <param name="nativeObj"> out param - Native Object </param>
	/// <param name="managedObj"> out param - Managed Proxy over the Native Object </param>
	internal static unsafe void FromNativeFluidTemperature(FluidTemperatureHandle* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Plumbing.FluidTemperatureProxy managedObj)
	{
		// The handle stores the pointer as a 64-bit value; it is read here and cleared only when
		// non-null.
		RbsFluidTemperature* temp = (RbsFluidTemperature*) (*((long*) nativeObj));
		// A null pointer in the handle yields a null proxy and no write to the handle.
		if  (temp == null)
		{
			managedObj = null;
		}
		else
		{
			*((long*) nativeObj) = 0;
			// The handle was cleared just above, so the object now belongs to this proxy alone and
			// the handle will not release it again.
			managedObj = new global::Autodesk.Revit.Proxy.DB.Plumbing.FluidTemperatureProxy(temp);
		}
	}

	/// <summary>
	/// ManagedProxyToNative Converter: Convert ManagedProxy To NativeObject - Unwrap NativeObject from ManagedProxy
	/// </summary>
	/// <param name="managedObj"> Must be a Managed Wrapper Object around a C++/CLI Native Type. </param>
	/// <param name="nativeObj"> this is filled in by the Function. </param>
	/// <param name="convParam"> optional convParam, handles NullPtr (ReplaceWithNull Option: Converts this to a Null*, otherwise throws ArgumentNullExceptionProxy) </param>
	internal static unsafe void FluidTemperatureProxyToNative(global::Autodesk.Revit.Proxy.DB.Plumbing.FluidTemperatureProxy managedObj, RbsFluidTemperature** nativeObj, global::Autodesk.Revit.Proxy.ManagedProxyToNativeParameter convParam)
	{
		// This null test goes through the proxy type's == operator, not a forced reference
		// comparison.
		if(managedObj == null)
		{
			// With no conversion parameter the output slot keeps its earlier value.
			if (convParam == null)
			{
				return ;
			}
			// ReplaceWithNull writes a zero pointer; every other option throws.
			if (convParam.Option == global::Autodesk.Revit.Proxy.ManagedProxyToNativeOption.ReplaceWithNull)
			{
				/* ReplaceWithNull: Convert NullPtr to Null*/
				*((long*) nativeObj) = 0;
				return ;
			}
			// none of the replacement options were requested, throw -
			FunctionIdProxy functionId = new FunctionIdProxy(@"F:\Ship_4_0\2027_px64\Source\BuildingSystems\BuildingSystemsDBAPI\inc\APIRbsFluidTemperatureProxyTypeConverter.h", 82, "APIRbsFluidTemperatureProxyTypeConverter::ManagedToNative");
			/* ConvParam has additional information with regards to the failure - add to exception */
			throw new ArgumentNullExceptionProxy(functionId, convParam.ArgName, convParam.ToString());
		}
		else
		{
			*((long*) nativeObj) = managedObj.getNativeObjectAsRbsFluidTemperature();
			// The pointer is stored as 64 bits and the proxy still holds it.
			return ;
		}
	}

	/// <summary>
	/// ManagedProxyToNative Converter: Convert ManagedProxy To NativeObject - Unwrap NativeObject from ManagedProxy
	/// </summary>
	/// <param name="managedObj"> Must be a Managed Wrapper Object around a C++/CLI Native Type. </param>
	/// <param name="nativeObj"> this is filled in by the Function. </param>
	/// <param name="convParam"> optional convParam, handles NullPtr (ReplaceWithNull Option: Converts this to a Null*, otherwise throws ArgumentNullExceptionProxy) </param>
	internal static unsafe void FluidTypeProxyToNative(global::Autodesk.Revit.Proxy.DB.Plumbing.FluidTypeProxy managedObj, RbsFluidType** nativeObj, global::Autodesk.Revit.Proxy.ManagedProxyToNativeParameter convParam)
	{
		// The cast to object makes this a reference comparison that skips any equality operator on
		// the proxy type.
		if((object) managedObj == null)
		{
			// A null proxy with no conversion parameter is let through and the output slot is not
			// written.
			if (convParam == null)
			{
				return ;
			}
			// Only ReplaceWithNull converts a null proxy to a zero pointer.
			if (convParam.Option == global::Autodesk.Revit.Proxy.ManagedProxyToNativeOption.ReplaceWithNull)
			{
				/* ReplaceWithNull: Convert NullPtr to Null*/
				*((long*) nativeObj) = 0;
				return ;
			}
			// none of the replacement options were requested, throw -
			FunctionIdProxy functionId = new FunctionIdProxy(@"F:\Ship_4_0\2027_px64\Source\BuildingSystems\BuildingSystemsDBAPI\inc\APIRbsFluidTypeProxyTypeConverter.h", 79, "APIRbsFluidTypeProxyTypeConverter::ManagedToNative");
			/* ConvParam has additional information with regards to the failure - add to exception */
			throw new ArgumentNullExceptionProxy(functionId, convParam.ArgName, convParam.ToString());
		}
		else
		{
			*((long*) nativeObj) = managedObj.getNativeObjectAsRbsFluidType();
			// The pointer is written out as 64 bits while the proxy keeps it.
			return ;
		}
	}

	/// <summary>
	/// Release Converter: Releases the Native Object and frees it when owned
	/// </summary>
	/// <param name="nativeObj"> -- Native Object </param>
	/// <param name="options"> - bit 1: owned </param>
	/// <returns> the Native Object </returns>
	internal static unsafe void* ReleaseFluidTemperatureSetIterator(FluidTemperatureSetIterator* nativeObj, uint options)
	{
		// Runs on every release.
		vtg(nativeObj);
		// An owned iterator is always deleted; bit 4 is ignored.
		if ((options & 1) != 0)
		{ /* owned */
			delete(nativeObj, 32);
		}
		// Returns the incoming address even after delete.
		return nativeObj;
	}
}
