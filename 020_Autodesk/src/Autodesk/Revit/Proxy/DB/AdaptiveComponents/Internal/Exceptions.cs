using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Internal;
using Autodesk.Revit.Proxy.Internal;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.AdaptiveComponents.Internal
{
}

namespace Autodesk.Revit.Proxy.DB.Analysis.Internal
{

}

namespace Autodesk.Revit.Proxy.DB.Architecture.Internal
{

}

namespace Autodesk.Revit.Proxy.DB.Electrical.Internal
{

}

namespace Autodesk.Revit.Proxy.DB.ExternalService.Internal
{

}

namespace Autodesk.Revit.Proxy.DB.Fabrication.Internal
{

}

namespace Autodesk.Revit.Proxy.DB.ForgeDM.Internal
{

}

namespace Autodesk.Revit.Proxy.DB.Internal
{

}

namespace Autodesk.Revit.Proxy.DB.Mechanical.Internal
{

}

namespace Autodesk.Revit.Proxy.DB.Plumbing.Internal
{

}

namespace Autodesk.Revit.Proxy.DB.ReportGeneration.Internal
{

}

namespace Autodesk.Revit.Proxy.Internal
{

}
