// Stand-in for the host CAD API: a step inside an open transaction that commits into it or rolls back alone.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Start snapshots the document as JSON and copies its added, modified and deleted id sets;
    /// RollBack restores both, while Commit only sets status, leaving the changes in the open
    /// transaction. Disposing while started rolls back.
    /// </summary>
    public class SubTransaction : IDisposable
    {
        private readonly Document document;
        private TransactionStatus status = TransactionStatus.Uninitialized;
        private string snapshot;
        private HashSet<ElementId>[] changes;

        public SubTransaction(Document document) { this.document = document; }

        public bool HasStarted() => status != TransactionStatus.Uninitialized;
        public bool HasEnded() => status == TransactionStatus.Committed || status == TransactionStatus.RolledBack;

        public TransactionStatus Start()
        {
            if (document.activeTransaction == null)
                throw new Autodesk.Revit.Exceptions.InvalidOperationException("A sub-transaction needs an open transaction.");
            snapshot = document.ToJson();
            changes = new[] { new HashSet<ElementId>(document.addedIds), new HashSet<ElementId>(document.modifiedIds), new HashSet<ElementId>(document.deletedIds) };
            return status = TransactionStatus.Started;
        }

        public TransactionStatus Commit()
        {
            if (status != TransactionStatus.Started)
                throw new Autodesk.Revit.Exceptions.InvalidOperationException("The sub-transaction has not been started.");
            return status = TransactionStatus.Committed;
        }

        public TransactionStatus RollBack()
        {
            if (status != TransactionStatus.Started)
                throw new Autodesk.Revit.Exceptions.InvalidOperationException("The sub-transaction has not been started.");
            document.RestoreJson(snapshot);
            var sets = new[] { document.addedIds, document.modifiedIds, document.deletedIds };
            for (int i = 0; i < sets.Length; i++) { sets[i].Clear(); sets[i].UnionWith(changes[i]); }
            return status = TransactionStatus.RolledBack;
        }

        public void Dispose()
        {
            if (status == TransactionStatus.Started) RollBack();
        }
    }
}
