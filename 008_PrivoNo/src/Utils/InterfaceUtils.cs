/*
 * Builds window and icon images either from files beside the executing assembly or from resources
 * compiled into it.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Media.Imaging;

namespace PrivoNo.Utils
{
    public static class InterfaceUtils
    {
        public static BitmapImage GetIconImage(string iconName)
        {
            // Path.GetFileName drops any folders in iconName, so only a file directly beside the
            // assembly can be loaded.
            return new BitmapImage(new Uri(Path.Combine(GetExecutingDirectory(), Path.GetFileName(iconName))));
        }

        public static BitmapImage GetWindowIcon(PluginRegion region)
        {
            var iconName = region == PluginRegion.EU ? "icon_dalnotix.ico" : "icon.ico";
            try
            {
                var assemblyName = Assembly.GetExecutingAssembly().GetName().Name;
                // The pack URI first tries the icon compiled into this assembly, for example
                // "icon_dalnotix.ico" for EU. If that throws, the file beside the assembly is
                // used.
                return new BitmapImage(new Uri($"pack://application:,,,/{assemblyName};component/{iconName}"));
            }
            catch
            {
                return new BitmapImage(new Uri(Path.Combine(GetExecutingDirectory(), iconName)));
            }
        }

        private static string GetExecutingDirectory()
        {
            var location = Assembly.GetExecutingAssembly().Location;
            if (String.IsNullOrEmpty(location))
            {
                // With no assembly location, this returns an empty string rather than null.
                return String.Empty;
            }

            return Path.GetDirectoryName(location);
        }
    }
}
