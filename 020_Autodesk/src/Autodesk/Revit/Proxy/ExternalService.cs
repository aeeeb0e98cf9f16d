/*
 * Declares the external service contracts of the proxy layer. IExternalServerBase gives a server
 * its identity: a Guid, the id of its service, and name, vendor and description strings.
 * IExternalServiceBase has the same descriptive members plus hooks that take servers. It checks a
 * server with IsValidServer and runs one through Execute with a document and data.
 * OnServersDisparity and OnServersChanged report the Guids of earlier servers to it.
 * IMultiServerServiceBase adds a per-server CanExecute test, and IGenericRepoHelperServerBase adds
 * Undo and Redo keyed by a Guid.
 */
using System;
using System.Windows;
using System.Security.Cryptography;
using Autodesk.Revit.Proxy.DB.ExtensibleStorage;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy
{
    namespace DB
    {
        namespace ExternalService
        {
            internal enum ExecutionPolicyProxy
            {
                FirstApplicableServer = 0,
                AllApplicableServers = 1
            }

            internal enum DisparityResponseProxy
            {
                DoNothing,
                ApplyDefaults,
                LetUserDecide
            }

            /// <summary>
            /// Succeeded is 0, so a default value of this type reads as success.
            /// </summary>
            internal enum ExternalServiceResultProxy
            {
                Succeeded = 0,
                Failed = 1,
                Unhandled = 2
            }

            internal interface IExternalServerBase : ProxyInterfaceBase
            {
                System.Guid GetServerId();

                ExternalServiceIdProxy GetServiceId();

                string GetName();

                string GetVendorId();

                string GetDescription();
            }

            internal interface IExternalServiceBase : ProxyInterfaceBase
            {
                ExternalServiceIdProxy GetServiceId();

                string GetName();

                string GetVendorId();

                string GetDescription();

                bool IsValidServer(IExternalServerBase server);

                bool Execute(IExternalServerBase server, DocumentProxy document, IExternalDataBase data);

                DisparityResponseProxy OnServersDisparity(DocumentProxy document,
                    IList<System.Guid> oldServers);

                void OnServersChanged(DocumentProxy document,
                    ServerChangeCauseProxy cause, IList<System.Guid> oldServers);
            }

            internal interface IMultiServerServiceBase : IExternalServiceBase
            {
                bool CanExecute(IExternalServerBase server, DocumentProxy document,
                    IExternalDataBase data);
            }

            internal interface IGenericRepoHelperServerBase : IExternalServerBase
            {
                void Undo(DocumentProxy doc, System.Guid id);

                void Redo(DocumentProxy doc, System.Guid id);
            }
        }
    }
}
