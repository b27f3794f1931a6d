// Stand-in for the register data library, which can't be had here. Written from the program's
// own callers: blank records and tables, and the data folder's XML files.
using System;
using EcrDataCtrl.Format;
using EcrDataCtrl.Format.TableData;

namespace EcrDataCtrl
{
    /// <summary>The result of a call: where an error came from, its code and a text for developers.</summary>
    public class EcrError
    {
        public enum ErrorSource
        {
            none_error,
            eXmlFile,
            ECR
        }

        public ErrorSource errSource;
        public int errCode;
        public string errStringForDeveloper = "";

        public EcrError()
        {
        }

        public EcrError(ErrorSource source, int code, string text)
        {
            errSource = source;
            errCode = code;
            errStringForDeveloper = text;
        }

        public bool isSuccess()
        {
            return errSource == ErrorSource.none_error;
        }

        public bool isError()
        {
            return !isSuccess();
        }

        public bool isCommunicationCancel()
        {
            return false;
        }
    }

    public partial class EcrDataCtrl
    {
        private const byte TAX_TABLE = 214;
        private const byte VAT_ID_TABLE = 234;
        private const int TAX_COUNT = 6;
        private const int LOGO_ROWS = 130;
        private const int LOGO_ROW_BYTES = 48;

        /// <summary>A file of the given number with blank records in each block.</summary>
        public static FILE createEcrFile(byte no, byte blocks, ushort records, byte[] version)
        {
            FILE file = new FILE();
            file.No = no;
            file.Version = version;
            file.Block = new FILE.BLOCK[blocks];
            for (int b = 0; b < blocks; b++)
            {
                file.Block[b] = new FILE.BLOCK();
                file.Block[b].Record = new IRECORD[records];
                for (int r = 0; r < records; r++)
                {
                    file.Block[b].Record[r] = (IRECORD)XmlData.Blank(FILE.RecordType(no));
                }
            }
            return file;
        }

        /// <summary>A file of the given number with one block of blank records.</summary>
        public static FILE createEcrFile2(byte no, ushort records, byte[] version)
        {
            return createEcrFile(no, 1, records, version);
        }

        /// <summary>A blank table: the tax table (one row per tax), the VAT ID or a logo.</summary>
        public static TABLE createEcrTable(byte no)
        {
            TABLE table = new TABLE();
            table.No = no;
            switch (no)
            {
                case TAX_TABLE:
                    T_Tax tax = new T_Tax();
                    tax.tax = new TV_Tax_tax[TAX_COUNT];
                    for (int i = 0; i < TAX_COUNT; i++)
                    {
                        tax.tax[i] = (TV_Tax_tax)XmlData.Blank(typeof(TV_Tax_tax));
                        tax.tax[i].id = (byte)(i + 1);
                    }
                    table.Data = tax;
                    break;
                case VAT_ID_TABLE:
                    table.Data = XmlData.Blank(typeof(T_VatId));
                    break;
                case (byte)TABLE.TYPE.TABLE_LOGO1:
                case (byte)TABLE.TYPE.TABLE_LOGO2:
                    T_ThermalLogo1 logo = new T_ThermalLogo1();
                    logo.graphic_logo = new Item<byte[]>[LOGO_ROWS];
                    for (int i = 0; i < LOGO_ROWS; i++)
                    {
                        logo.graphic_logo[i] = new Item<byte[]>();
                        logo.graphic_logo[i].Value = new byte[LOGO_ROW_BYTES];
                    }
                    table.Data = logo;
                    break;
                default:
                    throw new ArgumentException("Unknown table number " + no);
            }
            return table;
        }

        public static FILE loadXmlFile(string path, out EcrError err)
        {
            return Load<FILE>(path, out err);
        }

        /// <summary>Loads a file and checks that it is the file of the given number.</summary>
        public static FILE loadXmlFile2(byte no, string path, out EcrError err)
        {
            FILE file = Load<FILE>(path, out err);
            if (file != null && file.No != no)
            {
                err = new EcrError(EcrError.ErrorSource.eXmlFile, 0, path + " holds file " + file.No + ", not " + no);
                return null;
            }
            return file;
        }

        public static TABLE loadXmlTable(string path, out EcrError err)
        {
            return Load<TABLE>(path, out err);
        }

        public static EcrError saveXmlFile(FILE file, string path)
        {
            return Save(file, path);
        }

        public static EcrError saveXmlFile2(FILE file, string path)
        {
            return Save(file, path);
        }

        public static EcrError saveXmlTable(TABLE table, string path)
        {
            return Save(table, path);
        }

        private static T Load<T>(string path, out EcrError err) where T : class
        {
            try
            {
                T data = (T)XmlData.Load(path);
                err = new EcrError();
                return data;
            }
            catch (Exception e)
            {
                err = new EcrError(EcrError.ErrorSource.eXmlFile, 0, path + ": " + e.Message);
                return null;
            }
        }

        private static EcrError Save(object data, string path)
        {
            try
            {
                XmlData.Save(data, path);
                return new EcrError();
            }
            catch (Exception e)
            {
                return new EcrError(EcrError.ErrorSource.eXmlFile, 0, path + ": " + e.Message);
            }
        }
    }
}

namespace EcrDataCtrl.Communication
{
    public class CommunicationSetting
    {
        public enum CancelFormType
        {
            NORMAL = 0
        }

        public CancelFormType cancelFormType;
    }

    /// <summary>The serial link to the register.</summary>
    public class CommunicationRs232 : CommunicationSetting
    {
        public enum Baudrate
        {
            BPS_4800 = 4800,
            BPS_9600 = 9600,
            BPS_19200 = 19200,
            BPS_38400 = 38400,
            BPS_57600 = 57600,
            BPS_115200 = 115200
        }

        public enum Duplex
        {
            HALF = 0,
            FULL = 1
        }

        public int portNo;
        public int terminalNo;
        public Baudrate baudrate;
        public Duplex duplex;
    }
}
