/*
 * Declares two enums and a proxy interface that takes a SteelElementParamTypeProxy selector and
 * returns either keys (for a document and a list of GUIDs) or a text description for one key.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Steel;

/// <summary>
/// Numbering starts at 1, so a default-initialized value (0) matches no named member.
/// </summary>
internal enum SteelModelFlavourProxy
{
  Latest = 1,
  LastSTC = 2
}

/// <summary>
/// Values run without gaps from 0 to 33. Every method of the interface below takes one of them as
/// its selector.
/// </summary>
internal enum SteelElementParamTypeProxy
{
  ParamBoltStandard = 0,
  ParamBoltGrade = 1,
  ParamBoltAssembly = 2,
  ParamBoltDiameter = 3,
  ParamCoating = 4,
  ParamMaterial = 5,
  ParamAnchorStandard = 6,
  ParamAnchorGrade = 7,
  ParamAnchorAssembly = 8,
  ParamAnchorDiameter = 9,
  ParamShearStudStandard = 10,
  ParamShearStudGrade = 11,
  ParamShearStudDiameter = 12,
  ParamBoltCoating = 13,
  ParamAnchorLength = 14,
  ParamMainWeldType = 15,
  ParamWeldLocation = 16,
  ParamMainWeldSurfaceType = 17,
  ParamMainWeldPrep = 18,
  ParamDoubleWeldType = 19,
  ParamDoubleWeldSurfaceType = 20,
  ParamDoubleWeldPrep = 21,
  ParamHoleType = 22,
  ParamHoleAngle = 23,
  ParamWeldTextModule = 24,
  ParamCutType = 25,
  ParamZClipType = 26,
  ParamBoltLocation = 27,
  ParamBoltModelRole = 28,
  ParamBeamModelRole = 29,
  ParamAnchorOrientation = 30,
  ParamAnchorModelRole = 31,
  ParamShearStudModelRole = 32,
  ParamPlateModelRole = 33
}

internal interface ISteelModelLibraryBase : ProxyInterfaceBase
{
  IList<string> GetKeys(SteelElementParamTypeProxy paramType, DocumentProxy doc, IList<Guid> arr);

  IList<int> GetIntKeys(SteelElementParamTypeProxy paramType, DocumentProxy doc, IList<Guid> arr);

  /// <summary>
  /// There are two overloads so a description can be asked for by integer key or by string key.
  /// </summary>
  string GetParamDescription(SteelElementParamTypeProxy paramType, int key);

  string GetParamDescription(SteelElementParamTypeProxy paramType, string key);
}
