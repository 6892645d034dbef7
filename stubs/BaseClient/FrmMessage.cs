// Stand-in for the maker's library BaseClient, which no registry serves: the wait window shown
// while a query runs.
using System.Drawing;
using System.Windows.Forms;

namespace BaseClient
{
    public class FrmMessage : Form
    {
        public FrmMessage()
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(240, 60);
            Label label = new Label();
            label.Dock = DockStyle.Fill;
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.Text = "正在查询，请稍候…";
            Controls.Add(label);
        }
    }
}
