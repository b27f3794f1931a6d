/*
 * Holds the user settings (terminal, serial port, data folder, window bounds and SD drive) and
 * stores them as XML in the temp folder. Setting is the serialized object: its constructor
 * supplies defaults, and Sanitize resets an out-of-range COM port after loading. SettingData owns
 * one Setting, fixes the file path once from Env.GetTempFolder, and reads or writes the file with
 * XmlSerializer, returning false instead of throwing on any failure.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Windows.Forms;
using PC_Link.Properties;
using System.Xml.XPath;

namespace PC_Link
{
    /// <summary>
    /// XmlSerializer builds it through the public parameterless constructor and then sets each
    /// property found in the file, so constructor defaults remain for any element the file lacks.
    /// </summary>
    [Serializable]
    public class Setting
    {
        public enum CountrySelection
        {
            EU,         // EU設定
            Others      // Others設定
        }
        
        // 端末NO
        private const int ECR_TERMINAL_NO_MIN       = 1;        
        private const int ECR_TERMINAL_NO_MAX       = 999999;   
        // 端末操作パスワード
        private const string ECR_PASSWORD_MIN       = "0000"; // 4桁
        private const string ECR_PASSWORD_MAX       = "9999"; // 4桁
        // 部門コード
        private const int DEPT_CODE_NUM_MIN         = 1;
        private const int DEPT_CODE_NUM_MAX         = 99;
        private const int DEPT_CODE_NUM_DEFAULT     = 12;
        // COMポート番号
        private const int PORT_NUM_MIN              = 1;
        /// <summary>
        /// Sanitize enforces these bounds, and getPortNumMin and getPortNumMax expose them to
        /// callers.
        /// </summary>
        private const int PORT_NUM_MAX              = 10;

        /// <summary>
        /// These two getters expose the private department code range, 1 to 99.
        /// </summary>
        public int getDeptCodeMin()
        {
            return DEPT_CODE_NUM_MIN;
        }

        public int getDeptCodeMax()
        {
            return DEPT_CODE_NUM_MAX;
        }

        public int getPortNumMin()
        {
            return PORT_NUM_MIN;
        }

        public int getPortNumMax()
        {
            return PORT_NUM_MAX;
        }

        public int TerminalNo { get; set; }     // 端末NO
        public string Password { get; set; }    // 端末操作パスワード
        public int PluPrice { get; set; }       // PLU価格登録桁数
        /// <summary>
        /// XmlSerializer writes this enum by member name, EU or Others.
        /// </summary>
        public CountrySelection ScalePrograming { get; set; }    // ハカリプログラミング方法　0:EU設定 1:Other設定

        public int ComPort { get; set; }        // COMポート番号
        public int BaudRate { get; set; }       // 通信速度
        public int DuplexControl { get; set; }  // 制御方式

        public string DataFolder { get; set; }  // データフォルダパス

        public int Left { get; set; } // ウィンドウ位置
        public int Top { get; set; }
        public int Right { get; set; }
        public int Bottom { get; set; }

        // SDドライブ（パス）
        public string SdDrive { get; set; } 

        public Setting()
        {
            ComPort = 1;
            BaudRate = 57600;
            DuplexControl = 1;
            // The default data folder comes from Env; a loaded file overrides it.
            DataFolder = Env.GetDefaultUserFolder();
            
            TerminalNo = 1;
            Password = String.Empty;
            PluPrice = 1;
            ScalePrograming = CountrySelection.EU;

            Left = 0; // ウィンドウ位置
            Top = 0;
            Right = 0;
            Bottom = 0;

            SdDrive = String.Empty;
        }

        // リジェクションチェック
        public void Sanitize()
        {
            // Any stored port outside 1 to 10 falls back to 1, for example 12 becomes 1; no other
            // field is checked here.
            if((ComPort < PORT_NUM_MIN) || (ComPort > PORT_NUM_MAX))
            {
                ComPort = PORT_NUM_MIN;
            }
        }
    }

    /// <summary>
    /// フォルダ別設定ファイル管理クラス
    /// </summary>
    /// <remarks>フォルダ毎の設定と、起動フォルダ別の設定ファイルを管理するクラス</remarks>
    public class SettingData
    {
        private const int LOGO_BMP_HEIGHT = 130;
        private const int LOGO_BMP_WIDTH = 384;
        /// <summary>
        /// The leading backslash is needed because the name is appended directly to the temp folder
        /// path.
        /// </summary>
        private const string settingFileName = @"\setting421.xml";

        public Setting Data { get; set; }

        /// <summary>
        /// Computed once in the constructor, so Load and Save always use the same file.
        /// </summary>
        private string settingFilePath;

        public string DataFolder
        {
            get { return Data.DataFolder; }
            set { Data.DataFolder = value; }
        }
        
        public SettingData()
        {
            settingFilePath = Env.GetTempFolder() + settingFileName;
            Data = new Setting();
        }

        /// <summary>
        /// Returns true only when all eight listed fields match; window bounds and SdDrive are not
        /// compared. Strings are compared by value.
        /// </summary>
        public bool Compare(ref SettingData comp)
        {
            if (comp.Data.DataFolder == Data.DataFolder &&
                comp.Data.ComPort == Data.ComPort &&
                comp.Data.BaudRate == Data.BaudRate &&
                comp.Data.DuplexControl == Data.DuplexControl &&
                comp.Data.ScalePrograming == Data.ScalePrograming &&
                comp.Data.PluPrice == Data.PluPrice &&
                comp.Data.Password == Data.Password &&
                comp.Data.TerminalNo == Data.TerminalNo)
            {
                return true;
            }
            return false;
        }

        public bool Load()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(Setting));
            try
            {
                // Create throws when the file is missing or unreadable; the outer catch turns that
                // into false and leaves Data unchanged.
                using (XmlReader sr = XmlReader.Create(settingFilePath))
                {
                    try
                    {
                        Data = (Setting)serializer.Deserialize(sr);
                    }
                    catch (System.Exception)
                    {
                        // On a deserialization error, Data keeps its previous object, and the
                        // finally block still sanitizes it before false is returned.
                        return false;
                    }
                    finally
                    {
                        // Runs on both success and failure, so Data is always sanitized after a
                        // load attempt that got this far.
                        Data.Sanitize();
                        sr.Close();
                    }
                }
            }
            catch (System.Exception)
            {
                return false;
            }
            return true;
        }

        public bool Save()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(Setting));
            XmlWriterSettings xmlSettings = new XmlWriterSettings();
            xmlSettings.Encoding = Encoding.UTF8; // エンコードをUTF-8に指定する
            xmlSettings.Indent = true;            // インデントを付ける
            xmlSettings.IndentChars = "  ";       // インデント文字を半角スペース2文字にする

            try
            {
                // Creates or overwrites the settings file; if the folder is missing, Create throws
                // and the outer catch returns false.
                using (XmlWriter sw = XmlWriter.Create(settingFilePath, xmlSettings))
                {
                    try
                    {
                        serializer.Serialize(sw, Data);
                    }
                    catch (System.Exception)
                    {
                        // A serialization error returns false; the writer is still closed by
                        // finally and by the using block.
                        return false;
                    }
                    finally
                    {
                        sw.Close();
                    }
                }
            }
            catch (System.Exception)
            {
                // Covers failures from creating or disposing the writer, which are reported the
                // same way as serialization errors.
                return false;
            }
            return true;
        }
    }
}
