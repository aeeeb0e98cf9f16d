// Stand-in for the TurboActivate licence service: its result codes, flags and exception.
using System;

namespace wyDay.TurboActivate
{
    public enum IsGenuineResult { Genuine, GenuineFeaturesChanged, NotGenuine, NotGenuineInVM, InternetError }

    public enum TA_DateCheckFlags { TA_HAS_NOT_EXPIRED = 1 }

    [Flags]
    public enum TA_Flags { TA_SYSTEM = 1, TA_USER = 2, TA_VERIFIED_TRIAL = 16 }

    public class TurboActivateException : Exception
    {
        public TurboActivateException(string message) : base(message) { }
    }
}
