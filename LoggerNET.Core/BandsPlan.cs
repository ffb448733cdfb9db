/*
 * Models a band plan: each Band holds an overall frequency span plus, for each operating mode, a
 * list of sub-ranges parsed from text such as "1800-1838;1840-1843". The Band constructor splits
 * each mode's string on ';' and passes every piece to the PortionBand constructor, which splits on
 * '-' and parses two integers. GetPortionBand then searches those lists in a fixed mode order and
 * returns the first sub-range that contains a frequency. Bounds are stored in units a thousand
 * times larger than the frequencies given to FreqInBand and FreqInRange, which multiply each bound
 * by 1000 before comparing.
 */
using System;
using System.Collections.Generic;

namespace LoggerNET.Core
{
    public enum Sideband
    {
        None,
        LSB,
        USB
    }

    public enum Mode
    {
        None,
        SSB,
        CW,
        AM,
        FM,
        DIG
    }

    /// <summary>
    /// Named list type for one mode's sub-ranges within a band; it adds nothing to
    /// List&lt;PortionBand&gt;.
    /// </summary>
    public sealed class PortionBandCollection : List<PortionBand>
    {

    }

    public sealed class Band
    {
        /// <summary>
        /// One list per mode, each created by the constructor, so none is null, though any may be
        /// empty.
        /// </summary>
        private PortionBandCollection fCWPortion;
        private PortionBandCollection fDIGPortion;
        private PortionBandCollection fSSBPortion;
        private PortionBandCollection fFMPortion;
        private PortionBandCollection fAMPortion;

        public PortionBandCollection CWPortion
        {
            get
            {
                return fCWPortion;
            }
        }
        public PortionBandCollection DIGPortion
        {
            get
            {
                return fDIGPortion;
            }
        }
        public PortionBandCollection SSBPortion
        {
            get
            {
                return fSSBPortion;
            }
        }
        public PortionBandCollection FMPortion
        {
            get
            {
                return fFMPortion;
            }
        }
        public PortionBandCollection AMPortion
        {
            get
            {
                return fAMPortion;
            }
        }

        /// <summary>
        /// Each portion string is optional: null, empty or whitespace leaves that mode's list
        /// empty. Pieces are neither trimmed nor filtered, so a trailing ';' adds a PortionBand
        /// built from "", which stays empty and never matches a frequency. Begin and End are stored
        /// as given, with no check that Begin is below End.
        /// </summary>
        public Band(string bandName, int begin, int end, string cwPortions, string digPortions, string ssbPortions, string fmPortions, string amPortions, Sideband sideband)
        {
            BandName = bandName;
            Sideband = sideband;
            Begin = begin;
            End = end;
            fCWPortion = new PortionBandCollection();
            fDIGPortion = new PortionBandCollection();
            fSSBPortion = new PortionBandCollection();
            fFMPortion = new PortionBandCollection();
            fAMPortion = new PortionBandCollection();
            // Find CW Portion Band
            string[] s;
            if (!string.IsNullOrWhiteSpace(cwPortions))
            {
                s = cwPortions.Split(';');
                for (int i = 0; i < s.Length; i++)
                    fCWPortion.Add(new PortionBand(Mode.CW, s[i]));
            }
            // Find DIG Portion Band
            if (!string.IsNullOrWhiteSpace(digPortions))
            {
                s = digPortions.Split(';');
                for (int i = 0; i < s.Length; i++)
                    fDIGPortion.Add(new PortionBand(Mode.DIG, s[i]));
            }
            // Find SSB Portion Band
            if (!string.IsNullOrWhiteSpace(ssbPortions))
            {
                s = ssbPortions.Split(';');
                for (int i = 0; i < s.Length; i++)
                    fSSBPortion.Add(new PortionBand(Mode.SSB, s[i]));
            }
            // Find FM Portion Band
            if (!string.IsNullOrWhiteSpace(fmPortions))
            {
                s = fmPortions.Split(';');
                for (int i = 0; i < s.Length; i++)
                    fFMPortion.Add(new PortionBand(Mode.FM, s[i]));
            }
            // Find AM Portion Band
            if (!string.IsNullOrWhiteSpace(amPortions))
            {
                s = amPortions.Split(';');
                for (int i = 0; i < s.Length; i++)
                    fAMPortion.Add(new PortionBand(Mode.AM, s[i]));
            }
        }

        
        public string BandName
        {
            get;
            private set;
        }
        public Sideband Sideband
        {
            get;
            private set;
        }
        public int Begin
        {
            get;
            private set;
        }
        public int End
        {
            get;
            private set;
        }

