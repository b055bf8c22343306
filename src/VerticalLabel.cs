using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

/// <summary>
/// A Label that draws RotatedText turned by RotateAngle degrees, with the origin moved to the
/// control's centre. It then runs the base Label painting.
/// </summary>
class VerticalLabel : Label
{
    [Browsable(true), Category("Contoso Properties")]
    public int RotateAngle { get; set; }

     [Browsable(true), Category("Contoso Properties")]
   public string RotatedText { get; set; }

    protected override void OnPaint(PaintEventArgs e)
    {
      
        Brush b = new SolidBrush(this.ForeColor);      
        // Integer division truncates odd sizes, and the text's top-left corner, not its centre, is
        // placed at this point.
        e.Graphics.TranslateTransform(this.Width / 2, this.Height / 2);
        e.Graphics.RotateTransform(RotateAngle);
        e.Graphics.DrawString(RotatedText, this.Font, b, 0, 0);
        b.Dispose();
        base.OnPaint(e);

    }

}
