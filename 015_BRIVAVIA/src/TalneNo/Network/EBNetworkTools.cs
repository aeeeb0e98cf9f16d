using System;
using System.Runtime.InteropServices;

namespace TalneNo.Network
{
    public class EBNetworkTools
    {
        #region Network availablity
        [DllImport("wininet.dll")]
        private extern static bool InternetGetConnectedState(out int Description, int ReservedValue);

        /// <summary>
        /// True when the system reports any connection; this does not prove a given server can be
        /// reached.
        /// </summary>
        public static bool IsInternetAvailable()
        {
            int connexionState;
            try
            {
                if (InternetGetConnectedState(out connexionState, 0))
                    return true;
            }
            catch (Exception e) when (e is DllNotFoundException || e is EntryPointNotFoundException)
            {
                // No wininet (not Windows): the state cannot be asked, so the requests are tried
                // and report their own failures.
                return true;
            }
            return false;
        }

        #endregion
    }
}
