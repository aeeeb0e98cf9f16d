// Stand-in for the TurboActivate licence service: it always refuses. Checks throw TurboActivateException,
// nothing is ever activated, no trial starts. The add-in's licence gate stays in force.
namespace wyDay.TurboActivate
{
    public class TurboActivate
    {
        private const string Refused = "Licence refused: the licence service is not available (stand-in).";

        public TurboActivate(string versionGuid, string datFilePath) { VersionGuid = versionGuid; }

        public string VersionGuid { get; }

        public IsGenuineResult IsGenuine() => throw new TurboActivateException(Refused);
        public IsGenuineResult IsGenuine(uint daysBetweenChecks, uint graceDaysOnInetErr, bool skipOffline, bool offlineShowInetErr) => throw new TurboActivateException(Refused);
        public bool IsActivated() => false;
        public string GetFeatureValue(string featureName) => throw new TurboActivateException(Refused);
        public bool IsDateValid(string dateTime, TA_DateCheckFlags flags) => false;
        public void UseTrial(TA_Flags flags, string extraData) => throw new TurboActivateException(Refused);
        public uint TrialDaysRemaining(TA_Flags useTrialFlags) => 0u;
        public void Deactivate(bool eraseProductKey) => throw new TurboActivateException(Refused);
    }
}
