// Stand-in for the host CAD API: a transaction that commits or rolls back the in-memory model.
using System;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// A Transaction snapshots the document as JSON at Start and opens change tracking, and only
    /// one may be open per document. Commit ends tracking, while RollBack, or disposing a started
    /// transaction, ends it and restores the snapshot.
    /// </summary>
    public enum TransactionStatus { Uninitialized, Started, RolledBack, Committed, Pending, Error, Proceed }

    public class Transaction : IDisposable
    {
        private readonly Document document;
        private TransactionStatus status = TransactionStatus.Uninitialized;
        private string snapshot;

        public Transaction(Document document) : this(document, "") { }
        public Transaction(Document document, string name) { this.document = document; Name = name; }

        public string Name { get; set; }
        public void SetName(string name) { Name = name; }
        public TransactionStatus GetStatus() => status;

        public TransactionStatus Start(string name) { Name = name; return Start(); }

        public TransactionStatus Start()
        {
            if (document.activeTransaction != null)
                throw new Autodesk.Revit.Exceptions.InvalidOperationException("Another transaction is already open in the document.");
            snapshot = document.ToJson();
            document.BeginChanges(this);
            return status = TransactionStatus.Started;
        }

        public TransactionStatus Commit()
        {
            if (status != TransactionStatus.Started)
                throw new Autodesk.Revit.Exceptions.InvalidOperationException("The transaction has not been started.");
            document.EndChanges(this, true);
            return status = TransactionStatus.Committed;
        }

        public TransactionStatus RollBack()
        {
            if (status != TransactionStatus.Started)
                throw new Autodesk.Revit.Exceptions.InvalidOperationException("The transaction has not been started.");
            document.EndChanges(this, false);
            document.RestoreJson(snapshot);
            return status = TransactionStatus.RolledBack;
        }

        public void Dispose()
        {
            if (status == TransactionStatus.Started) RollBack();
        }
    }
}
