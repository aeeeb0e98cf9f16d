using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Architecture.Internal;
using Autodesk.Revit.Proxy.Internal;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit.Proxy;

#pragma warning disable CS0612
#pragma warning disable CS3021

namespace Autodesk.Revit.Proxy.DB.Architecture
{
}
