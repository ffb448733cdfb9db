// Stand-in for the vendor's control library (RsDesign.Controls.STD): the standard controls, each a
// thin subclass of the Windows Forms control it stands for, with the tooltip the vendor's controls
// carry. Properties that only style the control are kept as they are set.
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using RsDesign.Controls.Popup;

namespace RsDesign.Controls.STD
{
    /// <summary>
    /// Форма линии RsBevel.
    /// </summary>
    public enum BevelShape
    {
        /// <summary>Линия по верхнему краю.</summary>
        TopLine,
        /// <summary>Линия посередине.</summary>
        HorizontalLine,
        /// <summary>Толстая линия посередине.</summary>
        ThickLine
    }

    /// <summary>
    /// Элемент управления с подсказкой.
    /// </summary>
    public class RsControl : Control
    {
        private readonly RsToolTip fToolTip;

        /// <summary>
        /// Создаёт элемент.
        /// </summary>
        public RsControl()
        {
            fToolTip = new RsToolTip(this);
        }

        /// <summary>Подсказка элемента.</summary>
        public RsToolTip ToolTip
        {
            get { return fToolTip; }
        }

        /// <summary>Брать ли цвет фона из визуального стиля.</summary>
        public bool UseVisualBackColor { get; set; }
    }

    /// <summary>
    /// Пользовательский элемент управления, который может быть показан во всплывающем окне.
    /// </summary>
    public class RsUserControl : UserControl
    {
        /// <summary>
        /// Закрывает всплывающее окно, в котором показан элемент.
        /// </summary>
        public void ClosePopup()
        {
            var popup = FindForm() as RsPopupForm;
            if (popup != null) popup.ClosePopup(ToolStripDropDownCloseReason.CloseCalled);
        }
    }

    /// <summary>
    /// Кнопка.
    /// </summary>
    public class RsButton : Button
    {
        private readonly RsToolTip fToolTip;

        private readonly RsToolTip fSplitToolTip = new RsToolTip();

        /// <summary>
        /// Создаёт кнопку.
        /// </summary>
        public RsButton()
        {
            fToolTip = new RsToolTip(this);
        }

        /// <summary>Подсказка кнопки.</summary>
        public RsToolTip ToolTip
        {
            get { return fToolTip; }
        }

        /// <summary>Подсказка части кнопки с меню.</summary>
        public RsToolTip SplitToolTip
        {
            get { return fSplitToolTip; }
        }

        /// <summary>Цвет рамки.</summary>
        public Color BorderColor { get; set; }

        /// <summary>Скруглённые углы.</summary>
        public bool Rounded { get; set; }
    }

    /// <summary>
    /// Кнопка панели (плоская кнопка с градиентом).
    /// </summary>
    public class RsSpeedButton : RsButton
    {
        /// <summary>Прозрачный фон.</summary>
        public bool Transparent { get; set; }

        /// <summary>Рисовать ли кнопку визуальным стилем.</summary>
        public bool UseVisualStyle { get; set; }

        /// <summary>Начальный цвет градиента нажатой кнопки.</summary>
        public Color PressedGradientBegin { get; set; }

        /// <summary>Конечный цвет градиента нажатой кнопки.</summary>
        public Color PressedGradientEnd { get; set; }

        /// <summary>Конечный цвет градиента выделенной кнопки.</summary>
        public Color SelectedGradientEnd { get; set; }
    }

    /// <summary>
    /// Флажок; по умолчанию подгоняет размер под текст.
    /// </summary>
    public class RsCheckBox : CheckBox
    {
        private readonly RsToolTip fToolTip;

        private readonly RsToolTip fSplitToolTip = new RsToolTip();

        /// <summary>
        /// Создаёт флажок.
        /// </summary>
        public RsCheckBox()
        {
            fToolTip = new RsToolTip(this);
            AutoSize = true;
        }

        /// <summary>Подсказка флажка.</summary>
        public RsToolTip ToolTip
        {
            get { return fToolTip; }
        }

        /// <summary>Подсказка части с меню.</summary>
        public RsToolTip SplitToolTip
        {
            get { return fSplitToolTip; }
        }

        /// <summary>Переносить ли текст по словам.</summary>
        public bool WordWrap { get; set; }
    }

    /// <summary>
    /// Переключатель; по умолчанию подгоняет размер под текст.
    /// </summary>
    public class RsRadioButton : RadioButton
    {
        private readonly RsToolTip fToolTip;

        private readonly RsToolTip fSplitToolTip = new RsToolTip();

        /// <summary>
        /// Создаёт переключатель.
        /// </summary>
        public RsRadioButton()
        {
            fToolTip = new RsToolTip(this);
            AutoSize = true;
        }

        /// <summary>Подсказка переключателя.</summary>
        public RsToolTip ToolTip
        {
            get { return fToolTip; }
        }

