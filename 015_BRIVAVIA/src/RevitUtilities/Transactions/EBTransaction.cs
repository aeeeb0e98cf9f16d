/*
 * Callers are expected to build it, call Start, then Commit or RollBack, with Dispose (usually
 * from a using block) ending it. Dispose covers an exception or early return between Start and
 * Commit.
 */
using System;
using Autodesk.Revit.DB;
using TalneNo.Quality;

namespace RevitUtilities.Transactions
{
    /// <summary>
    /// A host transaction that, when asked, writes its start and end to the log. Disposing it
    /// without a commit rolls it back.
    /// </summary>
    public class EBTransaction : IDisposable
    {
        private readonly Transaction mRvtTransaction;
        private readonly bool mLog;

        public EBTransaction(Document inRvtDocument, string inName, bool inLog = false)
        {
            mRvtTransaction = new Transaction(inRvtDocument, inName);
            mLog = inLog;
        }

        public TransactionStatus Start()
        {
            // Logged before the host call, so the message is written even when Start fails.
            if (mLog)
                EBLog.LogMessage("Transaction started : " + mRvtTransaction.Name);
            return mRvtTransaction.Start();
        }

        public TransactionStatus Commit()
        {
            // The log line follows the host call and is written whatever status Commit returns.
            TransactionStatus lStatus = mRvtTransaction.Commit();
            if (mLog)
                EBLog.LogMessage("Transaction committed : " + mRvtTransaction.Name);
            return lStatus;
        }

        public TransactionStatus RollBack()
        {
            TransactionStatus lStatus = mRvtTransaction.RollBack();
            if (mLog)
                EBLog.LogMessage("Transaction rolled back : " + mRvtTransaction.Name);
            return lStatus;
        }

        public void Dispose()
        {
            // Only a transaction still started is rolled back, through RollBack so the rollback is
            // logged; a committed one is just disposed.
            if (mRvtTransaction.GetStatus() == TransactionStatus.Started)
                RollBack();
            mRvtTransaction.Dispose();
        }
    }
}
