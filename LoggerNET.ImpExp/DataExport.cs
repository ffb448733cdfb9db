
namespace LoggerNET.ImpExp
{
       /// <summary>
       /// Класс, реализующий выгрузку QSO в файл.
       /// </summary>
       public class DataExport
       {
           /// <summary>
           /// Массив, содержащий форматы файлов для выгрузки QSO.
           /// </summary>
           public readonly static string[]
               QSOExportFormats = {
                                      "ADIF - файл",
                                      "XML - файл", 
                                      "Текстовый файл",
                                      "CSV - формат (текстовый файл)",
                                      "Microsoft Office Excel",
                                      "PDF - файл"
                                  };
           /// <summary>
           /// Массив, содержащий форматы файлов для выгрузки отчетов.
           /// </summary>
           public readonly static string[]
               ContestReportExportFormats = {
                                                "Cabrilo",
                                                "ADIF - файл",
                                                "XML - файл",
                                                "Текстовый файл",
                                                "CSV - формат (текстовый файл)",
                                                "Microsoft Office Excel",
                                                "PDF - файл"
                                            };
           /// <summary>
           /// Массив, содержащий форматы файлов для выгрузки данных из таблиц.
           /// </summary>
           public readonly static string[]
               TableExportFormats = {
                                        "XML - файл",
                                        "Текстовый файл",
                                        "CSV - формат (текстовый файл)"
                                    };
           /// <summary>
           /// Массив, содержащий таблицы данных, поддерживаемые для ввода-вывода.
           /// </summary>
           public readonly static string[]
               ExportDataList = {
                                    "QSO", 
                                    "Отчёт на диплом",
                                    "Отчёт на соревнование",
                                    "Частотный план диапазонов",
                                    "Библиотека радиостанций",
                                    "DX - кластеры",
                                    "Города корреспондентов",
                                    "Имена корреспондентов",
                                    "Мои друзья"
                                };
       }
}
