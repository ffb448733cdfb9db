// Stand-in for the vendor's control library (RsDesign.Controls.Dialogs.RsFormUserSetting): a named
// user setting of a docking window, kept as text and read as a flag, a number or a colour.
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;

namespace RsDesign.Controls.Dialogs
{
    /// <summary>
    /// Пользовательская настройка окна: имя и значение в виде текста.
    /// </summary>
    public class RsFormUserSetting
    {
        private string fName = string.Empty;
        private string fValue = string.Empty;

        /// <summary>
        /// Имя настройки.
        /// </summary>
        public string Name
        {
            get { return fName; }
            set { fName = value ?? string.Empty; }
        }

        /// <summary>
        /// Значение настройки в виде текста.
        /// </summary>
        public string Value
        {
            get { return fValue; }
            set { fValue = value ?? string.Empty; }
        }

        /// <summary>
        /// Значение как логическое ("True"/"False"); иной текст даёт false.
        /// </summary>
        public bool AsBoolean
        {
            get
            {
                bool result;
                return bool.TryParse(fValue, out result) && result;
            }
        }

        /// <summary>
        /// Значение как целое число; иной текст даёт 0.
        /// </summary>
        public int AsInteger
        {
            get
            {
                int result;
                return int.TryParse(fValue, NumberStyles.Integer, CultureInfo.InvariantCulture, out result) ? result : 0;
            }
        }

        /// <summary>
        /// Значение как цвет, записанный целым числом ARGB.
        /// </summary>
        public Color AsColor
        {
            get { return Color.FromArgb(AsInteger); }
        }
    }

    /// <summary>
    /// Список пользовательских настроек окна с доступом по имени.
    /// </summary>
    public class RsFormUserSettingCollection : Collection<RsFormUserSetting>
    {
        /// <summary>
        /// Настройка с заданным именем или null, если такой нет.
        /// </summary>
        public RsFormUserSetting this[string name]
        {
            get
            {
                foreach (RsFormUserSetting setting in this)
                    if (setting.Name == name) return setting;
                return null;
            }
        }
    }
}
