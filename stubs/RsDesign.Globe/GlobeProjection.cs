// Stand-in for the vendor's globe renderer (RsDesign.Globe): GlobeProjection turns a window
// point into the longitude and latitude under it for the globe's current view, by the plain
// orthographic projection of a sphere centred in the window on the view's centre, and reports
// the result through its events.

using System;
using System.Drawing;

namespace RsDesign.Globe
{
    /// <summary>
    /// Finds the geographic point under a window point of the globe.
    /// </summary>
    public class GlobeProjection
    {
        /// <summary>
        /// Raised by <see cref="XYToCoord"/> when the point lies on the globe.
        /// </summary>
        public event EventHandler<GlobeCoordEventArgs> GettingCoord;

        /// <summary>
        /// Raised by <see cref="XYToCoord"/> when the point lies off the globe.
        /// </summary>
        public event EventHandler OutGlobe;

        /// <summary>
        /// Finds the longitude and latitude under the window point for the globe's current view
        /// and raises <see cref="GettingCoord"/> with them, or <see cref="OutGlobe"/> when the
        /// point lies off the globe.
        /// </summary>
        public void XYToCoord(RsGlobe globe, Point point)
        {
            double radius = globe.Radius;
            // Offsets from the window's centre pixel in globe radii, y pointing north.
            double x = radius > 0 ? (point.X - globe.WindowSize.Width / 2) / radius : 0;
            double y = radius > 0 ? (globe.WindowSize.Height / 2 - point.Y) / radius : 0;
            double rho = Math.Sqrt(x * x + y * y);

            if (radius <= 0 || rho > 1)
            {
                if (OutGlobe != null)
                    OutGlobe(this, EventArgs.Empty);
                return;
            }

            double lon0 = globe.CenterLon * Math.PI / 180;
            double lat0 = globe.CenterLat * Math.PI / 180;
            double lon = lon0;
            double lat = lat0;

            if (rho > 0)
            {
                // Inverse orthographic projection; c is the angle from the view's centre.
                double c = Math.Asin(rho);
                double sinC = Math.Sin(c);
                double cosC = Math.Cos(c);

                lat = Math.Asin(Math.Max(-1, Math.Min(1,
                    cosC * Math.Sin(lat0) + y * sinC * Math.Cos(lat0) / rho)));
                lon = lon0 + Math.Atan2(x * sinC,
                    rho * cosC * Math.Cos(lat0) - y * sinC * Math.Sin(lat0));
            }

            if (GettingCoord != null)
                GettingCoord(this, new GlobeCoordEventArgs(new GlobeCoord(
                    RsGlobe.NormalizeLon(lon * 180 / Math.PI), lat * 180 / Math.PI)));
        }
    }
}
