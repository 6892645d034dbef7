// Stand-in for the maker's library MyControls, which no registry serves: only the controls and
// members that the forms use, written from how the forms use them.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MyControls
{
    /// <summary>A DataGridView that, with Roworder set, shows each row's number in its header.</summary>
    public class SystemDataGridView : DataGridView
    {
        public bool Roworder { get; set; }

        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            base.OnRowPostPaint(e);
            if (Roworder && RowHeadersVisible)
            {
                Rectangle header = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, RowHeadersWidth, e.RowBounds.Height);
                TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), RowHeadersDefaultCellStyle.Font ?? Font,
                    header, RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
            }
        }
    }

    public class MyButton : Button
    {
    }

    /// <summary>A flat button painted with a gradient from BaseColor to BaseColorEnd.</summary>
    public class MyFlatButton : Button
    {
        public Color BaseColor { get; set; } = Color.White;

        public Color BaseColorEnd { get; set; } = Color.Silver;

        protected override void OnPaint(PaintEventArgs e)
        {
            using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle, BaseColor, BaseColorEnd, LinearGradientMode.Vertical))
            {
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
            TextFormatFlags align = TextAlign == ContentAlignment.MiddleRight ? TextFormatFlags.Right : TextFormatFlags.HorizontalCenter;
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, align | TextFormatFlags.VerticalCenter);
        }
    }

    /// <summary>A label that, with ShowBordColor set, draws a border round itself.</summary>
    public class MyLabel : Label
    {
        public bool ShowBordColor { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ShowBordColor)
            {
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            }
        }
    }
}
