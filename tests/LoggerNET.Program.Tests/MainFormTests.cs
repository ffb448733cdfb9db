/*
 * Starts the whole program on a fresh settings folder and checks its main window. The tests cover
 * which files and data sources the start creates, and what is written and read back across an exit
 * and a restart; restart: true keeps the settings folder. Each test sets
 * Settings.Instance.AllowCAT before starting, and only the transceiver test turns it on and
 * expects the rig connected. Every test stops the program in finally, so a failed assertion does
 * not leave the main window open for the next test on the shared window thread.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LoggerNET.CAT;
using LoggerNET.Configuration;
using LoggerNET.Controls;
using LoggerNET.DBCore;
using LoggerNET.Forms;
using LoggerNET.Forms.Editors;
using RsDesign.Controls.Docking;
using RsDesign.Controls.EXT;
using RsDesign.Controls.STD;
using Xunit;

namespace LoggerNET.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void StartCreatesTheFilesAndOpensTheDesktop()
        {
            Settings.Instance.AllowCAT = false;
            var main = Ui.StartProgram();
            try
            {
                // These checks run on the test thread, after StartProgram has returned from the
                // window thread.
                Assert.True(File.Exists(ConfigPaths.BandsPlanPath));
                Assert.True(File.Exists(ConfigPaths.RadioStationsPath));
                Assert.True(File.Exists(ConfigPaths.MyFrendsPath));
                Assert.True(DataSources.BandsPlan.IsOpen);
                Assert.True(DataSources.RadioStationsLiblary.IsOpen);
                Assert.True(DataSources.MyFrends.IsOpen);
                Ui.Run(() =>
                {
                    Assert.Equal("Logger.NET", main.Text);
                    var open = main.OpenDockWindows.Select(f => f.GetType()).ToList();
                    Assert.Contains(typeof(LogForm), open);
                    Assert.Contains(typeof(StartPageForm), open);
                });
            }
            finally
            {
                Ui.StopProgram(main);
            }
            // Once stopped, the band plan source is gone and the desktops file has been written,
            // so both checks come after finally.
            Assert.Null(DataSources.BandsPlan);
            Assert.True(File.Exists(Path.Combine(ConfigDirectory.Path, MainForm.DesktopsFileName)));
        }

        [Fact]
        public void StartPageChoiceIsKept()
        {
            Settings.Instance.AllowCAT = false;
            var main = Ui.StartProgram();
            try
            {
                // The false pass runs first: the page is left open and unticked, and the restart
                // must not open it. With true the page is ticked and closed, and the restart must
                // show it again.
                foreach (bool show in new[] { false, true })
                {
                    Ui.Run(() =>
                    {
                        var page = main.ShowDockWindow(typeof(StartPageForm));
                        Ui.Field<RsCheckBox>(page, "rsCheckBox1").Checked = show;
                        // Closing hides it; unticked, it is left open at exit.
                        if (show)
                            page.Close();
                        // Closing only hides the page and does not dispose it, so its state is
                        // still there at exit.
                        Assert.Equal(!show, page.Visible);
                        Assert.False(page.IsDisposed);
                    });
                    Ui.StopProgram(main);
                    // Read afresh from the file saved at exit, as a restart does.
                    Properties.Settings.Default.Reload();
                    Assert.Equal(show, Properties.Settings.Default.ShowStartPage);
                    // On the next pass ShowDockWindow runs on this restarted program. After the
                    // false pass the page was not opened, so it is created again.
                    main = Ui.StartProgram(restart: true);
                    Ui.Run(() => Assert.Equal(show, main.OpenDockWindows.Any(f => f is StartPageForm)));
                }
            }
            finally
            {
                Ui.StopProgram(main);
                // Properties.Settings.Default is shared by every test in the process, so the
                // default is put back for the tests that expect the start page.
                Properties.Settings.Default.ShowStartPage = true;
            }
        }

        [Fact]
        public void TransceiverShowsTheRigAndTunesByWheel()
        {
            Settings.Instance.AllowCAT = true;
            var main = Ui.StartProgram();
            try
            {
                // With AllowCAT on, the start must have connected the rig before the form can show
                // its frequency.
                Assert.True(OmniRigExt.IsConnected);
                Ui.Run(() =>
                {
                    var form = (RigForm)main.ShowDockWindow(typeof(RigForm));
                    // The 500 ms pump gives the form time to read the rig before its display is
                    // compared.
                    Ui.Pump(500);
                    var display = Ui.Field<DigiDisplay>(form, "digiDisplay1");
                    int freq = OmniRigExt.ActiveRig.RxFreq;
                    Assert.Equal(freq, display.Value);
                    Assert.Equal(OmniRigExt.ActiveMode, display.ActiveMode);
                    Assert.Equal(OmniRigExt.ActiveSideband, display.ActiveSideband);

                    // No wheel tuning until the options allow it.
                    Ui.Call(form, "digiDisplay1_MouseWheel", display, new MouseEventArgs(MouseButtons.None, 0, 0, 0, 120));
                    Assert.Equal(freq, OmniRigExt.ActiveRig.RxFreq);

                    // The handler is armed before the options open, because the dialog runs its
                    // own message loop and the timer acts inside it. Setting DialogResult to OK
                    // closes it as accepted.
                    Ui.OnOpen<RigOptionsForm>(options =>
                    {
                        options.FreeqOnMouseWheel = true;
                        options.StepMouseWheelFreq = 3;
                        options.DigBackColor = Color.Red;
                        options.StatusBar = false;
                        options.DialogResult = DialogResult.OK;
                    });
                    Ui.Call(form, "mnuOptions_Click", null, EventArgs.Empty);
                    Assert.Equal(Color.Red.ToArgb(), display.BackColor.ToArgb());

                    Ui.Call(form, "digiDisplay1_MouseWheel", display, new MouseEventArgs(MouseButtons.None, 0, 0, 0, -240));
                    // Delta -240 is two notches down. With step 3 set, the test expects 1000 Hz
                    // per notch, so the frequency drops by 2000.
                    Assert.Equal(freq - 2000, OmniRigExt.ActiveRig.RxFreq);
                    // The rig changes at once, but the display only after its next read, hence a
                    // second pump.
                    Ui.Pump(500);
                    Assert.Equal(freq - 2000, display.Value);

                    form.Close();
                    // The reopened form must keep the red background and the hidden status bar, so
                    // the options were saved with the form.
                    form = (RigForm)main.ShowDockWindow(typeof(RigForm));
                    Assert.Equal(Color.Red.ToArgb(), Ui.Field<DigiDisplay>(form, "digiDisplay1").BackColor.ToArgb());
                    Assert.False(Ui.Field<Control>(form, "rsStatusStrip1").Visible);

                    // Connected again, the status no longer says that CAT is off.
                    OmniRigExt.Disconnect();
                    OmniRigExt.Connect();
                    // After reconnecting, an empty band label is what the test takes as the status
                    // no longer saying CAT is off.
                    Assert.Equal("", Ui.Field<ToolStripStatusLabel>(form, "bandStatusLabel").Text);
                });
            }
            finally
            {
                Ui.StopProgram(main);
            }
            // Stopping the program must leave the rig disconnected.
            Assert.False(OmniRigExt.IsConnected);
        }

        [Fact]
        public void DesktopsSwitchRememberAndEdit()
        {
            Settings.Instance.AllowCAT = false;
            var main = Ui.StartProgram();
            try
            {
                Ui.Run(() =>
                {
                    // The ANT window opens on desktop 0. Desktop 1 must show a new-QSO window
                    // instead, and switching back must restore the first set.
                    main.ShowDockWindow(typeof(ANTForm));
                    main.SwitchDesktop(1);
                    Assert.DoesNotContain(main.OpenDockWindows, f => f is ANTForm);
                    Assert.Contains(main.OpenDockWindows, f => f is NewQSOForm);
                    main.SwitchDesktop(0);
                    Assert.Contains(main.OpenDockWindows, f => f is ANTForm);
                    Assert.DoesNotContain(main.OpenDockWindows, f => f is NewQSOForm);

                    // The active desktop is deleted three times over; the main window then shows
                    // the windows of the one left, not those of the deleted ones.
                    string refused = null;
                    // refused keeps the text of whichever message box was answered last. The test
                    // expects it to be the refusal, so the fourth deletion, with one desktop left,
                    // must be turned down.
                    Ui.OnOpen<DesktopsEditorForm>(editor =>
                    {
                        var list = Ui.Field<ListBox>(editor, "rsListBox1");
                        // Each pass selects the first entry and arms a fresh answer, since every
                        // OnMessage handler answers one message box only. Yes confirms each
                        // deletion.
                        for (int i = 0; i < 4; i++)
                        {
                            list.SelectedIndex = 0;
                            Ui.OnMessage(text => refused = text, DialogResult.Yes);
                            Ui.Field<Button>(editor, "deleteButton").PerformClick();
                        }
                        Ui.Field<TextBox>(editor, "rsTextBox1").Text = "Мой стол";
                        Ui.Field<Button>(editor, "renameButton").PerformClick();
                        editor.Close();
                    });
                    // The editor is modal, so the handler armed above runs while this call waits.
                    Ui.Call(main, "mnuDesktopsEditor_Click", null, EventArgs.Empty);
                    Assert.Equal(Resources.Strings.DesktopsNotOneDelete, refused);
                    Assert.DoesNotContain(main.OpenDockWindows, f => f is ANTForm);
                    Assert.Contains(main.OpenDockWindows, f => f is RadioLibForm);
                });
            }
            finally
            {
                Ui.StopProgram(main);
            }
            // Read from the file after exit: one desktop, carrying the new name, holding the radio
            // library window and not the ANT window.
            var desktops = Desktops.Load(Path.Combine(ConfigDirectory.Path, MainForm.DesktopsFileName));
            Assert.Equal(1, desktops.Count);
            Assert.Equal("Мой стол", desktops.Active.Name);
            Assert.DoesNotContain(typeof(ANTForm).FullName, desktops.Active.Windows);
            Assert.Contains(typeof(RadioLibForm).FullName, desktops.Active.Windows);
        }

        [Fact]
        public void SettingsBackupIsRestored()
        {
            Settings.Instance.AllowCAT = false;
            var main = Ui.StartProgram();
            try
            {
                // The backup goes to a unique file in the temp folder, outside the settings
                // folder.
                string backup = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ConfigDirectory.BackupFileExtention);
                Settings.Instance.OmniRigHost = "saved";
                // Saving first puts "saved" on disk before the backup is taken.
                Settings.Save();
                Ui.Run(() =>
                {
                    Ui.Field<Desktops>(main, "fDesktops").Active.Name = "saved";
                    main.BackupSettings(backup);
                });

                Settings.Instance.OmniRigHost = "changed";
                Settings.Save();
                Ui.Run(() =>
                {
                    // The UTC click and the rename both come after the backup. The restarted
                    // program showing them undone proves the restore reached the clock and the
                    // desktops.
                    Ui.Field<ToolStripMenuItem>(main.OpenDockWindows.OfType<ClockForm>().Single(), "mnuUTCTime").PerformClick();
                    Ui.Field<Desktops>(main, "fDesktops").Active.Name = "changed";
                    main.RestoreSettings(backup);
                });
                // The restore must put the host back into Settings.Instance at once, without a
                // restart.
                Assert.Equal("saved", Settings.Instance.OmniRigHost);
            }
            finally
            {
                Ui.StopProgram(main);
            }
            // What the backup holds is shown and kept after exit and start.
            main = Ui.StartProgram(restart: true);
            try
            {
                Ui.Run(() =>
                {
                    Assert.False(Ui.Field<RsClock>(main.OpenDockWindows.OfType<ClockForm>().Single(), "rsClock1").UTC);
                    Assert.Equal("saved", Ui.Field<Desktops>(main, "fDesktops").Active.Name);
                });
            }
            finally
            {
                Ui.StopProgram(main);
            }
        }
    }
}
