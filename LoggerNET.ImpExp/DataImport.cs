
namespace LoggerNET.ImpExp
{
       /// <summary>
       /// Класс, реализующий загрузку QSO из файла.
       /// </summary>
       public class DataImport
       {
           /// <summary>
           /// Массив, содержащий форматы файлов для записи QSO.
           /// </summary>
           public readonly static string[]
               QSOImportFormats = {
                                      "ADIF - файл",
                                      "XML - файл",
                                      "Текстовый файл",
                                      "CSV - формат (текстовый файл)",
                                      "Microsoft Office Excel"
                                  };
           /// <summary>
           /// Массив, содержащий форматы файлов для загрузки данных из таблиц.
           /// </summary>
           public readonly static string[]
               TableImportFormats = {
                                        "XML - файл",
                                        "Текстовый файл",
                                        "CSV - формат (текстовый файл)"
                                    };
           /// <summary>
           /// Массив, содержащий таблицы данных, поддерживаемые для ввода-вывода.
           /// </summary>
           public readonly static string[]
               ImportDataList = {
                                    "QSO",
                                    "Частотный план диапазонов",
                                    "Библиотека радиостанций",
                                    "DX - кластеры",
                                    "Города корреспондентов",
                                    "Имена корреспондентов",
                                    "Мои друзья"
                                };
       }
}
