// Stand-in for the vendor's control library (RsDesign.Controls.EXT): the extended controls — a
// panel with a caption bar, a clock, a colour picker, a label with an image, a wizard's page set, a
// scrolling panel and a text box with copy and paste buttons — thin subclasses of Windows Forms
// controls.
using System;
using System.Drawing;
using System.Windows.Forms;

using RsDesign.Controls.Popup;
using RsDesign.Controls.STD;

namespace RsDesign.Controls.EXT
{
    /// <summary>
    /// Панель с полосой заголовка; кнопка закрытия на полосе поднимает ButtonClick.
    /// </summary>
    public class RsCaptionPanel : Panel
    {
        private readonly RsToolTip fToolTip;

        private readonly Label fCaption = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };

        /// <summary>
        /// Создаёт панель.
        /// </summary>
        public RsCaptionPanel()
        {
            fToolTip = new RsToolTip(this);

            var button = new Button { Text = "×", Dock = DockStyle.Right, Width = 20, FlatStyle = FlatStyle.Flat, TabStop = false };
            button.FlatAppearance.BorderSize = 0;
            button.Click += (s, e) => OnButtonClick(e);

            var bar = new Panel { Dock = DockStyle.Top, Height = 20, BackColor = SystemColors.ActiveCaption, ForeColor = SystemColors.ActiveCaptionText };
            bar.Controls.Add(fCaption);
            bar.Controls.Add(button);
            Controls.Add(bar);
            BorderStyle = BorderStyle.FixedSingle;
        }

        /// <summary>Возникает при щелчке по кнопке заголовка.</summary>
        public event EventHandler ButtonClick;

        /// <summary>Надпись заголовка.</summary>
        public Label Caption
        {
            get { return fCaption; }
        }

        /// <summary>Подсказка панели.</summary>
        public RsToolTip ToolTip
        {
            get { return fToolTip; }
        }

