// Stand-in for the vendor's control library (RsDesign.Controls.STD): the edit controls — a text box
// that filters typed characters, a combo box, an up-down box and a text box with a button — thin
// subclasses of the Windows Forms controls they stand for.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using RsDesign.Controls.Popup;

namespace RsDesign.Controls.STD
{
    /// <summary>
    /// Какие символы можно вводить в RsTextBox.
    /// </summary>
    public enum RsTextBoxInputMode
    {
        /// <summary>Любые.</summary>
        Normal,
        /// <summary>Только цифры.</summary>
        Integer,
        /// <summary>Цифры и один десятичный разделитель.</summary>
        Decimal,
        /// <summary>Цифры и знаки препинания.</summary>
        NumericPunct
    }

    /// <summary>
    /// Стиль списка RsComboBox.
    /// </summary>
    public enum RsDropDownStyle
    {
        /// <summary>Текст можно вводить.</summary>
        DropDown,
        /// <summary>Только выбор из списка.</summary>
        DropDownList
    }

    /// <summary>
    /// Поле ввода, которое пропускает только символы своего режима ввода.
    /// </summary>
    public class RsTextBox : TextBox
    {
        private readonly RsToolTip fToolTip;

        private char fDecimalSeparator = '.';

        /// <summary>
        /// Создаёт поле ввода.
        /// </summary>
        public RsTextBox()
        {
            fToolTip = new RsToolTip(this);
        }

        /// <summary>Подсказка поля.</summary>
        public RsToolTip ToolTip
        {
            get { return fToolTip; }
        }

        /// <summary>Режим ввода.</summary>
        public RsTextBoxInputMode InputMode { get; set; }

        /// <summary>Десятичный разделитель режима Decimal.</summary>
        public char DecimalSeparator
        {
            get { return fDecimalSeparator; }
            set { fDecimalSeparator = value; }
        }

