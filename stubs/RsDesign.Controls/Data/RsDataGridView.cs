// Stand-in for the vendor's control library (RsDesign.Controls.Data.RsDataGridView): the data grid
// of the program, a DataGridView with row navigation by data-table index, deletion from the bound
// table, a column manager, a column layout kept in XML and printing, for which a print preview
// (drawn by the grid itself) stands in: a printer is a device. The options that only style the
// grid are plain properties.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;

using RsDesign.Controls.Dialogs;

namespace RsDesign.Controls.Data
{
    /// <summary>
    /// Таблица данных с переходами по строкам, удалением, управлением столбцами и печатью.
    /// </summary>
    public class RsDataGridView : DataGridView
    {
        #region Поля

        private bool fAllowSorting = true;
        private bool fAllowColumnHeaderContextMenu = true;
        private bool fDeletePromt = true;
        private bool fEnableServiceButton = true;
        private string[] fButtonColumns = new string[0];
        private string[] fColorColumns = new string[0];
        private string[] fComboBoxColumns = new string[0];
        private string[] fExcludedControlColumns = new string[0];
        private readonly RsDataGridViewAlertWindow fAlertWindow = new RsDataGridViewAlertWindow();
        private readonly RsDataGridViewCellButton fButton = new RsDataGridViewCellButton();
        private readonly RsDataGridViewCellButton fByteButton = new RsDataGridViewCellButton();
        private readonly RsDataGridViewCellButton fComboBox = new RsDataGridViewCellButton();
        private readonly RsDataGridViewCellButton fMemoButton = new RsDataGridViewCellButton();
        private readonly RsDataGridViewViewStyle fViewStyle = new RsDataGridViewViewStyle();

        #endregion

        #region События

        /// <summary>
        /// Изменилось выделение строк.
        /// </summary>
        public event EventHandler<RowsSelectionEventArgs> RowSelectionChanged;

        /// <summary>
        /// Выделенные строки удалены методом Delete.
        /// </summary>
        public event EventHandler RowsDeleted;

        #endregion

        #region Свойства

        /// <summary>
        /// Можно ли сортировать строки щелчком по заголовку столбца.
        /// </summary>
        [DefaultValue(true)]
        public bool AllowSorting
        {
            get { return fAllowSorting; }
            set
            {
                fAllowSorting = value;
                foreach (DataGridViewColumn column in Columns)
                    SetSortMode(column);
            }
        }

        /// <summary>
        /// Спрашивать ли подтверждение перед удалением строк.
        /// </summary>
        [DefaultValue(true)]
        public bool DeletePromt
        {
            get { return fDeletePromt; }
            set { fDeletePromt = value; }
        }

        /// <summary>
        /// Высота строк.
        /// </summary>
        public int DefaultRowHeight
        {
            get { return RowTemplate.Height; }
            set { RowTemplate.Height = value; }
        }

        /// <summary>
        /// Номер текущей строки таблицы или -1.
        /// </summary>
        [Browsable(false)]
        public int CurrentRowIndex
        {
            get { return CurrentRow != null ? CurrentRow.Index : -1; }
        }

        /// <summary>
        /// Номер текущей строки в привязанной таблице данных (и при сортировке) или -1.
        /// </summary>
        [Browsable(false)]
        public int CurrentDataRowIndex
        {
            get
            {
                if (CurrentRow == null) return -1;
                DataRow dataRow = GetDataRow(CurrentRow);
                return dataRow != null ? dataRow.Table.Rows.IndexOf(dataRow) : CurrentRow.Index;
            }
        }

        /// <summary>Меню заголовков столбцов (хранится как есть).</summary>
        [DefaultValue(true)]
        public bool AllowColumnHeaderContextMenu
        {
            get { return fAllowColumnHeaderContextMenu; }
            set { fAllowColumnHeaderContextMenu = value; }
        }

        /// <summary>Сервисная кнопка таблицы (хранится как есть).</summary>
        [DefaultValue(true)]
        public bool EnableServiceButton
        {
            get { return fEnableServiceButton; }
            set { fEnableServiceButton = value; }
        }

        /// <summary>Столбцы с кнопками (хранится как есть).</summary>
        public string[] ButtonColumns
        {
            get { return fButtonColumns; }
            set { fButtonColumns = value; }
        }

