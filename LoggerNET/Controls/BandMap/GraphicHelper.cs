/*
 * Static drawing helpers for the band map. One draws an image with its background colour made
 * transparent. The other appends a rounded-rectangle outline to a GraphicsPath owned by the
 * caller.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace LoggerNET.Controls.BandMap
{
    /// <summary>
    /// Вспомогательный класс для отрисовки графических элементов
    /// </summary>
    static class GraphicHelper
    {
        public static void DrawTransparentImage(Graphics graphics, Image image, int x, int y){
            // Works on a disposable copy, so the caller's image stays unchanged.
            using(Bitmap bm=new Bitmap(image)){
                bm.MakeTransparent();
                graphics.DrawImage(bm,x,y);
            }
        }

        public static void DrawRoundRect(GraphicsPath path, Rectangle rect, int roundVal){
            path.StartFigure();
            // roundVal is the diameter of each corner arc; e.g. rect (0,0,100,50) with roundVal 10
            // puts corners in 10×10 boxes at x 0 and x 90.
            path.AddArc(rect.Left, rect.Top, roundVal, roundVal, 180, 90);
            path.AddArc(rect.Right - roundVal, rect.Top, roundVal, roundVal, 270, 90);
            path.AddArc(rect.Right - roundVal, rect.Bottom - roundVal, roundVal, roundVal, 0, 90);
            path.AddArc(rect.Left, rect.Bottom - roundVal, roundVal, roundVal, 90, 90);
            path.CloseFigure();
        }
    }
}
