/*
 * Sends a firmware file to the module. The file is read whole before the port is opened, so a
 * missing path or a read error stops without contacting the module. The length goes first, then
 * each block in order, and the progress bar advances one step per block. Any exception ends the
 * transfer with a failure message.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace AIAOConfig
{
    /// <summary>
    /// Firmware upgrade dialog. 升级 sends the file's length to register 0x7FFE, then the file in
    /// 64-byte blocks to 0x8000 + k; the module programs it once it holds the whole length.
    /// </summary>
    public class Form_ShengJi : Form_TongXun
    {
        private Label label4;
        private TextBox txtWJ;
        private Button but_XZ;
        private Button but_SJ;
        private ProgressBar progressBar1;
        private System.ComponentModel.IContainer components = null;

        public Form_ShengJi()
        {
            InitializeComponent();
        }

        private void but_XZ_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "固件文件 (*.bin)|*.bin|所有文件 (*.*)|*.*";
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                this.txtWJ.Text = openFileDialog.FileName;
            }
            openFileDialog.Dispose();
        }

        private void but_SJ_Click(object sender, EventArgs e)
        {
            byte[] WJ;
            try
            {
                // An empty path is thrown as an exception so that it shows through the same
                // message box as file errors.
                if (this.txtWJ.Text.Trim() == "")
                {
                    throw new Exception("请选择固件文件！");
                }
                WJ = File.ReadAllBytes(this.txtWJ.Text.Trim());
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Rounds up: a 130-byte file gives 3 blocks of 64, 64 and 2 bytes; an empty file gives
            // 0 blocks, so only the length is sent.
            int blocks = (WJ.Length + 63) / 64;
            this.progressBar1.Maximum = blocks;
            this.progressBar1.Value = 0;
            try
            {
                using (ModbusRTU mb = DaKai())
                {
                    // The length is sent most significant byte first, filling two registers.
                    mb.Write(0x7FFE, new byte[] { (byte)(WJ.Length >> 24), (byte)(WJ.Length >> 16), (byte)(WJ.Length >> 8), (byte)WJ.Length }, 0, 4);
                    for (int k = 0; k < blocks; k++)
                    {
                        // An odd last byte is padded with 0xFF to fill its register.
                        int n = Math.Min(64, WJ.Length - 64 * k);
                        byte[] block = new byte[n + n % 2];
                        // The 0xFF goes in before the copy. For an even n such as 64 it lands on
                        // byte 63 and is overwritten; for n = 5 the block is 6 bytes and byte 5
                        // stays 0xFF.
                        block[n - 1 + n % 2] = 0xFF;
                        Array.Copy(WJ, 64 * k, block, 0, n);
                        mb.Write(0x8000 + k, block, 0, block.Length);
                        this.progressBar1.Value = k + 1;
                        // The loop runs on the UI thread, so Refresh is needed to repaint the bar
                        // between blocks.
                        this.progressBar1.Refresh();
                    }
                }
                MessageBox.Show(this, "升级成功！共发送 " + WJ.Length + " 字节。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "升级失败：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label4 = new System.Windows.Forms.Label();
            this.txtWJ = new System.Windows.Forms.TextBox();
            this.but_XZ = new System.Windows.Forms.Button();
            this.but_SJ = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 60);
            this.label4.Name = "label4";
            this.label4.Text = "文件：";
            // 
            // txtWJ
            // 
            this.txtWJ.Location = new System.Drawing.Point(60, 57);
            this.txtWJ.Name = "txtWJ";
            this.txtWJ.Size = new System.Drawing.Size(315, 26);
            this.txtWJ.TabIndex = 3;
            // 
            // but_XZ
            // 
            this.but_XZ.Location = new System.Drawing.Point(385, 55);
            this.but_XZ.Name = "but_XZ";
            this.but_XZ.Size = new System.Drawing.Size(70, 30);
            this.but_XZ.TabIndex = 4;
            this.but_XZ.Text = "选择";
            this.but_XZ.Click += new System.EventHandler(this.but_XZ_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 100);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(333, 30);
            // 
            // but_SJ
            // 
            this.but_SJ.Location = new System.Drawing.Point(355, 99);
            this.but_SJ.Name = "but_SJ";
            this.but_SJ.Size = new System.Drawing.Size(100, 32);
            this.but_SJ.TabIndex = 5;
            this.but_SJ.Text = "升级";
            this.but_SJ.Click += new System.EventHandler(this.but_SJ_Click);
            // 
            // Form_ShengJi
            // 
            this.ClientSize = new System.Drawing.Size(470, 145);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtWJ);
            this.Controls.Add(this.but_XZ);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.but_SJ);
            this.Name = "Form_ShengJi";
            this.Text = "升级";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
