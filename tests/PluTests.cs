/*
 * Tests the PLU/EAN page. It covers adding, editing and deleting records, and saving them to
 * PLU.xml on exit and loading them on the next start. It also checks the 16-character internal
 * code that MainForm.makePluEanCode builds from a typed code and its digit count, the refusal of
 * undefined labels and duplicate codes, and the select-and-send dialog. The list and the saved
 * file follow the internal code order, so a short code such as 123 comes before longer ones.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EcrDataCtrl.Format;
using EcrDataCtrl.Format.FileData;
using Xunit;

namespace PC_Link.Tests
{
    public class PluTests
    {
        private static void ShowPluTab(Harness h)
        {
            h.Get<TabControl>("OperationSelectTabCtrl").SelectedIndex = 1;
        }

        [Fact]
        public void PluEan_AreAddedEditedDeletedAndKeptInPluXml()
        {
            using (Harness h = new Harness())
            {
                h.Start();
                ShowPluTab(h);
                // Codes entered here: 13 digits, 3 digits via the context menu, and 8 digits; the
                // list shows 123 as "00123".
                h.Type("CodeEdit", "4901234567894").Click("menu_NewRecord_Click");
                h.Type("CodeEdit", "123").Click("ctxmenu_PluEanNewRecord_Click");
                h.Type("CodeEdit", "12345678").Click("menu_NewRecord_Click");
                ListView list = h.Get<ListView>("PluEanList");
                Assert.Equal(new[] { "00123", "4901234567894", "12345678" }, Harness.Column(0, list));
                // A new record gets the default name "P." plus its code padded to 14 digits.
                Assert.Equal("P.00000000000123", list.Items[0].SubItems[1].Text);
                // Under the default settings the scale-compulsory button and price 2 are disabled;
                // SettingTests shows them enabled after the settings change.
                Assert.False(h.Get<Control>("PluEanScaleCompulsoryBtn").Enabled);
                Assert.False(h.Get<Control>("PluEanPrice2Edit").Enabled);

                // These edits go to the last added record, 12345678. Moving away with the previous
                // button commits them, as the saved file below shows.
                h.Get<TextBox>("PluEanTextEdit").Text = "APPLE";
                h.Get<TextBox>("PluEanPrice1Edit").Text = "1.99";
                h.Get<CheckBox>("PluEanMinusChkBox").Checked = true;
                h.Click("PluEanCodePrevBtn_Click");
                Assert.Equal("4901234567894", h.Get<Button>("PluEanCodeSetBtn").Text);
                h.Type("CodeEdit", "12345679").Click("PluEanCodeSetBtn_Click");
                Assert.Equal("12345678", h.Get<Button>("PluEanCodeSetBtn").Text);

                list.Items[0].Selected = true;
                // Deletes "00123", leaving two records for PLU.xml.
                h.Answer(DialogResult.Yes).Click("menu_DeleteRecord_Click");
                h.Exit();

                // 17 is the file number of the PLU/EAN file; the 8-digit code 12345678 is kept as
                // 2000000012345678.
                FILE saved = EcrDataCtrl.EcrDataCtrl.loadXmlFile2(17, Path.Combine(h.DataFolder, "PLU.xml"), out _);
                Assert.Equal(2, saved.Block[0].Record.Length);
                R_PluEan_2 apple = (R_PluEan_2)saved.Block[0].Record[1];
                Assert.Equal(2000000012345678ul, apple.plu_code.Value);
                Assert.Equal("APPLE", apple.text.name.Value);
                // Prices are held in hundredths: "1.99" becomes 199, and the minus box becomes the
                // record's minus sign.
                Assert.Equal(199u, apple.price.price1.Value);
                Assert.Equal(FileDataEnum.Sign.minus, apple.preset.program_tax.sign.Value);

                h.Start();
                Assert.Equal(new[] { "4901234567894", "12345678" }, Harness.Column(0, h.Get<ListView>("PluEanList")));
                // The price column shows the sign, so the saved minus record reads "-1.99".
                Assert.Equal("-1.99", h.Get<ListView>("PluEanList").Items[1].SubItems[2].Text);

                ShowPluTab(h);
                h.Get<ListView>("PluEanList").Items[0].Selected = true;
                // Two deletes empty the list; toggling the minus box with no record must then not
                // fail or add anything.
                h.Answer(DialogResult.Yes).Click("menu_DeleteRecord_Click");
                h.Answer(DialogResult.Yes).Click("menu_DeleteRecord_Click");
                CheckBox minus = h.Get<CheckBox>("PluEanMinusChkBox");
                minus.Checked = !minus.Checked;
                Assert.Empty(h.Get<ListView>("PluEanList").Items);
                h.NewRecords("12345678");
                Assert.Equal("P.00000012345678", h.Get<TextBox>("PluEanTextEdit").Text);
            }
        }

        /// <summary>
        /// The result is a two-character label followed by the code padded to 14 digits. A 14-digit
        /// code with leading zeros takes the label of its shorter form: "00000000123456" gets the
        /// same "60" as the 6-digit "123456", and "00000012345670" gets the "20" of an 8-digit
        /// code. Codes of 7 and 9 digits without that form get "FF", the undefined label.
        /// </summary>
        [Theory]
        [InlineData("12345678901234", 14, "7012345678901234")]
        [InlineData("01234567890123", 14, "1001234567890123")]
        [InlineData("00012345678905", 14, "5000012345678905")]
        [InlineData("00000012345670", 14, "2000000012345670")]
        [InlineData("00000000123456", 14, "6000000000123456")]
        [InlineData("00000000012345", 14, "0000000000012345")]
        [InlineData("123", 3, "0000000000000123")]
        [InlineData("0123456", 7, "6000000000123456")]
        [InlineData("1234567", 7, "FF00000001234567")]
        [InlineData("123456", 6, "6000000000123456")]
        [InlineData("123456789012", 12, "5000123456789012")]
        [InlineData("1234567890123", 13, "1001234567890123")]
        [InlineData("123456789", 9, "FF00000123456789")]
        public void PluEanCode_TakesTheLabelOfItsDigitCount(string input, int digits, string code)
        {
            Assert.Equal(code, MainForm.makePluEanCode(input, digits));
            Assert.Equal(code.StartsWith("FF"), MainForm.isPluEanUndefinedCode(code));
        }

        [Fact]
        public void PluCodeDialog_RefusesUndefinedLabelsAndDuplicates()
        {
            using (Harness h = new Harness())
            {
                h.Start();
                ShowPluTab(h);
                // An undefined 7-digit code raises an error that is acknowledged, and the code
                // dialog is then cancelled, so no record is added.
                h.Type("CodeEdit", "1234567").Answer(DialogResult.OK).Answer(DialogResult.Cancel).Click("menu_NewRecord_Click");
                h.Type("CodeEdit", "77").Click("menu_NewRecord_Click");
                // Entering 77 a second time raises the duplicate error and is cancelled in the
                // same way.
                h.Type("CodeEdit", "77").Answer(DialogResult.OK).Answer(DialogResult.Cancel).Click("menu_NewRecord_Click");
                h.NewRecords("00001234567890", "00000001234567");

                // The held file is ordered by internal code: "00000001234567" takes the 8-digit
                // label 20 and "00001234567890" the 12-digit label 50.
                Assert.Equal(new[] { 77ul, 2000000001234567ul, 5000001234567890ul },
                    h.Get<FILE>("m_file_PLUEAN").Block[0].Record.Select(r => ((R_PluEan_2)r).plu_code.Value).ToArray());
                Assert.Contains(h.Dialogs, d => d.EndsWith(Properties.Resources.ERR_PLUEAN_LABEL_UNDEFINED));
                Assert.Contains(h.Dialogs, d => d.EndsWith(Properties.Resources.ERR_PLUEAN_EXIST));
            }
        }

        /// <summary>
        /// Ticks the given rows in the select dialog's item list and presses its send button.
        /// </summary>
        private static void CheckAndSend(Form selectForm, params int[] rows)
        {
            ListView items = (ListView)selectForm.Controls.Find("SendItemList", true)[0];
            foreach (int row in rows)
            {
                items.Items[row].Checked = true;
            }
            ((Button)selectForm.Controls.Find("SendSelectItemBtn", true)[0]).PerformClick();
        }

        [Fact]
        public void SelectAndSend_SendsOnlyTheCheckedItems()
        {
            using (Harness h = new Harness())
            {
                h.Start();
                // Three departments are added on the first tab, and only row 1 ("22") is sent;
                // FILE1.xml holds just that record.
                h.NewRecords("11", "22", "33");
                h.Answer(f => CheckAndSend(f, 1)).Click("menu_SelectAndSend_Click");
                ShowPluTab(h);
                h.NewRecords("11", "22", "33");
                // On the PLU page rows 0 and 2 are ticked, so the register holds codes 11 and 33
                // but not 22.
                h.Answer(f => CheckAndSend(f, 0, 2)).Click("menu_SelectAndSend_Click");

                FILE dept = EcrDataCtrl.EcrDataCtrl.loadXmlFile2(1, Path.Combine(h.Register, "FILE1.xml"), out _);
                Assert.Equal("DPT.22", ((R_Depatment_2)dept.Block[0].Record.Single()).text.name.Value);
                FILE held = EcrDataCtrl.EcrDataCtrl.loadXmlFile2(17, Path.Combine(h.Register, "FILE17.xml"), out _);
                Assert.Equal(new ulong[] { 11, 33 }, held.Block[0].Record.Cast<R_PluEan_2>().Select(r => r.plu_code.Value).ToArray());
                Assert.Equal("P.00000000000033", ((R_PluEan_2)held.Block[0].Record[1]).text.name.Value);
            }
        }
    }
}
