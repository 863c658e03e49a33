// Stand-in for DockPanelSuite's dockable content (WeifenLuo.WinFormsUI.Docking), which is not served:
// albezo's screens derive from DockContentEx and use nothing of it beyond a Form.
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI.Docking
{
    public class DockContentEx : Form
    {
    }
}
