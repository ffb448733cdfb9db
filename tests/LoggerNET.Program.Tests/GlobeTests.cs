/*
 * Drives the globe window of a started program through its menu and its drawing control, and
 * checks what the status labels show and which options survive a reopen. OpenGlobe clicks the main
 * menu item and finds the docked window. Mouse calls the control's protected mouse handlers by
 * reflection, without going through the window system. Coords joins the coordinate label and the
 * grid label with "|". The test body runs on the window thread through Ui.Run, and StopProgram in
 * finally closes the program even when an assertion fails.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LoggerNET.Configuration;
using LoggerNET.Forms;
using LoggerNET.GeoUtils;
using RsDesign.Globe;
using Xunit;

namespace LoggerNET.Tests
{
    public class GlobeTests
    {
        /// <summary>
        /// The 100 ms pump lets the window open and dock before the lookup. Single fails the test
        /// if no globe window is open, or if more than one is.
        /// </summary>
        private static GlobeForm OpenGlobe(MainForm main)
        {
            Ui.Field<ToolStripMenuItem>(main, "mnuGlobe").PerformClick();
            Ui.Pump(100);
            return main.OpenDockWindows.OfType<GlobeForm>().Single();
        }

        /// <summary>
        /// Raises a mouse event of the globe's control as the window system does.
        /// </summary>
        private static void Mouse(GlobeForm globe, string handler, int x, int y, int delta = 0)
        {
            var control = Ui.Field<Control>(globe, "openGlControl");
            Ui.Call(control, handler, new MouseEventArgs(MouseButtons.Left, 1, x, y, delta));
        }

        private static string Coords(GlobeForm globe)
        {
            return Ui.Field<ToolStripStatusLabel>(globe, "coordStatusLabel").Text + "|"
                + Ui.Field<ToolStripStatusLabel>(globe, "gridStatusLabel").Text;
        }

        [Fact]
        public void PointerShowsCoordinatesAndOptionsAreKept()
        {
            Settings.Instance.AllowCAT = false;
            var main = Ui.StartProgram();
            try
            {
                Ui.Run(() =>
                {
                    var globe = OpenGlobe(main);
                    var size = Ui.Field<Control>(globe, "openGlControl").ClientSize;
                    // r is the smaller half of the client area, taken as the globe's radius at the
                    // starting zoom, so cx + r + 5 lies 5 pixels past its right edge.
                    int cx = size.Width / 2, cy = size.Height / 2, r = System.Math.Min(cx, cy);

                    // The view starts on longitude 0, latitude 0; off the globe the labels clear.
                    Mouse(globe, "OnMouseMove", cx, cy);
                    Assert.Equal(Conversion.LatLongToStr(0, 0, true, true) + "|" + Conversion.LatLongToGrid(0, 0), Coords(globe));
                    Mouse(globe, "OnMouseMove", cx + r + 5, cy);
                    // A lone "|" means both labels are empty.
                    Assert.Equal("|", Coords(globe));

                    // The wheel zooms in: the same point lies on the globe now, east of the centre.
                    Mouse(globe, "OnMouseWheel", cx, cy, 240);
                    Mouse(globe, "OnMouseMove", cx + r + 5, cy);
                    // Only the end of the text is checked. Two wheel notches of 120 zoom in, so
                    // the point 5 pixels past the old edge now gets a longitude, and its latitude
                    // is zero because it sits on the centre row.
                    Assert.EndsWith(" В; Ш: 0°0'0'' С", Coords(globe).Split('|')[0]);

                    // A drag to the right turns the west to the centre, a drag down the north.
                    Mouse(globe, "OnMouseDown", cx, cy);
                    Mouse(globe, "OnMouseMove", cx + 20, cy + 20);
                    Mouse(globe, "OnMouseUp", cx + 20, cy + 20);
                    Mouse(globe, "OnMouseMove", cx, cy);
                    // After a 20-pixel drag right and down, the pointer back at the centre must
                    // read non-zero degrees for both longitude and latitude. The letters in the
                    // pattern fix the hemisphere of each.
                    Assert.Matches("^Д: [1-9][0-9']*°.* З; Ш: [1-9][0-9']*°.* С\\|", Coords(globe));

                    // Menu checks switch the globe's options; the options dialog saves at once.
                    Ui.Field<ToolStripMenuItem>(globe, "mnuGrid").PerformClick();
                    Ui.Field<ToolStripMenuItem>(globe, "mnuSun").PerformClick();
                    // The grid and sun clicks above must show on the RsGlobe itself, read from the
                    // form's private field.
                    var rsGlobe = Ui.Field<RsGlobe>(globe, "_Globe");
                    Assert.True(rsGlobe.AllowCoordGrid);
                    Assert.False(rsGlobe.AllowSun);
                    // The handler is armed before the menu click because the options form opens
                    // modally. The timer fires inside the dialog's own loop, sets the values and
                    // presses the button that accepts them.
                    Ui.OnOpen<GlobeOptionsForm>(f =>
                    {
                        f.IntensityShadow = 70;
                        f.CoordGridColor = Color.Red;
                        f.TextureType = 2;
                        Ui.Field<Button>(f, "rsButton1").PerformClick();
                    });
                    Ui.Field<ToolStripMenuItem>(globe, "mnuOptions").PerformClick();
                    // Texture index 2, set on the options form, must come back as TypeC.
                    Assert.Equal(TextureType.TypeC, rsGlobe.TextureType);
                    string config = Path.Combine(ConfigDirectory.Path, "GlobeForm.config.xml");
                    // The shadow intensity of 70 is already in the form's config file before the
                    // window closes, which shows the dialog saved at once.
                    Assert.Contains("Value=\"70\"", File.ReadAllText(config));

                    // A closed globe window is disposed; the one opened again reads the settings back.
                    globe.Close();
                    Assert.True(globe.IsDisposed);
                    globe = OpenGlobe(main);
                    rsGlobe = Ui.Field<RsGlobe>(globe, "_Globe");
                    Assert.True(Ui.Field<ToolStripMenuItem>(globe, "mnuGrid").Checked && rsGlobe.AllowCoordGrid);
                    Assert.False(Ui.Field<ToolStripMenuItem>(globe, "mnuSun").Checked || rsGlobe.AllowSun);
                    // The atmosphere was never switched, so it must still be on after the reopen.
                    Assert.True(Ui.Field<ToolStripMenuItem>(globe, "mnuAtmosphere").Checked && rsGlobe.AllowAtmosphere);
                    Assert.Equal(70, rsGlobe.IntensityShadow);
                    Assert.Equal(Color.Red.ToArgb(), rsGlobe.CoordGridColor.ToArgb());
                    Assert.Equal(TextureType.TypeC, rsGlobe.TextureType);
                });
            }
            finally
            {
                Ui.StopProgram(main);
            }
        }
    }
}
