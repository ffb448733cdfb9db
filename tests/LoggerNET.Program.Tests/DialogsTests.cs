/*
 * UI tests that start the whole program and open each dialog from a main-window menu item. They
 * handle the dialog in a callback registered with Ui.OnOpen before the click and reach its private
 * controls by field name through Ui.Field and Ui.Call. Message boxes are answered and their texts
 * recorded through Ui.OnMessage, which is registered right before the click that shows one.
 * WithProgram and InDialog wrap each test: the first starts and always stops the program, the
 * second makes sure a failing assert inside a modal dialog still closes it before the failure is
 * reported. The settings test resets the Settings singleton through reflection before and after,
 * so neither it nor later tests inherit changed options.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using LoggerNET.CAT;
using LoggerNET.Configuration;
using LoggerNET.DBCore;
using LoggerNET.Forms;
using LoggerNET.Forms.Editors;
using LoggerNET.Forms.Wizards;
using RsDesign.Controls.Data;
using RsDesign.Controls.EXT;
using RsDesign.Controls.STD;
using Xunit;

namespace LoggerNET.Tests
{
    public class DialogsTests
    {
        [Fact]
        public void AboutShowsTheVersions()
        {
            string version = null, framework = null;
            WithProgram(false, main => InDialog<AboutForm>(main, "mnuAbout", form =>
            {
                // The labels are read inside the callback while the form is open; the asserts run
                // after the program has stopped.
                version = Ui.Field<Control>(form, "rsLabel2").Text;
                framework = Ui.Field<Control>(form, "rsLabel4").Text;
            }));
            // The version text must be four dot-separated numbers.
            Assert.Matches(@"^Версия: \d+\.\d+\.\d+\.\d+$", version);
            Assert.Equal("Версия .NET Framework: " + Environment.Version, framework);
        }

        [Fact]
        public void SettingsAreSavedAndConnectTheRig()
        {
            // Start from default settings, so CAT is off and the group of CAT controls is
            // disabled.
            DefaultSettings();
            var messages = new List<string>();
            WithProgram(false, main =>
            {
                InDialog<ConfigurationEditorForm>(main, "mnuSettings", form =>
                {
                    Assert.False(Ui.Field<Control>(form, "rsGroupBox2").Enabled);
                    // OnClick raises the check box's Click event, whose handler enables
                    // rsGroupBox2, as the next assert shows.
                    Ui.Call(Ui.Field<CheckBox>(form, "rsCheckBox1"), "OnClick", EventArgs.Empty);
                    Assert.True(Ui.Field<Control>(form, "rsGroupBox2").Enabled);
                    // rsTextBox3 stays disabled until rsComboBox1 is set to index 1, as the last
                    // dialog shows.
                    Assert.False(Ui.Field<Control>(form, "rsTextBox3").Enabled);
                    Ui.Field<CheckBox>(form, "rsCheckBox2").Checked = false;
                    Ui.Field<RsUpDown>(form, "rsUpDown1").Value = 30;
                    Ui.Field<Control>(form, "rsTextBox1").Text = "12000";
                    // rsCheckBox4 disables rsTextBox1 but keeps the 12000 typed into it, which is
                    // saved as SidebandUp.
                    Ui.Call(Ui.Field<CheckBox>(form, "rsCheckBox4"), "OnClick", EventArgs.Empty);
                    Assert.False(Ui.Field<Control>(form, "rsTextBox1").Enabled);
                    Ui.Field<RsUpDown>(form, "rsUpDown2").Value = 500;
                    // OK connects through the connection dialog and reports the success.
                    Ui.OnMessage(messages.Add);
                    Ui.Field<Button>(form, "saveButton").PerformClick();
                });
                // Checked after the dialog closed: saving with CAT on connected the rig.
                Assert.True(OmniRigExt.IsConnected);

                // With CAT connected, a changed port and OK connect again.
                InDialog<ConfigurationEditorForm>(main, "mnuSettings", form =>
                {
                    Ui.Field<Control>(form, "rsTextBox4").Text = "8006";
                    Ui.OnMessage(messages.Add);
                    Ui.Field<Button>(form, "saveButton").PerformClick();
                });

                // "Настроить" opens the rig server's settings; switching CAT off disconnects.
                InDialog<ConfigurationEditorForm>(main, "mnuSettings", form =>
                {
                    string rigSettings = null;
                    // The predicate picks the rig server's settings window by type name; the
                    // callback records its caption and closes it so PerformClick returns.
                    Ui.OnOpen<Form>(f => { rigSettings = f.Text; f.Close(); }, f => f.GetType().Name == "RigSettingsForm");
                    Ui.Field<Button>(form, "rsButton3").PerformClick();
                    Assert.Equal("Трансивер", rigSettings);
                    Ui.Call(Ui.Field<CheckBox>(form, "rsCheckBox1"), "OnClick", EventArgs.Empty);
                    Ui.Field<Button>(form, "saveButton").PerformClick();
                });
                Assert.False(OmniRigExt.IsConnected);

                // A remote server without a host fails to connect.
                InDialog<ConfigurationEditorForm>(main, "mnuSettings", form =>
                {
                    Ui.Call(Ui.Field<CheckBox>(form, "rsCheckBox1"), "OnClick", EventArgs.Empty);
                    // Index 1 is the remote location, saved as OmniRigLocation.Remote and the one
                    // that enables the host box.
                    Ui.Field<RsComboBox>(form, "rsComboBox1").ItemIndex = 1;
                    Assert.True(Ui.Field<Control>(form, "rsTextBox3").Enabled);
                    Ui.Field<Control>(form, "rsTextBox3").Text = "";
                    Ui.OnMessage(messages.Add);
                    // rsButton4 tries to connect with an empty host; its failure message is the
                    // third one recorded.
                    Ui.Field<Button>(form, "rsButton4").PerformClick();
                });
                Assert.False(OmniRigExt.IsConnected);
            });
            // Two successes from the first two saves and one failure from rsButton4; the
            // disconnect in the third dialog adds no message.
            Assert.Equal(new[] { "Подключение к серверу управления трансивером выполнено.",
                "Подключение к серверу управления трансивером выполнено.",
                "Не удалось подключиться к серверу управления трансивером." }, messages);

            Assert.True(Settings.Load());
            var cfg = Settings.Instance;
            // Settings.Load rereads the saved settings. The values follow the controls set above:
            // 30 from rsUpDown1, 12000 from rsTextBox1, true from rsCheckBox4, 500 from rsUpDown2,
            // false from the unchecked rsCheckBox2.
            Assert.Equal(new object[] { true, false, OmniRigLocation.Remote, "8006", 30, 12000, true, 500 },
                new object[] { cfg.AllowCAT, cfg.ModeFromBandPlan, cfg.OmniRigLocation, cfg.OmniRigPort,
                    cfg.OmniRigConnectionTimeout, cfg.SidebandUp, cfg.OffAutoSideband, cfg.OmniRigPollInterval });
            // Reset again so later tests do not start with CAT on and a remote server.
            DefaultSettings();
        }

        // Drops the settings that other tests changed: the next use of Settings.Instance makes
        // the defaults.
        private static void DefaultSettings()
        {
            // Setting the private static fInstance to null drops the cached instance.
            typeof(Settings).GetField("fInstance", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
                .SetValue(null, null);
        }

        [Fact]
        public void BandPlanEditorAddsEditsMovesAndDeletesBands()
        {
            var messages = new List<string>();
            WithProgram(false, main =>
            {
                // The band map is opened first so that its band buttons can be checked against the
                // plan after the edits.
                var bandMap = main.ShowDockWindow(typeof(BandMapForm));
                // Taken before the edits: the two new bands land at indexes count and count+1.
                int count = DataSources.BandsPlan.RowCount;
                InDialog<BandsEditorForm>(main, "mnuBandsEditor", form =>
                {
                    var grid = Ui.Field<RsDataGridView>(form, "dataGridView");
                    var panel = Ui.Field<Control>(form, "rsPanel1");
                    // "Save and continue" keeps the panel open for the next band.
                    Click(form, "mnuAddNew");
                    FillBand(form, "4m", "70000", "70500", "70000-70100");
                    // rsButton3 saves the band, keeps the panel open and clears the name box for
                    // the next one.
                    Ui.Field<Button>(form, "rsButton3").PerformClick();
                    Assert.True(panel.Visible);
                    Assert.Equal("", Ui.Field<Control>(form, "textBandName").Text);
                    FillBand(form, "2m", "144000", "146000", "144000-144150");
                    Ui.Field<Button>(form, "okButton").PerformClick();
                    Assert.False(panel.Visible);
                    // After OK, the grid's current row is the band just added, the second new one.
                    Assert.Equal(count + 1, grid.CurrentRowIndex);

                    // Edit shows the band's values and writes the change.
                    Click(form, "mnuEdit");
                    Assert.Equal("144000-144150", Ui.Field<Control>(form, "textCW").Text);
                    Ui.Field<Control>(form, "textEnd").Text = "148000";
                    Ui.Field<Button>(form, "okButton").PerformClick();
                    // The editor writes into the shared DataSources.BandsPlan, so the change shows
                    // there at once.
                    Assert.Equal(148000, DataSources.BandsPlan.GetBand("2m").End);

                    // Up swaps the last two bands, and the current row follows the moved band to
                    // index count.
                    Click(form, "mnuUp");
                    Assert.Equal(new[] { "2m", "4m" }, DataSources.BandsPlan.BandNames.Skip(count));
                    Assert.Equal(count, grid.CurrentRowIndex);
                    Click(form, "mnuDown");
                    Assert.Equal(new[] { "4m", "2m" }, DataSources.BandsPlan.BandNames.Skip(count));

                    // Delete asks first; "No" keeps the band.
                    Ui.OnMessage(messages.Add, DialogResult.No);
                    Click(form, "mnuDelete");
                    Assert.Equal(count + 2, DataSources.BandsPlan.RowCount);
                    // The current row moves to 4m at index count before the second delete, which
                    // is answered with Yes.
                    grid.GoToRow(count);
                    Ui.OnMessage(messages.Add, DialogResult.Yes);
                    Click(form, "mnuDelete");
                });
                Assert.Equal(new[] { "2m" }, DataSources.BandsPlan.BandNames.Skip(count));
                var buttons = Ui.Field<ToolStrip>(bandMap, "rsToolStrip1").Items.Cast<ToolStripItem>();
                // The band map's toolbar was rebuilt to match the edited plan, one button per band
                // name in plan order.
                Assert.Equal(DataSources.BandsPlan.BandNames, buttons.Select(b => b.Text));
            });
            Assert.Equal(new[] { "Удалить выбранный диапазон из частотного плана?",
                "Удалить выбранный диапазон из частотного плана?" }, messages);
            // A new plan loaded from the file proves that the editor's changes were saved.
            var plan = new BandsPlan();
            plan.LoadData();
            Assert.Equal(148000, plan.GetBand("2m").End);
            Assert.Null(plan.GetBand("4m"));
            plan.Dispose();
        }

        [Fact]
        public void BandPlanEditorRefusesAnEmptyNameBeginOrEnd()
        {
            var messages = new List<string>();
            WithProgram(false, main =>
            {
                int count = DataSources.BandsPlan.RowCount;
                InDialog<BandsEditorForm>(main, "mnuBandsEditor", form =>
                {
                    Click(form, "mnuAddNew");
                    // Each case leaves one field blank; a lone space counts as blank, as the name
                    // and end cases show.
                    foreach (var band in new[] { new[] { " ", "1", "2" }, new[] { "x", "", "2" }, new[] { "x", "1", " " } })
                    {
                        FillBand(form, band[0], band[1], band[2], "");
                        Ui.OnMessage(messages.Add);
                        Ui.Field<Button>(form, "okButton").PerformClick();
                    }
                    // Every refusal keeps the panel open, and no row is added to the plan.
                    Assert.True(Ui.Field<Control>(form, "rsPanel1").Visible);
                });
                Assert.Equal(count, DataSources.BandsPlan.RowCount);
            });
            Assert.Equal(new[] { "Не указано название диапазона.", "Не указано начало диапазона.",
                "Не указан конец диапазона." }, messages);
        }

        [Fact]
        public void ImportExportWizardFollowsTheChoices()
        {
            string finish = null;
            WithProgram(false, main => InDialog<ImportExportForm>(main, "mnuImportExport", form =>
            {
                // Field names give the wizard's buttons, page control and the data and format
                // lists.
                var next = Ui.Field<Button>(form, "nextButton");
                var prev = Ui.Field<Button>(form, "prevButton");
                var pages = Ui.Field<RsPages>(form, "rsPages");
                var data = Ui.Field<RsComboBox>(form, "dbComboBox");
                var formats = Ui.Field<RsComboBox>(form, "formatsComboBox");
                Assert.False(prev.Enabled);
                next.PerformClick();
                // Two Next clicks from the first page reach page 2, whose list holds import data
                // while import is chosen.
                next.PerformClick();
                Assert.Equal(2, pages.PageIndex);
                Assert.Equal(ImpExp.DataImport.ImportDataList, data.Items.Cast<string>());
                data.ItemIndex = 1;
                next.PerformClick();
                // The format list follows the data item chosen on the page before.
                Assert.Equal(ImpExp.DataImport.TableImportFormats, formats.Items.Cast<string>());

                // Back to the choice of export: the lists follow it.
                prev.PerformClick();
                prev.PerformClick();
                Ui.Field<RadioButton>(form, "exportRadioButton").Checked = true;
                next.PerformClick();
                Assert.Equal(ImpExp.DataExport.ExportDataList, data.Items.Cast<string>());
                // The data list is refilled with export items, and its selection is reset to the
                // first.
                Assert.Equal(0, data.ItemIndex);
                data.ItemIndex = 2;
                next.PerformClick();
                Assert.Equal(ImpExp.DataExport.ContestReportExportFormats, formats.Items.Cast<string>());
                next.PerformClick();
                next.PerformClick();
                // Two more pages lead to the last page, where Next reads as the finish button;
                // going back restores its text.
                Assert.Equal("Готово", next.Text);
                prev.PerformClick();
                Assert.Equal("Далее >", next.Text);
                next.PerformClick();
                // The message shown by the finish click is captured instead of shown.
                Ui.OnMessage(text => finish = text);
                next.PerformClick();
            }));
            Assert.Equal("Не реализовано.", finish);
        }

        // Runs the action on the window thread in a started (or restarted) program, with or
        // without CAT.
        internal static void WithProgram(bool cat, Action<MainForm> action, bool restart = false)
        {
            // Set before the start, so the program starts with CAT on or off as the test needs.
            Settings.Instance.AllowCAT = cat;
            var main = Ui.StartProgram(restart);
            try
            {
                // Ui.Run executes the action on the window thread; the finally block stops the
                // program even when an assert fails.
                Ui.Run(() => action(main));
            }
            finally
            {
                Ui.StopProgram(main);
            }
        }

        // Opens the dialog T with the main window's menu item and closes it after the action; what
        // the action throws is rethrown once the dialog is closed.
        private static void InDialog<T>(MainForm main, string menu, Action<T> action) where T : Form
        {
            // The dialog is modal, so the callback runs while PerformClick below is still waiting,
            // and the error is kept until the click returns.
            Exception error = null;
            Ui.OnOpen<T>(form =>
            {
                try { action(form); }
                catch (Exception ex) { error = ex; }
                // The form is closed whether or not the action failed; otherwise the modal dialog
                // would keep PerformClick from returning.
                form.Close();
            });
            Ui.Field<ToolStripMenuItem>(main, menu).PerformClick();
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        internal static void Click(Form form, string item)
        {
            Ui.Field<ToolStripItem>(form, item).PerformClick();
            // Pumping for 50 ms lets messages that the click queued run before the caller checks
            // the result.
            Ui.Pump(50);
        }

        private static void FillBand(BandsEditorForm form, string name, string begin, string end, string cw)
        {
            Ui.Field<Control>(form, "textBandName").Text = name;
            Ui.Field<Control>(form, "textBegin").Text = begin;
            Ui.Field<Control>(form, "textEnd").Text = end;
            Ui.Field<Control>(form, "textCW").Text = cw;
        }
    }
}
