// Stand-in for the host CAD API: a group of transactions, kept together (Assimilate) or undone together (RollBack).
namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Snapshots the document at Start, which is refused while a transaction is open; Assimilate
    /// only sets status, and RollBack restores the snapshot.
    /// </summary>
    public class TransactionGroup
    {
        private readonly Document document;
        private TransactionStatus status = TransactionStatus.Uninitialized;
        private string snapshot;

        /// <summary>
        /// The name is discarded in this stub, unlike Revit's TransactionGroup, which keeps it for
        /// GetName.
        /// </summary>
        public TransactionGroup(Document document, string name) { this.document = document; }

        public bool HasStarted() => status != TransactionStatus.Uninitialized;
        public bool HasEnded() => status == TransactionStatus.Committed || status == TransactionStatus.RolledBack;

        public TransactionStatus Start()
        {
            if (document.activeTransaction != null)
                throw new Autodesk.Revit.Exceptions.InvalidOperationException("A transaction is open in the document.");
            snapshot = document.ToJson();
            return status = TransactionStatus.Started;
        }

        public TransactionStatus Assimilate()
        {
            if (status != TransactionStatus.Started)
                throw new Autodesk.Revit.Exceptions.InvalidOperationException("The transaction group has not been started.");
            return status = TransactionStatus.Committed;
        }

        public TransactionStatus RollBack()
        {
            if (status != TransactionStatus.Started)
                throw new Autodesk.Revit.Exceptions.InvalidOperationException("The transaction group has not been started.");
            document.RestoreJson(snapshot);
            return status = TransactionStatus.RolledBack;
        }
    }
}
