/*
 * Draws a small marker bitmap over its owning BandMap at the fixed horizontal offset 79 and a
 * movable vertical position. It hooks the owner's Paint event once, so it redraws on every owner
 * repaint, and Bounds reports the same 10×17 area for hit-testing.
 */
using System.Windows.Forms;
using System.Drawing;

namespace LoggerNET.Controls.BandMap
{
  class Thumb
  {
    private const int ThumbWidth = 10;
    private const int ThumbHeight = 17;
    private int fTop;
    private LoggerNET.Controls.BandMap.BandMap fOwner;

    // Конструктор
    public Thumb(LoggerNET.Controls.BandMap.BandMap owner)
    {
      fOwner = owner;
      owner.Paint += new PaintEventHandler(Owner_Paint);
    }

    public int Top
    {
      set
      {
        // Only a real change invalidates the owner, so setting the same value causes no extra
        // repaint.
        if (this.fTop != value)
        {
          this.fTop = value;
          fOwner.Invalidate();
        }
      }
      get
      {
        return fTop;
      }
    }

    public Rectangle Bounds
    {
      // Uses the same x offset (79) as Owner_Paint, so hit area and drawn image stay aligned.
      get { return new Rectangle(new Point(79, fTop), new Size(ThumbWidth, ThumbHeight)); }
    }

    private void Owner_Paint(object sender, PaintEventArgs e)
    {
      int dx = 79;
      using (Image imThumb = Res.thumb)
        GraphicHelper.DrawTransparentImage(e.Graphics, imThumb, dx, fTop);
    }
  }
}
