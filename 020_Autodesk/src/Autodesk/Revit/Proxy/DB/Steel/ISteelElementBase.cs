using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Steel;

/// <summary>
/// (private) Type of steel element.
/// </summary>
internal enum GeomObjectTypeProxy
{
  /// <summary>
  /// The explicit numbers must match the native values they are exchanged with.
  /// </summary>
  Other = 0,
  Beam = 1,
  Plate = 2,
  Bolt = 3,
  Anchor = 4,
  ShearStud = 5,
  Connection = 6,
  Weld = 7,
  Hole = 8,
  BeamShortening = 9,
  PlateShortening = 10,
  PlateFillet = 11,
  BeamCope = 12,
  BeamMultiContourNotch = 13,
  PlateContourNotch = 14,
  PlateFeatContour = 15,
  AutoJoint = 16,
  CustomJoint = 17
}

/// <summary>
/// Base interface for steel elements.
/// It wraps only GEOM structures if you need database content, 
/// then you have to implement new method which will search document.
/// </summary>
internal interface ISteelElementBase : ProxyInterfaceBase
{
  // basics

  [return: MarshalAs(UnmanagedType.U1)]
  bool IsValid();

  /// <summary>
  /// The bool results here and below are marshalled as one byte, so native code must return a
  /// single-byte bool.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  bool GetGraphics([MarshalAs(UnmanagedType.U1)] bool bShowDrivenModifiers,
    SteelElementGeometryDataProxy pGeometryContainer);

  /// <summary>
  /// The trick transform can differ from the one passed to TransformBy.
  /// </summary>
  TransformProxy GetTrickTransform();

  [return: MarshalAs(UnmanagedType.U1)]
  bool TransformBy(TransformProxy transform);

  [return: MarshalAs(UnmanagedType.U1)]
  bool SetUserDefinedPointPosition(XYZProxy pos);

  // connections

  void UpdateFrom(ElementIdProxy id);

  [return: MarshalAs(UnmanagedType.U1)]
  bool DisconnectFromIfAppropriate(ElementIdProxy id);

  /// <summary>
  /// The flag selects modifiers by whether a connection created them.
  /// </summary>
  IList<Guid> GetModifiers([MarshalAs(UnmanagedType.U1)] bool createdByConn);

  [return: MarshalAs(UnmanagedType.U1)]
  bool IsModifierCreatedByConn();

  IList<Guid> GetConnectionInputIds();

  [return: MarshalAs(UnmanagedType.U1)]
  bool HasNonModifierSubelements();

  /// <summary>
  /// The three output lists are returned together and are read as parallel lists of ids, keys and
  /// parents.
  /// </summary>
  void GetSubelementsIds(out IList<Guid> subelementsIds, out IList<int> subelementsKeys, out IList<Guid> directParentIds);

  ElementIdProxy GetDriverId();

  // parameters

  ParameterValueProxy GetParameterValue(ElementIdProxy paramId);

  [return: MarshalAs(UnmanagedType.U1)]
  bool SetParameterValue(ElementIdProxy paramId, ParameterValueProxy value);

  [return: MarshalAs(UnmanagedType.U1)]
  bool IsParameterModifiable(ElementIdProxy paramId);

  // editing

  CurveLoopProxy GetCurveLoop();

  [return: MarshalAs(UnmanagedType.U1)]
  bool GetNormal(out XYZProxy normal);

  [return: MarshalAs(UnmanagedType.U1)]
  bool IsEditable();

  [return: MarshalAs(UnmanagedType.U1)]
  bool IsSketchEditable();


  // (private) utilities for the AutoConnection manager
  
  [return: MarshalAs(UnmanagedType.U1)]
  bool IsSubelementOfCustomConnection(ElementIdProxy connId);

  /// <summary>
  /// ListParams and ListAllParams are separate calls because their results may differ.
  /// </summary>
  void ListParams(out IList<ElementIdProxy> paramIds);

  void ListAllParams(out IList<ElementIdProxy> paramIds);

  [return: MarshalAs(UnmanagedType.U1)]
  bool IsParameterValid(ElementIdProxy paramId);

  GeomObjectTypeProxy GetObjectType();

  int GetSubelementKey();

  /// <summary>
  /// Ids returned here are the children to delete along with this element.
  /// </summary>
  void GetDeletionChildrenIds(out IList<ElementIdProxy> idsToDelete);

  Guid GetConnectionTypeGuid();

  IList<Guid> GetConnectedElementsUids();

  // (private) checking after Hard Changed (including Save)
  // (private) This function is for internal usage in Revit.
  void ElementHardChanged();

  // (private) utilities for  slip  cut hole and move
  void GetGripPoints(out IDictionary<Guid, XYZProxy> gripPoints);


  // (private) Drawings.
  void ResetHistoryAndSetEndFaceTags(
    int tagStartFineGeom, 
    int tagEndFineGeom, 
    int tagStartMediumGeom, 
    int tagEndMediumGeom
    );
}
