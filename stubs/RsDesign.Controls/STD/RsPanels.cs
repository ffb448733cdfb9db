// Stand-in for the vendor's control library (RsDesign.Controls.STD): panels, pages and tab pages,
// thin subclasses of the Windows Forms Panel, TabControl and TabPage.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using RsDesign.Controls.Popup;

namespace RsDesign.Controls.STD
{
    /// <summary>
    /// Упорядоченный набор страниц элемента: страница, добавленная в набор, становится
    /// дочерним элементом владельца.
    /// </summary>
    /// <typeparam name="T">Тип страницы.</typeparam>
    public class RsPageCollection<T> where T : Control
    {
        private readonly Control fOwner;

        private readonly List<T> fPages = new List<T>();

        private readonly Action fChanged;

        internal RsPageCollection(Control owner, Action changed)
        {
            fOwner = owner;
            fChanged = changed;
        }

        /// <summary>Число страниц.</summary>
        public int Count
        {
            get { return fPages.Count; }
        }

        /// <summary>Страница по номеру.</summary>
        public T this[int index]
        {
            get { return fPages[index]; }
        }

        /// <summary>
        /// Добавляет страницы в конец набора (уже добавленные пропускаются).
        /// </summary>
        /// <param name="pages">Страницы.</param>
        public void AddRange(T[] pages)
        {
            foreach (T page in pages)
            {
                if (!fPages.Contains(page)) fPages.Add(page);
                if (page.Parent != fOwner) fOwner.Controls.Add(page);
            }
            fChanged?.Invoke();
        }
    }

    /// <summary>
    /// Панель, которую можно показать и скрыть.
    /// </summary>
    public class RsPanel : Panel
    {
        private readonly RsToolTip fToolTip;

        /// <summary>
        /// Вид анимации показа и скрытия (на показ не влияет).
        /// </summary>
        public enum AnimateWindowFlags
        {
            /// <summary>Из центра.</summary>
            Center,
            /// <summary>Растворение.</summary>
            Blend
        }

        /// <summary>
        /// Создаёт панель.
        /// </summary>
        public RsPanel()
        {
            fToolTip = new RsToolTip(this);
        }

        /// <summary>Подсказка панели.</summary>
        public RsToolTip ToolTip
        {
            get { return fToolTip; }
        }

        /// <summary>Брать ли цвет фона из визуального стиля.</summary>
        public bool UseVisualBackColor { get; set; }

        /// <summary>
        /// Показывает панель поверх соседних элементов.
        /// </summary>
        /// <param name="flags">Вид анимации.</param>
        /// <param name="time">Время анимации, мс.</param>
        public void ShowWithAnimation(AnimateWindowFlags flags, int time)
        {
            BringToFront();
            Visible = true;
        }

        /// <summary>
        /// Скрывает панель.
        /// </summary>
        /// <param name="flags">Вид анимации.</param>
        /// <param name="time">Время анимации, мс.</param>
        public void HideWithAnimation(AnimateWindowFlags flags, int time)
        {
            Visible = false;
        }
    }

    /// <summary>
    /// Страница RsPages.
    /// </summary>
    public class RsPage : Panel
    {
        private readonly RsToolTip fToolTip;

        /// <summary>
        /// Создаёт страницу.
        /// </summary>
        public RsPage()
        {
            fToolTip = new RsToolTip(this);
        }

        /// <summary>Подсказка страницы.</summary>
        public RsToolTip ToolTip
        {
            get { return fToolTip; }
        }
    }

    /// <summary>
    /// Вкладка RsTabPages.
    /// </summary>
    public class RsTabPage : TabPage
    {
        private readonly RsToolTip fToolTip;

        /// <summary>
        /// Создаёт вкладку.
        /// </summary>
        public RsTabPage()
        {
            fToolTip = new RsToolTip(this);
        }

        /// <summary>Подсказка вкладки.</summary>
        public RsToolTip ToolTip
        {
            get { return fToolTip; }
        }

        /// <summary>Картинка вкладки.</summary>
        public Image Image { get; set; }
    }

    /// <summary>
    /// Набор вкладок.
    /// </summary>
    public class RsTabPages : TabControl
    {
        private readonly RsToolTip fToolTip;

        private readonly RsPageCollection<RsTabPage> fPages;

        /// <summary>
        /// Создаёт набор вкладок.
        /// </summary>
        public RsTabPages()
        {
            fToolTip = new RsToolTip(this);
            fPages = new RsPageCollection<RsTabPage>(this, null);
        }

        /// <summary>Подсказка набора.</summary>
        public RsToolTip ToolTip
        {
            get { return fToolTip; }
        }

        /// <summary>Вкладки.</summary>
        public RsPageCollection<RsTabPage> Pages
        {
            get { return fPages; }
        }

        /// <summary>Номер открытой вкладки.</summary>
        public int PageIndex
        {
            get { return SelectedIndex; }
            set { if (value < TabCount) SelectedIndex = value; }
        }
    }
}
