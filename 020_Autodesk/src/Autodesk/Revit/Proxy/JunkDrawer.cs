/*
 * Declares internal event enums and the background-process-task contracts of the DB proxy layer.
 * Both task interfaces extend IBackgroundProcessTaskServerBase, which adds a task type to the
 * external server identity, and each reports an input and an output schema Guid. An executor turns
 * a document and an input EntityProxy into an output object. A callback dispatcher receives a Guid
 * id, the document, an output EntityProxy and a status, and returns a status.
 */
using System;
using System.Runtime.InteropServices;
using RPE = Autodesk.Revit.Proxy.DB.ExtensibleStorage;
using RPX = Autodesk.Revit.Proxy.Exceptions;
using RPDEX = Autodesk.Revit.Proxy.DB.ExternalService;
using System.Web;
using System.Windows;

namespace Autodesk.Revit.Proxy
{
	namespace DB
	{
		

		namespace Events
		{
			internal enum DataTransferModeProxy
			{
				Undefined = -1,
				Download,
				Upload
			}
			/// <summary>
			/// Unlike its neighbours, this enum is public. It has the same names and values as
			/// RevitAPIEventStatusProxy (Failed -1, Succeeded 0, Cancelled 1), so moving between
			/// the two needs a cast, and the default is Succeeded.
			/// </summary>
			public enum EventStatusProxy
			{
				Failed = -1,
				Succeeded = 0,
				Cancelled = 1
			}

			internal enum ProgressStageProxy
			{
				Started = 0,
				RangeChanged = 1,
				PositionChanged = 2,
				CaptionChanged = 3,
				Unchanged = 4,
				Finished = 5
			}

			internal enum RevitAPIEventStatusProxy
			{
				Failed = -1,
				Succeeded = 0,
				Cancelled = 1
			}

			internal enum SaveToCentralStageProxy
			{
				Preparing,
				Committing
			}

			internal enum UndoOperationProxy
			{
				TransactionCommitted,
				TransactionRolledBack,
				TransactionGroupRolledBack,
				TransactionUndone,
				TransactionRedone,
			}
		}

		namespace BackgroundProcessTask
		{
		
			internal enum BackgroundProcessTaskStatusProxy
			{
				None,
				Success,
				Failure,
				Aborted
			}

			internal interface IBackgroundProcessTaskServerBase : RPDEX.IExternalServerBase
			{
				BackgroundProcessTaskTypeProxy GetBackgroundProcessTaskType();
			}

			internal interface IBackgroundProcessTaskExecutorBase : IBackgroundProcessTaskServerBase
			{
				BackgroundProcessTaskExecutorOutputProxy ProcessInput(DocumentProxy document, RPE.EntityProxy inputData);

				System.Guid GetInputSchemaId();
				System.Guid GetOutputSchemaId();
			}

			internal interface IBackgroundProcessTaskCallbackDispatcherBase : IBackgroundProcessTaskServerBase
			{
				BackgroundProcessTaskStatusProxy ProcessOutput(System.Guid id, DocumentProxy document, RPE.EntityProxy outputData,
					BackgroundProcessTaskStatusProxy status);

				System.Guid GetInputSchemaId();
				System.Guid GetOutputSchemaId();
			}
		}
	}
}
