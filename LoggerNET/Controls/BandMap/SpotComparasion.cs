/*
 * Orders spots by Data.Freq, so sorting with it puts lower frequencies first.
 */
using System;
using System.Collections.Generic;

namespace LoggerNET.Controls.BandMap
{
    class SpotComparasion : Comparer<Spot>
    {
        public override int Compare(Spot x, Spot y)
        {
            return x.Data.Freq.CompareTo(y.Data.Freq);
        }
    }
}