        /// <summary>Столбцы цветов (хранится как есть).</summary>
        public string[] ColorColumns
        {
            get { return fColorColumns; }
            set { fColorColumns = value; }
        }

        /// <summary>Столбцы со списками (хранится как есть).</summary>
        public string[] ComboBoxColumns
        {
            get { return fComboBoxColumns; }
            set { fComboBoxColumns = value; }
        }

        /// <summary>Столбцы без редакторов ячеек (хранится как есть).</summary>
        public string[] ExcludedControlColumns
        {
            get { return fExcludedControlColumns; }
            set { fExcludedControlColumns = value; }
        }

        /// <summary>Окно уведомлений (хранится как есть).</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RsDataGridViewAlertWindow AlertWindow
        {
            get { return fAlertWindow; }
        }

        /// <summary>Кнопка редактора ячейки (хранится как есть).</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RsDataGridViewCellButton Button
        {
            get { return fButton; }
        }

        /// <summary>Кнопка редактора двоичных ячеек (хранится как есть).</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RsDataGridViewCellButton ByteButton
        {
            get { return fByteButton; }
        }

        /// <summary>Список редактора ячейки (хранится как есть).</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RsDataGridViewCellButton ComboBox
        {
            get { return fComboBox; }
        }

        /// <summary>Кнопка редактора текстовых ячеек (хранится как есть).</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RsDataGridViewCellButton MemoButton
        {
            get { return fMemoButton; }
        }

        /// <summary>Шрифты и выравнивание (хранится как есть).</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RsDataGridViewViewStyle ViewStyle
        {
            get { return fViewStyle; }
        }

        #endregion

        #region Переходы по строкам

        /// <summary>
        /// Делает текущей строку с номером index в привязанной таблице данных (в несвязанной
        /// таблице — строку таблицы с этим номером).
        /// </summary>
        public void GoToRow(int index)
        {
            DataRow target = null;
            foreach (DataGridViewRow row in Rows)
            {
                DataRow dataRow = GetDataRow(row);
                if (dataRow == null) continue;
                if (index >= 0 && index < dataRow.Table.Rows.Count) target = dataRow.Table.Rows[index];
                break;
            }
            foreach (DataGridViewRow row in Rows)
            {
                if (target != null ? GetDataRow(row) == target : row.Index == index && !row.IsNewRow)
                {
                    SelectRow(row);
                    return;
                }
            }
        }

        /// <summary>
        /// Делает текущей первую строку таблицы.
        /// </summary>
        public void GoToFirstRow()
        {
            if (LastRowIndex >= 0) SelectRow(Rows[0]);
        }

        /// <summary>
        /// Делает текущей последнюю строку таблицы.
        /// </summary>
        public void GoToLastRow()
        {
            if (LastRowIndex >= 0) SelectRow(Rows[LastRowIndex]);
        }

        /// <summary>
        /// Номер последней строки данных (без строки новой записи) или -1.
        /// </summary>
        private int LastRowIndex
        {
            get { return (NewRowIndex >= 0 ? NewRowIndex : Rows.Count) - 1; }
        }

        /// <summary>
        /// Делает строку текущей (в первом видимом столбце) и выделяет только её.
        /// </summary>
        private void SelectRow(DataGridViewRow row)
        {
            List<DataGridViewColumn> columns = GetColumnsInOrder(true);
            if (columns.Count == 0) return;
            ClearSelection();
            CurrentCell = row.Cells[columns[0].Index];
            row.Selected = true;
        }

        #endregion

        #region Удаление

