/*
 * Declares the DirectContext3D server contracts. IDirectContext3DServerBase adds to the external
 * server identity members some per-view queries (whether it can run, its bounds, and whether it
 * draws in the transparent pass), plus application and source ids and a RenderScene call that
 * takes a display style. IDirectContext3DHandleServerBase adds a handle id and a Match test on a
 * handle id and an instance id.
 */
using System;

namespace Autodesk.Revit.Proxy
{
    namespace DB
    {
        namespace DirectContext3D
        {
            internal enum DirectContext3DGraphicsTypeProxy
            {
                Undefined = 0,
                Category,
                Object
            }

            internal interface IDirectContext3DServerBase : ExternalService.IExternalServerBase
            {
                bool CanExecute(ViewProxy dBView);
                
                string GetApplicationId();
                
                string GetSourceId();

                bool UsesHandles();

                OutlineProxy GetBoundingBox(ViewProxy dBView);

                bool UseInTransparentPass(ViewProxy dBView);

                void RenderScene(ViewProxy dBView, DisplayStyleProxy displayStyle);
            }

            internal interface IDirectContext3DHandleServerBase : IDirectContext3DServerBase
            {
                ElementIdProxy GetHandleId();

                bool Match(ElementIdProxy handleId, ElementIdProxy instanceId);
            }
        }
    }
}
