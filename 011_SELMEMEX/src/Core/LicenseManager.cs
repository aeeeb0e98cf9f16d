/*
 * Wraps one TurboActivate instance that the static constructor builds from the TurboActivate.dat
 * file beside the add-in assembly, and which every method shares. The checks ask the library
 * whether activation is genuine, read an expiry date from the sub_expires feature value, or start
 * a verified trial. Reactivation chains them: release any existing activation, run the external
 * wizard and wait for it, then require activation, a genuine result and an unexpired subscription.
 * Library errors become false or zero, in some methods after a message box.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using wyDay.TurboActivate;

namespace SELMEMEX.Core
{
    internal static class LicenseManager
    {
        private const string VersionGuid = "YOUR-TURBOACTIVATE-VERSION-GUID";
        private static readonly TurboActivate _ta;
        private const string SubField = "sub_expires";

        static LicenseManager()
        {
            // Assembly.Location is the add-in's own file, so the .dat file is found next to the
            // add-in and not in the host process's working directory.
            string assemblyDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            string datPath = Path.Combine(assemblyDir, "TurboActivate.dat");
            _ta = new TurboActivate(VersionGuid, datPath);
        }

        public static bool RefreshLicense()
        {
            try
            {
                IsGenuineResult result = _ta.IsGenuine();
                // GenuineFeaturesChanged also counts as licensed, while every other result and any
                // exception give false.
                return result == IsGenuineResult.Genuine || result == IsGenuineResult.GenuineFeaturesChanged;
            }
            catch
            {
                return false;
            }
        }

        public static bool HasActiveSubscription(out uint subDaysLeft)
        {
            subDaysLeft = 0u;
            try
            {
                string expires = _ta.GetFeatureValue(SubField);
                if (string.IsNullOrWhiteSpace(expires)) return false;
                if (!_ta.IsDateValid(expires, TA_DateCheckFlags.TA_HAS_NOT_EXPIRED)) return false;
                // The value is clamped at zero, then truncated by the uint cast: an expiry 2.7
                // days away gives 2, and one under a day away gives 0 while the method still
                // returns true.
                subDaysLeft = (uint)Math.Max(0d, (DateTime.Parse(expires) - DateTime.Now).TotalDays);
                return true;
            }
            catch (TurboActivateException ex)
            {
                MessageBox.Show("Unable to read subscription information.\n\n" + ex.Message);
                return false;
            }
        }

        public static bool CheckLicense()
        {
            // InternetError is also accepted, so a failed server contact still counts as licensed;
            // every other result gives false.
            IsGenuineResult result = _ta.IsGenuine(30u, 14u, true, false);
            return result == IsGenuineResult.Genuine
                || result == IsGenuineResult.GenuineFeaturesChanged
                || result == IsGenuineResult.InternetError;
        }

        public static bool Activated()
        {
            bool activated = _ta.IsActivated();
            return activated;
        }

        public static uint Trial()
        {
            uint trialDays = 0u;
            TA_Flags flags = TA_Flags.TA_SYSTEM | TA_Flags.TA_VERIFIED_TRIAL;
            try
            {
                _ta.UseTrial(flags, null);
                // Read with the same flags that started the trial, after UseTrial has run.
                trialDays = _ta.TrialDaysRemaining(flags);
                return trialDays;
            }
            catch (TurboActivateException ex)
            {
                MessageBox.Show("Failed to start the trial: " + ex.Message);
                return 0u;
            }
        }

        public static bool DeactivateOldLicenseAndShowActivationWizard()
        {
            try
            {
                if (_ta.IsActivated())
                {
                    _ta.Deactivate(true);
                }
                ShowActivationWizard();
                // The wizard's exit is not inspected; activation is read again from the library
                // instead.
                if (!_ta.IsActivated()) return false;
                if (!RefreshLicense()) return false;
                uint daysLeft;
                return HasActiveSubscription(out daysLeft);
            }
            catch (TurboActivateException ex)
            {
                MessageBox.Show("Failed to activate license:\n\n" + ex.Message);
                return false;
            }
        }

        public static void ShowActivationWizard()
        {
            string wizardPath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "TurboActivate.exe");
            // WaitForExit blocks until the wizard closes, so the caller's next IsActivated sees
            // its result; when Process.Start returns null, nothing is awaited.
            Process.Start(wizardPath)?.WaitForExit();
        }
    }
}
