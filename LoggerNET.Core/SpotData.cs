/*
 * Holds one spot entry as plain mutable data: the constructor copies its arguments into the
 * properties unchanged, with no validation or conversion, and every property stays publicly
 * settable afterwards.
 */
namespace LoggerNET.Core
{
    public class SpotData
    {
        /// <summary>
        /// Frequency and band arrive as doubles and time as a string, in whatever units and format
        /// the caller uses; mode is free text here, not the Mode enum.
        /// </summary>
        public SpotData(string id, string callsign, double freq, double band,
            string mode, string territory, string utc, string comments,
            bool newDXCC, bool newCont)
        {
            ID = id;
            Callsign = callsign;
            Mode = mode;
            Territory = territory;
            Comments = comments;
            UTC = utc;
            Freq = freq;
            Band = band;
            NewDXCC = newDXCC;
            NewCont = newCont;
        }

        public string ID
        {
            get;
            set;
        }
        public string Callsign
        {
            get;
            set;
        }
        public string Mode
        {
            get;
            set;
        }
        public string Territory
        {
            get;
            set;
        }
        public string Comments
        {
            get;
            set;
        }
        public string UTC
        {
            get;
            set;
        }
        public double Freq
        {
            get;
            set;
        }
        public double Band
        {
            get;
            set;
        }

        public bool NewDXCC
        {
            get;
            set;
        }
        public bool NewCont
        {
            get;
            set;
        }
    }
}
