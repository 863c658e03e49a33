/*
 * Tests that drive three tool screens through FormDriver and check what they write. The first test
 * backs up the data folder as a zip and then restores it. The second saves camera settings, and
 * the third checks a QR-code sample. The backup test changes parameter 101 after the backup, so
 * the restore can only pass if it puts the backed-up value back. The camera test saves parameters
 * 401 and 402 and reopens the screen to read them back. Both tests reset these parameters in
 * finally blocks, because the parameters are shared with other runs.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using albezo.Code;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace albezo.Tests
{
    public class ToolScreensTests
    {
        [Fact]
        public void TheBackupIsAZipOfTheDataFolderAndTheRestorePutsItBack()
        {
            // The GUID makes a folder name no other run uses, so the single zip that the backup
            // writes is the only file found there.
            string folder = Path.Combine(Path.GetTempPath(), "albezo-backup-" + Guid.NewGuid().ToString("N"));
            try
            {
                using (FormDriver driver = new FormDriver())
                {
                    driver.Agree = true;
                    common.setLoginuser_No = "0000";
                    frmBackupRecovery form = new frmBackupRecovery();
                    form.Show();
                    Application.DoEvents();
                    FormDriver.Find<TextBox>(form, "txtBackupToFolder").Text = folder;
                    FormDriver.Find<TextBox>(form, "txtBakName").Text = "测试备份";
                    FormDriver.Click(form, "btnBackup");
                    // The backup is checked by polling the first status-strip item rather than by
                    // reading a return value. If it times out, the collected messages become the
                    // failure text.
                    Assert.True(FormDriver.WaitFor(() => form.Controls.OfType<StatusStrip>().Single().Items[0].Text == "数据备份成功"), string.Join(" | ", driver.Messages));
                    // Single() also fails if the backup wrote more than one file. The name has to
                    // begin with the text typed into txtBakName followed by "v".
                    string zip = Directory.GetFiles(folder).Single();
                    Assert.StartsWith("测试备份v", Path.GetFileName(zip));
                    using (ZipFile file = new ZipFile(zip))
                    {
                        Assert.NotNull(file.GetEntry("albezo.mdb"));
                        Assert.NotNull(file.GetEntry("config.xml"));
                    }

                    // This value is written after the zip was made, so a restore that left the
                    // data alone would still read it back.
                    units.SetMyParametersValue(101, "after the backup");
                    FormDriver.Find<TextBox>(form, "txtRecoveryFromFile").Text = zip;
                    FormDriver.Click(form, "btnRecovery");
                    Assert.True(FormDriver.WaitFor(() => form.Controls.OfType<StatusStrip>().Single().Items[0].Text == "恢复完成"), string.Join(" | ", driver.Messages));
                    Assert.Equal("1.0.0.0", units.GetMyParametersValue(101));
                }
            }
            finally
            {
                units.SetMyParametersValue(101, "1.0.0.0");
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void TheCameraSettingListsTheCameraAndSavesCameraAndResolution()
        {
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    common.setLoginuser_No = "0000";
                    frmSetVideo form = new frmSetVideo();
                    form.Show();
                    Application.DoEvents();
                    ComboBox cameras = FormDriver.Find<ComboBox>(form, "cbxVideoDevice");
                    ComboBox resolutions = FormDriver.Find<ComboBox>(form, "cbxVideoResolution");
                    // Exactly one device is expected. An extra or differently named camera fails
                    // the whole array comparison.
                    Assert.Equal(new object[] { "Generated Camera" }, cameras.Items.Cast<object>().ToArray());
                    Assert.Contains("320x240", resolutions.Items.Cast<object>());
                    resolutions.SelectedItem = "320x240";
                    FormDriver.Click(form, "btnSave");
                    Assert.Equal("Generated Camera", units.GetMyParametersValue(401));
                    Assert.Equal("320x240", units.GetMyParametersValue(402));
                    // the preview, started with the screen, shows the camera's frames, each freeing the one before
                    PictureBox preview = FormDriver.Find<PictureBox>(form, "pictureBox1");
                    // The first frame is captured and the test waits for a second. It then
                    // captures that second frame and waits for a third. Only the second one is
                    // checked, once a newer frame has replaced it.
                    System.Drawing.Image frame = preview.Image;
                    Assert.True(FormDriver.WaitFor(() => preview.Image != frame));
                    frame = preview.Image;
                    Assert.True(FormDriver.WaitFor(() => preview.Image != frame));
                    // A System.Drawing image that has been disposed throws ArgumentException when
                    // its properties are read. This shows the replaced frame was freed.
                    Assert.Throws<ArgumentException>(() => frame.Width);
                    form.Close();

                    // A fresh screen has to pick "320x240" from the saved parameter 402. This
                    // makes the save after the close part of what is tested.
                    frmSetVideo again = new frmSetVideo();
                    again.Show();
                    Application.DoEvents();
                    Assert.Equal("320x240", FormDriver.Find<ComboBox>(again, "cbxVideoResolution").SelectedItem);
                    again.Close();
                }
                finally
                {
                    // The camera and resolution parameters are emptied so later tests start
                    // without a saved device.
                    units.SetMyParametersValue(401, "");
                    units.SetMyParametersValue(402, "");
                }
            }
        }

        [Fact]
        public void TheQRCodeSampleReadsBackEveryFieldItNames()
        {
            using (FormDriver driver = new FormDriver())
            {
                common.setLoginuser_No = "0000";
                frmSetVideo form = new frmSetVideo();
                form.Show();
                Application.DoEvents();
                // All user-info columns are selected first, so the sample result names every
                // field.
                FormDriver.Click(form, "btnUserInfoColumnSelectAll");
                FormDriver.Click(form, "btnTestReadQRCode");
                // Single() means the button produced exactly one message, and its text must list
                // the fields in this order.
                Assert.StartsWith("结果：编号 姓名 部门 职务 公司 分组 身份证 邮箱 手机 电话 ", driver.Messages.Single());
                form.Close();
            }
        }
    }
}
