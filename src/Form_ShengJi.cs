using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;

namespace AIAOConfig
{
    /// <summary>
    /// Firmware upgrade dialog. 升级 sends the file's length to register 0x7FFE, then the file in
    /// 64-byte blocks to 0x8000 + k; the module programs it once it holds the whole length.
    /// </summary>
    public class Form_ShengJi : Form
    {
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private ComboBox cbCOM;
        private ComboBox cbBTL;
        private TextBox txtDZ;
        private TextBox txtWJ;
        private Button but_XZ;
        private Button but_SJ;
        private ProgressBar progressBar1;
        private System.ComponentModel.IContainer components = null;

        public Form_ShengJi()
        {
            InitializeComponent();
            this.cbCOM.Items.AddRange(SerialPort.GetPortNames());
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
            int blocks = (WJ.Length + 63) / 64;
            this.progressBar1.Maximum = blocks;
            this.progressBar1.Value = 0;
            try
            {
                using (ModbusRTU mb = new ModbusRTU(this.cbCOM.Text, this.cbBTL.Text, this.txtDZ.Text))
                {
                    mb.Write(0x7FFE, new byte[] { (byte)(WJ.Length >> 24), (byte)(WJ.Length >> 16), (byte)(WJ.Length >> 8), (byte)WJ.Length }, 0, 4);
                    for (int k = 0; k < blocks; k++)
                    {
                        // An odd last byte is padded with 0xFF to fill its register.
                        int n = Math.Min(64, WJ.Length - 64 * k);
                        byte[] block = new byte[n + n % 2];
                        block[n - 1 + n % 2] = 0xFF;
                        Array.Copy(WJ, 64 * k, block, 0, n);
                        mb.Write(0x8000 + k, block, 0, block.Length);
                        this.progressBar1.Value = k + 1;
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cbCOM = new System.Windows.Forms.ComboBox();
            this.cbBTL = new System.Windows.Forms.ComboBox();
            this.txtDZ = new System.Windows.Forms.TextBox();
            this.txtWJ = new System.Windows.Forms.TextBox();
            this.but_XZ = new System.Windows.Forms.Button();
            this.but_SJ = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Text = "串口：";
            // 
            // cbCOM
            // 
            this.cbCOM.Location = new System.Drawing.Point(60, 15);
            this.cbCOM.Name = "cbCOM";
            this.cbCOM.Size = new System.Drawing.Size(120, 27);
            this.cbCOM.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(190, 18);
            this.label2.Name = "label2";
            this.label2.Text = "波特率：";
            // 
            // cbBTL
            // 
            this.cbBTL.Items.AddRange(new object[] {
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.cbBTL.Location = new System.Drawing.Point(255, 15);
            this.cbBTL.Name = "cbBTL";
            this.cbBTL.Size = new System.Drawing.Size(90, 27);
            this.cbBTL.TabIndex = 1;
            this.cbBTL.Text = "9600";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(355, 18);
            this.label3.Name = "label3";
            this.label3.Text = "地址：";
            // 
            // txtDZ
            // 
            this.txtDZ.Location = new System.Drawing.Point(405, 15);
            this.txtDZ.Name = "txtDZ";
            this.txtDZ.Size = new System.Drawing.Size(50, 26);
            this.txtDZ.TabIndex = 2;
            this.txtDZ.Text = "1";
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
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(470, 145);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbCOM);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbBTL);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtDZ);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtWJ);
            this.Controls.Add(this.but_XZ);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.but_SJ);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_ShengJi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "升级";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
