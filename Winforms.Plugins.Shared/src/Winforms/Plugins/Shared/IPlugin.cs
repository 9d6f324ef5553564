/*
 * Contract a plugin implements: a display name and its control template.
 */
using Winforms.Plugins.Shared;

namespace Winforms.Plugins.Shared
{
    public interface IPlugin
    {
        string Name();
        ControlTemplate PluginControls();
    }
}
