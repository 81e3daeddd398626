using System.Windows.Forms;

namespace MSVMConfigTool
{
    /// <summary>
    /// The host and VM tree of the main window. MainForm sets DrawMode to OwnerDrawAll and paints
    /// every node itself in its DrawNode handler, so the stock TreeView is all it needs.
    /// </summary>
    public class CustomTreeView : TreeView
    {
    }
}
