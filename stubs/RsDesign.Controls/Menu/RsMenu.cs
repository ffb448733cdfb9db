// Stand-in for the vendor's control library (RsDesign.Controls.Menu): tool strips, menus and the
// components that give tool strip items a tooltip, a shortcut key, or make menu items a group of
// which one is checked. Thin subclasses of the Windows Forms tool strip classes.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using RsDesign.Controls.Popup;

namespace RsDesign.Controls.Menu
{
    /// <summary>
    /// Панель инструментов.
    /// </summary>
    public class RsToolStrip : ToolStrip
    {
    }

    /// <summary>
    /// Строка состояния.
    /// </summary>
    public class RsStatusStrip : StatusStrip
    {
    }

    /// <summary>
    /// Контекстное меню.
    /// </summary>
    public class RsContextMenuStrip : ContextMenuStrip
    {
        /// <summary>
        /// Создаёт меню.
        /// </summary>
        public RsContextMenuStrip()
        {
        }

        /// <summary>
        /// Создаёт меню в контейнере компонентов формы.
        /// </summary>
        public RsContextMenuStrip(IContainer container) : base(container)
        {
        }
    }

    /// <summary>
    /// Надпись строки состояния.
    /// </summary>
    public class RsRsToolStripStatic : ToolStripStatusLabel
    {
        private TextAlignment fTextAlign = TextAlignment.Middle;

        /// <summary>
        /// Выравнивание текста по вертикали (по горизонтали текст по центру).
        /// </summary>
        public enum TextAlignment
        {
            /// <summary>Сверху.</summary>
            Top,
            /// <summary>Посередине.</summary>
            Middle,
            /// <summary>Снизу.</summary>
            Bottom
        }

        /// <summary>Выравнивание текста.</summary>
        public new TextAlignment TextAlign
        {
            get { return fTextAlign; }
            set
            {
                fTextAlign = value;
                base.TextAlign = value == TextAlignment.Top ? ContentAlignment.TopCenter
                    : value == TextAlignment.Bottom ? ContentAlignment.BottomCenter : ContentAlignment.MiddleCenter;
            }
        }
    }

    /// <summary>
    /// Объединяет пункты меню в группы: щелчок по пункту отмечает его и снимает отметку с
    /// остальных пунктов его группы.
    /// </summary>
    public class RsGroupingMenuItems : Component, ISupportInitialize
    {
        private readonly Dictionary<ToolStripMenuItem, int> fGroups = new Dictionary<ToolStripMenuItem, int>();

        /// <summary>
        /// Создаёт компонент в контейнере компонентов формы.
        /// </summary>
        public RsGroupingMenuItems(IContainer container)
        {
            if (container != null) container.Add(this);
        }

        /// <summary>
        /// Включает пункт меню в группу.
        /// </summary>
        /// <param name="item">Пункт меню.</param>
        /// <param name="groupIndex">Номер группы.</param>
        public void SetGroupIndex(ToolStripMenuItem item, int groupIndex)
        {
            if (!fGroups.ContainsKey(item)) item.Click += Item_Click;
            fGroups[item] = groupIndex;
        }

        /// <summary>Ничего не делает.</summary>
        public void BeginInit()
        {
        }

        /// <summary>Ничего не делает.</summary>
        public void EndInit()
        {
        }

        private void Item_Click(object sender, EventArgs e)
        {
            var clicked = (ToolStripMenuItem)sender;
            foreach (KeyValuePair<ToolStripMenuItem, int> pair in fGroups)
                if (pair.Value == fGroups[clicked])
                    pair.Key.Checked = pair.Key == clicked;
        }
    }

    /// <summary>
    /// Даёт элементам панели инструментов клавиши быстрого вызова: нажатие клавиш в форме
    /// элемента щёлкает по нему.
    /// </summary>
    public class RsToolStripShortcutKeys : Component, ISupportInitialize, IMessageFilter
    {
        private const int WM_KEYDOWN = 0x100;

        private const int WM_SYSKEYDOWN = 0x104;

        private readonly Dictionary<ToolStripItem, Keys> fKeys = new Dictionary<ToolStripItem, Keys>();

        /// <summary>
        /// Создаёт компонент в контейнере компонентов формы.
        /// </summary>
        public RsToolStripShortcutKeys(IContainer container)
        {
            if (container != null) container.Add(this);
            Application.AddMessageFilter(this);
        }

        /// <summary>
        /// Назначает элементу клавиши.
        /// </summary>
        /// <param name="item">Элемент панели инструментов.</param>
        /// <param name="keys">Клавиши с модификаторами.</param>
        public void SetShortcutKeys(ToolStripItem item, Keys keys)
        {
            fKeys[item] = keys;
        }

        /// <summary>Ничего не делает.</summary>
        public void BeginInit()
        {
        }

        /// <summary>Ничего не делает.</summary>
        public void EndInit()
        {
        }

        /// <summary>
        /// Щёлкает по доступному элементу, чьи клавиши нажаты в его форме.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg != WM_KEYDOWN && m.Msg != WM_SYSKEYDOWN) return false;

            Keys keys = ((Keys)(int)(long)m.WParam & Keys.KeyCode) | Control.ModifierKeys;
            Control focused = Control.FromChildHandle(m.HWnd);
            Form form = focused == null ? null : focused.FindForm();
            if (form == null) return false;

            foreach (KeyValuePair<ToolStripItem, Keys> pair in fKeys)
            {
                ToolStripItem item = pair.Key;
                if (pair.Value == keys && item.Enabled && item.Available && item.Owner != null && item.Owner.FindForm() == form)
                {
                    item.PerformClick();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Перестаёт следить за клавишами.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing) Application.RemoveMessageFilter(this);
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Даёт элементам панели инструментов подсказки: заголовок и текст подсказки показываются
    /// при наведении мыши на элемент.
    /// </summary>
    public class RsToolStripToolTip : Component, ISupportInitialize
    {
        private readonly Dictionary<ToolStripItem, RsToolTip> fToolTips = new Dictionary<ToolStripItem, RsToolTip>();

        /// <summary>
        /// Создаёт компонент в контейнере компонентов формы.
        /// </summary>
        public RsToolStripToolTip(IContainer container)
        {
            if (container != null) container.Add(this);
        }

        /// <summary>
        /// Назначает элементу подсказку.
        /// </summary>
        /// <param name="item">Элемент панели инструментов.</param>
        /// <param name="toolTip">Подсказка.</param>
        public void SetToolTip(ToolStripItem item, RsToolTip toolTip)
        {
            fToolTips[item] = toolTip;
            item.AutoToolTip = false;
            item.ToolTipText = toolTip.DisplayText;
        }

        /// <summary>Ничего не делает.</summary>
        public void BeginInit()
        {
        }

        /// <summary>
        /// Обновляет тексты подсказок элементов и включает подсказки их панелей (строка
        /// состояния без этого их не показывает).
        /// </summary>
        public void EndInit()
        {
            foreach (KeyValuePair<ToolStripItem, RsToolTip> pair in fToolTips)
            {
                pair.Key.ToolTipText = pair.Value.DisplayText;
                if (pair.Key.Owner != null) pair.Key.Owner.ShowItemToolTips = true;
            }
        }
    }
}
