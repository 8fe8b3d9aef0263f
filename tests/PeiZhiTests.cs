/*
 * Exercises the configuration form and ModbusRTU against one device script shared by the fixture:
 * a read fills the form, the advanced dialog writes a channel setting that a second read returns,
 * failed reads report their cause, and the CRC and exception-answer paths are checked directly.
 */
using System;
using System.Windows.Forms;
using NUnit.Framework;

namespace AIAOConfig.Tests
{
    [TestFixture]
    public class PeiZhiTests
    {
        private Module module;

        /// <summary>
        /// Started once for the fixture and killed in StopModule, so every test here talks to the
        /// same process and port.
        /// </summary>
        [TestFixtureSetUp]
        public void StartDidoModule()
        {
            module = new Module("DIO-16 1 0 0 16 0");
        }

        [TestFixtureTearDown]
        public void StopModule()
        {
            module.Dispose();
        }

        private Form_PeiZhi Open(string COM, string DZ)
        {
            Form_PeiZhi form = new Form_PeiZhi();
            form.Show();
            Ui.Find<ComboBox>(form, "cbCOM").Text = COM;
            Ui.Find<TextBox>(form, "txtDZ").Text = DZ;
            return form;
        }

        [Test]
        public void AdvancedConfigurationIsWrittenToTheModule()
        {
            using (Form_PeiZhi form = Open(module.Port, "1"))
            {
                CollectionAssert.IsEmpty(Ui.Click(form, "but_DQ"));
                Assert.AreEqual("DIO-16", Ui.Find<TextBox>(form, "txtSBXH").Text);
                Assert.AreEqual("16", Ui.Find<TextBox>(form, "txtDI").Text);
                bool answered = false;
                // The callback runs from Ui.Click's timer while the advanced dialog is open;
                // answered proves the dialog came up at all.
                var messages = Ui.Click(form, "but_GJPZ", dialog =>
                {
                    Assert.IsTrue(Ui.Find<ComboBox>(dialog, "cbDIDO_16").Enabled);
                    Assert.IsFalse(Ui.Find<ComboBox>(dialog, "cbDIDO_17").Enabled);
                    Ui.Find<ComboBox>(dialog, "cbDIDO_3").SelectedIndex = 1;
                    Ui.Find<Button>(dialog, "but_QD").PerformClick();
                    answered = true;
                });
                Assert.IsTrue(answered);
                CollectionAssert.AreEqual(new[] { "高级配置写入成功！" }, messages);
                CollectionAssert.IsEmpty(Ui.Click(form, "but_DQ"));
                // The combo for channel 3 maps to byte 58 + 2 × 2 = 62 of the form's private
                // configuration, so that byte reads 1 while byte 58, for channel 1, stays 0.
                byte[] PeiZhi = Ui.Field<byte[]>(form, "PeiZhi");
                Assert.AreEqual(1, PeiZhi[62]);
                Assert.AreEqual(0, PeiZhi[58]);
            }
        }

        [TestCase("", "1", "请选择串口！")]
        [TestCase("/tmp/no_such_port", "1", "打开失败")]
        [TestCase(null, "2", "通讯超时，地址 2 的设备无应答！")]
        public void FailedReadShowsTheReasonAndKeepsButtonsDisabled(string COM, string DZ, string reason)
        {
            using (Form_PeiZhi form = Open(COM ?? module.Port, DZ))
            {
                StringAssert.Contains(reason, Ui.Click(form, "but_DQ")[0]);
                Assert.IsFalse(Ui.Find<Button>(form, "but_GJPZ").Enabled);
                Assert.IsFalse(Ui.Find<Button>(form, "but_DC").Enabled);
            }
        }

        [Test]
        public void CrcOfAKnownFrame()
        {
            // The frame reads 10 holding registers from register 0 at address 1; its CRC is
            // 0xCDC5, sent low byte first, C5 then CD.
            Assert.AreEqual(0xCDC5, ModbusRTU.CRC16(new byte[] { 0x01, 0x03, 0x00, 0x00, 0x00, 0x0A }, 6));
        }

        [Test]
        public void ExceptionAnswerBecomesItsMessage()
        {
            using (ModbusRTU mb = new ModbusRTU(module.Port, "9600", "1"))
            {
                // Register 2000 draws exception code 2 from the device, which FaSong turns into
                // this message.
                Exception ex = Assert.Throws<Exception>(() => mb.Read(0x03, 2000, 1));
                Assert.AreEqual("设备返回异常码 2：非法数据地址", ex.Message);
            }
        }
    }
}
