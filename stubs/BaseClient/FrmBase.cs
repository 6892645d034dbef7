// Stand-in for the maker's library BaseClient, which no registry serves: the base form whose
// panel the forms fill.
using System.Windows.Forms;

namespace BaseClient
{
    public class FrmBase : Form
    {
        protected Panel PanrentPanel;

        public FrmBase()
        {
            PanrentPanel = new Panel();
            PanrentPanel.Name = "PanrentPanel";
            PanrentPanel.Dock = DockStyle.Fill;
            Controls.Add(PanrentPanel);
            StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