        /// <summary>
        /// Удаляет выделенные строки из привязанной таблицы данных (при DeletePromt — после
        /// подтверждения) и вызывает RowsDeleted.
        /// </summary>
        public void Delete()
        {
            List<DataGridViewRow> rows = GetSelectedRows();
            if (rows.Count == 0) return;
            if (fDeletePromt && MsgBox.Show(FindForm(),
                string.Format("Удалить выделенные записи ({0})?", rows.Count),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                return;

            var dataRows = new List<DataRow>();
            foreach (DataGridViewRow row in rows)
            {
                DataRow dataRow = GetDataRow(row);
                if (dataRow != null) dataRows.Add(dataRow);
                else Rows.Remove(row);
            }
            foreach (DataRow dataRow in dataRows)
                dataRow.Delete();
            OnRowsDeleted(EventArgs.Empty);
        }

        /// <summary>
        /// Вызывает событие RowsDeleted.
        /// </summary>
        protected virtual void OnRowsDeleted(EventArgs e)
        {
            EventHandler handler = RowsDeleted;
            if (handler != null) handler(this, e);
        }

        #endregion

        #region Столбцы

        /// <summary>
        /// Показывает диалог, в котором отмечаются видимые столбцы; true, если нажата OK.
        /// </summary>
        public bool ShowColumnManager()
        {
            List<DataGridViewColumn> columns = GetColumnsInOrder(false);
            using (var form = new RsColumnManagerForm())
            {
                foreach (DataGridViewColumn column in columns)
                    form.Columns.Items.Add(column.HeaderText, column.Visible);
                if (form.ShowDialog(FindForm()) != DialogResult.OK) return false;
                for (int i = 0; i < columns.Count; i++)
                    columns[i].Visible = form.Columns.GetItemChecked(i);
            }
            return true;
        }

        /// <summary>
        /// Записывает порядок, ширину и видимость столбцов в XML-файл.
        /// </summary>
        public void SaveConfig(string path)
        {
            var root = new XElement("Columns");
            foreach (DataGridViewColumn column in Columns)
                root.Add(new XElement("Column",
                    new XAttribute("Name", column.Name),
                    new XAttribute("DisplayIndex", column.DisplayIndex),
                    new XAttribute("Width", column.Width),
                    new XAttribute("Visible", column.Visible)));
            new XDocument(root).Save(path);
        }

        /// <summary>
        /// Читает порядок, ширину и видимость столбцов из XML-файла; если файла нет, столбцы не
        /// меняются.
        /// </summary>
        public void LoadConfig(string path)
        {
            if (!File.Exists(path)) return;
            var elements = new List<XElement>(XDocument.Load(path).Root.Elements("Column"));
            elements.Sort((a, b) => ((int)a.Attribute("DisplayIndex")).CompareTo((int)b.Attribute("DisplayIndex")));
            // The columns are moved to the end one by one in the saved order. Mono sorts a set
            // display index in among the equal ones instead of moving the column; there a value
            // past the end moves it to the end.
            int end = Type.GetType("Mono.Runtime") != null ? int.MaxValue : Columns.Count - 1;
            foreach (XElement element in elements)
            {
                string name = (string)element.Attribute("Name");
                if (!Columns.Contains(name)) continue;
                DataGridViewColumn column = Columns[name];
                column.DisplayIndex = end;
                column.Width = (int)element.Attribute("Width");
                column.Visible = (bool)element.Attribute("Visible");
            }
        }

        /// <summary>
        /// Таблица только для чтения не показывает строку новой записи: Mono, в отличие от
        /// Windows Forms, записывает пустую строку в таблицу данных, когда её покидают.
        /// </summary>
        protected override void OnReadOnlyChanged(EventArgs e)
        {
            base.OnReadOnlyChanged(e);
            if (ReadOnly) AllowUserToAddRows = false;
        }

        /// <summary>
        /// Запрещает сортировку нового столбца, если она не разрешена.
        /// </summary>
        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            base.OnColumnAdded(e);
            SetSortMode(e.Column);
        }

        private void SetSortMode(DataGridViewColumn column)
        {
            if (!fAllowSorting) column.SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        /// <summary>
        /// Столбцы в порядке показа, все или только видимые.
        /// </summary>
        private List<DataGridViewColumn> GetColumnsInOrder(bool visibleOnly)
        {
            var columns = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn column in Columns)
                if (column.Visible || !visibleOnly) columns.Add(column);
            columns.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));
            return columns;
        }

        #endregion

        #region Выделение

        /// <summary>
        /// Вызывает RowSelectionChanged с числом выделенных строк.
        /// </summary>
        protected override void OnSelectionChanged(EventArgs e)
        {
            base.OnSelectionChanged(e);
            EventHandler<RowsSelectionEventArgs> handler = RowSelectionChanged;
            if (handler != null) handler(this, new RowsSelectionEventArgs(GetSelectedRows().Count));
        }