        /// <summary>
        /// Отбрасывает напечатанный символ, который режим ввода не допускает.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            if (!char.IsControl(c) && !char.IsDigit(c))
            {
                switch (InputMode)
                {
                    case RsTextBoxInputMode.Integer:
                        e.Handled = true;
                        break;
                    case RsTextBoxInputMode.Decimal:
                        // One separator only; the one in the selection is replaced by the key.
                        e.Handled = c != fDecimalSeparator || (Text.Remove(SelectionStart, SelectionLength).IndexOf(fDecimalSeparator) >= 0);
                        break;
                    case RsTextBoxInputMode.NumericPunct:
                        e.Handled = !char.IsPunctuation(c);
                        break;
                }
            }
            base.OnKeyPress(e);
        }
    }

    /// <summary>
    /// Выпадающий список с номером выбранного элемента ItemIndex.
    /// </summary>
    public class RsComboBox : ComboBox, ISupportInitialize
    {
        private readonly RsToolTip fToolTip;

        private readonly RsToolTip fButtonToolTip = new RsToolTip();

        private int? fPendingIndex;

        /// <summary>
        /// Создаёт список.
        /// </summary>
        public RsComboBox()
        {
            fToolTip = new RsToolTip(this);
        }

        /// <summary>Подсказка списка.</summary>
        public RsToolTip ToolTip
        {
            get { return fToolTip; }
        }

        /// <summary>Подсказка кнопки списка.</summary>
        public RsToolTip ButtonToolTip
        {
            get { return fButtonToolTip; }
        }

        /// <summary>Стиль списка.</summary>
        public new RsDropDownStyle DropDownStyle
        {
            get { return base.DropDownStyle == ComboBoxStyle.DropDownList ? RsDropDownStyle.DropDownList : RsDropDownStyle.DropDown; }
            set { base.DropDownStyle = value == RsDropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        /// <summary>
        /// Номер выбранного элемента (-1 — ничего не выбрано). Номер, заданный до заполнения
        /// списка (код конструктора форм), выбирается, когда элемент появится.
        /// </summary>
        public int ItemIndex
        {
            get
            {
                ApplyPendingIndex();
                return fPendingIndex ?? SelectedIndex;
            }
            set
            {
                fPendingIndex = value;
                ApplyPendingIndex();
            }
        }

        /// <summary>Ничего не делает.</summary>
        public void BeginInit()
        {
        }

        /// <summary>
        /// Выбирает элемент, номер которого задан до заполнения списка.
        /// </summary>
        public void EndInit()
        {
            ApplyPendingIndex();
        }

        /// <summary>
        /// Выбирает отложенный элемент при создании списка.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            ApplyPendingIndex();
        }

        private void ApplyPendingIndex()
        {
            if (fPendingIndex.HasValue && fPendingIndex.Value < Items.Count)
            {
                int index = fPendingIndex.Value;
                fPendingIndex = null;
                SelectedIndex = index;
            }
        }
    }

    /// <summary>
    /// Поле ввода числа со стрелками.
    /// </summary>
    public class RsUpDown : NumericUpDown
    {
        private readonly RsToolTip fToolTip;

        /// <summary>
        /// Создаёт поле.
        /// </summary>
        public RsUpDown()
        {
            fToolTip = new RsToolTip(this);
        }

        /// <summary>Подсказка поля.</summary>
        public RsToolTip ToolTip
        {
            get { return fToolTip; }
        }

        /// <summary>Наименьшее значение.</summary>
        public decimal Min
        {
            get { return Minimum; }
            set { Minimum = value; }
        }

        /// <summary>Наибольшее значение.</summary>
        public decimal Max
        {
            get { return Maximum; }
            set { Maximum = value; }
        }

        /// <summary>Шаг стрелок.</summary>
        public decimal Step
        {
            get { return Increment; }
            set { Increment = value; }
        }

        /// <summary>Значение как целое число.</summary>
        public int IntValue
        {
            get { return (int)Value; }
        }
    }

    /// <summary>
    /// Поле ввода с кнопками справа (основа RsButtonTextBox и RsServiceTextBox): текст и его
    /// изменение — это текст и событие TextChanged поля.
    /// </summary>
    public abstract class RsTextBoxWithButtons : UserControl
    {
        private readonly RsToolTip fToolTip;

        /// <summary>Поле ввода.</summary>
        protected readonly TextBox fTextBox = new TextBox { BorderStyle = BorderStyle.None, Dock = DockStyle.Fill };

        /// <summary>
        /// Создаёт поле без кнопок.
        /// </summary>
        protected RsTextBoxWithButtons()
        {
            fToolTip = new RsToolTip(fTextBox);
            BorderStyle = BorderStyle.FixedSingle;
            Controls.Add(fTextBox);
            fTextBox.TextChanged += (s, e) => OnTextChanged(e);
        }

        /// <summary>Подсказка поля.</summary>
        public RsToolTip ToolTip
        {
            get { return fToolTip; }
        }

        /// <summary>Прозрачный фон кнопок.</summary>
        public bool TransparentButton { get; set; }

        /// <summary>Текст поля.</summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return fTextBox.Text; }
            set { fTextBox.Text = value; }
        }

        /// <summary>Только чтение.</summary>
        public bool ReadOnly
        {
            get { return fTextBox.ReadOnly; }
            set { fTextBox.ReadOnly = value; }
        }

        /// <summary>
        /// Добавляет кнопку справа от поля.
        /// </summary>
        /// <param name="text">Текст кнопки (если нет картинки).</param>
        /// <param name="click">Обработчик щелчка.</param>
        protected Button AddButton(string text, EventHandler click)
        {
            var button = new Button { Text = text, Dock = DockStyle.Right, Width = 22, FlatStyle = FlatStyle.Flat, TabStop = false };
            button.FlatAppearance.BorderSize = 0;
            button.Click += click;
            Controls.Add(button);
            return button;
        }

        /// <summary>
        /// Передаёт фокус полю ввода.
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            fTextBox.Focus();
        }
    }

    /// <summary>
    /// Поле ввода с кнопкой («…»), щелчок по которой поднимает ButtonClick.
    /// </summary>
    public class RsButtonTextBox : RsTextBoxWithButtons
    {
        private readonly Button fButton;

        private readonly RsToolTip fButtonToolTip;

        /// <summary>
        /// Создаёт поле с кнопкой.
        /// </summary>
        public RsButtonTextBox()
        {
            fButton = AddButton("…", (s, e) => OnButtonClick(e));
            fButtonToolTip = new RsToolTip(fButton);
        }

        /// <summary>Возникает при щелчке по кнопке.</summary>
        public event EventHandler ButtonClick;

        /// <summary>Подсказка кнопки.</summary>
        public RsToolTip ButtonToolTip
        {
            get { return fButtonToolTip; }
        }

        /// <summary>Картинка кнопки.</summary>
        public Image Image
        {
            get { return fButton.Image; }
            set { fButton.Image = value; fButton.Text = value == null ? "…" : string.Empty; }
        }

        /// <summary>
        /// Поднимает ButtonClick.
        /// </summary>
        protected virtual void OnButtonClick(EventArgs e)
        {
            ButtonClick?.Invoke(this, e);
        }
    }
}
