/*
 * Declares three internal ExternalData enums with implicit values from 0, so the first member of
 * each (Absolute, Instance, OriginToInternalOrigin) is that type's default.
 */
using System;
using System.Windows;

namespace Autodesk.Revit.Proxy
{
    namespace DB
    {       
        namespace ExternalData
        {
            internal enum CoordinationModelLinkPathTypeProxy
            {
                Absolute,
                Relative,
                Cloud
            }

            internal enum ExtendedPropertiesBindingTypeProxy
            {
                Instance,
                Type
            }

            internal enum CoordinationModelPositioningProxy
            {
                OriginToInternalOrigin,
                BySharedCoordinates
            }
        }
    }
}
