// Stand-in for the register's SD cards, which do not exist here. The cards are the one-letter
// folders under $SDCARD_STANDIN_DIR (default root: the local application-data folder +
// "sdcard-standin"); a card's user folders are its subfolders. Each kind of data is one XML file
// in a user folder, in the same form as the data folder's files.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using EcrDataCtrl.Format;

namespace EcrDataCtrl
{
    public partial class EcrDataCtrl
    {
        private static string SdCardRoot()
        {
            string root = Environment.GetEnvironmentVariable("SDCARD_STANDIN_DIR");
            return string.IsNullOrEmpty(root)
                ? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "sdcard-standin")
                : root;
        }

        /// <summary>The letters of the inserted cards.</summary>
        public List<string> getSdcardDriveList()
        {
            if (!Directory.Exists(SdCardRoot()))
            {
                return new List<string>();
            }
            return Directory.GetDirectories(SdCardRoot()).Select(Path.GetFileName)
                .Where(name => name.Length == 1 && char.IsLetter(name[0])).OrderBy(name => name).ToList();
        }

        /// <summary>The paths of a card's user folders.</summary>
        public List<string> getSdcardUserFolderList(string drive)
        {
            return Directory.GetDirectories(Path.Combine(SdCardRoot(), drive)).OrderBy(path => path).ToList();
        }

        public string makeUserFolderPath(string drive, string folder)
        {
            return Path.Combine(SdCardRoot(), drive, folder);
        }

        /// <summary>A user folder name is 1 to 8 letters, digits or underscores.</summary>
        public bool isValidUserFolderName(string drive, string name)
        {
            return name != null && Regex.IsMatch(name, "^[A-Za-z0-9_]{1,8}$");
        }

        /// <summary>False when the folder exists already or can't be made.</summary>
        public bool createUserFolder(string drive, string name)
        {
            string path = makeUserFolderPath(drive, name);
            if (Directory.Exists(path))
            {
                return false;
            }
            try
            {
                Directory.CreateDirectory(path);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool exportSdCardDeptdt(FILE file, string path) { return Export(file, path, "DEPTDT"); }
        public bool exportSdCardPludt(FILE file, string path) { return Export(file, path, "PLUDT"); }
        public bool exportSdCardLogodt(FILE file, string path) { return Export(file, path, "LOGODT"); }
        public bool exportSdCardTmLog1Tb(TABLE table, string path) { return Export(table, path, "TMLOG1TB"); }
        public bool exportSdCardTmLog2Tb(TABLE table, string path) { return Export(table, path, "TMLOG2TB"); }
        public bool exportSdCardTaxTb(TABLE table, string path) { return Export(table, path, "TAXTB"); }

        public bool importSdCardDeptdt(string path, ref FILE file) { return Import(path, "DEPTDT", ref file); }
        public bool importSdCardPludt(string path, ref FILE file) { return Import(path, "PLUDT", ref file); }
        public bool importSdCardLogodt(string path, ref FILE file) { return Import(path, "LOGODT", ref file); }
        public bool importSdCardTaxTb(string path, ref TABLE table) { return Import(path, "TAXTB", ref table); }

        private static bool Export(object data, string path, string kind)
        {
            return Save(data, Path.Combine(path, kind + ".XML")).isSuccess();
        }

        /// <summary>False, with data left null, when the folder holds no readable file of that kind.</summary>
        private static bool Import<T>(string path, string kind, ref T data) where T : class
        {
            data = null;
            string file = Path.Combine(path, kind + ".XML");
            if (!File.Exists(file))
            {
                return false;
            }
            EcrError err;
            data = Load<T>(file, out err);
            return err.isSuccess();
        }
    }
}
