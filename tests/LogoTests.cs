/*
 * Tests the logo pages of the main form against a register reached on COM1. Bmp writes small
 * bitmaps. The tests load them through the file box or a drag-and-drop, send them, and read the
 * uploaded logo tables back through HeldRow0. HeldLogoText reads the six-line logo text file the
 * same way. The register is a separate link object, so each check reads what the register holds
 * rather than what the form shows. Bitmaps that break the size, colour, format or black-dot rules
 * must raise exactly one dialog and leave the register's folder empty.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EcrDataCtrl;
using EcrDataCtrl.Communication;
using EcrDataCtrl.Format;
using EcrDataCtrl.Format.FileData;
using EcrDataCtrl.Format.TableData;
using Xunit;

namespace PC_Link.Tests
{
    public class LogoTests
    {
        /// <summary>Writes a 130-row BMP byte by byte (rows bottom-up); 1 bit: palette 0 white, 1 black.</summary>
        private static string Bmp(Harness h, string name, int width, int bits, Func<int, int, bool> black)
        {
            string path = Path.Combine(h.Root, name);
            // Rows are padded to a multiple of 4 bytes; for example width 360 at 1 bit gives (360
            // + 31) / 32 * 4 = 48 bytes, and at 24 bits gives (8640 + 31) / 32 * 4 = 1080 bytes.
            int stride = (width * bits + 31) / 32 * 4, offset = bits == 1 ? 62 : 54;
            using (BinaryWriter w = new BinaryWriter(File.Create(path)))
            {
                w.Write(new[] { (byte)'B', (byte)'M' });
                // File size, the two reserved words as one zero int, pixel offset, info header
                // size, width and a fixed height of 130.
                foreach (int v in new[] { offset + stride * 130, 0, offset, 40, width, 130 }) w.Write(v);
                w.Write((short)1);
                w.Write((short)bits);
                // Compression none, image size, horizontal and vertical resolution, colours used
                // (2 for the palette image) and important colours.
                foreach (int v in new[] { 0, stride * 130, 2835, 2835, bits == 1 ? 2 : 0, 0 }) w.Write(v);
                if (bits == 1) { w.Write(0x00FFFFFF); w.Write(0); }
                // The bottom row is written first, so the predicate's y = 0 is the top row of the
                // picture.
                for (int y = 129; y >= 0; y--)
                {
                    byte[] row = Enumerable.Repeat(bits == 1 ? (byte)0 : (byte)0xFF, stride).ToArray();
                    // Leftmost dot is the high bit of each byte: x = 9 sets bit 0x40 of byte 1.
                    for (int x = 0; x < width && bits == 1; x++) if (black(x, y)) row[x / 8] |= (byte)(0x80 >> (x % 8));
                    w.Write(row);
                }
            }
            return path;
        }

        /// <summary>The register on COM1 as the test sees it.</summary>
        private static EcrDataCtrl.EcrDataCtrl Ecr()
        {
            EcrDataCtrl.EcrDataCtrl ecr = new EcrDataCtrl.EcrDataCtrl();
            ecr.initCommunicationSetting(new CommunicationRs232 { portNo = 1 });
            return ecr;
        }

        private static byte[] HeldRow0(TABLE.TYPE no)
        {
            // Both logo tables are read as T_ThermalLogo1, and row 0 holds the top dot line of the
            // image.
            TABLE table = Ecr().ecrTableUpload((byte)no, Path.GetTempPath(), out EcrError err);
            Assert.True(err.isSuccess(), err.errStringForDeveloper);
            return ((T_ThermalLogo1)table.Data).graphic_logo[0].Value;
        }

        private static string[] HeldLogoText()
        {
            // The byte array { 1 } selects the logo text file's block; each record's text is one
            // line.
            FILE file = Ecr().ecrFileUpload((byte)ECR_BD_NO.NEW_CUST_MSG_1, new byte[] { 1 }, Path.GetTempPath(), out EcrError err);
            Assert.True(err.isSuccess(), err.errStringForDeveloper);
            return file.Block[0].Record.Select(r => ((R_LogoText)r).text.text.Value).ToArray();
        }

        private static string Lines(params string[] lines)
        {
            return string.Join(Environment.NewLine, lines);
        }

        [Fact]
        public void Logos_TypedAndDropped_AreSentAsTables1And2()
        {
            using (Harness h = new Harness())
            {
                h.Start();
                // Only the top row of each image has black dots: the first 8 dots of the header
                // and the last 8 (352..359) of the footer.
                string header = Bmp(h, "head.bmp", 360, 1, (x, y) => y == 0 && x < 8);
                string footer = Bmp(h, "foot.bmp", 360, 1, (x, y) => y == 0 && x >= 352);
                h.Get<TextBox>("LogoImageFile1Edit").Text = header;
                // The file box only takes the path when its Leave handler runs, so that handler is
                // invoked after setting the text.
                h.Click("LogoImageFile1Edit_Leave");
                Harness.Invoke(h.Form, "LogoImage2ImageBox_DragDrop", null, new DragEventArgs(
                    new DataObject(DataFormats.FileDrop, new[] { footer }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
                Assert.Equal(header, h.Get<PictureBox>("LogoImage1ImageBox").ImageLocation);
                Assert.Equal(footer, h.Get<PictureBox>("LogoImage2ImageBox").ImageLocation);

                h.Click("LogoSendBtn_Click");

                Assert.Empty(h.Dialogs);
                // A 384-dot row is 48 bytes. A 360-dot image shifts by (384 - 360) / 2 = 12 dots,
                // so dots 12..15 are the low nibble of byte 1 and dots 16..19 the high nibble of
                // byte 2.
                byte[] top = new byte[48];
                top[1] = 0x0F; top[2] = 0xF0;   // dots 12..19: the image's first 8 dots, centred in 384
                Assert.Equal(top, HeldRow0(TABLE.TYPE.TABLE_LOGO1));
                top = new byte[48];
                // Footer dots 352..359 shift to 364..371, giving the low nibble of byte 45 (dots
                // 360..367) and the high nibble of byte 46.
                top[45] = 0x0F; top[46] = 0xF0; // dots 364..371: the image's last 8 dots
                Assert.Equal(top, HeldRow0(TABLE.TYPE.TABLE_LOGO2));
            }
        }

        [Theory]
        [InlineData(384, 1, false, "ERR_FILE_NOT_SUPPORT_SIZE")]
        [InlineData(360, 24, false, "ERR_FILE_NOT_SUPPORT_COLOR")]
        [InlineData(0, 0, false, "ERR_FILE_NOT_BITMAP_FILE")]   // a text file named .bmp
        [InlineData(360, 1, true, "ERR_FILE_DUTY_OVER")]
        public void LogoBitmap_OutsideTheRules_IsRefusedAndNotSent(int width, int bits, bool black, string message)
        {
            using (Harness h = new Harness())
            {
                h.Start();
                string path = Path.Combine(h.Root, "logo.bmp");
                // Width 0 marks the case of a text file with a .bmp name; the other cases paint
                // the whole picture white or black.
                if (width == 0) File.WriteAllText(path, "not a picture");
                else Bmp(h, "logo.bmp", width, bits, (x, y) => black);
                h.Get<TextBox>("LogoImageFile1Edit").Text = path;
                h.Click("LogoImageFile1Edit_Leave");
                h.Click("LogoSendBtn_Click");

                // The refusal shows as exactly one dialog ending in the resource message, and
                // nothing reaches the register folder.
                Assert.EndsWith(": " + Properties.Resources.ResourceManager.GetString(message), Assert.Single(h.Dialogs));
                Assert.Empty(Directory.GetFiles(h.Register));
            }
        }

        [Fact]
        public void LogoTextBox_KeepsSixLinesOfThirtyColumns()
        {
            using (Harness h = new Harness())
            {
                h.Start();
                TextBox box = h.Get<TextBox>("LogoTextBox");
                // A seventh line and a 31st column are cut off as the text is set.
                box.Text = Lines("L1", new string('A', 31), "L3", "L4", "L5", "L6", "L7");
                Assert.Equal(Lines("L1", new string('A', 30), "L3", "L4", "L5", "L6"), box.Text);
            }
        }

        [Fact]
        public void LogoText_IsSentReceivedAndKeptInLogoTextXml()
        {
            using (Harness h = new Harness())
            {
                h.Start();
                h.Get<TabControl>("OperationSelectTabCtrl").SelectedIndex = 3;
                TextBox box = h.Get<TextBox>("LogoTextBox");
                box.Text = Lines("WELCOME", "TO", "THE SHOP");
                h.Click("LogoTextSendBtn_Click");
                // Three typed lines are sent as six records, with the unused lines empty.
                Assert.Equal(new[] { "WELCOME", "TO", "THE SHOP", "", "", "" }, HeldLogoText());

                // Another six-record logo text file is downloaded straight to the register,
                // without the form. Receive must then replace the box with those lines.
                FILE other = EcrDataCtrl.EcrDataCtrl.createEcrFile((byte)ECR_BD_NO.NEW_CUST_MSG_1, 1, 6, new byte[] { 1 });
                for (int i = 0; i < 6; i++)
                {
                    ((R_LogoText)other.Block[0].Record[i]).logo_number.Value = new[] { (byte)(i + 1) };
                    ((R_LogoText)other.Block[0].Record[i]).text.text.Value = "LINE " + (i + 1);
                }
                Ecr().ecrFileDownload(other, Path.GetTempPath(), out _);
                h.Click("LogoTextReceiveBtn_Click");
                Assert.Equal(Lines("LINE 1", "LINE 2", "LINE 3", "LINE 4", "LINE 5", "LINE 6"), box.Text);

                box.Text = Lines("THANK YOU");
                // Exit writes the box into LOGOTEXT.xml in the data folder. The next start reads
                // it back padded to six lines.
                h.Exit();
                Assert.True(File.Exists(Path.Combine(h.DataFolder, "LOGOTEXT.xml")));
                h.Start();
                Assert.Equal(Lines("THANK YOU", "", "", "", "", ""), h.Get<TextBox>("LogoTextBox").Text);
                Assert.Empty(h.Dialogs);
            }
        }
    }
}
