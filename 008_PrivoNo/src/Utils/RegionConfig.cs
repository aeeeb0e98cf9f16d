/*
 * Maps a region string to the PluginRegion enum.
 */
namespace PrivoNo.Utils
{
    public enum PluginRegion
    {
        RU = 0,
        EU = 1,
    }

    public class RegionConfig
    {
        public readonly PluginRegion Region;

        public RegionConfig(string region)
        {
            // Only "EU", case-insensitive after trimming, gives EU; " eu " counts. Any other text
            // gives RU. The region must not be null, because Trim is called on it.
            Region = string.Equals(region.Trim(), "EU", System.StringComparison.OrdinalIgnoreCase)
                ? PluginRegion.EU
                : PluginRegion.RU;
        }
    }
}
