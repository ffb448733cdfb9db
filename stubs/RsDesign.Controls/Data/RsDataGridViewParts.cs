// Stand-in for the vendor's control library (RsDesign.Controls.Data): the option objects that the
// forms' designer code sets on RsDataGridView (alert window, cell editor buttons, view style).
// They only keep their values.
using System.Drawing;
using System.Windows.Forms;

using RsDesign.Controls.Popup;

namespace RsDesign.Controls.Data
{
    /// <summary>
    /// Выравнивание текста заголовков столбцов.
    /// </summary>
    public enum RsDataGridViewColumnHeaderTextAlign
    {
        /// <summary>По левому краю.</summary>
        Left,
        /// <summary>По центру.</summary>
        Center,
        /// <summary>По правому краю.</summary>
        Right
    }

    /// <summary>
    /// Параметры всплывающего окна уведомлений таблицы (хранятся как есть).
    /// </summary>
    public class RsDataGridViewAlertWindow
    {
        /// <summary>Время анимации, мс.</summary>
        public int AnimationTime { get; set; }
        /// <summary>Картинка окна.</summary>
        public Image Image { get; set; }
        /// <summary>Поля окна.</summary>
        public Padding Margin { get; set; }
        /// <summary>Размер окна.</summary>
        public Size Size { get; set; }
    }

    /// <summary>
    /// Кнопка редактора ячейки с подсказкой (хранится как есть).
    /// </summary>
    public class RsDataGridViewCellButton
    {
        private readonly RsToolTip fToolTip = new RsToolTip();

        /// <summary>Подсказка кнопки.</summary>
        public RsToolTip ToolTip
        {
            get { return fToolTip; }
        }
    }

    /// <summary>
    /// Шрифты и выравнивание таблицы (хранятся как есть).
    /// </summary>
    public class RsDataGridViewViewStyle
    {
        /// <summary>Шрифт ячеек.</summary>
        public Font CellFont { get; set; }
        /// <summary>Шрифт заголовков.</summary>
        public Font HeaderCellFont { get; set; }
        /// <summary>Выравнивание текста заголовков.</summary>
        public RsDataGridViewColumnHeaderTextAlign ColumnHeaderTextAlign { get; set; }
    }
}
