/*
 * UI tests of the dockable windows in a running program: the log's toolbar, the band map's band
 * buttons, zoom, spot groups, options and rig following, the clock, and the other windows in the
 * main menu. Each window is opened through its menu item and then found as the single instance of
 * its type in main.OpenDockWindows. Private controls and handlers are reached by name through
 * Ui.Field and Ui.Call, and keys go straight to OnKeyDown. Options meant to survive are checked by
 * closing the window and opening it again in the same program run. The rig test starts with CAT on
 * and drives OmniRigExt.ActiveRig directly.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LoggerNET.CAT;
using LoggerNET.Configuration;
using LoggerNET.Controls;
using LoggerNET.Controls.BandMap;
using LoggerNET.Core;
using LoggerNET.DBCore;
using LoggerNET.Forms;
using RsDesign.Controls.Data;
using RsDesign.Controls.Docking;
using RsDesign.Controls.EXT;
using RsDesign.Controls.Popup;
using Xunit;

namespace LoggerNET.Tests
{
    public class DockWindowsTests
    {
        [Fact]
        public void LogToolbarActsOnTheGrid()
        {
            WithProgram(false, main =>
            {
                var log = Open<LogForm>(main, "mnuLog");
                var grid = Ui.Field<RsDataGridView>(log, "rsDataGridView1");
                // The log grid starts empty, so the test adds its own columns and rows further
                // down.
                Assert.Equal(0, grid.Rows.Count);

                // Find and filter open their popups under their buttons, checked while open; keys
                // reach their boxes. Find in the log, which holds no table, finds nothing.
                foreach (var pair in new[] { "mnuFind searchPopupControl", "mnuFilter filterPopupControl" })
                {
                    var names = pair.Split(' ');
                    var button = Ui.Field<ToolStripButton>(log, names[0]);
                    button.PerformClick();
                    var popup = Ui.Field<RsPopupControl>(log, names[1]);
                    // fForm is the popup's own window; it is visible and the button checked while
                    // the popup is open.
                    var window = Ui.Field<Form>(popup, "fForm");
                    Assert.True(window.Visible && button.Checked);
                    // The popup opens in screen coordinates at the button's left edge, 2 pixels
                    // below the bottom of its toolbar.
                    Assert.Equal(button.Owner.PointToScreen(new Point(button.Bounds.Left, button.Owner.Height + 2)), window.Location);
                    Assert.Equal(window.Location, popup.Control.PointToScreen(Point.Empty));
                    var search = popup.Control as DBSearch;
                    // The search popup nests its text box inside rsServiceTextBox1; the filter
                    // popup holds rsTextBox1 directly.
                    var box = search != null ? Ui.Field<TextBoxBase>(Ui.Field<Control>(search, "rsServiceTextBox1"), "fTextBox")
                        : Ui.Field<TextBoxBase>(popup.Control, "rsTextBox1");
                    Ui.Type(box, "UA1AAA");
                    Assert.Equal("UA1AAA", box.Text);
                    if (search != null)
                    {
                        Ui.Field<Button>(search, "rsSpeedButton1").PerformClick();
                        // After the search button is pressed, rsImageLabel1 becomes visible.
                        Assert.True(Ui.Field<Control>(search, "rsImageLabel1").Visible);
                    }
                    // The close button on the popup's caption closes it.
                    Ui.Call(popup.Control, "rsCaptionPanel_ButtonClick", null, null);
                    Assert.False(window.Visible || button.Checked);
                }

                // The toolbar acts on what the grid holds (the program fills none).
                grid.Columns.Add("Call", "Позывной");
                grid.Columns.Add("Freq", "Частота");
                grid.Rows.Add("UA1AAA", "7010");
                grid.Rows.Add("UA9BBB", "14020");
                // Selecting two rows updates the status label with the number of selected rows.
                grid.Rows[0].Selected = grid.Rows[1].Selected = true;
                Assert.Equal("Выделено QSO: 2", Ui.Field<ToolStripStatusLabel>(log, "statusSelQSOCount").Text);
                // First/last stay disabled as designed while the log is empty; their handlers move.
                Ui.Call(log, "mnuLastQSO_Click", null, null);
                Assert.Equal(1, grid.CurrentRowIndex);
                Ui.Call(log, "mnuFirstQSO_Click", null, null);
                Assert.Equal(0, grid.CurrentRowIndex);
                // Moving to the first row leaves one row selected, and the status label follows.
                Assert.Equal("Выделено QSO: 1", Ui.Field<ToolStripStatusLabel>(log, "statusSelQSOCount").Text);

                // The column manager's first control is a checked list of columns; unchecking item
                // 1, the Freq column, and answering OK hides that column.
                Ui.OnOpen<Form>(f => { ((CheckedListBox)f.Controls[0]).SetItemChecked(1, false); f.DialogResult = DialogResult.OK; },
                    f => f.GetType().Name == "RsColumnManagerForm");
                Ui.Field<ToolStripMenuItem>(log, "mnuColumnManager").PerformClick();
                Assert.False(grid.Columns["Freq"].Visible);

                grid.ClearSelection();
                // Printing the selection is disabled while nothing is selected.
                Assert.False(Ui.Field<ToolStripMenuItem>(log, "mnuPrintSelect").Enabled);
                grid.Rows[1].Selected = true;
                foreach (var item in new[] { "mnuPrintAll", "mnuPrintSelect" })
                {
                    int pages = 0;
                    // The number of controls inside the preview's first control is counted as its
                    // pages; both print choices give one page for this small grid.
                    Ui.OnOpen<Form>(f => { pages = f.Controls[0].Controls.Count; f.Close(); }, f => f.GetType().Name == "RsPrintPreviewForm");
                    Ui.Field<ToolStripMenuItem>(log, item).PerformClick();
                    Assert.Equal(1, pages);
                }
            });
        }

        [Fact]
        public void BandMapButtonsZoomAndOptionsAreKept()
        {
            WithProgram(false, main =>
            {
                var form = Open<BandMapForm>(main, "mnuBandMap");
                var map = Ui.Field<BandMap>(form, "bandMap1");
                var bar = Ui.Field<ToolStrip>(form, "rsToolStrip1");
                // One toolbar button per band, in plan order.
                Assert.Equal(DataSources.BandsPlan.BandNames, bar.Items.Cast<ToolStripItem>().Select(i => i.Text));
                foreach (var band in new[] { "7", "14" })
                {
                    bar.Items.Cast<ToolStripItem>().Single(i => i.Text == band).PerformClick();
                    Assert.Equal(band, CheckedBand(form));
                }
                // Choosing the 14 band sets the scale to its limits in kHz.
                Assert.Equal(new[] { 14000, 14350 }, new[] { map.MinFreq, map.MaxFreq });

                // Zoom 1..10 from the tool menu and the +/- keys; the cursor stays on its frequency.
                var zoomIn = Ui.Field<ToolStripMenuItem>(form, "mnuZoomIn");
                var zoomOut = Ui.Field<ToolStripMenuItem>(form, "mnuZoomOut");
                // Zoom goes from 1 to 2, the minus key brings it back to 1, and at 1 the zoom-out
                // item is disabled.
                zoomIn.PerformClick();
                Assert.Equal(2, map.Zoom);
                Key(map, Keys.Subtract);
                Assert.Equal(1, map.Zoom);
                Assert.False(zoomOut.Enabled);
                // Ten presses are more than needed to reach 10; the zoom stops there and the
                // zoom-in item is disabled.
                for (int i = 0; i < 10; i++)
                    Key(map, Keys.Oemplus);
                Assert.Equal(10, map.Zoom);
                Assert.False(zoomIn.Enabled);
                zoomOut.PerformClick();
                // After zooming out to 9, the cursor still sits on map.Value.
                Assert.Equal(map.Value, CursorFreq(map));

                // Ctrl+Up/Down collapse and expand the groups of spots.
                map.AddSpot(new SpotData("1", "UA1AAA", 14010, 14, "CW", "", "", "", false, false));
                map.AddSpot(new SpotData("2", "UA9BBB", 14011, 14, "CW", "", "", "", false, false));
                Key(map, Keys.Control | Keys.Down);
                Assert.True(map.SpotsContainers.Single().Expanded);
                Key(map, Keys.Control | Keys.Up);
                Assert.False(map.SpotsContainers.Single().Expanded);

                // The legend shows the mode colours; the options dialog sets them and the rest.
                var legend = Ui.Field<ToolStripItem>(form, "cwStatusStatic");
                Assert.Equal(ModeColors.CWColorDefault, legend.BackColor);
                Ui.OnOpen<BandMapOptionsForm>(f =>
                {
                    // All four options are on by default.
                    Assert.True(f.AllowModesColors && f.AllowCATBand && f.AutoExpandSpots && f.GroupingSpots);
                    f.CWColor = Color.Red;
                    f.AllowModesColors = f.AutoExpandSpots = f.GroupingSpots = false;
                    f.DialogResult = DialogResult.OK;
                });
                Ui.Field<ToolStripMenuItem>(form, "mnuOptions").PerformClick();
                // Compared as ARGB values, since a named colour and the same colour built from
                // numbers are not equal under Color.Equals.
                Assert.Equal(Color.Red.ToArgb(), legend.BackColor.ToArgb());
                // With mode colours off, the legend's strip is hidden.
                Assert.False(legend.Owner.Visible);
                // With grouping off, each of the two spots gets its own container.
                Assert.Equal(2, map.SpotsContainers.Count);

                // All of it is kept when the window is closed and opened again.
                form.Close();
                form = Open<BandMapForm>(main, "mnuBandMap");
                map = Ui.Field<BandMap>(form, "bandMap1");
                // The band limits, the zoom of 9 left by the earlier zoom-out, the CW colour and
                // the three switched-off options all come back after reopening.
                Assert.Equal(new[] { 14000, 14350, 9 }, new[] { map.MinFreq, map.MaxFreq, map.Zoom });
                Assert.Equal(Color.Red.ToArgb(), map.ModeColors.CWColor.ToArgb());
                Assert.False(map.AllowModeColors || map.AutoExpand || map.GroupingSpots);

                // Editing the band plan rebuilds the buttons and keeps the active one.
                DataSources.BandsPlan.AddNewRow("5", 5351, 5366, "5351-5354", "", "5354-5366", "", "", Sideband.USB);
                bar = Ui.Field<ToolStrip>(form, "rsToolStrip1");
                Assert.Equal(DataSources.BandsPlan.BandNames, bar.Items.Cast<ToolStripItem>().Select(i => i.Text));
                Assert.Equal("14", CheckedBand(form));

                // The scale reads in MHz, below 1 MHz too.
                Assert.Equal("0.475", Ui.Call(map, "FormatFreq", 475.0));
            });
        }

        [Fact]
        public void BandMapFollowsAndTunesTheRig()
        {
            WithProgram(true, main =>
            {
                var form = Open<BandMapForm>(main, "mnuBandMap");
                var map = Ui.Field<BandMap>(form, "bandMap1");
                var rig = OmniRigExt.ActiveRig;

                // A band change reported by the rig moves the scale; the cursor follows the rig.
                rig.SetActualFreq(10120000);
                Ui.Pump(500);
                Assert.Equal(new[] { 10100, 10150 }, new[] { map.MinFreq, map.MaxFreq });
                Assert.Equal(10120, map.Value);
                Assert.Equal("10.1", CheckedBand(form));

                // A double-click on the scale tunes the rig to the frequency under the pointer.
                Cursor.Position = map.PointToScreen(new Point(60, map.Height / 3));
                double freq = map.FreqOfCursor;
                Assert.InRange(freq, 10101, 10149);
                Ui.Call(map, "OnDoubleClick", EventArgs.Empty);
                // The rig is tuned in Hz, so the kHz value is multiplied by 1000 and truncated to
                // an int.
                Assert.Equal((int)(freq * 1000), rig.RxFreq);
                Ui.Pump(300);
                // After the pump, the map's cursor has followed the rig to the tuned frequency.
                Assert.Equal(freq, map.Value);

                // Without following the scale stays; turning it on applies the rig's band at once.
                SetFollowing(form, false);
                rig.SetActualFreq(7050000);
                Ui.Pump(500);
                // With following off, the rig's move to 7050 kHz leaves the scale on the 10.1
                // band.
                Assert.Equal(10100, map.MinFreq);
                SetFollowing(form, true);
                // No pump before this check: turning following on applies the rig's band right
                // away, moving the scale to 7000.
                Assert.Equal(7000, map.MinFreq);
            });
        }

        [Fact]
        public void ClockTimeChoiceIsKept()
        {
            WithProgram(false, main =>
            {
                // For each choice the clock is set, closed and reopened; the clock control and
                // both menu checks must show the kept choice, and only one of the two items is
                // checked.
                foreach (var choice in new[] { "mnuUTCTime", "mnuHomeTime" })
                {
                    var clock = Open<ClockForm>(main, "mnuClock");
                    Ui.Field<ToolStripMenuItem>(clock, choice).PerformClick();
                    clock.Close();
                    clock = Open<ClockForm>(main, "mnuClock");
                    bool utc = choice == "mnuUTCTime";
                    Assert.Equal(utc, Ui.Field<RsClock>(clock, "rsClock1").UTC);
                    Assert.Equal(utc, Ui.Field<ToolStripMenuItem>(clock, "mnuUTCTime").Checked);
                    Assert.Equal(!utc, Ui.Field<ToolStripMenuItem>(clock, "mnuHomeTime").Checked);
                    clock.Close();
                }
            });
        }

        [Fact]
        public void OtherDockWindowsOpenFromTheMainWindow()
        {
            WithProgram(false, main =>
            {
                // All dock windows are closed first, so each window checked below is one the menu
                // click just opened.
                foreach (var form in main.OpenDockWindows.ToArray())
                    form.Close();
                var windows = new Dictionary<string, Type>
                {
                    { "mnuDXCluster", typeof(DXClusterForm) }, { "mnuNewQSO", typeof(NewQSOForm) },
                    { "mnuCallBook", typeof(CallBookForm) }, { "mnuANT", typeof(ANTForm) },
                    { "mnuAudioRecord", typeof(AudioRecordForm) }
                };
                foreach (var pair in windows)
                {
                    var item = Ui.Field<ToolStripMenuItem>(main, pair.Key);
                    item.PerformClick();
                    // The opened window must be of the expected type, with the menu item's text as
                    // its caption.
                    Assert.Contains(main.OpenDockWindows, f => f.GetType() == pair.Value && f.Text == item.Text);
                }

                var ant = main.OpenDockWindows.OfType<ANTForm>().Single();
                ((ToolStrip)ant.Controls["dockToolBar"]).Items["dockMenuButton"].PerformClick();
                Assert.True(ant.ToolMenu.Visible);
                Assert.Equal(2, ant.ToolMenu.Items.Count);
                ant.ToolMenu.Close();
            });
        }

        private static void WithProgram(bool cat, Action<MainForm> action)
        {
            // Set before the start, so the band map test gets a connected rig when cat is true.
            Settings.Instance.AllowCAT = cat;
            var main = Ui.StartProgram();
            try
            {
                Ui.Run(() => action(main));
            }
            finally
            {
                Ui.StopProgram(main);
            }
        }

        private static string CheckedBand(Form form)
        {
            // Single throws unless exactly one band button is checked.
            return Ui.Field<ToolStrip>(form, "rsToolStrip1").Items.OfType<ToolStripButton>().Single(b => b.Checked).Text;
        }

        private static void SetFollowing(BandMapForm form, bool on)
        {
            Ui.OnOpen<BandMapOptionsForm>(f =>
            {
                f.AllowCATBand = on;
                f.DialogResult = DialogResult.OK;
            });
            Ui.Field<ToolStripMenuItem>(form, "mnuOptions").PerformClick();
        }

        private static T Open<T>(MainForm main, string menuItem) where T : RsDockingForm
        {
            // Single below fails if the click opened no window of this type or more than one.
            Ui.Field<ToolStripMenuItem>(main, menuItem).PerformClick();
            return main.OpenDockWindows.OfType<T>().Single();
        }

        private static void Key(Control control, Keys keys)
        {
            // OnKeyDown is called directly, so the key reaches the control whatever has focus.
            Ui.Call(control, "OnKeyDown", new KeyEventArgs(keys));
        }

        /// <summary>
        /// The frequency under the middle of the band map's cursor (thumb), kHz.
        /// </summary>
        private static double CursorFreq(BandMap map)
        {
            // fThumb is the band map's cursor, and fVirtualHeight is the scale's height in pixels.
            var thumb = Ui.Field<Thumb>(map, "fThumb");
            // Pixels per kHz of the scale; for example, 3500 pixels over the 350 kHz of the 14
            // band gives 10.
            double perKHz = Ui.Field<double>(map, "fVirtualHeight") / (map.MaxFreq - map.MinFreq);
            // The top of the scale is MaxFreq, so the pixel offset of the thumb's middle, divided
            // by pixels per kHz, is subtracted from it, and then fDelta times 10. With 10 px/kHz
            // and the middle 1000 pixels down, that is 14350 - 100 = 14250 before the fDelta term.
            // The result is rounded to whole kHz.
            return Math.Round(map.MaxFreq - (thumb.Top + thumb.Bounds.Height / 2) / perKHz - Ui.Field<double>(map, "fDelta") * 10);
        }
    }
}
