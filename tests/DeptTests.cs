/*
 * Drives MainForm through the Harness to check the department tab: start-up from a written
 * settings file and DEPT.xml, adding, editing and deleting departments, the data kept in DEPT.xml
 * across a restart, and the code dialog's refusals and jump. Each test makes its own Harness in a
 * fresh temporary root. Answers to modal dialogs are queued before the click that opens them, and
 * the form's private controls and fields are read by name through Harness.Get.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EcrDataCtrl.Format;
using EcrDataCtrl.Format.FileData;
using Xunit;

namespace PC_Link.Tests
{
    public class DeptTests
    {
        [Fact]
        public void Start_LoadsSettingsAndDataIntoSevenTabs()
        {
            using (Harness h = new Harness())
            {
                // Settings writes setting421.xml before Start, so the form reads a PLU price count
                // of 2 and window bounds whose left and top come back as its location below.
                h.Settings(s => { s.PluPrice = 2; s.ScalePrograming = Setting.CountrySelection.Others; s.Left = 100; s.Top = 80; s.Right = 900; s.Bottom = 680; });
                Harness.SaveDept(h.DataFolder, 7, "BREAD");

                h.Start();

                TabControl tabs = h.Get<TabControl>("OperationSelectTabCtrl");
                Assert.Equal(new[] { "DEPT", "PLU/EAN", "LOGO", "LOGO TEXT", "TAX", "VAT ID", "ALL RAM" },
                    tabs.TabPages.Cast<TabPage>().Select(p => p.Text).ToArray());
                // DEPT.xml holds one department with code 7, which the list shows as "07",
                // zero-padded to two digits.
                Assert.Equal(new[] { "07" }, Harness.Column(0, h.Get<ListView>("DeptList")));
                Assert.Equal("BREAD", h.Get<TextBox>("DeptTextEdit").Text);
                Assert.Equal(2, h.Get<SettingData>("_ecrSettingData").Data.PluPrice);
                Assert.Equal(h.DataFolder, h.Get<SettingData>("_ecrSettingData").DataFolder);
                Assert.Equal(new System.Drawing.Point(100, 80), h.Form.Location);
                // Dialogs records every dialog the harness answers, so empty means start-up opened
                // no modal dialog.
                Assert.Empty(h.Dialogs);
            }
        }

        [Fact]
        public void Departments_AreAddedEditedDeletedAndKeptInDeptXml()
        {
            using (Harness h = new Harness())
            {
                h.Start();
                // Each Type queues the code dialog's answer for the click that follows; codes
                // entered as 5, 3, 9 come out sorted in the list.
                h.Type("CodeEdit", "5").Click("menu_NewRecord_Click");
                h.Type("CodeEdit", "3").Click("menu_NewRecord_Click");
                h.Type("CodeEdit", "9").Click("ctxmenu_DeptNewRecord_Click");
                ListView list = h.Get<ListView>("DeptList");
                Assert.Equal(new[] { "03", "05", "09" }, Harness.Column(0, list));

                list.Items[1].Selected = true;
                h.Get<TextBox>("DeptTextEdit").Text = "MILK";
                h.Get<TextBox>("DeptPriceEdit").Text = "12.5";
                h.Get<CheckBox>("DeptTax2ChkBox").Checked = true;
                // The group dialog's answer selects index 4 and presses OK, and the group number
                // field then reads "05".
                h.Answer(f => { ((ListBox)f.Controls.Find("GroupNoList", true)[0]).SelectedIndex = 4; ((Button)f.Controls.Find("OKBtn", true)[0]).PerformClick(); })
                    .Click("DeptGroupNoListBtn_Click");
                Assert.Equal("05", h.Get<TextBox>("DeptGroupNoEdit").Text);
                // Next from 05 goes to 09 and Prev comes back; the price typed as 12.5 then shows
                // as "12.50", so the edit was kept.
                h.Click("DeptCodeNextBtn_Click");
                Assert.Equal("09", h.Get<Button>("DeptCodeSetBtn").Text);
                h.Click("DeptCodePrevBtn_Click");
                Assert.Equal("12.50", h.Get<TextBox>("DeptPriceEdit").Text);

                list.Items[2].Selected = true;
                h.Answer(DialogResult.Yes).Click("menu_DeleteRecord_Click");
                Assert.Equal(new[] { "03", "05" }, Harness.Column(0, list));
                h.Exit();

                // After Exit the departments are 03 and 05, so Record[1] is the edited 05.
                FILE saved = EcrDataCtrl.EcrDataCtrl.loadXmlFile2(1, Path.Combine(h.DataFolder, "DEPT.xml"), out _);
                R_Depatment_2 milk = (R_Depatment_2)saved.Block[0].Record[1];
                Assert.Equal("MILK", milk.text.name.Value);
                // 12.5 is stored as 1250, the price times 100.
                Assert.Equal(1250u, milk.price.price.Value);
                Assert.Equal(FileDataEnum.Answer.fixation, milk.preset.program_tax.taxable2.Value);
                Assert.Equal(5, milk.preset.group_no.Value);

                h.Start();
                Assert.Equal(new[] { "03", "05" }, Harness.Column(0, h.Get<ListView>("DeptList")));
                h.Answer(DialogResult.Yes).Click("menu_DeleteRecord_Click");
                h.Answer(DialogResult.Yes).Click("menu_DeleteRecord_Click");
                h.NewRecords("5");
                Assert.Equal("DPT.05", h.Get<TextBox>("DeptTextEdit").Text);
                h.Answer(DialogResult.Yes).Click("menu_DeleteRecord_Click");
                h.Exit();
                // With every department deleted, Exit leaves no DEPT.xml at all.
                Assert.False(File.Exists(Path.Combine(h.DataFolder, "DEPT.xml")));
            }
        }

        [Fact]
        public void DeptCodeDialog_RefusesDuplicatesAndCodesOutside1To99_AndJumpFindsTheNearestCode()
        {
            using (Harness h = new Harness())
            {
                h.Start();
                h.NewRecords("3", "5", "9");
                foreach (string refused in new[] { "5", "0" })
                {
                    int shown = h.Dialogs.Count;
                    // Three answers: the code dialog is typed and OKed, the error message box that
                    // follows is OKed, and the next dialog is cancelled. The list must be
                    // unchanged for both 5, a duplicate, and 0, outside 1 to 99.
                    h.Type("CodeEdit", refused).Answer(DialogResult.OK).Answer(DialogResult.Cancel).Click("menu_NewRecord_Click");
                    // Only message boxes carry ": " in their Dialogs entry, so exactly one error
                    // message is shown for each refused code.
                    Assert.Single(h.Dialogs.Skip(shown), d => d.Contains(": "));
                    Assert.Equal(new[] { "03", "05", "09" }, Harness.Column(0, h.Get<ListView>("DeptList")));
                }

                // Jump from 8 lands on 05, not on 09, which is nearer. Jump from 1, below every
                // code, lands on 03.
                h.Type("CodeEdit", "8").Click("DeptCodeSetBtn_Click");
                Assert.Equal("05", h.Get<Button>("DeptCodeSetBtn").Text);
                h.Type("CodeEdit", "1").Click("DeptCodeSetBtn_Click");
                Assert.Equal("03", h.Get<Button>("DeptCodeSetBtn").Text);
            }
        }
    }
}
