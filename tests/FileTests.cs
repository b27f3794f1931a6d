/*
 * Checks the File menu's Open and Export/Import through the Harness, choosing a data folder
 * through the folder browser, exporting to and importing from SD card user folders under
 * Harness.Cards, and the SD card dialog's refusals. The helpers make folders, fill in the folder
 * browser, press buttons of an open dialog, and pick out message-box texts from Harness.Dialogs so
 * that plain dialog captions drop out of the comparisons.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EcrDataCtrl.Format;
using EcrDataCtrl.Format.FileData;
using Xunit;

namespace PC_Link.Tests
{
    public class FileTests
    {
        private static string Folder(string parent, string name)
        {
            // CreateDirectory also returns an existing folder, and FullName gives the path as the
            // tests compare it.
            return Directory.CreateDirectory(Path.Combine(parent, name)).FullName;
        }

        /// <summary>Answers Mono's FolderBrowserDialog form: the folder set as its SelectedPath while it is open,
        /// then OK (as its OK button does, less the button's write of Mono's dialog-size config to $HOME).</summary>
        private static Action<Form> Choose(Harness h, string folder)
        {
            return f => { h.Get<FolderBrowserDialog>("DataFolderSelectDialog").SelectedPath = folder; f.DialogResult = DialogResult.OK; };
        }

        private static ListBox List(Form f, string name)
        {
            return (ListBox)f.Controls.Find(name, true)[0];
        }

        /// <summary>Clicks a button once this answer has returned, so that the harness answers the dialog
        /// the click opens (Mono's timer does not tick inside its own tick).</summary>
        private static void Press(Form f, string button)
        {
            f.BeginInvoke((Action)((Button)f.Controls.Find(button, true)[0]).PerformClick);
        }

        private static string[] Messages(Harness h)
        {
            // Harness stores a message box as caption, ": ", text, so the part after the first ":
            // " is the text alone.
            return h.Dialogs.Where(d => d.Contains(": ")).Select(d => d.Substring(d.IndexOf(": ") + 2)).ToArray();
        }

        [Fact]
        public void Open_FolderWithDataFiles_IsLoadedOnYes()
        {
            using (Harness h = new Harness())
            {
                string other = Folder(h.Root, "other");
                Harness.SaveDept(other, 5, "MILK");
                h.Start();
                // The folder browser picks "other", then the load question is answered Yes.
                h.Answer(Choose(h, other)).Answer(DialogResult.Yes).Click("menu_Open_Click");
                Assert.Equal(new[] { Properties.Resources.MSG_FOLDER_DATA_LOAD }, Messages(h));
                Assert.Equal("MILK", h.Get<TextBox>("DeptTextEdit").Text);
                // A fresh SettingData reading setting421.xml shows that the chosen folder was kept
                // as the data folder.
                SettingData saved = new SettingData();
                Assert.True(saved.Load());
                Assert.Equal(other, saved.DataFolder);

                string noDept = Folder(h.Root, "noDept");
                // This folder holds only TAX.xml, table 214, and still gets the load question.
                EcrDataCtrl.EcrDataCtrl.saveXmlTable(EcrDataCtrl.EcrDataCtrl.createEcrTable(214), Path.Combine(noDept, "TAX.xml"));
                h.Answer(Choose(h, noDept)).Answer(DialogResult.Yes).Click("menu_Open_Click");
                // Adding code 5 would be refused while MILK still sat at 05, so its default name
                // "DPT.05" shows that the departments were replaced.
                h.NewRecords("5");
                Assert.Equal("DPT.05", h.Get<TextBox>("DeptTextEdit").Text);
            }
        }

        [Fact]
        public void Open_EmptyFolder_GetsTheCurrentData()
        {
            using (Harness h = new Harness())
            {
                Harness.SaveDept(h.DataFolder, 7, "BREAD");
                h.Start();
                h.Get<TextBox>("DeptTextEdit").Text = "ROLLS";
                string empty = Folder(h.Root, "empty");
                // No Yes answer is queued, because an empty folder asks no question; the edit not
                // yet saved ("ROLLS") is written to the new folder's DEPT.xml.
                h.Answer(Choose(h, empty)).Click("menu_Open_Click");
                FILE written = EcrDataCtrl.EcrDataCtrl.loadXmlFile2(1, Path.Combine(empty, "DEPT.xml"), out _);
                Assert.Equal("ROLLS", ((R_Depatment_2)written.Block[0].Record[0]).text.name.Value);
                Assert.Empty(Messages(h));
            }
        }

        [Fact]
        public void ExportImport_WritesTheDataToANewCardFolderAndReadsItBack()
        {
            using (Harness h = new Harness())
            {
                Folder(h.Cards, "E");
                Folder(h.Cards, "F");
                Harness.SaveDept(h.DataFolder, 7, "BREAD");
                h.Start();
                // The card dialog is answered twice. First it selects F and presses NewFolderBtn,
                // whose name dialog gets "SHOP_1". Once that dialog closes, the card dialog
                // selects the new folder and presses Export, and the confirmation is answered Yes.
                h.Answer(f => { List(f, "DriveList").SelectedItem = "F"; Press(f, "NewFolderBtn"); })
                    .Type("FolderNameEdit", "SHOP_1")
                    .Answer(f => { List(f, "FolderList").SelectedItem = "SHOP_1"; Press(f, "ExportBtn"); })
                    .Answer(DialogResult.Yes)
                    .Click("menu_ExportImport_Click");
                string folder = Path.Combine(h.Cards, "F", "SHOP_1");
                // The export writes these three kinds and no PLUDT.XML.
                Assert.Equal(new[] { "DEPTDT.XML", "LOGODT.XML", "TAXTB.XML" },
                    Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n).ToArray());

                h.Get<TextBox>("DeptTextEdit").Text = "CAKE";
                h.Answer(f => { List(f, "FolderList").SelectedItem = "SHOP_1"; Press(f, "ImportBtn"); })
                    .Answer(DialogResult.Yes)
                    .Click("menu_ExportImport_Click");
                // Import reads DEPTDT.XML back over the unsaved "CAKE", so "BREAD" returns.
                Assert.Equal("BREAD", h.Get<TextBox>("DeptTextEdit").Text);
                Assert.Equal(new[] { Properties.Resources.MSG_CONFIRM_EXPORT, Properties.Resources.MSG_CONFIRM_IMPORT }, Messages(h));
            }
        }

        [Fact]
        public void SdCardDialog_RefusesImportWithoutFolderAndBadFolderNames()
        {
            using (Harness h = new Harness())
            {
                Folder(h.Cards, "E");
                h.Start();
                // Import with no user folder selected gives an error message, answered OK. Then a
                // new folder named "ABCDEFGHI", nine characters, is refused because a name allows
                // 1 to 8, and that message is answered OK too.
                h.Answer(f => { List(f, "DriveList").SelectedItem = "E"; Press(f, "ImportBtn"); })
                    .Answer(DialogResult.OK)
                    .Answer(f => Press(f, "NewFolderBtn")).Type("FolderNameEdit", "ABCDEFGHI").Answer(DialogResult.OK)
                    .Click("menu_ExportImport_Click");
                Assert.Equal(new[] { Properties.Resources.ERR_NO_IMPORT_FOLDER, Properties.Resources.ERR_ADD_USER_FOLDER }, Messages(h));
                // The refused name left no folder on card E.
                Assert.Empty(Directory.GetDirectories(Path.Combine(h.Cards, "E")));
            }
        }
    }
}
