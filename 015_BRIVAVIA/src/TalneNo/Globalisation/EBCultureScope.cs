using System;
using System.Globalization;
using System.Threading;

namespace TalneNo.Globalisation
{
    /// <summary>
    /// Sets the thread's culture for the length of a using block ("" is the invariant culture),
    /// then puts the previous one back.
    /// </summary>
    public class EBCultureScope : IDisposable
    {
        private readonly CultureInfo mPreviousCulture;

        public EBCultureScope(string inCultureName)
        {
            mPreviousCulture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo(inCultureName);
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = mPreviousCulture;
        }
    }
}
