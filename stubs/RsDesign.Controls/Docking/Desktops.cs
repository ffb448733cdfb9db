// Stand-in for the vendor's control library (RsDesign.Controls.Docking.Desktops): the named
// desktops of the docking layer, each a list of the dock windows it opens, kept in an XML file.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;

namespace RsDesign.Controls.Docking
{
    /// <summary>
    /// Рабочий стол: имя и окна, которые он открывает.
    /// </summary>
    public class Desktop
    {
        private string fName = string.Empty;
        private readonly List<string> fWindows = new List<string>();

        /// <summary>
        /// Название рабочего стола.
        /// </summary>
        public string Name
        {
            get { return fName; }
            set { fName = value ?? string.Empty; }
        }

        /// <summary>
        /// Полные имена типов окон рабочего стола.
        /// </summary>
        public List<string> Windows
        {
            get { return fWindows; }
        }
    }

    /// <summary>
    /// Список рабочих столов с активным рабочим столом.
    /// </summary>
    public class Desktops
    {
        private readonly List<Desktop> fItems = new List<Desktop>();
        private int fActiveDesktopIndex;

        /// <summary>
        /// Число рабочих столов.
        /// </summary>
        public int Count
        {
            get { return fItems.Count; }
        }

        /// <summary>
        /// Номер активного рабочего стола.
        /// </summary>
        public int ActiveDesktopIndex
        {
            get { return fActiveDesktopIndex; }
            set { fActiveDesktopIndex = value; }
        }

        /// <summary>
        /// Активный рабочий стол или null, если номер вне списка.
        /// </summary>
        public Desktop Active
        {
            get
            {
                return fActiveDesktopIndex >= 0 && fActiveDesktopIndex < fItems.Count
                    ? fItems[fActiveDesktopIndex] : null;
            }
        }

        /// <summary>
        /// Добавляет рабочий стол в конец списка.
        /// </summary>
        public void Add(Desktop desktop)
        {
            fItems.Add(desktop);
        }

        /// <summary>
        /// Удаляет рабочий стол; активным остаётся тот же стол или, если удалён он сам, стол на
        /// его месте (последний, если удалён последний).
        /// </summary>
        public void Delete(int index)
        {
            fItems.RemoveAt(index);
            if (index < fActiveDesktopIndex || fActiveDesktopIndex >= fItems.Count)
                fActiveDesktopIndex--;
        }

        /// <summary>
        /// Переименовывает рабочий стол с названием oldName.
        /// </summary>
        public void Rename(string oldName, string newName)
        {
            Desktop desktop = fItems.Find(d => d.Name == oldName);
            if (desktop != null) desktop.Name = newName;
        }

        /// <summary>
        /// Очищает список items и заполняет его названиями рабочих столов по порядку.
        /// </summary>
        public void GetDesktopsNames(IList items)
        {
            items.Clear();
            foreach (Desktop desktop in fItems)
                items.Add(desktop.Name);
        }

        /// <summary>
        /// Записывает рабочие столы в XML-файл.
        /// </summary>
        public void Save(string path)
        {
            var root = new XElement("Desktops", new XAttribute("Active", fActiveDesktopIndex));
            foreach (Desktop desktop in fItems)
            {
                var element = new XElement("Desktop", new XAttribute("Name", desktop.Name));
                foreach (string window in desktop.Windows)
                    element.Add(new XElement("Window", window));
                root.Add(element);
            }
            new XDocument(root).Save(path);
        }

        /// <summary>
        /// Читает рабочие столы из XML-файла; если файла нет, возвращает пустой список.
        /// </summary>
        public static Desktops Load(string path)
        {
            var desktops = new Desktops();
            if (!File.Exists(path)) return desktops;

            XElement root = XDocument.Load(path).Root;
            foreach (XElement element in root.Elements("Desktop"))
            {
                var desktop = new Desktop { Name = (string)element.Attribute("Name") };
                foreach (XElement window in element.Elements("Window"))
                    desktop.Windows.Add(window.Value);
                desktops.Add(desktop);
            }
            desktops.fActiveDesktopIndex = (int?)root.Attribute("Active") ?? 0;
            return desktops;
        }
    }
}
