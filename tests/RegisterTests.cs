/*
 * Tests sending, receiving, backup and restore against the register, whose held files are read
 * back from its folder with loadXmlFile2 or loadXmlTable. Receiving must overwrite edits made in
 * the form with what the register holds. Values edited on the tax and VAT-ID pages must survive an
 * exit and restart through their XML files. A wrong port or missing data shows ERR_COMMUNICATION
 * formatted with a numeric code.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EcrDataCtrl.Format;
using EcrDataCtrl.Format.FileData;
using EcrDataCtrl.Format.TableData;
using Xunit;

namespace PC_Link.Tests
{
    public class RegisterTests
    {
        [Fact]
        public void DepartmentsAndPluEan_AreSentAndReceived()
        {
            using (Harness h = new Harness())
            {
                h.Start();
                h.NewRecords("1", "2", "3");
                h.Click("DeptSendBtn_Click");
                // The text goes to the last added department, and selecting another row commits it
                // to row 2 of the list.
                h.Get<TextBox>("DeptTextEdit").Text = "CHANGED";
                h.Get<ListView>("DeptList").Items[0].Selected = true;
                Assert.Equal("CHANGED", Harness.Column(1, h.Get<ListView>("DeptList"))[2]);

                // Receive replaces the unsent "CHANGED" with the three default names held by the
                // register.
                h.Click("menu_Receive_Click");
                Assert.Equal(new[] { "DPT.01", "DPT.02", "DPT.03" }, Harness.Column(1, h.Get<ListView>("DeptList")));

                h.Get<TabControl>("OperationSelectTabCtrl").SelectedIndex = 1;
                h.Type("CodeEdit", "42").Click("menu_NewRecord_Click");
                h.Type("CodeEdit", "43").Click("menu_NewRecord_Click");
                // The context-menu send passes only the current record, 43, so the register holds
                // one record.
                h.Click("ctxmenu_PluEanSend_Click");
                FILE held = EcrDataCtrl.EcrDataCtrl.loadXmlFile2(17, Path.Combine(h.Register, "FILE17.xml"), out _);
                Assert.Equal(new ulong[] { 43 }, held.Block[0].Record.Cast<R_PluEan_2>().Select(r => r.plu_code.Value).ToArray());

                // Price 2 is disabled under the default settings, and after the round trip it
                // reads 0.00 rather than the typed 5.00.
                h.Get<TextBox>("PluEanPrice2Edit").Text = "5.00";
                h.Click("PluEanSendBtn_Click");
                // The send button has already placed both records on the register, so after the
                // local delete, receive brings back 2 records.
                h.Answer(DialogResult.Yes).Click("menu_DeleteRecord_Click");
                h.Click("PluEanReceiveBtn_Click");
                Assert.Equal(2, h.Get<ListView>("PluEanList").Items.Count);
                h.Get<ListView>("PluEanList").Items[1].Selected = true;
                Assert.Equal("0.00", h.Get<TextBox>("PluEanPrice2Edit").Text);
                Assert.DoesNotContain(h.Dialogs, d => d.Contains("error occurred"));
            }
        }

        [Fact]
        public void TaxTable_IsEditedSentReceivedAndKeptInTaxXml()
        {
            using (Harness h = new Harness())
            {
                h.Start();
                h.Get<TabControl>("OperationSelectTabCtrl").SelectedIndex = 4;
                ListView list = h.Get<ListView>("TaxList");
                list.Items[1].Selected = true;
                // Rates carry four decimals, so 7.5 is held as 75000, and the lower limit "1.00"
                // as 100 hundredths.
                h.Get<TextBox>("TaxRateEdit").Text = "7.5";
                h.Get<CheckBox>("TaxRateMinusChkBox").Checked = true;
                h.Get<TextBox>("TaxLowerLimitEdit").Text = "1.00";
                // On the tax page this sends table 214 without asking for a selection.
                h.Click("menu_SelectAndSend_Click");
                TV_Tax_tax sent = ((T_Tax)EcrDataCtrl.EcrDataCtrl.loadXmlTable(Path.Combine(h.Register, "TABLE214.xml"), out _).Data).tax[1];
                Assert.Equal(75000u, sent.rate.Value);
                Assert.Equal(TableDataEnum.TaxSign.MINUS, sent.sign.Value);
                Assert.Equal(100u, sent.lower_tax.Value);

                // The unsent 0 rate is committed by selecting row 0; receive then restores the
                // -7.5000 held by the register.
                h.Get<TextBox>("TaxRateEdit").Text = "0";
                list.Items[0].Selected = true;
                h.Click("TaxReceiveBtn_Click");
                Assert.Equal("-7.5000", h.Get<ListView>("TaxList").Items[1].SubItems[1].Text);
                h.Exit();

                // Exit saved the received rate, so after restart row 1 shows 7.5000 with the minus
                // box ticked.
                h.Start();
                h.Get<ListView>("TaxList").Items[1].Selected = true;
                Assert.Equal("7.5000", h.Get<TextBox>("TaxRateEdit").Text);
                Assert.True(h.Get<CheckBox>("TaxRateMinusChkBox").Checked);
            }
        }

        [Fact]
        public void VatId_IsSentReceivedAndKeptInVatIdXml()
        {
            using (Harness h = new Harness())
            {
                h.Start();
                h.Get<TabControl>("OperationSelectTabCtrl").SelectedIndex = 5;
                TextBox vatId = h.Get<TextBox>("VatIdEdit");
                vatId.Text = "123456789";
                h.Click("VatIdSendBtn_Click");
                vatId.Text = "5";
                h.Click("VatIdReceiveBtn_Click");
                Assert.Equal("123456789", vatId.Text);
                vatId.Text = "987";
                h.Exit();

                h.Start();
                Assert.Equal("987", h.Get<TextBox>("VatIdEdit").Text);
                h.Get<TabControl>("OperationSelectTabCtrl").SelectedIndex = 5;
                // An empty VAT ID is saved on exit and read back as "0".
                h.Get<TextBox>("VatIdEdit").Text = "";
                h.Exit();

                h.Start();
                Assert.Equal("0", h.Get<TextBox>("VatIdEdit").Text);
            }
        }

        [Fact]
        public void AllRam_IsBackedUpAndRestored()
        {
            using (Harness h = new Harness())
            {
                string backup = Path.Combine(h.Root, "backup.dat");
                h.Start();
                h.NewRecords("1");
                h.Click("DeptSendBtn_Click");
                h.Get<TextBox>("BackupFileEdit").Text = backup;
                h.Click("BackupBtn_Click");
                Assert.True(File.Exists(backup));

                h.Get<TextBox>("DeptTextEdit").Text = "CHANGED";
                h.Click("DeptSendBtn_Click");
                h.Get<TextBox>("RestoreFileEdit").Text = backup;
                // Restoring the backup brings back the register's "DPT.01", which receive then
                // shows instead of the sent "CHANGED".
                h.Click("RestoreBtn_Click");
                h.Click("DeptReceiveBtn_Click");
                Assert.Equal("DPT.01", Harness.Column(1, h.Get<ListView>("DeptList"))[0]);

                // A file that is not a backup makes the restore fail with error code 4.
                File.WriteAllText(backup, "not a backup");
                h.Click("RestoreBtn_Click");
                Assert.EndsWith(string.Format(Properties.Resources.ERR_COMMUNICATION, 4), h.Dialogs.Last());
            }
        }

        [Fact]
        public void RegisterErrors_AreShownWithTheirCode()
        {
            using (Harness h = new Harness())
            {
                // With the link on port 2 the send fails with code 1. Back on port 1, receiving a
                // logo text the register has not been given fails with code 2.
                h.Settings(s => s.ComPort = 2);
                h.Start();
                h.Click("VatIdSendBtn_Click");
                Assert.EndsWith(string.Format(Properties.Resources.ERR_COMMUNICATION, 1), h.Dialogs.Last());
                h.Exit();

                h.Settings(s => s.ComPort = 1);
                h.Start();
                h.Click("LogoTextReceiveBtn_Click");
                Assert.EndsWith(string.Format(Properties.Resources.ERR_COMMUNICATION, 2), h.Dialogs.Last());
            }
        }
    }
}
