// Stand-in for a third-party control library that cannot be had: a GroupBox that draws its Text
// with a horizontal line beside it in place of the frame, and nothing more.
namespace RedGate.Shared.Controls.LineDividerGroup
{
	public class LineDividerGroupBox : System.Windows.Forms.GroupBox
	{
		public LineDividerGroupBox()
		{
			this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint | System.Windows.Forms.ControlStyles.AllPaintingInWmPaint | System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer | System.Windows.Forms.ControlStyles.ResizeRedraw, true);
		}

		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
		{
			e.Graphics.Clear(this.BackColor);
			System.Drawing.Size textSize = System.Windows.Forms.TextRenderer.MeasureText(e.Graphics, this.Text, this.Font);
			System.Windows.Forms.TextRenderer.DrawText(e.Graphics, this.Text, this.Font, new System.Drawing.Point(0, 0), this.ForeColor);
			int lineY = textSize.Height / 2;
			e.Graphics.DrawLine(System.Drawing.SystemPens.ControlDark, textSize.Width + 2, lineY, this.Width - 1, lineY);
		}
	}
}