        /// <summary>
        /// Выделенные строки (или строки выделенных ячеек) по порядку, без строки новой записи.
        /// </summary>
        private List<DataGridViewRow> GetSelectedRows()
        {
            var set = new HashSet<DataGridViewRow>();
            if (SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow row in SelectedRows) set.Add(row);
            }
            else
            {
                foreach (DataGridViewCell cell in SelectedCells) set.Add(cell.OwningRow);
            }
            var rows = new List<DataGridViewRow>(set);
            rows.RemoveAll(row => row.IsNewRow);
            rows.Sort((a, b) => a.Index.CompareTo(b.Index));
            return rows;
        }

        /// <summary>
        /// Строка таблицы данных, к которой привязана строка, или null.
        /// </summary>
        private static DataRow GetDataRow(DataGridViewRow row)
        {
            var view = row.DataBoundItem as DataRowView;
            return view != null ? view.Row : null;
        }

        #endregion

        #region Печать

        /// <summary>
        /// Показывает предварительный просмотр печати всех (all) или выделенных строк: страницы
        /// A4 при 100 точках на дюйм с полями в дюйм.
        /// </summary>
        public void Print(bool all)
        {
            List<DataGridViewRow> rows;
            if (all)
            {
                rows = new List<DataGridViewRow>();
                for (int i = 0; i <= LastRowIndex; i++) rows.Add(Rows[i]);
            }
            else rows = GetSelectedRows();
            List<DataGridViewColumn> columns = GetColumnsInOrder(true);

            var pages = new List<Image>();
            int next = 0;
            do
            {
                var page = new Bitmap(827, 1169);
                page.SetResolution(100, 100);
                using (Graphics graphics = Graphics.FromImage(page))
                {
                    graphics.Clear(Color.White);
                    next = PrintPage(graphics, new Rectangle(100, 100, 627, 969), columns, rows, next);
                }
                pages.Add(page);
            }
            while (next < rows.Count);

            Form form = FindForm();
            using (var preview = new RsPrintPreviewForm(pages))
            {
                if (form != null) preview.Text += " - " + form.Text;
                preview.ShowDialog(form);
            }
            foreach (Image page in pages) page.Dispose();
        }

        /// <summary>
        /// Печатает на странице заголовок и строки, начиная с next; возвращает номер следующей
        /// строки.
        /// </summary>
        private int PrintPage(Graphics graphics, Rectangle bounds, List<DataGridViewColumn> columns, List<DataGridViewRow> rows, int next)
        {
            int totalWidth = 0;
            foreach (DataGridViewColumn column in columns) totalWidth += column.Width;
            float scale = totalWidth > bounds.Width ? (float)bounds.Width / totalWidth : 1f;
            float lineHeight = Font.GetHeight(graphics) + 4;

            var texts = new List<string>();
            foreach (DataGridViewColumn column in columns) texts.Add(column.HeaderText);
            float y = bounds.Top;
            using (var bold = new Font(Font, FontStyle.Bold))
                PrintLine(graphics, bold, texts, columns, bounds.Left, y, scale, lineHeight);
            y += lineHeight;

            int printed = 0;
            while (next < rows.Count && (y + lineHeight <= bounds.Bottom || printed == 0))
            {
                texts.Clear();
                foreach (DataGridViewColumn column in columns)
                    texts.Add(Convert.ToString(rows[next].Cells[column.Index].FormattedValue, CultureInfo.CurrentCulture));
                PrintLine(graphics, Font, texts, columns, bounds.Left, y, scale, lineHeight);
                y += lineHeight;
                next++;
                printed++;
            }
            return next;
        }

        /// <summary>
        /// Печатает одну строку ячеек.
        /// </summary>
        private static void PrintLine(Graphics graphics, Font font, List<string> texts, List<DataGridViewColumn> columns,
            float x, float y, float scale, float lineHeight)
        {
            using (var format = new StringFormat(StringFormatFlags.NoWrap))
            {
                format.Trimming = StringTrimming.EllipsisCharacter;
                format.LineAlignment = StringAlignment.Center;
                for (int i = 0; i < columns.Count; i++)
                {
                    float width = columns[i].Width * scale;
                    graphics.DrawRectangle(Pens.Gray, x, y, width, lineHeight);
                    graphics.DrawString(texts[i], font, Brushes.Black, new RectangleF(x + 2, y, width - 4, lineHeight), format);
                    x += width;
                }
            }
        }

        #endregion
    }
}
