/*
 * Tests OmniRigExt, a static link to an OmniRig server, by driving the rig it exposes as ActiveRig
 * and watching its events, modes and band history. Each test calls Start for a fresh settings
 * folder, a three-band plan and handlers for DataPresent and BandChanged. xUnit then calls
 * Dispose, which disconnects and unsubscribes, because OmniRigExt's state and events are static
 * and outlive one test. Work that OmniRigExt posts to the windows' thread queues in TestLoop, and
 * a test runs it with Until while waiting for polls or callbacks. The tests give the rig
 * frequencies in hertz and read the band plan's bounds in kilohertz.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using LoggerNET.CAT;
using LoggerNET.Configuration;
using LoggerNET.Core;
using LoggerNET.DBCore;
using LoggerNET.Resources;
using OmniRig.Interfaces;
using Xunit;

namespace LoggerNET.Tests
{
    /// <summary>
    /// Stands in for the message loop of the windows' thread: what is posted to it runs on the
    /// test's thread while the test waits.
    /// </summary>
    internal sealed class TestLoop : SynchronizationContext
    {
        /// <summary>
        /// Callbacks posted from any thread wait here, and Until blocks on the collection instead
        /// of spinning.
        /// </summary>
        private readonly BlockingCollection<KeyValuePair<SendOrPostCallback, object>> fQueue =
            new BlockingCollection<KeyValuePair<SendOrPostCallback, object>>();

        /// <summary>
        /// Only Post is overridden, so Send still runs its callback at once on the caller's thread,
        /// as the base SynchronizationContext does.
        /// </summary>
        public override void Post(SendOrPostCallback d, object state)
        {
            fQueue.Add(new KeyValuePair<SendOrPostCallback, object>(d, state));
        }

        /// <summary>
        /// Runs what is posted until the condition holds; false after five seconds.
        /// </summary>
        public bool Until(Func<bool> done)
        {
            // The deadline is fixed once, so the five seconds cover the whole wait however many
            // callbacks run.
            DateTime end = DateTime.UtcNow.AddSeconds(5);
            KeyValuePair<SendOrPostCallback, object> item;
            while (!done())
            {
                TimeSpan left = end - DateTime.UtcNow;
                if (left <= TimeSpan.Zero)
                    return false;
                // Each wait is capped at 50 ms, or at what is left if that is less, so the
                // condition is rechecked often even while nothing is posted; with 30 ms left, the
                // take waits 30 ms.
                if (fQueue.TryTake(out item, left < TimeSpan.FromMilliseconds(50) ? left : TimeSpan.FromMilliseconds(50)))
                    item.Key(item.Value);
            }
            return true;
        }
    }

    public class OmniRigExtTests : IDisposable
    {
        /// <summary>
        /// Static, so every test installs the same loop, and a callback still queued when one test
        /// ends runs in a later test's Until.
        /// </summary>
        private static readonly TestLoop fLoop = new TestLoop();
        /// <summary>
        /// Counts DataPresent events, one per poll that OmniRigExt reports; Tune waits on this
        /// count.
        /// </summary>
        private int fPolls;
        /// <summary>
        /// BandChanged arguments in the order they were raised.
        /// </summary>
        private readonly List<BandChangedEventArgs> fBands = new List<BandChangedEventArgs>();

        /// <summary>
        /// A fresh settings folder with a band plan of 40, 20 and 10 m, CAT settings for a local
        /// server, an empty band history, and the test's thread as the windows' thread.
        /// </summary>
        private Settings Start()
        {
            // Called first so that each test starts from its own settings folder.
            TestConfig.NewConfigHome();
            // Set before any Connect, so the test's thread acts as the windows' thread for what
            // OmniRigExt posts.
            SynchronizationContext.SetSynchronizationContext(fLoop);

            Directory.CreateDirectory(Path.GetDirectoryName(ConfigPaths.BandsPlanPath));
            // The table is created and loaded before rows are added. Each row gives the name, the
            // begin and end in kHz, the portions, then the band's sideband. The tests expect the
            // first portion to read as CW, the second as SSB, the third as digital and the fourth
            // as FM.
            var plan = new BandsPlan();
            plan.CreateTable();
            plan.LoadData();
            plan.AddNewRow("40м", 7000, 7200, "7000-7040", "7060-7200", "7040-7060", "", "", Sideband.LSB);
            plan.AddNewRow("20м", 14000, 14350, "14000-14070", "14100-14350", "14070-14100", "", "", Sideband.USB);
            plan.AddNewRow("10м", 28000, 29700, "28000-28070", "28300-29300", "28070-28150", "29500-29700", "", Sideband.USB);
            DataSources.BandsPlan = plan;
            // BandsHistory.Instance is a single shared object, so entries from an earlier test
            // would otherwise remain.
            BandsHistory.Instance.Clear();

            Settings settings = Settings.Instance;
            settings.OmniRigLocation = OmniRigLocation.Locale;
            settings.OmniRigHost = "";
            settings.OmniRigPollInterval = 5;
            // The threshold for the automatic sideband: 10500 puts 40 m (7 MHz) on the lower
            // sideband and 20 m (14 MHz) on the upper, as the threshold test expects.
            settings.SidebandUp = 10500;
            settings.ModeFromBandPlan = true;
            settings.OffAutoSideband = false;

            // Added here and removed in Dispose, because the events are static and would otherwise
            // collect the handlers of finished tests.
            OmniRigExt.DataPresent += OnDataPresent;
            OmniRigExt.BandChanged += OnBandChanged;
            return settings;
        }

        public void Dispose()
        {
            // Every test ends disconnected, so the next test's Connect starts from no connection.
            OmniRigExt.Disconnect();
            OmniRigExt.DataPresent -= OnDataPresent;
            OmniRigExt.BandChanged -= OnBandChanged;
        }

        private void OnDataPresent(object sender, DataPresentEventArgs e)
        {
            fPolls++;
        }

        private void OnBandChanged(object sender, BandChangedEventArgs e)
        {
            fBands.Add(e);
        }

        /// <summary>
        /// Tunes the rig as its knob would and waits until OmniRigExt has handled the new frequency
        /// (the poll after its own mode write is skipped once, so two polls).
        /// </summary>
        private void Tune(int freq, RigParam mode)
        {
            OmniRigExt.ActiveRig.Mode = mode;
            OmniRigExt.ActiveRig.SetActualFreq(freq);
            // For example, with fPolls at 4 the wait ends once it reaches 6.
            int polls = fPolls + 2;
            Assert.True(fLoop.Until(() => fPolls >= polls));
        }

        [Fact]
        public void ConnectAndDisconnectRaiseTheirEvents()
        {
            Start();
            int connected = 0, disconnected = 0;
            EventHandler onConnected = (s, e) => connected++;
            EventHandler onDisconnected = (s, e) => disconnected++;
            OmniRigExt.Connected += onConnected;
            OmniRigExt.Disconnected += onDisconnected;
            try
            {
                // Connect raises Connected before it returns, but polls arrive only through fLoop,
                // so Until is needed to see the first one.
                OmniRigExt.Connect();
                Assert.True(OmniRigExt.IsConnected);
                Assert.Equal(1, connected);
                Assert.True(fLoop.Until(() => fPolls > 0));

                OmniRigExt.Disconnect();
                Assert.False(OmniRigExt.IsConnected);
                Assert.Null(OmniRigExt.ActiveRig);
                Assert.Equal(1, disconnected);

                // A failure after connecting leaves no connection behind; the next Connect connects.
                EventHandler failing = (s, e) => { throw new InvalidOperationException(); };
                OmniRigExt.Connected += failing;
                // The handler's InvalidOperationException comes out of Connect as an
                // ApplicationException.
                Assert.Throws<ApplicationException>(() => OmniRigExt.Connect());
                OmniRigExt.Connected -= failing;
                Assert.False(OmniRigExt.IsConnected);
                Assert.Null(OmniRigExt.ActiveRig);
                // The failing handler was removed first; otherwise this Connect would throw again.
                OmniRigExt.Connect();
                Assert.NotNull(OmniRigExt.Client);
            }
            finally
            {
                OmniRigExt.Connected -= onConnected;
                OmniRigExt.Disconnected -= onDisconnected;
            }
        }

        [Fact]
        public void AsyncConnectCallsBackWithNullOrTheFailure()
        {
            Settings settings = Start();
            bool called = false, connected = false;
            string error = "";
            EventHandler onConnected = (s, e) => connected = true;
            OmniRigExt.Connected += onConnected;
            try
            {
                // The callback gets null on success and the error text otherwise, and it runs
                // through fLoop, so the test pumps until it is called.
                OmniRigExt.AsyncConnect(e => { called = true; error = (string)e; });
                Assert.True(fLoop.Until(() => called));
                Assert.Null(error);
                Assert.True(connected);
                Assert.True(OmniRigExt.IsConnected);
                OmniRigExt.Disconnect();

                // A remote server needs a host.
                settings.OmniRigLocation = OmniRigLocation.Remote;
                // error still holds null from the success, so the NotNull check below shows that
                // the callback set it again.
                called = false;
                OmniRigExt.AsyncConnect(e => { called = true; error = (string)e; });
                Assert.True(fLoop.Until(() => called));
                Assert.NotNull(error);
                Assert.Equal(Strings.ErrorOmniRigConnectFailure, error);
                Assert.False(OmniRigExt.IsConnected);
                // Connect with the same settings throws instead of returning text, and it leaves
                // Client null.
                Assert.Throws<ApplicationException>(() => OmniRigExt.Connect());
                Assert.Null(OmniRigExt.Client);
            }
            finally
            {
                OmniRigExt.Connected -= onConnected;
            }
        }

        [Fact]
        public void BandChangedOnEnteringOrLeavingABandOnly()
        {
            Start();
            OmniRigExt.Connect();
            Tune(7010000, RigParam.CW_L);
            // The first tune into 40 m may itself raise BandChanged, so the list is cleared and
            // only later changes count.
            fBands.Clear();

            Tune(7100000, RigParam.SSB_L);
            Assert.Empty(fBands);

            Tune(10100000, RigParam.CW_U);
            // Leaving the plan raises one event with an empty name and an End of 0; the second
            // tune outside it raises none.
            Tune(10120000, RigParam.CW_U);
            Assert.Single(fBands);
            Assert.Equal("", fBands[0].BandName);
            Assert.Equal(0, fBands[0].End);

            // Entering 20 m raises the band's name and its bounds in kHz.
            Tune(14200000, RigParam.SSB_U);
            Assert.Equal(2, fBands.Count);
            Assert.Equal("20м", fBands[1].BandName);
            Assert.Equal(14000, fBands[1].Begin);
            Assert.Equal(14350, fBands[1].End);
        }

        [Fact]
        public void ModeFromBandPlanSetsThePortionsModeAndTheBandsSideband()
        {
            Settings settings = Start();
            settings.SidebandUp = 5000;     // the threshold would say USB on 40 m; the band says LSB
            OmniRigExt.Connect();

            // 7010 kHz lies in 40 m's first portion, 7000-7040, so the rig's SSB_U becomes CW on
            // the band's LSB.
            Tune(7010000, RigParam.SSB_U);
            Assert.Equal(RigParam.CW_L, OmniRigExt.ActiveRig.Mode);
            // 7050 kHz lies in the third portion, 7040-7060, so the mode becomes digital on the
            // lower sideband.
            Tune(7050000, RigParam.SSB_U);
            Assert.Equal(RigParam.DIG_L, OmniRigExt.ActiveRig.Mode);
            // 14200 kHz lies in the second portion, 14100-14350, so the mode becomes SSB on the
            // band's USB.
            Tune(14200000, RigParam.CW_L);
            Assert.Equal(RigParam.SSB_U, OmniRigExt.ActiveRig.Mode);
            // 29600 kHz lies in 10 m's fourth portion; FM has no sideband, so ActiveSideband is
            // None.
            Tune(29600000, RigParam.SSB_U);
            Assert.Equal(RigParam.FM, OmniRigExt.ActiveRig.Mode);
            Assert.Equal(Mode.FM, OmniRigExt.ActiveMode);
            Assert.Equal(Sideband.None, OmniRigExt.ActiveSideband);
        }

        [Fact]
        public void WithoutBandPlanTheSidebandFollowsTheThresholdUnlessOff()
        {
            Settings settings = Start();
            settings.ModeFromBandPlan = false;
            OmniRigExt.Connect();

            Tune(7010000, RigParam.SSB_U);      // in a CW portion: the mode stays
            // Only the sideband turns, because 7010 kHz is below the 10500 threshold.
            Assert.Equal(RigParam.SSB_L, OmniRigExt.ActiveRig.Mode);
            Tune(14010000, RigParam.CW_L);
            // 14010 kHz is above the threshold, so CW_L becomes CW_U.
            Assert.Equal(RigParam.CW_U, OmniRigExt.ActiveRig.Mode);
            Tune(5000000, RigParam.DIG_U);      // out of the plan
            // 5000 kHz is outside every band, yet it still takes the threshold's lower sideband.
            Assert.Equal(RigParam.DIG_L, OmniRigExt.ActiveRig.Mode);

            // With the automatic sideband off, the rig's SSB_U stays at 7100 kHz although the
            // threshold says lower.
            settings.OffAutoSideband = true;
            Tune(7100000, RigParam.SSB_U);
            Assert.Equal(RigParam.SSB_U, OmniRigExt.ActiveRig.Mode);
        }

        [Fact]
        public void SetBandKeepsTheBandLeftAndRestoresAVisitedOne()
        {
            Settings settings = Start();
            // Both are off, so the modes and sidebands checked below come only from SetBand and
            // the history.
            settings.ModeFromBandPlan = false;
            settings.OffAutoSideband = true;
            OmniRigExt.Connect();
            // Before the first poll of the program's first connect no band is current: none is kept.
            typeof(OmniRigExt).GetField("fCurrentBand", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            Assert.True(OmniRigExt.SetBand("40м"));
            Assert.Empty(BandsHistory.Instance);
            Tune(7020000, RigParam.CW_L);

            // Never visited: the band's start.
            Assert.True(OmniRigExt.SetBand("20м"));
            // A band never visited starts at its begin, 14000 kHz, given to the rig as 14000000
            // Hz; the mode stays as it was.
            Assert.Equal(14000000, OmniRigExt.ActiveRig.RxFreq);
            Assert.Equal(RigParam.CW_L, OmniRigExt.ActiveRig.Mode);

            // The band left was saved with the history.
            Assert.True(BandsHistory.Load());
            BandInfo info = BandsHistory.Instance["40м"];
            Assert.Equal(7020000, info.Freq);
            Assert.Equal(Mode.CW, info.Mode);
            // The rig's CW_L is kept in the history as CW with LSB.
            Assert.Equal(Sideband.LSB, info.Sideband);

            Tune(14250000, RigParam.SSB_U);
            // Returning to 40 m brings back its saved frequency and mode, and leaving 20 m saves
            // 14250 kHz for that band.
            Assert.True(OmniRigExt.SetBand("40м"));
            Assert.Equal(7020000, OmniRigExt.ActiveRig.RxFreq);
            Assert.Equal(RigParam.CW_L, OmniRigExt.ActiveRig.Mode);
            Assert.Equal(14250000, BandsHistory.Instance["20м"].Freq);

            // 80 m is not in the plan, so SetBand returns false.
            Assert.False(OmniRigExt.SetBand("80м"));
        }

        [Fact]
        public void DamagedHistoryIsNotLoaded()
        {
            Start();
            BandsHistory.Instance["40м"] = new BandInfo(7020000, Mode.CW, Sideband.LSB);
            Assert.True(BandsHistory.Save());
            // Truncated XML replaces the saved file.
            File.WriteAllText(ConfigPaths.BandsHistoryPath, "<BandsHistory><item>");

            Assert.False(BandsHistory.Load());
            // A failed Load leaves the history in memory as it was.
            Assert.Equal(7020000, BandsHistory.Instance["40м"].Freq);
        }

        [Fact]
        public void SetParamsCompleteTunesAndSetsModeAndSideband()
        {
            Settings settings = Start();
            settings.ModeFromBandPlan = false;
            settings.OffAutoSideband = true;
            OmniRigExt.Connect();
            Tune(7020000, RigParam.CW_L);

            // The frequency in Hz, the mode and the sideband together give the rig SSB_U.
            OmniRigExt.SetParamsComplete(14250000, Mode.SSB, Sideband.USB);
            Assert.Equal(14250000, OmniRigExt.ActiveRig.RxFreq);
            Assert.Equal(RigParam.SSB_U, OmniRigExt.ActiveRig.Mode);

            // No sideband given: the rig's is kept.
            OmniRigExt.SetParamsComplete(14080000, Mode.DIG, Sideband.None);
            // DIG, with the USB the rig had from the previous call, gives DIG_U.
            Assert.Equal(RigParam.DIG_U, OmniRigExt.ActiveRig.Mode);
            OmniRigExt.SetParamsComplete(7200000, Mode.AM, Sideband.LSB);
            // AM takes no sideband, so LSB leaves the rig on plain AM.
            Assert.Equal(RigParam.AM, OmniRigExt.ActiveRig.Mode);
        }
    }
}