        /// <summary>
        /// Поднимает ButtonClick.
        /// </summary>
        protected virtual void OnButtonClick(EventArgs e)
        {
            ButtonClick?.Invoke(this, e);
        }
    }

    /// <summary>
    /// Часы: показывают текущее время, местное или всемирное (UTC), и обновляются каждую секунду.
    /// </summary>
    public class RsClock : Label
    {
        private readonly RsToolTip fToolTip;

        private readonly Timer fTimer = new Timer { Interval = 1000 };

        private bool fUTC;

        /// <summary>
        /// Создаёт часы и запускает их.
        /// </summary>
        public RsClock()
        {
            fToolTip = new RsToolTip(this);
            TextAlign = ContentAlignment.MiddleCenter;
            Font = new Font(FontFamily.GenericSansSerif, 24F, FontStyle.Bold);
            fTimer.Tick += (s, e) => UpdateTime();
            fTimer.Start();
            UpdateTime();
        }

        /// <summary>Показывать ли всемирное время (UTC) вместо местного.</summary>
        public bool UTC
        {
            get { return fUTC; }
            set { fUTC = value; UpdateTime(); }
        }

        /// <summary>Подсказка часов.</summary>
        public RsToolTip ToolTip
        {
            get { return fToolTip; }
        }

        /// <summary>Брать ли цвет фона из визуального стиля.</summary>
        public bool UseVisualBackColor { get; set; }

        /// <summary>
        /// Останавливает часы.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing) fTimer.Dispose();
            base.Dispose(disposing);
        }

        private void UpdateTime()
        {
            Text = (fUTC ? DateTime.UtcNow : DateTime.Now).ToString("HH:mm:ss");
        }
    }

    /// <summary>
    /// Выбор цвета: кнопка показывает выбранный цвет, щелчок открывает диалог выбора цвета.
    /// </summary>
    public class RsColorPicker : Button
    {
        private readonly RsToolTip fToolTip;

        private Color fSelectedColor = Color.Black;

        /// <summary>
        /// Создаёт выбор цвета.
        /// </summary>
        public RsColorPicker()
        {
            fToolTip = new RsToolTip(this);
        }

        /// <summary>Выбранный цвет.</summary>
        public Color SelectedColor
        {
            get { return fSelectedColor; }
            set { fSelectedColor = value; Invalidate(); }
        }

        /// <summary>Можно ли выбрать прозрачный цвет.</summary>
        public bool AllowTransparentColor { get; set; }

        /// <summary>Подсказка.</summary>
        public RsToolTip ToolTip
        {
            get { return fToolTip; }
        }

        /// <summary>
        /// Открывает диалог выбора цвета; выбранный в нём цвет становится SelectedColor.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            using (var dialog = new ColorDialog { Color = fSelectedColor, FullOpen = true })
                if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
                    SelectedColor = dialog.Color;
        }

        /// <summary>
        /// Рисует кнопку и на ней образец выбранного цвета.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            Rectangle swatch = Rectangle.Inflate(ClientRectangle, -5, -5);
            using (var brush = new SolidBrush(fSelectedColor))
                pevent.Graphics.FillRectangle(brush, swatch);
            pevent.Graphics.DrawRectangle(SystemPens.ControlDark, swatch);
        }
    }

    /// <summary>
    /// Надпись с картинкой слева от текста.
    /// </summary>
    public class RsImageLabel : RsLabel
    {
        /// <summary>
        /// Рисует картинку у левого края и справа от неё текст с переносом по словам.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle rect = ClientRectangle;
            if (Image != null)
            {
                e.Graphics.DrawImage(Image, rect.Left, rect.Top + (rect.Height - Image.Height) / 2, Image.Width, Image.Height);
                rect.X += Image.Width + 4;
                rect.Width -= Image.Width + 4;
            }
            TextRenderer.DrawText(e.Graphics, Text, Font, rect, Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }
    }

    /// <summary>
    /// Набор страниц, из которых видна одна (страницы мастера).
    /// </summary>
    public class RsPages : Panel
    {
        private readonly RsToolTip fToolTip;

        private readonly RsPageCollection<RsPage> fPages;

        private int fPageIndex;

        /// <summary>
        /// Создаёт набор страниц.
        /// </summary>
        public RsPages()
        {
            fToolTip = new RsToolTip(this);
            fPages = new RsPageCollection<RsPage>(this, ShowPage);
        }

        /// <summary>Страницы по порядку.</summary>
        public RsPageCollection<RsPage> Pages
        {
            get { return fPages; }
        }

        /// <summary>Номер видимой страницы.</summary>
        public int PageIndex
        {
            get { return fPageIndex; }
            set { fPageIndex = value; ShowPage(); }
        }

        /// <summary>Рамка набора.</summary>
        public bool Border { get; set; }

        /// <summary>Подсказка набора.</summary>
        public RsToolTip ToolTip
        {
            get { return fToolTip; }
        }

        /// <summary>
        /// Переходит на следующую страницу.
        /// </summary>
        /// <returns>True, если переход был (текущая страница не последняя).</returns>
        public bool NextPage()
        {
            if (fPageIndex + 1 >= fPages.Count) return false;
            PageIndex = fPageIndex + 1;
            return true;
        }

        /// <summary>
        /// Переходит на предыдущую страницу.
        /// </summary>
        /// <returns>True, если переход был (текущая страница не первая).</returns>
        public bool PrevPage()
        {
            if (fPageIndex <= 0) return false;
            PageIndex = fPageIndex - 1;
            return true;
        }

        /// <summary>
        /// Показывает страницу PageIndex во весь набор и скрывает остальные.
        /// </summary>
        private void ShowPage()
        {
            for (int i = 0; i < fPages.Count; i++)
            {
                fPages[i].Dock = DockStyle.Fill;
                fPages[i].Visible = i == fPageIndex;
            }
        }
    }

    /// <summary>
    /// Панель с прокруткой.
    /// </summary>
    public class RsScrollPanel : Panel
    {
        private readonly RsToolTip fToolTip;

        /// <summary>
        /// Создаёт панель.
        /// </summary>
        public RsScrollPanel()
        {
            fToolTip = new RsToolTip(this);
            AutoScroll = true;
        }

        /// <summary>Подсказка панели.</summary>
        public RsToolTip ToolTip
        {
            get { return fToolTip; }
        }

        /// <summary>Рисовать ли панель визуальным стилем.</summary>
        public bool UseVisualStyle { get; set; }
    }

    /// <summary>
    /// Поле ввода с кнопками «Копировать» и «Вставить».
    /// </summary>
    public class RsServiceTextBox : RsTextBoxWithButtons
    {
        private readonly Button fCopyButton;

        private readonly Button fPasteButton;

        /// <summary>
        /// Создаёт поле с кнопками.
        /// </summary>
        public RsServiceTextBox()
        {
            fPasteButton = AddButton("В", (s, e) => fTextBox.Paste());
            fCopyButton = AddButton("К", (s, e) => Copy());
        }

        /// <summary>Картинка поля.</summary>
        public Image Image { get; set; }

        /// <summary>Скрывать ли кнопки, пока поле не активно.</summary>
        public bool AutoHideButtons { get; set; }

        /// <summary>Картинка кнопки «Копировать».</summary>
        public Image CopyButtonImage
        {
            get { return fCopyButton.Image; }
            set { fCopyButton.Image = value; fCopyButton.Text = value == null ? "К" : string.Empty; }
        }

        /// <summary>Картинка кнопки «Вставить».</summary>
        public Image PastButtonImage
        {
            get { return fPasteButton.Image; }
            set { fPasteButton.Image = value; fPasteButton.Text = value == null ? "В" : string.Empty; }
        }

        /// <summary>
        /// Копирует в буфер обмена выделенный текст, а без выделения — весь текст.
        /// </summary>
        private void Copy()
        {
            string text = fTextBox.SelectionLength > 0 ? fTextBox.SelectedText : fTextBox.Text;
            if (text.Length > 0) Clipboard.SetText(text);
        }
    }
}
