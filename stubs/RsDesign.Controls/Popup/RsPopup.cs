// Stand-in for the vendor's control library (RsDesign.Controls.Popup): the tooltip that the
// controls carry (shown with a Windows Forms ToolTip) and the popup that shows a control in a
// borderless window owned by the active form.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RsDesign.Controls.Popup
{
    /// <summary>
    /// Положение картинки подсказки.
    /// </summary>
    public enum RsToolTipImagePos
    {
        /// <summary>Слева от текста.</summary>
        Left,
        /// <summary>Над текстом.</summary>
        Top
    }

    /// <summary>
    /// Вид анимации всплывающего окна (на показ не влияет).
    /// </summary>
    public enum RsPopupWindowAnimationType
    {
        /// <summary>Анимация системы.</summary>
        SystemDefaultAnimation,
        /// <summary>Сверху вниз.</summary>
        TopToBottom
    }

    /// <summary>
    /// Подсказка: заголовок и текст. Подсказка элемента управления показывается при наведении
    /// на него мыши; свободная подсказка показывается методом Show у указателя мыши.
    /// </summary>
    public class RsToolTip : IDisposable
    {
        /// <summary>Время показа подсказки, закрываемой по таймеру, мс.</summary>
        private const int ShowDuration = 5000;

        private readonly Control fOwner;

        private ToolTip fToolTip;

        private IWin32Window fShownOn;

        private string fCaption = string.Empty;

        private string fText = string.Empty;

        /// <summary>
        /// Создаёт свободную подсказку.
        /// </summary>
        public RsToolTip()
        {
        }

        /// <summary>
        /// Создаёт подсказку элемента управления.
        /// </summary>
        /// <param name="owner">Элемент, над которым показывается подсказка.</param>
        public RsToolTip(Control owner)
        {
            fOwner = owner;
        }

        /// <summary>Заголовок подсказки.</summary>
        public string Caption
        {
            get { return fCaption; }
            set { fCaption = value ?? string.Empty; UpdateOwner(); }
        }

        /// <summary>Текст подсказки.</summary>
        public string Text
        {
            get { return fText; }
            set { fText = value ?? string.Empty; UpdateOwner(); }
        }

        /// <summary>Картинка подсказки.</summary>
        public Image Image { get; set; }

        /// <summary>Положение картинки.</summary>
        public RsToolTipImagePos ImagePos { get; set; }

        /// <summary>Размер окна подсказки.</summary>
        public Size Size { get; set; }

        /// <summary>Поля окна подсказки.</summary>
        public Padding Padding { get; set; }

        /// <summary>Наибольшая ширина окна подсказки.</summary>
        public int MaxWidth { get; set; }

        /// <summary>Анимация показа.</summary>
        public bool Animation { get; set; }

        /// <summary>Закрывать ли подсказку через несколько секунд.</summary>
        public bool CloseOnTimer { get; set; }

        /// <summary>Показана ли свободная подсказка.</summary>
        public bool Visible
        {
            get { return fShownOn != null; }
        }

        /// <summary>
        /// Текст, который видит пользователь: заголовок и под ним текст.
        /// </summary>
        internal string DisplayText
        {
            get
            {
                if (fCaption.Length == 0) return fText;
                return fText.Length == 0 ? fCaption : fCaption + Environment.NewLine + fText;
            }
        }

        /// <summary>
        /// Показывает подсказку у указателя мыши, в активной форме (если её нет — в первой
        /// открытой).
        /// </summary>
        public void Show()
        {
            Form form = Form.ActiveForm ?? (Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null);
            if (form == null || DisplayText.Length == 0) return;

            Point pt = form.PointToClient(Cursor.Position);
            pt.Offset(16, 20);
            if (CloseOnTimer)
                GetToolTip().Show(DisplayText, form, pt, ShowDuration);
            else
                GetToolTip().Show(DisplayText, form, pt);
            fShownOn = form;
        }

        /// <summary>
        /// Закрывает подсказку, показанную методом Show.
        /// </summary>
        public void Close()
        {
            if (fShownOn != null && fToolTip != null) fToolTip.Hide(fShownOn);
            fShownOn = null;
        }

        /// <summary>
        /// Освобождает окно подсказки.
        /// </summary>
        public void Dispose()
        {
            Close();
            if (fToolTip != null) fToolTip.Dispose();
            fToolTip = null;
        }

        private ToolTip GetToolTip()
        {
            if (fToolTip == null) fToolTip = new ToolTip();
            return fToolTip;
        }

        /// <summary>
        /// Передаёт текст подсказке Windows Forms элемента-владельца.
        /// </summary>
        private void UpdateOwner()
        {
            if (fOwner != null && (fToolTip != null || DisplayText.Length > 0))
                GetToolTip().SetToolTip(fOwner, DisplayText);
        }
    }

    /// <summary>
    /// Показывает элемент управления во всплывающем окне у точки экрана.
    /// </summary>
    public class RsPopupControl : Component, ISupportInitialize
    {
        private Control fControl;

        private RsPopupForm fForm;

        /// <summary>
        /// Создаёт всплывающее окно.
        /// </summary>
        public RsPopupControl()
        {
        }

        /// <summary>
        /// Создаёт всплывающее окно в контейнере компонентов формы.
        /// </summary>
        public RsPopupControl(IContainer container)
        {
            if (container != null) container.Add(this);
        }

        /// <summary>Возникает при закрытии окна.</summary>
        public event ToolStripDropDownClosedEventHandler Closed;

        /// <summary>Элемент, который показывается в окне.</summary>
        public Control Control
        {
            get { return fControl; }
            set { fControl = value; }
        }

        /// <summary>Шрифт окна.</summary>
        public Font Font { get; set; }

        /// <summary>Анимация показа.</summary>
        public bool Animation { get; set; }

        /// <summary>Анимация закрытия.</summary>
        public bool AnimationOnClose { get; set; }

        /// <summary>Вид анимации.</summary>
        public RsPopupWindowAnimationType AnimationType { get; set; }

        /// <summary>Передавать ли фокус элементу при показе.</summary>
        public bool ShowActivate { get; set; }

        /// <summary>
        /// Показывает окно левым верхним углом в точке экрана.
        /// </summary>
        /// <param name="screenLocation">Точка экрана.</param>
        public void Show(Point screenLocation)
        {
            if (fControl == null) return;

            CreateForm();
            fControl.Visible = true;
            fForm.Location = screenLocation;
            fForm.Show(Form.ActiveForm);
            if (ShowActivate) fControl.Focus();
        }

        /// <summary>Ничего не делает.</summary>
        public void BeginInit()
        {
        }

        /// <summary>
        /// Забирает элемент с формы, на которую его поместил конструктор форм, в окно.
        /// </summary>
        public void EndInit()
        {
            if (fControl != null) CreateForm();
        }

        /// <summary>
        /// Создаёт окно при первом показе: элемент переходит в него с формы.
        /// </summary>
        private void CreateForm()
        {
            if (fForm != null) return;

            // Mono's font is wider than the designer's: the control grows until its content shows
            // whole, its size limits included.
            Size size = fControl.Size;
            foreach (Control child in fControl.Controls)
            {
                Size preferred = child.GetPreferredSize(Size.Empty);
                size = new Size(Math.Max(size.Width, preferred.Width), Math.Max(size.Height, preferred.Height));
            }
            fControl.MaximumSize = size;
            fControl.MinimumSize = size;
            fControl.Size = size;
            if (fControl.Parent != null) fControl.Parent.Controls.Remove(fControl);
            // Mono leaves the hosted control where the designer put it on the form.
            fControl.Location = Point.Empty;
            fForm = new RsPopupForm();
            if (Font != null) fForm.Font = Font;
            fForm.Controls.Add(fControl);
            fForm.ClientSize = fControl.Size;
            fForm.PopupClosed += (s, e) => Closed?.Invoke(this, e);
        }

        /// <summary>
        /// Освобождает окно.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && fForm != null)
            {
                fForm.Dispose();
                fForm = null;
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Всплывающее окно: форма без рамки, в которой клавиши доходят до элемента, как в любой
    /// форме. Закрывается щелчком мыши вне её, но не в окне сообщения, которое открыл её элемент.
    /// </summary>
    internal class RsPopupForm : Form, IMessageFilter
    {
        private const int WM_LBUTTONDOWN = 0x0201;

        private const int WM_RBUTTONDOWN = 0x0204;

        private const int WM_NCLBUTTONDOWN = 0x00A1;

        /// <summary>
        /// Создаёт окно.
        /// </summary>
        public RsPopupForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
        }

        /// <summary>Возникает при закрытии окна.</summary>
        public event ToolStripDropDownClosedEventHandler PopupClosed;

        /// <summary>
        /// Скрывает окно и сообщает о закрытии.
        /// </summary>
        public void ClosePopup(ToolStripDropDownCloseReason reason)
        {
            if (!Visible) return;
            Hide();
            PopupClosed?.Invoke(this, new ToolStripDropDownClosedEventArgs(reason));
        }

        /// <summary>
        /// Следит за щелчками мыши, пока окно показано.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
                Application.AddMessageFilter(this);
            else
                Application.RemoveMessageFilter(this);
        }

        /// <summary>
        /// Закрывает окно щелчком в другой форме, кроме модальной (окна сообщения); списки полей
        /// со списком форм не имеют.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg == WM_LBUTTONDOWN || m.Msg == WM_RBUTTONDOWN || m.Msg == WM_NCLBUTTONDOWN)
            {
                Control target = Control.FromChildHandle(m.HWnd);
                Form form = target == null ? null : target.FindForm();
                if (form != null && form != this && !form.Modal)
                    ClosePopup(ToolStripDropDownCloseReason.AppClicked);
            }
            return false;
        }

        /// <summary>
        /// Перестаёт следить за щелчками мыши.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            Application.RemoveMessageFilter(this);
            base.Dispose(disposing);
        }
    }
}