        /// <summary>Подсказка части с меню.</summary>
        public RsToolTip SplitToolTip
        {
            get { return fSplitToolTip; }
        }
    }

    /// <summary>
    /// Надпись; по умолчанию подгоняет размер под текст.
    /// </summary>
    public class RsLabel : Label
    {
        private readonly RsToolTip fToolTip;

        /// <summary>
        /// Создаёт надпись.
        /// </summary>
        public RsLabel()
        {
            fToolTip = new RsToolTip(this);
            AutoSize = true;
        }

        /// <summary>Подсказка надписи.</summary>
        public RsToolTip ToolTip
        {
            get { return fToolTip; }
        }

        /// <summary>Рисовать ли надпись визуальным стилем.</summary>
        public bool UseVisualStyle { get; set; }

        /// <summary>Переносить ли текст по словам.</summary>
        public bool WordWrap { get; set; }
    }

    /// <summary>
    /// Ссылка: щелчок открывает адрес LinkText.
    /// </summary>
    public class RsLinkLabel : LinkLabel
    {
        private readonly RsToolTip fToolTip;

        /// <summary>
        /// Создаёт ссылку.
        /// </summary>
        public RsLinkLabel()
        {
            fToolTip = new RsToolTip(this);
            AutoSize = true;
        }

        /// <summary>Подсказка ссылки.</summary>
        public RsToolTip ToolTip
        {
            get { return fToolTip; }
        }

        /// <summary>Адрес, который открывает ссылка.</summary>
        public string LinkText { get; set; }

        /// <summary>
        /// Открывает адрес ссылки.
        /// </summary>
        protected override void OnLinkClicked(LinkLabelLinkClickedEventArgs e)
        {
            base.OnLinkClicked(e);
            if (!string.IsNullOrEmpty(LinkText)) Process.Start(LinkText);
        }
    }

    /// <summary>
    /// Группа элементов.
    /// </summary>
    public class RsGroupBox : GroupBox
    {
        private readonly RsToolTip fToolTip;

        /// <summary>
        /// Создаёт группу.
        /// </summary>
        public RsGroupBox()
        {
            fToolTip = new RsToolTip(this);
        }

        /// <summary>Подсказка группы.</summary>
        public RsToolTip ToolTip
        {
            get { return fToolTip; }
        }
    }

    /// <summary>
    /// Список.
    /// </summary>
    public class RsListBox : ListBox
    {
        private readonly RsToolTip fToolTip;

        /// <summary>
        /// Создаёт список.
        /// </summary>
        public RsListBox()
        {
            fToolTip = new RsToolTip(this);
        }

        /// <summary>Подсказка списка.</summary>
        public RsToolTip ToolTip
        {
            get { return fToolTip; }
        }
    }

    /// <summary>
    /// Табличная панель.
    /// </summary>
    public class RsTableLayoutPanel : TableLayoutPanel
    {
        private readonly RsToolTip fToolTip;

        /// <summary>
        /// Создаёт панель.
        /// </summary>
        public RsTableLayoutPanel()
        {
            fToolTip = new RsToolTip(this);
        }

        /// <summary>Подсказка панели.</summary>
        public RsToolTip ToolTip
        {
            get { return fToolTip; }
        }
    }

    /// <summary>
    /// Разделительная линия.
    /// </summary>
    public class RsBevel : Control
    {
        private BevelShape fShape = BevelShape.TopLine;

        private Color fBevelColor = SystemColors.ControlLightLight;

        private Color fBevelShadowColor = SystemColors.ControlDark;

        /// <summary>
        /// Создаёт линию.
        /// </summary>
        public RsBevel()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.Selectable, false);
        }

        /// <summary>Форма линии.</summary>
        public BevelShape Shape
        {
            get { return fShape; }
            set { fShape = value; Invalidate(); }
        }

        /// <summary>Светлый цвет линии.</summary>
        public Color BevelColor
        {
            get { return fBevelColor; }
            set { fBevelColor = value; Invalidate(); }
        }

        /// <summary>Тёмный цвет (тень) линии.</summary>
        public Color BevelShadowColor
        {
            get { return fBevelShadowColor; }
            set { fBevelShadowColor = value; Invalidate(); }
        }

        /// <summary>
        /// Рисует линию: тень и под ней светлую полосу.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int thickness = fShape == BevelShape.ThickLine ? 2 : 1;
            int y = fShape == BevelShape.TopLine ? 0 : Height / 2 - thickness;
            using (var shadow = new SolidBrush(fBevelShadowColor))
            using (var light = new SolidBrush(fBevelColor))
            {
                e.Graphics.FillRectangle(shadow, 0, y, Width, thickness);
                e.Graphics.FillRectangle(light, 0, y + thickness, Width, thickness);
            }
        }
    }
}
