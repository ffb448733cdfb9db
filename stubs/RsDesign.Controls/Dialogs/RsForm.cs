// Stand-in for the vendor's control library (RsDesign.Controls.Dialogs.RsForm): the base form of
// the program's dialogs, a plain Windows Forms Form.
using System.ComponentModel;
using System.Windows.Forms;

namespace RsDesign.Controls.Dialogs
{
    /// <summary>
    /// Форма диалога: обычная форма Windows Forms, которая освобождает переданный ей контейнер
    /// компонентов вместе с собой.
    /// </summary>
    public class RsForm : Form
    {
        private IContainer fComponents;

        /// <summary>
        /// Контейнер компонентов формы (из кода конструктора форм); освобождается вместе с формой.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IContainer Components
        {
            get { return fComponents; }
            set { fComponents = value; }
        }

        /// <summary>
        /// Освобождает ресурсы формы и её контейнер компонентов.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && fComponents != null)
            {
                fComponents.Dispose();
                fComponents = null;
            }
            base.Dispose(disposing);
        }
    }
}
