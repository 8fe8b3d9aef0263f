/*
 * Reads a module's configuration block and shows its model and channel counts. It then lets the
 * user open the advanced DI/DO dialog or the register export on the data read. A successful read
 * keeps the raw answer, the model and the filled AIO_DIO_Info in fields, and both dialogs get the
 * stored array and layout object. After the advanced dialog closes with OK, part of the stored
 * answer is written back to the module.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace AIAOConfig
{
    /// <summary>
    /// Configuration dialog. 读取 reads the module's configuration block; 高级配置 (DIDO modules)
    /// and 导出寄存器 open the two dialogs on what was read, and stay disabled until a read succeeds.
    /// </summary>
    public class Form_PeiZhi : Form_TongXun
    {
        /// <summary>
        /// Raw answer of the last successful read, with the leading address, function and count
        /// bytes; register n starts at byte 3 + 2n.
        /// </summary>
        private byte[] PeiZhi;
        private string SBXH;
        private AIO_DIO_Info aio_dio = new AIO_DIO_Info();
        private Label label4;
        private Label label5;
        private TextBox txtSBXH;
        private TextBox txtAI;
        private TextBox txtAO;
        private TextBox txtDI;
        private TextBox txtDO;
        private Button but_DQ;
        private Button but_GJPZ;
        private Button but_DC;
        private System.ComponentModel.IContainer components = null;

        public Form_PeiZhi()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the 59 registers at 1000 and returns the whole answer; the model is registers
        /// 0-7 (ASCII), the channel layout registers 8-12. Form_CeShi reads its counts here too.
        /// </summary>
        public static byte[] DuPeiZhi(ModbusRTU mb, AIO_DIO_Info aio_dio, out string SBXH)
        {
            // With register n at byte 3 + 2n, register 9 (the AI count) is bytes 21-22; the model
            // is the 16 bytes from byte 3, with trailing zero bytes trimmed.
            byte[] PeiZhi = mb.Read(0x03, 1000, 59);
            SBXH = Encoding.ASCII.GetString(PeiZhi, 3, 16).TrimEnd('\0');
            // aio_dio is filled in place, so the caller's object holds the layout afterwards.
            aio_dio.IFAIODIO = ModbusRTU.JiCunQi(PeiZhi, 8);
            aio_dio.AICOUNT = ModbusRTU.JiCunQi(PeiZhi, 9);
            aio_dio.AOCOUNT = ModbusRTU.JiCunQi(PeiZhi, 10);
            aio_dio.DICOUNT = ModbusRTU.JiCunQi(PeiZhi, 11);
            aio_dio.DOCOUNT = ModbusRTU.JiCunQi(PeiZhi, 12);
            return PeiZhi;
        }

        private void but_DQ_Click(object sender, EventArgs e)
        {
            // Disabling first means a failed read leaves both buttons off; the return skips the
            // text boxes, which keep their earlier values.
            this.but_GJPZ.Enabled = this.but_DC.Enabled = false;
            try
            {
                using (ModbusRTU mb = DaKai())
                {
                    PeiZhi = DuPeiZhi(mb, aio_dio, out SBXH);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            this.txtSBXH.Text = SBXH;
            this.txtAI.Text = aio_dio.AICOUNT.ToString();
            this.txtAO.Text = aio_dio.AOCOUNT.ToString();
            this.txtDI.Text = aio_dio.DICOUNT.ToString();
            this.txtDO.Text = aio_dio.DOCOUNT.ToString();
            // Advanced configuration is offered only when register 8 reads 1.
            this.but_GJPZ.Enabled = aio_dio.IFAIODIO == 1;
            this.but_DC.Enabled = true;
        }

        private void but_GJPZ_Click(object sender, EventArgs e)
        {
            // The dialog gets the same array reference, so the write after OK sends whatever
            // PeiZhi holds once the dialog returns.
            Form_GJPZ_SRCS form_GJPZ_SRCS = new Form_GJPZ_SRCS(PeiZhi, SBXH, aio_dio);
            if (form_GJPZ_SRCS.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The DIDO functions of channels 1-32 are registers 1027-1058: PeiZhi[57..120].
                    using (ModbusRTU mb = DaKai())
                    {
                        mb.Write(1027, PeiZhi, 57, 64);
                    }
                    MessageBox.Show(this, "高级配置写入成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            // Close and Dispose run whatever the result, including after a failed write.
            form_GJPZ_SRCS.Close();
            form_GJPZ_SRCS.Dispose();
        }

        private void but_DC_Click(object sender, EventArgs e)
        {
            Form_BCSJDZ form_BCSJDZ = new Form_BCSJDZ(PeiZhi, aio_dio);
            form_BCSJDZ.ShowDialog();
            form_BCSJDZ.Close();
            form_BCSJDZ.Dispose();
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
            this.label5 = new System.Windows.Forms.Label();
            this.txtSBXH = new System.Windows.Forms.TextBox();
            this.txtAI = new System.Windows.Forms.TextBox();
            this.txtAO = new System.Windows.Forms.TextBox();
            this.txtDI = new System.Windows.Forms.TextBox();
            this.txtDO = new System.Windows.Forms.TextBox();
            this.but_DQ = new System.Windows.Forms.Button();
            this.but_GJPZ = new System.Windows.Forms.Button();
            this.but_DC = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // but_DQ
            // 
            this.but_DQ.Location = new System.Drawing.Point(12, 55);
            this.but_DQ.Name = "but_DQ";
            this.but_DQ.Size = new System.Drawing.Size(100, 32);
            this.but_DQ.TabIndex = 3;
            this.but_DQ.Text = "读取";
            this.but_DQ.Click += new System.EventHandler(this.but_DQ_Click);
            // 
            // but_GJPZ
            // 
            this.but_GJPZ.Enabled = false;
            this.but_GJPZ.Location = new System.Drawing.Point(122, 55);
            this.but_GJPZ.Name = "but_GJPZ";
            this.but_GJPZ.Size = new System.Drawing.Size(100, 32);
            this.but_GJPZ.TabIndex = 4;
            this.but_GJPZ.Text = "高级配置";
            this.but_GJPZ.Click += new System.EventHandler(this.but_GJPZ_Click);
            // 
            // but_DC
            // 
            this.but_DC.Enabled = false;
            this.but_DC.Location = new System.Drawing.Point(232, 55);
            this.but_DC.Name = "but_DC";
            this.but_DC.Size = new System.Drawing.Size(110, 32);
            this.but_DC.TabIndex = 5;
            this.but_DC.Text = "导出寄存器";
            this.but_DC.Click += new System.EventHandler(this.but_DC_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 108);
            this.label4.Name = "label4";
            this.label4.Text = "设备型号：";
            // 
            // txtSBXH
            // 
            this.txtSBXH.Location = new System.Drawing.Point(150, 105);
            this.txtSBXH.Name = "txtSBXH";
            this.txtSBXH.ReadOnly = true;
            this.txtSBXH.Size = new System.Drawing.Size(150, 26);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 148);
            this.label5.Name = "label5";
            this.label5.Text = "AI/AO/DI/DO：";
            // 
            // txtAI
            // 
            this.txtAI.Location = new System.Drawing.Point(150, 145);
            this.txtAI.Name = "txtAI";
            this.txtAI.ReadOnly = true;
            this.txtAI.Size = new System.Drawing.Size(45, 26);
            // 
            // txtAO
            // 
            this.txtAO.Location = new System.Drawing.Point(200, 145);
            this.txtAO.Name = "txtAO";
            this.txtAO.ReadOnly = true;
            this.txtAO.Size = new System.Drawing.Size(45, 26);
            // 
            // txtDI
            // 
            this.txtDI.Location = new System.Drawing.Point(250, 145);
            this.txtDI.Name = "txtDI";
            this.txtDI.ReadOnly = true;
            this.txtDI.Size = new System.Drawing.Size(45, 26);
            // 
            // txtDO
            // 
            this.txtDO.Location = new System.Drawing.Point(300, 145);
            this.txtDO.Name = "txtDO";
            this.txtDO.ReadOnly = true;
            this.txtDO.Size = new System.Drawing.Size(45, 26);
            // 
            // Form_PeiZhi
            // 
            this.ClientSize = new System.Drawing.Size(470, 190);
            this.Controls.Add(this.but_DQ);
            this.Controls.Add(this.but_GJPZ);
            this.Controls.Add(this.but_DC);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtSBXH);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtAI);
            this.Controls.Add(this.txtAO);
            this.Controls.Add(this.txtDI);
            this.Controls.Add(this.txtDO);
            this.Name = "Form_PeiZhi";
            this.Text = "配置";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
