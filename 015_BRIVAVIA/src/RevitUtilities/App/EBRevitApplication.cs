/*
 * Hosts the add-in's application object inside Revit. OnStartup runs Initialise, which first sets
 * up the base application from the settings, then publishes this instance in the static
 * sRevitApplication, keeps the controlled application and subscribes to the Idling event. Each
 * Idling call records the UIApplication taken from the sender and passes it to the
 * EBRevitTaskProcessor created at startup, so that processor's Process step runs on Revit's idle
 * cycle. The Revit UI language is mapped once, at startup, onto the EBLang current language code.
 * OnShutdown calls Terminate inside an EBWorkflow scope and logs any exception it raises.
 */
using EBU = TalneNo;
using RevitUtilities.Tasks;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Events;
using System;
using System.Windows.Media.Imaging;
using Autodesk.Revit.ApplicationServices;

namespace RevitUtilities.App
{
    public class EBRevitApplication: EBU.Application.EBApplication
    {
        //============================================================
        public EBRevitApplication()
        {
            ;
        }

        //============================================================
        public Result OnStartup(UIControlledApplication inRvtUIControlledApplication, EBApplicationSettings inAppSettings)
        {
            try
            {
                Initialise(inRvtUIControlledApplication, inAppSettings);
            }
            catch (Exception except)
            {
            }
            return Result.Succeeded;
        }

        public Result OnShutdown(UIControlledApplication inRvtUIApplication)
        {
            using (new EBU.Quality.EBWorkflow("EBRevitApplication.OnShutdown", true))
            {
                try
                {
                    Terminate();
                }
                catch (Exception except)
                {
                    EBU.Quality.EBLog.LogException(except);
                }
            }
            // Shutdown reports success even after a logged exception, so Revit never sees a failed
            // shutdown from this add-in.
            return Result.Succeeded;
        }

        //============================================================
        private void Initialise(UIControlledApplication inRvtUIControlledApplication, EBApplicationSettings inAppSettings)
        {
            // The base-class setup runs first, so if it throws, the static instance, the Idling
            // handler and the task processor are never set.
            Initialise(inAppSettings);
            sRevitApplication = this;
            mRvtUIControlledApplication = inRvtUIControlledApplication;
            // The handler checks mRevitTaskProcessor for null, so it is safe to subscribe before
            // the processor is assigned on the next line.
            inRvtUIControlledApplication.Idling += InRvtUIControlledApplication_Idling;
            mRevitTaskProcessor = new EBRevitTaskProcessor();

            // The language is read only here, so the code chosen at startup stays in EBLang for
            // the whole session.
            EBU.Globalisation.EBLang.sCurrentLangageCode = RevitLangageCodeToEBLangageCode(inRvtUIControlledApplication.ControlledApplication.Language);
        }

        /// <summary>
        /// Maps Revit UI languages onto five EB language codes. US and British English both give
        /// kEnglish, and any other Revit language falls back to EBLang.sDefaultLangageCode.
        /// </summary>
        EBU.Globalisation.EBLangageCode RevitLangageCodeToEBLangageCode(LanguageType inRvtLangage)
        {
            switch (inRvtLangage)
            {
                case LanguageType.English_USA: return EBU.Globalisation.EBLangageCode.kEnglish;
                case LanguageType.French: return EBU.Globalisation.EBLangageCode.kFrench;
                case LanguageType.German: return EBU.Globalisation.EBLangageCode.kGerman;
                case LanguageType.Spanish: return EBU.Globalisation.EBLangageCode.kSpanish;
                case LanguageType.Italian: return EBU.Globalisation.EBLangageCode.kItalian;
                case LanguageType.English_GB: return EBU.Globalisation.EBLangageCode.kEnglish;

            }
            return EBU.Globalisation.EBLang.sDefaultLangageCode;
        }

        private void InRvtUIControlledApplication_Idling(object sender, Autodesk.Revit.UI.Events.IdlingEventArgs e)
        {
            // The sender is stored on every idle call, so mRvtUIApplication stays null until Revit
            // first raises Idling.
            mRvtUIApplication = sender as UIApplication;
            if (mRevitTaskProcessor != null)
            {
                mRevitTaskProcessor.Process(mRvtUIApplication);
            }
        }


        public static BitmapImage NewBitmapImage(string imageName)
        {
            // imageName must be an absolute path or URI, because the Uri string constructor throws
            // on a relative name.
            return new BitmapImage(new Uri(imageName));
        }

        //===========================================================
        public static EBRevitApplication sRevitApplication;
        public UIControlledApplication mRvtUIControlledApplication { get; private set; }
        public UIApplication mRvtUIApplication { get; private set; }
        public EBRevitTaskProcessor mRevitTaskProcessor { get; private set; }
    }
}
