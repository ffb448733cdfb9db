using System;
using System.Windows.Forms;

using RsDesign.Controls.Dialogs;
using RsDesign.Controls.STD;

using LoggerNET.Core;
using LoggerNET.DBCore;

namespace LoggerNET.Controls
{
    /// <summary>
    /// Всплывающий редактор записи библиотеки радиостанций.
    /// </summary>
    internal partial class RadioLibEdit : RsUserControl
    {
        private bool fEditMode;
        private int fEditRowIndex;

        /// <summary>
        /// Конструктор.
        /// </summary>
        public RadioLibEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Режим редактирования: true - изменение записи EditRowIndex, false - новая запись.
        /// Новая запись начинается с пустых полей.
        /// </summary>
        public bool EditMode
        {
            get { return fEditMode; }
            set
            {
                fEditMode = value;
                rsCaptionPanel.Caption.Text = value ? "Изменение радиостанции" : "Новая радиостанция";
                if (!value) ClearFields();
            }
        }

        /// <summary>
        /// Индекс редактируемой строки данных. В режиме редактирования поля заполняются
        /// из этой строки (RadioLibForm задаёт его после EditMode).
        /// </summary>
        public int EditRowIndex
        {
            get { return fEditRowIndex; }
            set
            {
                fEditRowIndex = value;
                if (fEditMode) FillFields();
            }
        }

        // Очищает поля ввода
        private void ClearFields()
        {
            textName.Text = textFreq.Text = textComment.Text = string.Empty;
            comboMode.ItemIndex = (int)Mode.None;
            comboSideband.ItemIndex = (int)Sideband.None;
        }

        // Заполняет поля ввода из записи EditRowIndex
        private void FillFields()
        {
            if (DataSources.RadioStationsLiblary == null) return;
            object[] row = DataSources.RadioStationsLiblary.GetRowData(fEditRowIndex);
            if (row == null) return;
            // Columns: 1 name, 2 frequency in kHz, 3 mode name, 4 sideband name, 5 comment.
            textName.Text = Convert.ToString(row[1]);
            textFreq.Text = Convert.ToString(row[2]);
            comboMode.ItemIndex = (int)Enum.Parse(typeof(Mode), (string)row[3]);
            comboSideband.ItemIndex = (int)Enum.Parse(typeof(Sideband), (string)row[4]);
            textComment.Text = Convert.ToString(row[5]);
        }

        #region Controls events

        private void rsCaptionPanel_ButtonClick(object sender, EventArgs e)
        {
            ClosePopup();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            ClosePopup();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            Control emptyField = null;
            try
            {
                if (string.IsNullOrWhiteSpace(textName.Text))
                {
                    emptyField = textName;
                    throw new ApplicationException("Не указано название радиостанции.");
                }
                if (string.IsNullOrWhiteSpace(textFreq.Text))
                {
                    emptyField = textFreq;
                    throw new ApplicationException("Не указана частота радиостанции.");
                }

                // The combo items follow the enum order, so the index is the enum value.
                if (fEditMode)
                    DataSources.RadioStationsLiblary.EditRow(fEditRowIndex, textName.Text,
                        int.Parse(textFreq.Text), (Mode)comboMode.ItemIndex,
                        (Sideband)comboSideband.ItemIndex, textComment.Text);
                else
                    DataSources.RadioStationsLiblary.AddNewRow(textName.Text,
                        int.Parse(textFreq.Text), (Mode)comboMode.ItemIndex,
                        (Sideband)comboSideband.ItemIndex, textComment.Text);

                ClosePopup();
            }
            catch (Exception ex)
            {
                MsgBox.Show(ex.Message, MessageBoxIcon.Error);
                if (emptyField != null) emptyField.Focus();
            }
        }

        #endregion
    }
}
