// Stand-in for the vendor's control library (RsDesign.Controls.Dialogs.MsgBox): the program's
// message box, shown here with the Windows Forms MessageBox.
using System.Windows.Forms;

namespace RsDesign.Controls.Dialogs
{
    /// <summary>
    /// Окно сообщения программы; заголовок — название программы.
    /// </summary>
    public static class MsgBox
    {
        /// <summary>
        /// Показывает сообщение со значком и кнопкой OK.
        /// </summary>
        public static DialogResult Show(string text, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, Application.ProductName, MessageBoxButtons.OK, icon);
        }

        /// <summary>
        /// Показывает сообщение поверх окна владельца с кнопкой OK.
        /// </summary>
        public static DialogResult Show(IWin32Window owner, string text)
        {
            return MessageBox.Show(owner, text, Application.ProductName);
        }

        /// <summary>
        /// Показывает сообщение поверх окна владельца со значком и кнопкой OK.
        /// </summary>
        public static DialogResult Show(IWin32Window owner, string text, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, text, Application.ProductName, MessageBoxButtons.OK, icon);
        }

        /// <summary>
        /// Показывает вопрос поверх окна владельца и возвращает нажатую кнопку.
        /// </summary>
        public static DialogResult Show(IWin32Window owner, string text, MessageBoxButtons buttons,
            MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(owner, text, Application.ProductName, buttons, icon, defaultButton);
        }
    }
}
