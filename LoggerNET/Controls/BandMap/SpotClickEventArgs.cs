/*
 * Event data that hands a clicked spot's SpotData to handlers; it is fixed at construction.
 */
using System;
using LoggerNET.Core;

namespace LoggerNET.Controls.BandMap
{
    public class SpotClickEventArgs : EventArgs
    {
        public SpotClickEventArgs(SpotData data)
        {
            Data = data;
        }

        public SpotData Data
        {
            get;
            private set;
        }
    }
}
