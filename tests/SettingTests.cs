/*
 * Tests the settings dialog and the SettingData object it saves. The tests cover what the dialog
 * shows and which link values it changes. They check that Compare only counts link settings and
 * that Load refuses a damaged file. Damaged data files must each show a load error and leave their
 * page at defaults. A value out of range must be refused and block the menus until corrected.
 */
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EcrDataCtrl.Format;
using EcrDataCtrl.Format.TableData;
using Xunit;

namespace PC_Link.Tests
{
    public class SettingTests
    {
        private static T Find<T>(Form f, string name) where T : Control
        {
            return (T)f.Controls.Find(name, true)[0];
        }

        [Fact]
        public void Setting_IsSavedAndAppliedToTheLink()
        {
            using (Harness h = new Harness())
            {
                // The register is given a password; the VAT-ID send later works only because the
                // dialog sets the same one.
                File.WriteAllText(Path.Combine(h.Register, "PASSWORD"), "1234");
                string newFolder = Path.Combine(h.Root, "data2");
                Directory.CreateDirectory(newFolder);
                File.WriteAllText(Path.Combine(newFolder, "notes.txt"), "");
                h.Settings(s => s.BaudRate = 115200);
                string shownPassword = null, shownBaudRate = null;
                h.Start();
                h.Answer(f =>
                {
                    // The dialog shows the saved baud rate but leaves the password box empty.
                    shownPassword = Find<TextBox>(f, "PassWord").Text;
                    shownBaudRate = Find<ComboBox>(f, "BaudRateComboBox").Text;
                    // A file path in the data folder box is saved as the folder that contains it.
                    Find<TextBox>(f, "DataFolderEdit").Text = Path.Combine(newFolder, "notes.txt");
                    Find<TextBox>(f, "TerminalNoEdit").Text = "7";
                    Find<TextBox>(f, "PassWord").Text = "1234";
                    Find<RadioButton>(f, "PluPrice3Btn").Checked = true;
                    Find<RadioButton>(f, "CountryOthersBtn").Checked = true;
                    Find<Button>(f, "OKBtn").PerformClick();
                }).Answer(DialogResult.Yes).Click("menu_Setting_Click");

                Assert.Equal("", shownPassword);
                Assert.Equal("115200", shownBaudRate);
                Assert.EndsWith(Properties.Resources.MSG_CHANGE_SETTING, h.Dialogs.Last());
                h.Click("VatIdSendBtn_Click");
                // The send reaches the register, and the VAT ID is saved in the new data folder.
                Assert.True(File.Exists(Path.Combine(h.Register, "TABLE234.xml")));
                Assert.True(File.Exists(Path.Combine(newFolder, "VAT-ID.xml")));

                SettingData saved = new SettingData();
                Assert.True(saved.Load());
                Assert.Equal(newFolder, saved.DataFolder);
                Assert.Equal(115200, saved.Data.BaudRate);
                Assert.Equal(7, saved.Data.TerminalNo);
                Assert.Equal("1234", saved.Data.Password);
                Assert.Equal(3, saved.Data.PluPrice);
                Assert.Equal(Setting.CountrySelection.Others, saved.Data.ScalePrograming);
                h.Get<TabControl>("OperationSelectTabCtrl").SelectedIndex = 1;
                h.Type("CodeEdit", "1").Click("menu_NewRecord_Click");
                // Three PLU prices and the Others country choice enable the price 3 box and the
                // scale-compulsory button on a new record.
                Assert.True(h.Get<Control>("PluEanScaleCompulsoryBtn").Enabled);
                Assert.True(h.Get<Control>("PluEanPrice3Edit").Enabled);
            }
        }

        [Fact]
        public void SettingData_ComparesTheLinkSettingsAndLoadsOnlyValidFiles()
        {
            using (Harness h = new Harness())
            {
                SettingData a = new SettingData();
                SettingData b = new SettingData();
                // Left differs, yet Compare still returns true; a different password makes it
                // false.
                b.Data.Left = 99;
                Assert.True(a.Compare(ref b));
                b.Data.Password = "1";
                Assert.False(a.Compare(ref b));

                // A saved port of 11 loads as port 1.
                h.Settings(s => s.ComPort = 11);
                Assert.True(a.Load());
                Assert.Equal(1, a.Data.ComPort);
                Assert.Equal(h.DataFolder, a.DataFolder);

                // Writing a truncated setting421.xml to the temp folder makes Load return false,
                // and b keeps the password set before.
                File.WriteAllText(Path.Combine(Env.GetTempFolder(), "setting421.xml"), "<Setting>");
                Assert.False(b.Load());
                Assert.Equal("1", b.Data.Password);
            }
        }

        [Fact]
        public void DamagedDataFiles_ShowTheLoadErrorAndStartEmpty()
        {
            using (Harness h = new Harness())
            {
                File.WriteAllText(Path.Combine(h.DataFolder, "DEPT.xml"), "not xml");
                TABLE tax = EcrDataCtrl.EcrDataCtrl.createEcrTable(214);
                ((T_Tax)tax.Data).tax[0].rate.Value = 10000000;
                EcrDataCtrl.EcrDataCtrl.saveXmlTable(tax, Path.Combine(h.DataFolder, "TAX.xml"));
                h.Start();

                // Only the first 20 characters of the error text are matched, and exactly two load
                // errors are expected.
                Assert.Equal(2, h.Dialogs.Count(d => d.Contains(Properties.Resources.ERR_XML_LOAD.Substring(0, 20))));
                Assert.Empty(h.Get<ListView>("DeptList").Items);
                // Departments start empty and the tax list shows a rate of 0.0000.
                Assert.Equal("0.0000", h.Get<ListView>("TaxList").Items[0].SubItems[1].Text);
            }
        }

        [Fact]
        public void OutOfRangeInput_IsRefusedAndBlocksTheMenus()
        {
            using (Harness h = new Harness())
            {
                h.Start();
                h.Type("CodeEdit", "1").Click("menu_NewRecord_Click");
                TextBox price = h.Get<TextBox>("DeptPriceEdit");
                // A department price above 999999.99 is refused, and while the input error stands
                // the new-record menu adds nothing.
                price.Text = "1000000";
                Harness.Invoke(h.Form, "DeptPriceEdit_Validating", price, new CancelEventArgs());
                Assert.Contains("999999.99", h.Dialogs.Last());
                Assert.True(h.Form.IsInputError());

                h.Click("menu_NewRecord_Click");
                Assert.Single(h.Get<ListView>("DeptList").Items);

                price.Text = "12.5";
                Harness.Invoke(h.Form, "DeptPriceEdit_Validating", price, new CancelEventArgs());
                Assert.False(h.Form.IsInputError());
                // A valid price is reformatted to two decimals and clears the input error.
                Assert.Equal("12.50", price.Text);
            }
        }

        [Fact]
        public void About_ShowsTheProgramTitle()
        {
            using (Harness h = new Harness())
            {
                h.Start();
                h.Answer(DialogResult.OK).Click("menuTop_About_Click");
                Assert.Equal(new[] { "About PC_Link" }, h.Dialogs);
            }
        }
    }
}
