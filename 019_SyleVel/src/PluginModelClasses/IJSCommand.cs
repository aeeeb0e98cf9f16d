namespace SyleVel.PluginModelClasses
{
    /// <summary>
    /// Marks a command the web page sends to the plugin as JSON.
    /// </summary>
    public interface IJSCommand
    {
    }
}