        /// <summary>
        /// True when either bound is 0, as for a Band built without limits.
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                return Begin == 0 || End == 0;
            }
        }

        /// <summary>
        /// Inclusive at both ends: with Begin 1800 and End 2000, freq 2000000 is in the band and
        /// 2000001 is not. Bounds above 2147483 overflow int when multiplied by 1000.
        /// </summary>
        public bool FreqInBand(int freq)
        {
            return freq >= Begin * 1000 && freq <= End * 1000;
        }
        /// <summary>
        /// Возвращает информацию о диапахоне частот, работы на которых разрешены в конкретном участке 
        /// (согласно freq).
        /// </summary>
        /// <returns>Полоса пропускания участка.</returns>
        public PortionBand GetPortionBand(int freq)
        {
            // cw
            PortionBand pBand = fCWPortion.Find(a => a.FreqInRange(freq));
            // List.Find returns default(PortionBand) when nothing matches; that value has Mode
            // None and zero bounds, so IsEmpty is true and the search moves on to the next mode.
            // Because CW is tried first, a frequency listed under both CW and DIG is reported as
            // CW.
            if (!pBand.IsEmpty)
                return pBand;
            // dig
            pBand = fDIGPortion.Find(a => a.FreqInRange(freq));
            if (!pBand.IsEmpty)
                return pBand;
            // ssb
            pBand = fSSBPortion.Find(a => a.FreqInRange(freq));
            if (!pBand.IsEmpty)
                return pBand;
            // fm
            pBand = fFMPortion.Find(a => a.FreqInRange(freq));
            if (!pBand.IsEmpty)
                return pBand;
            // am
            pBand = fAMPortion.Find(a => a.FreqInRange(freq));
            if (!pBand.IsEmpty)
                return pBand;
            // unknown
            return new PortionBand();
        }
    }

    /// <summary>
    /// As a value type, default(PortionBand) and new PortionBand() both give Mode None with zero
    /// bounds, which IsEmpty treats as no portion.
    /// </summary>
    public struct PortionBand
    {
        private Mode fMode;
        private int fBegin;
        private int fEnd;

        public PortionBand(Mode mode, string portion)
            : this()
        {
            Mode = mode;
            // Find
            string[] s = portion.Split('-');
            // A piece without exactly one '-', such as "1800" or "", leaves Begin and End at 0.
            // Parse errors are swallowed; if only the second number fails, Begin keeps its value
            // while End stays 0, and IsEmpty still reports the portion as empty.
            if (s.Length == 2)
            {
                try
                {
                    Begin = int.Parse(s[0]);
                    End = int.Parse(s[1]);
                }
                catch { }
            }
        }

        public Mode Mode
        {
            get { return fMode; }
            private set { fMode = value; }
        }
        public int Begin
        {
            get { return fBegin; }
            private set { fBegin = value; }
        }
        public int End
        {
            get { return fEnd; }
            private set { fEnd = value; }
        }

        public bool IsEmpty
        {
            get
            {
                // Empty when either bound is 0 or the mode is None.
                return !(Begin != 0 && End != 0) || Mode == Mode.None;
            }
        }

        public bool FreqInRange(int freq)
        {
            // End-exclusive, unlike Band.FreqInBand: for "1800-1838", 1837999 matches and 1838000
            // does not, so adjacent portions that share a boundary do not overlap.
            return freq >= Begin * 1000 && freq < End * 1000;
        }
    }
}
