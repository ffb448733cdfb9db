/*
 * Holds one band-map spot: its SpotData, its on-screen rectangle, hover, pressed and selected
 * flags, and the SpotContainer that owns it. Every property is freely settable. Bounds is rebuilt
 * from Left, Top, Width and Height on each read, so it always follows them.
 */
using System.Drawing;
using LoggerNET.Core;

namespace LoggerNET.Controls.BandMap
{
    class Spot
    {
        public Spot(SpotData data)
        {
            Data = data;
        }

        public SpotData Data
        {
            get;
            set;
        }

        public int Top
        {
            get;
            set;
        }

        public int Left
        {
            get;
            set;
        }

        public int Width
        {
            get;
            set;
        }

        public int Height
        {
            get;
            set;
        }

        /// <summary>
        /// Rectangle is a struct, so changing the returned value leaves the spot's position and
        /// size as they are.
        /// </summary>
        public Rectangle Bounds
        {
            get { return new Rectangle(new Point(Left, Top), new Size(Width, Height)); }
        }

        public SpotContainer Owner
        {
            get;
            set;
        }

        public bool MouseInBounds
        {
            get;
            set;
        }

        public bool Pressed
        {
            get;
            set;
        }

        public bool Selected
        {
            get;
            set;
        }
    }
}
