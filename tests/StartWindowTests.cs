/*
 * Covers the start window's dialogs: the register-table export writes one file of comma-separated
 * lines into 导出寄存器 under the startup path, the advanced channel dialog edits the caller's
 * configuration array only on confirm, and the log label creates Log under the working directory
 * and opens it in explorer.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace AIAOConfig.Tests
{
    [TestFixture]
    public class StartWindowTests
    {
        private static readonly string ExportFolder = Path.Combine(Application.StartupPath, "导出寄存器");

        private static string[] Export(string name, string fileName, AIO_DIO_Info aio_dio)
        {
            // The folder is removed first, so the single file found afterwards is this export's.
            if (Directory.Exists(ExportFolder))
            {
                Directory.Delete(ExportFolder, true);
            }
            // A zeroed 123-byte configuration is passed, and the name typed becomes the file
            // name's prefix before _寄存器列表_.
            using (Form_BCSJDZ form = new Form_BCSJDZ(new byte[123], aio_dio))
            {
                form.Show();
                Ui.Find<TextBox>(form, "txtRlzName").Text = name;
                StringAssert.StartsWith("生成集中器对应地址表成功", Ui.Click(form, "but_QD")[0]);
                Assert.AreEqual(DialogResult.OK, form.DialogResult);
            }
            string[] files = Directory.GetFiles(ExportFolder);
            Assert.AreEqual(1, files.Length);
            StringAssert.StartsWith(fileName + "_寄存器列表_", Path.GetFileName(files[0]));
            string[] lines = File.ReadAllLines(files[0]);
            Directory.Delete(ExportFolder, true);
            return lines;
        }

        [Test]
        public void ExportWritesTheRegisterTable()
        {
            // AO follows the 4 AI at 40004, and DO follows the 3 DI at 00003.
            string[] lines = Export("t1", "t1", new AIO_DIO_Info { AICOUNT = 4, AOCOUNT = 2, DICOUNT = 3, DOCOUNT = 2 });
            CollectionAssert.AreEqual(new[] { "寄存器地址,变量名称",
                "40000,AI1_VALUE", "40001,AI2_VALUE", "40002,AI3_VALUE", "40003,AI4_VALUE", "40004,AO1_VALUE", "40005,AO2_VALUE",
                "10000,DI1_VALUE", "10001,DI2_VALUE", "10002,DI3_VALUE", "00003,DO1_VALUE", "00004,DO2_VALUE" }, lines);
        }

        [Test]
        public void ExportOfADidoModuleWithNoNameHasOnlyTheHeader()
        {
            // A name of one space gives a file name starting with _寄存器列表_, and with IFAIODIO = 1
            // no row follows the header even though DICOUNT is 8.
            string[] lines = Export(" ", "", new AIO_DIO_Info { IFAIODIO = 1, DICOUNT = 8 });
            CollectionAssert.AreEqual(new[] { "寄存器地址,变量名称" }, lines);
        }

        [Test]
        public void ExportOfANameWithSeparatorsStaysInTheExportFolder()
        {
            // Both / and \ become _ in the file name, so the file lands in the export folder and
            // not in a subfolder.
            string[] lines = Export("1/2号柜\\B", "1_2号柜_B", new AIO_DIO_Info { AICOUNT = 1 });
            CollectionAssert.AreEqual(new[] { "寄存器地址,变量名称", "40000,AI1_VALUE" }, lines);
        }

        private static Form_GJPZ_SRCS Advanced(byte[] PeiZhi)
        {
            Form_GJPZ_SRCS form = new Form_GJPZ_SRCS(PeiZhi, "DIO-8", new AIO_DIO_Info { IFAIODIO = 1, DICOUNT = 8 });
            form.Show();
            return form;
        }

        [Test]
        public void AdvancedConfigurationLoadsAndConfirmsTheChannels()
        {
            byte[] PeiZhi = new byte[123];
            for (int i = 1; i <= 8; i++)
            {
                // Channel i uses bytes 57 + 2(i − 1) and 58 + 2(i − 1); the second sets the
                // combo's index, so odd channels start at 1 and even channels at 0.
                PeiZhi[57 + 2 * (i - 1)] = 7;
                PeiZhi[58 + 2 * (i - 1)] = (byte)(i % 2);
            }
            using (Form_GJPZ_SRCS form = Advanced(PeiZhi))
            {
                for (int i = 1; i <= 8; i++)
                {
                    Assert.AreEqual(i % 2, Ui.Find<ComboBox>(form, "cbDIDO_" + i).SelectedIndex);
                }
                Assert.IsFalse(Ui.Find<ComboBox>(form, "cbDIDO_9").Enabled);
                Ui.Find<ComboBox>(form, "cbDIDO_1").SelectedIndex = 0;
                Ui.Find<ComboBox>(form, "cbDIDO_2").SelectedIndex = 1;
                Ui.Click(form, "but_QD");
                Assert.AreEqual(DialogResult.OK, form.DialogResult);
            }
            // Confirming writes into the caller's array: each first byte of a pair goes from 7 to
            // 0, channel 1's second byte becomes 0, channel 2's becomes 1, and the rest keep i %
            // 2.
            for (int i = 1; i <= 8; i++)
            {
                Assert.AreEqual(0, PeiZhi[57 + 2 * (i - 1)]);
                Assert.AreEqual(i <= 2 ? i - 1 : i % 2, PeiZhi[58 + 2 * (i - 1)]);
            }
        }

        [Test]
        public void AdvancedConfigurationCancelLeavesTheCallersArray()
        {
            byte[] PeiZhi = new byte[123];
            PeiZhi[58] = 1;
            using (Form_GJPZ_SRCS form = Advanced(PeiZhi))
            {
                Ui.Find<ComboBox>(form, "cbDIDO_1").SelectedIndex = 0;
                Ui.Click(form, "but_QX");
                Assert.AreEqual(DialogResult.No, form.DialogResult);
            }
            // Cancel gives DialogResult.No, and the change to channel 1 never reaches the array.
            Assert.AreEqual(1, PeiZhi[58]);
        }

        [Test]
        public void LogCreatesTheFolderAndOpensItInExplorer()
        {
            // An explorer.exe first on PATH that records the folder it is given.
            string dir = Path.Combine(Path.GetTempPath(), "aiao_log_test");
            Directory.CreateDirectory(dir);
            string explorer = Path.Combine(dir, "explorer.exe");
            // A shell script named explorer.exe writes its first argument to explorer.exe.arg, so
            // the test can read which folder was opened.
            File.WriteAllText(explorer, "#!/bin/sh\necho \"$1\" > \"$0.arg\"\n");
            System.Diagnostics.Process.Start("chmod", "+x " + explorer).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH"), cwd = Environment.CurrentDirectory;
            // Prefixing PATH makes this script the one found first, and the working directory
            // moves to dir because the log folder is built from it; the finally block restores
            // both.
            Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            Environment.CurrentDirectory = dir;
            try
            {
                using (Main main = new Main())
                {
                    main.Show();
                    Label lab_rz = Ui.Field<Label>(main, "lab_rz");
                    // Label has no PerformClick, so its protected OnClick is invoked by reflection
                    // to raise the click.
                    typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lab_rz, new object[] { EventArgs.Empty });
                }
                Assert.IsTrue(Directory.Exists(Path.Combine(dir, "Log")));
                Assert.AreEqual(Path.Combine(dir, "Log") + "/", File.ReadAllText(explorer + ".arg").Trim());
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
                Environment.CurrentDirectory = cwd;
                Directory.Delete(dir, true);
            }
        }
    }
}
