// Stand-in for the vendor's control library (RsDesign.Controls.Styles): the visual style whose
// colours the controls paint with. The one style here takes the colours of Windows Forms'
// professional colour table.
using System.Windows.Forms;

namespace RsDesign.Controls.Styles
{
    /// <summary>
    /// Визуальный стиль: набор его цветов.
    /// </summary>
    public interface IVisualStyle
    {
        /// <summary>Цвета стиля.</summary>
        VisualStyleClass VisualStyleClass { get; }
    }

    /// <summary>
    /// Цвета визуального стиля (кнопки: выделенная, нажатая, рамка и др.).
    /// </summary>
    public class VisualStyleClass : ProfessionalColorTable
    {
    }

    /// <summary>
    /// Визуальный стиль по умолчанию; хранит текущий стиль.
    /// </summary>
    public class VisualStyleBase : IVisualStyle
    {
        private static readonly IVisualStyle fCurrent = new VisualStyleBase();

        private readonly VisualStyleClass fVisualStyleClass = new VisualStyleClass();

        /// <summary>Цвета стиля.</summary>
        public VisualStyleClass VisualStyleClass
        {
            get { return fVisualStyleClass; }
        }

        /// <summary>
        /// Возвращает текущий визуальный стиль.
        /// </summary>
        public static IVisualStyle GetVisualStyle()
        {
            return fCurrent;
        }
    }
}
