// Stand-in for the vendor's globe renderer (RsDesign.Globe): RsGlobe keeps the globe's view
// (the centre's longitude and latitude, turned by dragging the mouse, and the zoom, changed by
// the wheel, for the window's size) and its drawing options. It draws nothing that a renderer
// would; GlobeProjection reads the view to turn a window point into coordinates.

using System;
using System.Drawing;

namespace RsDesign.Globe
{
    /// <summary>
    /// The globe: its view for a window of <see cref="WindowSize"/> and its drawing options.
    /// </summary>
    public class RsGlobe : IDisposable
    {
        #region Fields

        private const double MinZoom = 0.5;
        private const double MaxZoom = 10;
        /// <summary>Zoom factor of one wheel notch (a delta of 120).</summary>
        private const double ZoomStep = 1.1;

        private Size fWindowSize;
        private double fCenterLon;
        private double fCenterLat;
        private double fZoom = 1;

        private bool fDragging;
        private Point fDragStart;
        private double fDragStartLon;
        private double fDragStartLat;

        private bool fAllowSun = true;
        private bool fAllowCoordGrid;
        private bool fAllowAtmosphere = true;
        private int fIntensityShadow = 50;
        private TextureType fTextureType = TextureType.TypeA;
        private Color fCoordGridColor = Color.Yellow;

        #endregion

        #region Properties

        /// <summary>
        /// Size of the window that shows the globe, in pixels.
        /// </summary>
        public Size WindowSize
        {
            get { return fWindowSize; }
            set { fWindowSize = value; }
        }

        /// <summary>
        /// Whether the sun's light and the night shadow are shown.
        /// </summary>
        public bool AllowSun
        {
            get { return fAllowSun; }
            set { fAllowSun = value; }
        }

        /// <summary>
        /// Whether the grid of meridians and parallels is shown.
        /// </summary>
        public bool AllowCoordGrid
        {
            get { return fAllowCoordGrid; }
            set { fAllowCoordGrid = value; }
        }

        /// <summary>
        /// Whether the atmosphere's glow around the globe is shown.
        /// </summary>
        public bool AllowAtmosphere
        {
            get { return fAllowAtmosphere; }
            set { fAllowAtmosphere = value; }
        }

        /// <summary>
        /// Opacity of the night shadow, 0 to 100.
        /// </summary>
        public int IntensityShadow
        {
            get { return fIntensityShadow; }
            set { fIntensityShadow = value; }
        }

        /// <summary>
        /// Surface texture of the globe.
        /// </summary>
        public TextureType TextureType
        {
            get { return fTextureType; }
            set { fTextureType = value; }
        }

        /// <summary>
        /// Colour of the coordinate grid.
        /// </summary>
        public Color CoordGridColor
        {
            get { return fCoordGridColor; }
            set { fCoordGridColor = value; }
        }

        /// <summary>
        /// Longitude of the view's centre, degrees, -180 to 180 (east positive).
        /// </summary>
        internal double CenterLon
        {
            get { return fCenterLon; }
        }

        /// <summary>
        /// Latitude of the view's centre, degrees, -90 to 90 (north positive).
        /// </summary>
        internal double CenterLat
        {
            get { return fCenterLat; }
        }

        /// <summary>
        /// Radius of the globe on the window, in pixels: half the window's smaller side at zoom 1.
        /// </summary>
        internal double Radius
        {
            get { return fZoom * Math.Min(fWindowSize.Width, fWindowSize.Height) / 2.0; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Prepares the globe for drawing: the view starts centred on longitude 0, latitude 0,
        /// at zoom 1. <see cref="WindowSize"/> is set before.
        /// </summary>
        public void Initialization()
        {
            fCenterLon = 0;
            fCenterLat = 0;
            fZoom = 1;
            fDragging = false;
        }

        /// <summary>
        /// Draws the next frame with the sun's current position. The stand-in has no renderer
        /// and draws nothing.
        /// </summary>
        public void Update()
        {
        }

        /// <summary>
        /// Zooms in (positive delta) or out (negative), one step per wheel notch of 120.
        /// </summary>
        public void TranslateWindowMouseWheel(int delta)
        {
            fZoom *= Math.Pow(ZoomStep, delta / 120.0);
            fZoom = Math.Max(MinZoom, Math.Min(MaxZoom, fZoom));
        }

        /// <summary>
        /// Starts turning the globe by a drag from the given window point.
        /// </summary>
        public void TranslateWindowMouseDown(Point location)
        {
            fDragging = true;
            fDragStart = location;
            fDragStartLon = fCenterLon;
            fDragStartLat = fCenterLat;
        }

        /// <summary>
        /// Ends the drag.
        /// </summary>
        public void TranslateWindowMouseUp()
        {
            fDragging = false;
        }

        /// <summary>
        /// While a drag runs, turns the globe so that the surface follows the pointer: a move to
        /// the right brings the west into view, a move down the north.
        /// </summary>
        public void TranslateWindowMouseMove(Point location)
        {
            double radius = Radius;

            if (!fDragging || radius <= 0)
                return;

            double degreesPerPixel = 180.0 / (Math.PI * radius);

            fCenterLon = NormalizeLon(fDragStartLon - (location.X - fDragStart.X) * degreesPerPixel);
            fCenterLat = Math.Max(-90, Math.Min(90, fDragStartLat + (location.Y - fDragStart.Y) * degreesPerPixel));
        }

        /// <summary>
        /// Releases the renderer's resources; the stand-in holds none.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// Brings a longitude into the range -180 to 180.
        /// </summary>
        internal static double NormalizeLon(double lon)
        {
            lon = (lon + 180) % 360;

            if (lon < 0)
                lon += 360;

            return lon - 180;
        }

        #endregion
    }
}
