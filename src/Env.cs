using System;
using System.Globalization;
using System.IO;

namespace PC_Link
{
    /// <summary>
    /// Folders the program works in, and the conversion of prices between the register's minor
    /// units and the text shown on screen.
    /// </summary>
    static class Env
    {
        // Name of the temp folder (where the settings file is kept) and of the default data folder.
        private const string TEMP_FOLDER_NAME = "PC_Link";

        public static string GetTempFolder()
        {
            return Path.Combine(Path.GetTempPath(), TEMP_FOLDER_NAME);
        }

        /// <summary>
        /// Creates the temp folder if it is missing. False when it can't be made.
        /// </summary>
        public static bool CreateTempFolder()
        {
            return CreateUserFolder(GetTempFolder());
        }

        public static string GetExecFolder()
        {
            return Path.GetDirectoryName(typeof(Env).Assembly.Location);
        }

        /// <summary>
        /// The data folder used until the user chooses another.
        /// </summary>
        public static string GetDefaultUserFolder()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), TEMP_FOLDER_NAME);
        }

        /// <summary>
        /// Creates the folder if it is missing. False when it can't be made.
        /// </summary>
        public static bool CreateUserFolder(string strPath)
        {
            try
            {
                Directory.CreateDirectory(strPath);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Decimal digits of the current culture's currency, e.g. 2 for 123.45.
        /// </summary>
        public static int GetCurrencyDecimalDigits()
        {
            return CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalDigits;
        }

        /// <summary>
        /// Minor units to text with the currency's decimals: 12345 gives "123.45".
        /// </summary>
        public static string UintToPrice(uint price)
        {
            int digits = GetCurrencyDecimalDigits();
            return (price / (decimal)Math.Pow(10, digits)).ToString("F" + digits, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// A price in currency units to minor units: 123.45 gives 12345.
        /// </summary>
        public static ulong DecimalPriceToUint64(decimal price)
        {
            return (ulong)Math.Round(price * (decimal)Math.Pow(10, GetCurrencyDecimalDigits()));
        }
    }
}
