/*
 * Groups one or more band-map spots into a rounded box drawn directly on the owning BandMap
 * control, which it hooks for paint and mouse events in the constructor and unhooks once
 * RemoveSpot empties it or Erase is called. Realign stacks the spots vertically under Top whenever
 * Top changes or spots are added or removed. With more than one spot, an expand button toggles
 * between a collapsed box of one row's height and the full list. Mouse handlers track hover and
 * press state per spot, letting the highest-ID expanded container win when expanded lists overlap.
 * Painting draws the box, per-spot highlights or new-continent/new-DXCC fills, callsigns, the
 * expand button and the frame.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Collections.Generic;

using RsDesign.Controls.Styles;

using LoggerNET.Core;
using System.Linq;
using System.Drawing.Printing;
using LoggerNET.DBCore;
using LoggerNET.Configuration;

#endregion

namespace LoggerNET.Controls.BandMap
{
	internal class SpotContainer
	{
        private int fTop;
        private int fWidth;
        private int fHeight;

        private BandMap fOwner;
        private int fID;

        private List<Spot> fSpots;

        /// <summary>
        /// Background fills for spots whose data flags a new continent or new DXCC; when both are
        /// set, the two colours share the spot half and half.
        /// </summary>
        private readonly Color NewContinentColor = Color.FromArgb(255, 255, 153);
        private readonly Color NewDxccColor = Color.FromArgb(255, 230, 255);
        private readonly Color NewDxccContFrameColor = Color.FromArgb(255, 151, 151);
        /// <summary>
        /// Set only while painting a multi-spot container and read by Owner_MouseDown, so before
        /// the first such paint it is an empty rectangle and clicks cannot toggle expansion.
        /// </summary>
        private Rectangle fExpandButtonBounds;

        private bool fExpanded;

        /// <summary>
        /// The container is 6 px wider and taller than the measured callsign, and the spot 2 px,
        /// leaving a border. Bounds.Left does not depend on fTop, so reading it before Top is set
        /// is fine. Every handler added here stays on the owner until the container is emptied or
        /// erased.
        /// </summary>
        public SpotContainer(BandMap owner, Spot spot)
        {
            fSpots = new List<Spot>();

            fOwner = owner;

            SizeF size;
            using (Graphics g = fOwner.CreateGraphics())
                size = g.MeasureString(spot.Data.Callsign, fOwner.Font);

            fWidth = (int)size.Width + 6;
            fHeight = (int)size.Height + 6;

            spot.Owner = this;
            spot.Left = Bounds.Left + 2;
            spot.Width = (int)size.Width + 2;
            spot.Height = (int)size.Height + 2;

            fSpots.Add(spot);

            owner.Paint += new PaintEventHandler(Owner_Paint);
            owner.MouseDown += new MouseEventHandler(Owner_MouseDown);
            owner.MouseMove += new MouseEventHandler(Owner_MouseMove);
            owner.MouseWheel += new MouseEventHandler(Owner_MouseWheel);
            owner.MouseUp += new MouseEventHandler(Owner_MouseUp);
        }

        #region Public Properties
        
        /// <summary>
        /// Owner_MouseMove uses this value as an index into the owner's SpotsContainers, so it has
        /// to match the container's position there.
        /// </summary>
        internal int ID
        {
            get { return fID; }
            set { fID = value; }
        }

        /// <summary>
        /// Throws once every spot has been removed, because the list indexer gets index 0 of an
        /// empty list.
        /// </summary>
        public Spot FirstSpot
        {
            get { return fSpots[0]; }
        }

        public IEnumerable<Spot> Spots
        {
            get { return fSpots; }
        }

        public int Count
        {
            get { return fSpots.Count; }
        }

        #region Position

        /// <summary>
        /// Realigns the child spots only when the value actually changes.
        /// </summary>
        public int Top
        {
            get { return fTop; }
            set
            {
                if (fTop != value)
                {
                    fTop = value;

                    Realign();
                }
            }
        }

        public int Width
        {
            get { return fWidth; }
            set
            {
                if (fWidth != value)
                {
                    fWidth = value;

                    fOwner.Invalidate();
                }
            }
        }

        /// <summary>
        /// Gives 0.0 for an empty container instead of letting Min throw.
        /// </summary>
        public double MinFreq
        {
            get { return fSpots.Count > 0 ? fSpots.Min(a => a.Data.Freq) : 0.0; }
        }

        #endregion

        /// <summary>
        /// Collapsed, the box is one row of fWidth by fHeight. Expanded, each row takes the first
        /// spot's height plus 3, less one pixel per row beyond the second: with spot height 17 and
        /// 3 spots, 3*20-(3-2)=59 px. The width becomes the widest spot plus 17 px for the expand
        /// button.
        /// </summary>
        public Rectangle Bounds
        {
            get
            {
                var bounds = new Rectangle(new Point(BandMap.SpotContainersLeft, fTop), new Size(fWidth, fHeight));

                if (fExpanded)
                {
                    int h = this.FirstSpot.Height + 3;

                    bounds.Height = fSpots.Count * h - (fSpots.Count - 2);
                    bounds.Width = fSpots.Max(f => f.Width + 17);
                }

                return bounds;
            }
        }

        /// <summary>
        /// Requests are ignored for a single spot. Removing and re-adding the paint handler moves
        /// it to the end of the owner's Paint invocation list, so this container is drawn after,
        /// and over, the others.
        /// </summary>
        public bool Expanded
        {
            get { return fExpanded; }
            set
            {
                if (fExpanded != value && fSpots.Count > 1)
                {
                    fExpanded = value;

                    fOwner.Paint -= new PaintEventHandler(Owner_Paint);
                    fOwner.Paint += new PaintEventHandler(Owner_Paint);

                    fOwner.Invalidate();
                }
            }
        }

        #endregion  
      
        #region Spot Search Methods

        /// <summary>
        /// Callsigns match case-insensitively, but the frequency must be exactly equal as a double;
        /// null when nothing matches.
        /// </summary>
        public SpotData FindSpot(string callsign, double freq)
        {
            var spot = fSpots.Find(a => a.Data.Callsign.Equals(callsign, StringComparison.InvariantCultureIgnoreCase) && a.Data.Freq == freq);

            if (spot != null)
                return spot.Data;

            return null;
        }

        public SpotData FindSpot(string id)
        {
            var spot = fSpots.Find(a => a.Data.ID == id);

            if (spot != null)
                return spot.Data;

            return null;
        }

        /// <summary>
        /// Both ends of the range are inclusive.
        /// </summary>
        public List<Spot> FindSpots(double startFreq, double endFreq)
        {
            return fSpots.FindAll(a => a.Data.Freq >= startFreq && a.Data.Freq <= endFreq);
        }

        /// <summary>
        /// Child spots are indented 16 px and given 4 px more width than the first spot from the
        /// constructor. After sorting, the container width follows whichever spot is now first,
        /// plus 17 px, before the rows are restacked.
        /// </summary>
        public void AddChildSpot(Spot spot)
        {
            SizeF size;
            using (Graphics g = fOwner.CreateGraphics())
                size = g.MeasureString(spot.Data.Callsign, fOwner.Font);

            spot.Owner = this;
            spot.Left = Bounds.Left + 16;

            spot.Width = (int)size.Width + 6;
            spot.Height = (int)size.Height + 2;

            fSpots.Add(spot);
            fSpots.Sort(new SpotComparasion());

            fWidth = fSpots[0].Width + 17;

            Realign();
        }

        /// <summary>
        /// Emptying the container unhooks every owner event and clears fOwner, so the container
        /// must not be used afterwards; Realign runs only while spots remain because it needs the
        /// owner.
        /// </summary>
        public void RemoveSpot(string id)
        {
            Spot spot = fSpots.Find(a => a.Data.ID == id);
            if (spot != null)
            {
                fSpots.Remove(spot);

                if (fSpots.Count == 0)
                {
                    fOwner.Paint -= new PaintEventHandler(Owner_Paint);
                    fOwner.MouseDown -= new MouseEventHandler(Owner_MouseDown);
                    fOwner.MouseMove -= new MouseEventHandler(Owner_MouseMove);
                    fOwner.MouseWheel -= new MouseEventHandler(Owner_MouseWheel);
                    fOwner.MouseUp -= new MouseEventHandler(Owner_MouseUp);
                    fOwner = null;
                }
                else
                {
                    // A lone spot is never expanded, as the Expanded setter keeps it.
                    if (fSpots.Count == 1) fExpanded = false;
                    Realign();
                }
            }
        }

        /// <summary>
        /// Drops all spots and detaches from the owner unconditionally, the same way RemoveSpot
        /// does when the last spot leaves.
        /// </summary>
        public void Erase()
        {
            fSpots.Clear();

            fOwner.Paint -= new PaintEventHandler(Owner_Paint);
            fOwner.MouseDown -= new MouseEventHandler(Owner_MouseDown);
            fOwner.MouseMove -= new MouseEventHandler(Owner_MouseMove);
            fOwner.MouseWheel -= new MouseEventHandler(Owner_MouseWheel);
            fOwner.MouseUp -= new MouseEventHandler(Owner_MouseUp);
            fOwner = null;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Row i sits at fTop + 2 + height*i + 2*i, so with fTop 100 and spots 17 px high the tops
        /// are 102, 121 and 140. Multi-spot containers shift every spot to 15 px from the left to
        /// make room for the expand button; a lone spot keeps the Left the constructor gave it.
        /// </summary>
        private void Realign()
        {
            int rowOffset;
            int gapOffset = 0;

            bool isMultiple = fSpots.Count > 1;

            for (int i = 0; i < fSpots.Count; i++)
            {
                if (i > 0) gapOffset = 2 * i;
                rowOffset = fSpots[i].Height * i;

                fSpots[i].Top = fTop + 2 + rowOffset + gapOffset;
                if (isMultiple) fSpots[i].Left = Bounds.Left + 15;
            }

            fOwner.Invalidate();
        }

        #endregion

        #region Event Handles

        /// <summary>
        /// Every container receives this event, so detached ones return at once. The hit box gains
        /// 2 px of height to cover the 2 px gap Realign leaves between rows, letting the hover move
        /// from row to row without flicker.
        /// </summary>
        private void Owner_MouseMove(object sender, MouseEventArgs e)
        {
            if (fOwner == null)
                return;

            Func<Rectangle, Rectangle> growHitBox = (rect) =>
                {
                    rect.Height += 2;

                    return rect;
                };

            // The cursor position is read fresh rather than taken from the event arguments.
            Point point = fOwner.PointToClient(Cursor.Position);

            var spots = new List<Spot>();

            // First checks spots across the whole band map that belong to expanded containers,
            // since an expanded list can overlap neighbouring containers.
            foreach (Spot spot in fOwner.Spots)
            {
                if (growHitBox(spot.Bounds).Contains(point) && spot.Owner.Expanded) 
                    spots.Add(spot);
            }

            // When such spots exist, all hover flags on the map are cleared and only the first hit
            // spot in the highest-ID container is marked, so overlapping lists never show two
            // highlights.
            if (spots.Count != 0)
            {
                foreach (Spot spot in fOwner.Spots)
                    spot.MouseInBounds = false;

                SpotContainer spotContainer = fOwner.SpotsContainers[spots.Max(f => f.Owner.ID)];

                foreach (Spot spot in spotContainer.Spots)
                {
                    if (growHitBox(spot.Bounds).Contains(point))
                    {
                        spot.MouseInBounds = true;
                        break;
                    }
                }
            }
            else
            {
                // Otherwise only this container's spots are tested, using their exact bounds
                // without the extra 2 px.
                foreach (Spot spot in fSpots)
                    spot.MouseInBounds = spot.Bounds.Contains(point);
            }

            fOwner.Invalidate();
        }

        /// <summary>
        /// Toggles expansion when the click hits the last drawn expand button, then marks the first
        /// hovered spot as pressed.
        /// </summary>
        private void Owner_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point point = fOwner.PointToClient(Cursor.Position);

                if (fSpots.Count > 1 && fExpandButtonBounds.Contains(point))
                {
                    this.Expanded = !this.Expanded;
                }

                foreach (Spot spot in fSpots)
                    if (spot.MouseInBounds)
                    {
                        spot.Pressed = true;
                        if (fOwner != null) fOwner.Invalidate();
                        break;
                    }
            }
        }

        /// <summary>
        /// Releases every spot in this container on left-button release, wherever the cursor is.
        /// </summary>
        private void Owner_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                foreach (Spot spot in fSpots)
                    spot.Pressed = false;

                if (fOwner != null) fOwner.Invalidate();
            }
        }

        /// <summary>
        /// Clears hover on this container's spots; the next mouse move recomputes it.
        /// </summary>
        private void Owner_MouseWheel(object sender, MouseEventArgs e)
        {
            foreach (Spot spot in fSpots)
                spot.MouseInBounds = false;
        }

        private void Owner_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

            // Collects whether any spot, hidden rows included, is a new DXCC or continent; it
            // decides the frame colour below.
            bool newSpotOnContainer = false;
            using (GraphicsPath path = new GraphicsPath())
            {
                GraphicHelper.DrawRoundRect(path, Bounds, 4);
                e.Graphics.FillPath(Brushes.White, path);

                foreach (Spot spot in fSpots)
                {
                    if (!newSpotOnContainer) newSpotOnContainer = spot.Data.NewDXCC || spot.Data.NewCont;

                    // Collapsed, rows falling below the one-row box are skipped.
                    if (spot.Bounds.Bottom > Bounds.Bottom && !fExpanded)
                        continue;

                    // A hovered spot gets the visual style's selected or pressed gradient in place
                    // of the new-entity fill; with no visual style only the callsign is drawn.
                    if (spot.MouseInBounds)
                    {
                        IVisualStyle visualStyle = VisualStyleBase.GetVisualStyle();
                        if (visualStyle != null)
                        {
                            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

                            using (GraphicsPath background = new GraphicsPath())
                            {
                                GraphicHelper.DrawRoundRect(background, spot.Bounds, 4);

                                Color begin = spot.Pressed ? visualStyle.VisualStyleClass.ButtonPressedGradientBegin
                                    : visualStyle.VisualStyleClass.ButtonSelectedGradientBegin;
                                Color end = spot.Pressed ? visualStyle.VisualStyleClass.ButtonPressedGradientEnd
                                    : visualStyle.VisualStyleClass.ButtonSelectedGradientEnd;

                                using (LinearGradientBrush backgroundGradientBrush = new LinearGradientBrush(spot.Bounds,
                                    begin, end, LinearGradientMode.Vertical))
                                {
                                    // Factors of 0 up to 40% and 1 from 60% keep the top in the
                                    // begin colour and the bottom in the end colour, with the
                                    // blend confined to the middle band.
                                    Blend blend = new Blend();
                                    blend.Factors = new float[] { .0f, .0f, 0f, 1f, 1f, 1f };
                                    blend.Positions = new float[] { 0f, 0.2f, 0.4f, 0.6f, 0.8f, 1f };

                                    backgroundGradientBrush.Blend = blend;

                                    e.Graphics.FillPath(backgroundGradientBrush, background);
                                }

                                using (Pen borderPen = new Pen(visualStyle.VisualStyleClass.ButtonSelectedBorder))
                                {
                                    e.Graphics.DrawPath(borderPen, background);
                                }
                            }                            
                        }
                    }
                    else
                    {
                        var bounds = spot.Bounds;

                        if (spot.Data.NewCont && spot.Data.NewDXCC)
                        {
                            // Left half gets the continent colour, then the rectangle moves right
                            // by its own width for the DXCC half.
                            bounds.Width /= 2;

                            using (SolidBrush brush = new SolidBrush(NewContinentColor))
                            {
                                e.Graphics.FillRectangle(brush, bounds);

                                brush.Color = NewDxccColor;

                                bounds.X += bounds.Width;                                
                                
                                e.Graphics.FillRectangle(brush, bounds);
                            }
                        }
                        else if (spot.Data.NewCont)
                        {
                            using (SolidBrush brush = new SolidBrush(NewContinentColor))
                                e.Graphics.FillRectangle(brush, bounds);
                        }
                        else if (spot.Data.NewDXCC)
                        {
                            using (SolidBrush brush = new SolidBrush(NewDxccColor))
                                e.Graphics.FillRectangle(brush, bounds);
                        }

                        if (spot.Selected)
                        {
                            using (GraphicsPath p = new GraphicsPath())
                            {
                                GraphicHelper.DrawRoundRect(p, spot.Bounds, 4);

                                // Anti-aliasing is switched off for the dotted outline and stays
                                // off for later drawing in this handler until a hovered spot turns
                                // it back on.
                                e.Graphics.SmoothingMode = SmoothingMode.None;

                                using (Pen pen = new Pen(Color.Black))
                                {
                                    pen.DashStyle = DashStyle.Dot;
                                    e.Graphics.DrawPath(pen, p); 
                                }
                            }
                        }
                    }

                    using (StringFormat sf = new StringFormat(StringFormatFlags.NoWrap))
                    {
                        sf.Alignment = StringAlignment.Near;
                        sf.LineAlignment = StringAlignment.Center;

                        // NoWrap with near alignment keeps the callsign on one line, left-aligned
                        // and vertically centred in the spot.
                        e.Graphics.DrawString(spot.Data.Callsign, fOwner.Font, Brushes.Black, spot.Bounds, sf);
                    }
                }

                // The expand button and frame are drawn only when there is something to expand; a
                // single spot gets neither.
                if (fSpots.Count > 1)
                {
                    using (Image expandButton = fExpanded ? Res.Expanded : Res.Collapsed)
                    {
                        // The button sits 1 px inside the box, vertically centred on the first
                        // row, and these bounds are stored for the mouse-down hit test.
                        fExpandButtonBounds = new Rectangle(new Point(Bounds.Left + 1, FirstSpot.Top + FirstSpot.Bounds.Height / 2 - expandButton.Height / 2), expandButton.Size);

                        GraphicHelper.DrawTransparentImage(e.Graphics, expandButton, fExpandButtonBounds.Left, fExpandButtonBounds.Top);
                    }

                    using (Pen pen = new Pen(newSpotOnContainer && fSpots.Count > 1 ? NewDxccContFrameColor : Color.SkyBlue))
                    {
                        e.Graphics.DrawPath(pen, path);
                    }
                }
            }
        }

        #endregion    
    }
}
