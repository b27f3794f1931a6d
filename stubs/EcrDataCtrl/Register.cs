// Stand-in for the cash register at the end of the serial line, which does not exist here. The
// register on COM port N is the folder $ECR_STANDIN_DIR/COM<N> (default root: the local
// application-data folder + "ecr-standin"); its memory is the XML files in that folder. No folder
// means no register answers. Error codes: 1 no register, 2 nothing held, 3 password refused,
// 4 not a backup file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using EcrDataCtrl.Communication;
using EcrDataCtrl.Format;
using EcrDataCtrl.Format.FileData;

namespace EcrDataCtrl
{
    public partial class EcrDataCtrl
    {
        private const string ALL_RAM_HEADER = "ECR STAND-IN ALL RAM";
        private const string PASSWORD_FILE = "PASSWORD";

        private CommunicationRs232 _setting = new CommunicationRs232();
        private int _priceCount = 1;
        private string _password = "";

        /// <summary>True while a transfer with the register runs.</summary>
        public bool communicationJobExecuteForPCLink { get; private set; }

        public void initCommunicationSetting(CommunicationSetting setting)
        {
            _setting = (CommunicationRs232)setting;
        }

        /// <summary>How many PLU prices the register keeps (1 to 3).</summary>
        public void setPRICE(int priceCount)
        {
            _priceCount = priceCount;
        }

        public void setPassword(string password)
        {
            _password = password ?? "";
        }

        /// <summary>Sends a file. Departments and PLU/EAN items merge by code; other files replace the held one.</summary>
        public void ecrFileDownload(FILE file, string tempFolder, out EcrError err)
        {
            err = Communicate(folder =>
            {
                string path = Path.Combine(folder, "FILE" + file.No + ".xml");
                FILE before = File.Exists(path) ? (FILE)XmlData.Load(path) : null;
                XmlData.Save(file, path);
                FILE held = (FILE)XmlData.Load(path);
                if (before != null && (held.No == (byte)ECR_BD_NO.DEPT_1 || held.No == (byte)ECR_BD_NO.PLU_EAN_17))
                {
                    SortedDictionary<ulong, IRECORD> byCode = new SortedDictionary<ulong, IRECORD>();
                    foreach (IRECORD record in before.Block[0].Record.Concat(held.Block[0].Record))
                    {
                        byCode[Code(record)] = record;
                    }
                    held.Block[0].Record = byCode.Values.ToArray();
                }
                if (held.No == (byte)ECR_BD_NO.PLU_EAN_17)
                {
                    int priceCount = file.PriceType != 0 ? file.PriceType : _priceCount;
                    foreach (R_PluEan_2_1 plu in held.Block[0].Record)
                    {
                        if (priceCount < 2) plu.price.price2.Value = 0;
                        if (priceCount < 3) plu.price.price3.Value = 0;
                    }
                }
                XmlData.Save(held, path);
            });
        }

        public FILE ecrFileUpload(byte no, byte[] version, string tempFolder, out EcrError err)
        {
            FILE file = null;
            err = Communicate(folder => file = (FILE)XmlData.Load(Held(folder, "FILE" + no + ".xml")));
            return file;
        }

        public void ecrTableDownload(TABLE table, string tempFolder, out EcrError err)
        {
            err = Communicate(folder => XmlData.Save(table, Path.Combine(folder, "TABLE" + table.No + ".xml")));
        }

        public TABLE ecrTableUpload(byte no, string tempFolder, out EcrError err)
        {
            TABLE table = null;
            err = Communicate(folder => table = (TABLE)XmlData.Load(Held(folder, "TABLE" + no + ".xml")));
            return table;
        }

        /// <summary>Writes the register's whole memory into one backup file.</summary>
        public void ecrAllRamUpload(string path, out EcrError err)
        {
            err = Communicate(folder =>
            {
                StringBuilder dat = new StringBuilder(ALL_RAM_HEADER + "\n");
                foreach (string memory in MemoryFiles(folder))
                {
                    dat.Append(Path.GetFileName(memory) + "\t" + Convert.ToBase64String(File.ReadAllBytes(memory)) + "\n");
                }
                File.WriteAllText(path, dat.ToString());
            });
        }

        /// <summary>Replaces the register's whole memory from a backup file.</summary>
        public void ecrAllRamDownload(string path, out EcrError err)
        {
            err = Communicate(folder =>
            {
                string[] lines = File.ReadAllLines(path);
                Dictionary<string, byte[]> memory;
                try
                {
                    if (lines[0] != ALL_RAM_HEADER)
                    {
                        throw new FormatException();
                    }
                    memory = lines.Skip(1).Where(l => l.Length > 0).Select(l => l.Split('\t'))
                        .ToDictionary(parts => Path.GetFileName(parts[0]), parts => Convert.FromBase64String(parts[1]));
                }
                catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException || e is ArgumentException)
                {
                    throw new RegisterError(4, path + " is not a backup file");
                }
                foreach (string old in MemoryFiles(folder))
                {
                    File.Delete(old);
                }
                foreach (KeyValuePair<string, byte[]> entry in memory)
                {
                    File.WriteAllBytes(Path.Combine(folder, entry.Key), entry.Value);
                }
            });
        }

        private class RegisterError : Exception
        {
            public readonly int Code;

            public RegisterError(int code, string message) : base(message)
            {
                Code = code;
            }
        }

        /// <summary>Runs one transfer with the register on the set port.</summary>
        private EcrError Communicate(Action<string> job)
        {
            communicationJobExecuteForPCLink = true;
            try
            {
                string root = Environment.GetEnvironmentVariable("ECR_STANDIN_DIR");
                if (string.IsNullOrEmpty(root))
                {
                    root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "ecr-standin");
                }
                string folder = Path.Combine(root, "COM" + _setting.portNo);
                if (!Directory.Exists(folder))
                {
                    throw new RegisterError(1, "No register answers on COM" + _setting.portNo);
                }
                string passwordFile = Path.Combine(folder, PASSWORD_FILE);
                if (File.Exists(passwordFile) && File.ReadAllText(passwordFile).Trim() != _password)
                {
                    throw new RegisterError(3, "The register refused the password");
                }
                job(folder);
                return new EcrError();
            }
            catch (RegisterError e)
            {
                return new EcrError(EcrError.ErrorSource.ECR, e.Code, e.Message);
            }
            finally
            {
                communicationJobExecuteForPCLink = false;
            }
        }

        private static string Held(string folder, string name)
        {
            string path = Path.Combine(folder, name);
            if (!File.Exists(path))
            {
                throw new RegisterError(2, "The register holds no " + name);
            }
            return path;
        }

        private static IEnumerable<string> MemoryFiles(string folder)
        {
            return Directory.GetFiles(folder).Where(f => Path.GetFileName(f) != PASSWORD_FILE).OrderBy(f => f);
        }

        private static ulong Code(IRECORD record)
        {
            R_Depatment_2 dept = record as R_Depatment_2;
            return dept != null ? dept.dept_code.Value : ((R_PluEan_2_1)record).plu_code.Value;
        }
    }
}
