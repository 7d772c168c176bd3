// Stand-in for Telerik.Web.UI, the control library that no registry serves here: only what src/ uses.
using System.Web.UI;

namespace Telerik.Web.UI
{
    /// <summary>
    /// Stands in for the script manager; the pages need no scripts of its own, so it renders nothing.
    /// </summary>
    public class RadScriptManager : Control
    {
    }

    /// <summary>
    /// Stands in for the style sheet manager; it renders nothing.
    /// </summary>
    public class RadStyleSheetManager : Control
    {
    }
}
