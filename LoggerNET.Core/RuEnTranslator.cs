/*
 * Converts a character typed with the Russian keyboard layout into the character the same key
 * gives on the US QWERTY layout, so that text typed with the wrong layout active can be read as
 * Latin. Letters keep their case, a few keys map to punctuation, and characters with no mapping
 * come back as (char)0.
 */
namespace LoggerNET.Core
{
    /// <summary>
    /// Транслитератор машинного кода из русского регистра в английский.
    /// </summary>
    public static class RuEnTranslator
    {
        /// <summary>
        /// Транслировать машинный код из русского регистра в английский.
        /// </summary>
        /// <param name="ru">Машинный код русского регистра.</param>
        /// <returns>Машинный код английского регистра.</returns>
        public static char En(char ru)
        {
            // The double quote is handled before the switch because, as punctuation, it would
            // otherwise pass through unchanged; on the Russian layout it sits on Shift+2, where
            // the US layout has '@'.
            if (ru == '"') // Специальный случай(решил такое исклучение)
                return '@';
            else if (ru == (char)8) // Код для символа BackSpace
                return ru;
            // Mapping follows key position, not sound: 'ф' sits where 'a' is and 'й' where 'q' is.
            // Cyrillic letters with no case here, such as 'х', 'ъ', 'э' and 'ё', fall to the
            // default branch and yield (char)0.
            switch (ru)
            {
                case 'ф':
                    return 'a';
                case 'Ф':
                    return 'A';
                case 'и':
                    return 'b';
                case 'И':
                    return 'B';
                case 'с':
                    return 'c';
                case 'С':
                    return 'C';
                case 'в':
                    return 'd';
                case 'В':
                    return 'D';
                case 'у':
                    return 'e';
                case 'У':
                    return 'E';
                case 'а':
                    return 'f';
                case 'А':
                    return 'F';
                case 'п':
                    return 'g';
                case 'П':
                    return 'G';
                case 'р':
                    return 'h';
                case 'Р':
                    return 'H';
                case 'ш':
                    return 'i';
                case 'Ш':
                    return 'I';
                case 'о':
                    return 'j';
                case 'О':
                    return 'J';
                case 'л':
                    return 'k';
                case 'Л':
                    return 'K';
                case 'д':
                    return 'l';
                case 'Д':
                    return 'L';
                case 'ь':
                    return 'm';
                case 'Ь':
                    return 'M';
                case 'т':
                    return 'n';
                case 'Т':
                    return 'N';
                case 'щ':
                    return 'o';
                case 'Щ':
                    return 'O';
                case 'з':
                    return 'p';
                case 'З':
                    return 'P';
                case 'й':
                    return 'q';
                case 'Й':
                    return 'Q';
                case 'к':
                    return 'r';
                case 'К':
                    return 'R';
                case 'ы':
                    return 's';
                case 'Ы':
                    return 'S';
                case 'е':
                    return 't';
                case 'Е':
                    return 'T';
                case 'г':
                    return 'u';
                case 'Г':
                    return 'U';
                case 'м':
                    return 'v';
                case 'М':
                    return 'V';
                case 'ц':
                    return 'w';
                case 'Ц':
                    return 'W';
                case 'ч':
                    return 'x';
                case 'Ч':
                    return 'X';
                case 'н':
                    return 'y';
                case 'Н':
                    return 'Y';
                case 'я':
                    return 'z';
                case 'Я':
                    return 'Z';
                // Symbols
                case 'Ж':
                case 'ж':
                    return ';';
                case 'Ю':
                case 'ю':
                    return '.';
                case 'Б':
                case 'б':
                    return ',';
                default:
                    // Digits and punctuation, including those from other scripts that char.IsDigit
                    // and char.IsPunctuation accept, pass through unchanged; everything else,
                    // including Latin letters, spaces and control characters other than backspace,
                    // returns the same (char)0.
                    if (char.IsDigit(ru) || char.IsPunctuation(ru))
                        return ru;
                    else return (char)0;
            }
        }
    }
}
