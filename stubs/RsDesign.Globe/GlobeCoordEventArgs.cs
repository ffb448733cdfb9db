// Stand-in for the vendor's globe renderer (RsDesign.Globe): the geographic point that
// GlobeProjection found under the pointer, handed to its GettingCoord event.

using System;

namespace RsDesign.Globe
{
    /// <summary>
    /// A point on the globe, in degrees.
    /// </summary>
    public struct GlobeCoord
    {
        private double fLon;
        private double fLat;

        /// <summary>
        /// Creates the point of the given longitude and latitude.
        /// </summary>
        public GlobeCoord(double lon, double lat)
        {
            fLon = lon;
            fLat = lat;
        }

        /// <summary>
        /// Longitude, -180 to 180, east positive.
        /// </summary>
        public double Lon
        {
            get { return fLon; }
        }

        /// <summary>
        /// Latitude, -90 to 90, north positive.
        /// </summary>
        public double Lat
        {
            get { return fLat; }
        }
    }

    /// <summary>
    /// Data of <see cref="GlobeProjection.GettingCoord"/>.
    /// </summary>
    public class GlobeCoordEventArgs : EventArgs
    {
        private readonly GlobeCoord fCoord;

        /// <summary>
        /// Creates the data for the given point.
        /// </summary>
        public GlobeCoordEventArgs(GlobeCoord coord)
        {
            fCoord = coord;
        }

        /// <summary>
        /// The point under the pointer.
        /// </summary>
        public GlobeCoord Coord
        {
            get { return fCoord; }
        }
    }
}
