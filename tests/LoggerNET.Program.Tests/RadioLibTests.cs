/*
 * Opens the radio station library in a started program and drives it as a user would: adding and
 * editing stations, tuning the rig, finding, printing, deleting and keeping the column layout.
 * OpenLibrary clicks the main menu item and finds the docked window. EditStation types into the
 * editor's boxes and presses OK. Keystrokes go through Ui.Type, so the boxes receive them as key
 * messages. Dialogs are answered by handlers armed with Ui.OnOpen and Ui.OnMessage before the
 * click that opens them. Only the first test passes true to WithProgram, and only it tunes the
 * rig.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LoggerNET.CAT;
using LoggerNET.Controls;
using LoggerNET.Core;
using LoggerNET.DBCore;
using LoggerNET.Forms;
using RsDesign.Controls.Data;
using RsDesign.Controls.STD;
using Xunit;
using static LoggerNET.Tests.DialogsTests;

namespace LoggerNET.Tests
{
    public class RadioLibTests
    {
        [Fact]
        public void StationsAreAddedEditedAndTuneTheRig()
        {
            WithProgram(true, main =>
            {
                var form = OpenLibrary(main);
                var grid = Ui.Field<RsDataGridView>(form, "dataGridView");
                var status = Ui.Field<ToolStripStatusLabel>(form, "statusRecordsCount");
                Assert.Equal("Записей: 0", status.Text);

                EditStation(form, "mnuNew", "Маяк", "14100", Mode.CW, Sideband.USB, "NCDXF");
                EditStation(form, "mnuNew", "Сеть", "7055", Mode.SSB, Sideband.LSB, "");
                Assert.Equal("Записей: 2", status.Text);
                object[] row = DataSources.RadioStationsLiblary.GetRowData(0);
                // Index 0 is skipped. The frequency typed as text is stored as a long, and the
                // mode and sideband as their names.
                Assert.Equal(new object[] { "Маяк", 14100L, "CW", "USB", "NCDXF" }, row.Skip(1).Take(5));
                Assert.IsType<DateTime>(row[6]);
                // A new station has an empty entry at index 7, which the edit below fills.
                Assert.Equal("", row[7]);

                // Edit fills the editor from the current station and stamps the edit time.
                grid.GoToRow(0);
                Click(form, "mnuEdit");
                var edit = Ui.Field<RadioLibEdit>(form, "radioLibEdit");
                Assert.Equal("14100", Ui.Field<RsTextBox>(edit, "textFreq").Text);
                EditStation(form, null, "Маяк 4U1UN", "14100", Mode.CW, Sideband.USB, "NCDXF");
                row = DataSources.RadioStationsLiblary.GetRowData(0);
                Assert.Equal("Маяк 4U1UN", row[1]);
                Assert.NotEqual("", row[7]);

                // "Go to" and a double-click tune the rig to the station (checked before the rig's
                // next poll can apply the band plan).
                Ui.Field<ToolStripItem>(form, "mnuGoToFreq").PerformClick();
                // The typed 14100 reaches the rig as 14100000, a factor of 1000.
                Assert.Equal(14100000, OmniRigExt.ActiveRig.RxFreq);
                Assert.Equal(Mode.CW, OmniRigExt.ActiveMode);
                Assert.Equal(Sideband.USB, OmniRigExt.ActiveSideband);
                grid.GoToRow(1);
                // This is column 1 of row 1, the 7055 LSB station, which must reach the rig as
                // 7055000.
                Ui.Call(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(1, 1));
                Assert.Equal(7055000, OmniRigExt.ActiveRig.RxFreq);
                Assert.Equal(Sideband.LSB, OmniRigExt.ActiveSideband);

                Click(form, "mnuSelectAll");
                Assert.Equal("Выделено: 2", Ui.Field<ToolStripStatusLabel>(form, "statusRecordsSelect").Text);
                Click(form, "mnuFirst");
                Assert.Equal(0, grid.CurrentRowIndex);
                Click(form, "mnuLast");
                Assert.Equal(1, grid.CurrentRowIndex);

                // Print shows the preview of the grid.
                string preview = null;
                // The preview is matched by its type name and closed at once, so the print call
                // returns. Its title must carry the library name.
                Ui.OnOpen<Form>(f => { preview = f.Text; f.Close(); }, f => f.GetType().Name == "RsPrintPreviewForm");
                Click(form, "mnuPrintAll");
                Assert.Contains("Библиотека радиостанций", preview);

                // Delete asks first and removes the station from the file.
                string question = null;
                // Armed before the click, the handler records the question and answers Yes. The
                // question counts one row, the current last one, so the edited first station
                // remains.
                Ui.OnMessage(text => question = text, DialogResult.Yes);
                Click(form, "mnuDelete");
                Assert.Equal("Удалить выделенные записи (1)?", question);
                Assert.Equal("Записей: 1", status.Text);
            });
            // A fresh RadioStations, read from the file after the program stopped, shows that both
            // the edit and the deletion were saved.
            var stations = new RadioStations();
            stations.LoadData();
            Assert.Equal("Маяк 4U1UN", stations.GetRowData(0)[1]);
            Assert.Equal(1, stations.RowCount);
            stations.Dispose();
        }

        [Fact]
        public void FindMovesToTheMatchesAndTellsWhenNoneIsFound()
        {
            WithProgram(false, main =>
            {
                var form = OpenLibrary(main);
                foreach (var name in new[] { "Радио Маяк", "Эхо", "Радио России" })
                    EditStation(form, "mnuNew", name, "7000", Mode.AM, Sideband.None, "");
                var grid = Ui.Field<RsDataGridView>(form, "dataGridView");
                // Find starts from the top, not from the current row 1: the first match is row 0,
                // and Next then moves to row 2.
                grid.GoToRow(1);

                Click(form, "mnuFind");
                var search = Ui.Field<DBSearch>(form, "dbSearh");
                var column = Ui.Field<RsComboBox>(search, "rsComboBox1");
                var find = Ui.Field<RsSpeedButton>(search, "rsSpeedButton1");
                var next = Ui.Field<RsSpeedButton>(search, "rsSpeedButton2");
                var notFound = Ui.Field<Control>(search, "rsImageLabel1");
                // The text box sits inside a composite control, so its inner field is read.
                var text = Ui.Field<TextBoxBase>(Ui.Field<Control>(search, "rsServiceTextBox1"), "fTextBox");
                Assert.Equal("Название", column.Text);
                // The search starts on the name column and does not offer the Guid column.
                Assert.DoesNotContain("Guid", column.Items.Cast<string>());

                Ui.Type(text, "Радио");
                find.PerformClick();
                Assert.Equal(0, grid.CurrentRowIndex);
                Assert.True(next.Enabled);
                next.PerformClick();
                Assert.Equal(2, grid.CurrentRowIndex);

                // A whole word matches only the whole name.
                Ui.Field<CheckBox>(search, "rsCheckBox1").Checked = true;
                // Ticking whole word disables Next.
                Assert.False(next.Enabled);
                find.PerformClick();
                // With whole word on, the partial name matches nothing and the not-found label
                // shows. Typing new text hides it again.
                Assert.True(notFound.Visible);
                Ui.Type(text, "Эхо");
                Assert.False(notFound.Visible);
                find.PerformClick();
                Assert.Equal(1, grid.CurrentRowIndex);
                // Only one name matches, so Next stays disabled.
                Assert.False(next.Enabled);
            });
        }

        [Fact]
        public void EditorRefusesAnEmptyNameOrFrequency()
        {
            WithProgram(false, main =>
            {
                var form = OpenLibrary(main);
                var messages = new List<string>();
                Ui.OnMessage(messages.Add);
                // A name of one space is refused as empty.
                EditStation(form, "mnuNew", " ", "7000", Mode.AM, Sideband.None, "");
                // The editor stays open after its own message, with what was typed.
                var edit = Ui.Field<RadioLibEdit>(form, "radioLibEdit");
                Assert.True(edit.Visible);
                Assert.Equal("7000", Ui.Field<RsTextBox>(edit, "textFreq").Text);
                // Every OnMessage handler answers one message box, so a second one is armed for
                // the next refusal.
                Ui.OnMessage(messages.Add);
                EditStation(form, "mnuNew", "Эхо", "", Mode.AM, Sideband.None, "");
                Assert.Equal(new[] { "Не указано название радиостанции.", "Не указана частота радиостанции." }, messages);
                // Neither refused station reached the library.
                Assert.Equal(0, DataSources.RadioStationsLiblary.RowCount);
            });
        }

        [Fact]
        public void ColumnLayoutIsKept()
        {
            // Both values are read after the program stops. Their start values make the asserts
            // fail if the handler or the assignment never ran.
            int modeIndex = 0;
            bool guidShown = true;
            WithProgram(false, main =>
            {
                var form = OpenLibrary(main);
                Ui.OnOpen<Form>(f =>
                {
                    var list = Ui.Field<CheckedListBox>(f, "fColumns");
                    guidShown = list.GetItemChecked(0);
                    list.SetItemChecked(list.Items.IndexOf("Примечание"), false);
                    f.DialogResult = DialogResult.OK;
                }, f => f.GetType().Name == "RsColumnManagerForm");
                // The column manager is matched by type name. The handler unticks the comment
                // column, records whether the first entry was ticked, and accepts with OK.
                Click(form, "mnuColumnManager");
                // A column dragged to another place is saved when the window closes.
                var mode = Ui.Field<RsDataGridView>(form, "dataGridView").Columns["Вид"];
                mode.DisplayIndex = 1;
                // The grid may shift the index it was given, so the value it settled on is kept,
                // and it must later be 1 or 2.
                modeIndex = mode.DisplayIndex;
                form.Close();
            });
            Assert.False(guidShown);
            WithProgram(false, main =>
            {
                // The restarted program must bring back the hidden columns and the moved display
                // index.
                var columns = Ui.Field<RsDataGridView>(OpenLibrary(main), "dataGridView").Columns;
                Assert.False(columns["Примечание"].Visible);
                Assert.False(columns["Guid"].Visible);
                Assert.InRange(modeIndex, 1, 2);
                Assert.Equal(modeIndex, columns["Вид"].DisplayIndex);
            }, restart: true);
        }

        private static RadioLibForm OpenLibrary(MainForm main)
        {
            Ui.Field<ToolStripMenuItem>(main, "mnuRadioLib").PerformClick();
            // The 100 ms pump lets the window open and dock. Single fails unless exactly one
            // library window is open.
            Ui.Pump(100);
            return main.OpenDockWindows.OfType<RadioLibForm>().Single();
        }

        // Opens the editor with the item (null: it is open) and saves the station.
        private static void EditStation(RadioLibForm form, string item, string name, string freq,
            Mode mode, Sideband sideband, string comment)
        {
            // With item null the editor is expected to be open already, as after mnuEdit.
            if (item != null)
                Click(form, item);
            var edit = Ui.Field<RadioLibEdit>(form, "radioLibEdit");
            Ui.Type(Ui.Field<RsTextBox>(edit, "textName"), name);
            Ui.Type(Ui.Field<RsTextBox>(edit, "textFreq"), freq);
            // The combo index is the enum's numeric value, so the items must follow the enum's
            // order.
            Ui.Field<RsComboBox>(edit, "comboMode").ItemIndex = (int)mode;
            Ui.Field<RsComboBox>(edit, "comboSideband").ItemIndex = (int)sideband;
            Ui.Type(Ui.Field<RsTextBox>(edit, "textComment"), comment);
            Ui.Field<Button>(edit, "okButton").PerformClick();
            // A short pump lets the grid and the status labels update after OK.
            Ui.Pump(50);
        }
    }
}
