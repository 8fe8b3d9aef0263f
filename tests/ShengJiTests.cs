/*
 * Checks the firmware upgrade end to end: a chosen file must reach the device script byte for
 * byte, and with no file chosen nothing may be sent, as the unchanged log length shows.
 */
using System;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;

namespace AIAOConfig.Tests
{
    [TestFixture]
    public class ShengJiTests
    {
        [Test]
        public void FirmwareArrivesAtTheModuleByteForByte()
        {
            byte[] WJ = new byte[1001];
            // Seed 5 makes the 1001 bytes the same on every run.
            new Random(5).NextBytes(WJ);
            string file = Path.GetTempFileName();
            File.WriteAllBytes(file, WJ);
            using (Module module = new Module())
            using (Form_ShengJi form = new Form_ShengJi())
            {
                form.Show();
                Ui.Find<ComboBox>(form, "cbCOM").Text = module.Port;
                Ui.Find<TextBox>(form, "txtWJ").Text = file;
                CollectionAssert.AreEqual(new[] { "升级成功！共发送 1001 字节。" }, Ui.Click(form, "but_SJ"));
                Assert.AreEqual(16, Ui.Find<ProgressBar>(form, "progressBar1").Value);
                // The Module constructor already consumed the script's first line, so the next one
                // is its upgrade report; the .bin file beside the port holds the bytes it
                // received.
                StringAssert.StartsWith("upgrade: 1001 bytes", module.ReadLine());
                CollectionAssert.AreEqual(WJ, File.ReadAllBytes(module.Port + ".bin"));
            }
            File.Delete(file);
        }

        [Test]
        public void NoFileChosenSendsNothing()
        {
            string log = Path.Combine(Environment.CurrentDirectory, "Log", DateTime.Now.ToString("yyyyMMdd") + ".txt");
            // ModbusRTU appends every frame it sends to today's log under the working directory,
            // so an equal length before and after means no frame went out.
            long before = File.Exists(log) ? new FileInfo(log).Length : 0;
            using (Form_ShengJi form = new Form_ShengJi())
            {
                form.Show();
                Ui.Find<ComboBox>(form, "cbCOM").Text = "/tmp/ttyDIO";
                CollectionAssert.AreEqual(new[] { "请选择固件文件！" }, Ui.Click(form, "but_SJ"));
            }
            Assert.AreEqual(before, File.Exists(log) ? new FileInfo(log).Length : 0);
        }
    }
}
