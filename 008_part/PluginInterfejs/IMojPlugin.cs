/*
 * Contract a plugin class implements so the host can run it.
 */
namespace PluginInterfejs
{
    public interface IMojPlugin
    {
        string Menu { get; }
        double RobCos(double x, double y);
    }
}
