using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace AIAOConfig
{
    /// <summary>
    /// I/O test dialog. 读取 lists every channel with the address and name that Form_BCSJDZ
    /// exports and its value; 写入 sends the AO values and DO states of the grid.
    /// </summary>
    public class Form_CeShi : Form
    {
        private AIO_DIO_Info aio_dio = new AIO_DIO_Info();
        private Label label1;
        private Label label2;
        private Label label3;
        private ComboBox cbCOM;
        private ComboBox cbBTL;
        private TextBox txtDZ;
        private Button but_DQ;
        private Button but_XR;
        private DataGridView dgvIO;
        private DataGridViewTextBoxColumn colDZ;
        private DataGridViewTextBoxColumn colMC;
        private DataGridViewTextBoxColumn colZ;
        private System.ComponentModel.IContainer components = null;

        public Form_CeShi()
        {
            InitializeComponent();
            this.cbCOM.Items.AddRange(SerialPort.GetPortNames());
        }

        private void but_DQ_Click(object sender, EventArgs e)
        {
            this.dgvIO.Rows.Clear();
            try
            {
                using (ModbusRTU mb = new ModbusRTU(this.cbCOM.Text, this.cbBTL.Text, this.txtDZ.Text))
                {
                    string SBXH;
                    Form_PeiZhi.DuPeiZhi(mb, aio_dio, out SBXH);
                    TianJia(mb, 0x03, 0, aio_dio.AICOUNT, 40000, "AI", true);
                    TianJia(mb, 0x03, aio_dio.AICOUNT, aio_dio.AOCOUNT, 40000, "AO", false);
                    TianJia(mb, 0x02, 0, aio_dio.DICOUNT, 10000, "DI", true);
                    TianJia(mb, 0x01, aio_dio.DICOUNT, aio_dio.DOCOUNT, 0, "DO", false);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Reads count channels from Modbus address start and adds a row each: address JiShu +
        /// start + i in five digits, name MC + number + "_VALUE". The row's Tag is its address.
        /// </summary>
        private void TianJia(ModbusRTU mb, byte GNM, int start, int count, int JiShu, string MC, bool ShuRu)
        {
            if (count == 0)
            {
                return;
            }
            byte[] resp = mb.Read(GNM, start, count);
            for (int i = 0; i < count; i++)
            {
                int value = GNM == 0x03 ? resp[3 + 2 * i] << 8 | resp[4 + 2 * i] : resp[3 + i / 8] >> (i % 8) & 1;
                int row = this.dgvIO.Rows.Add((JiShu + start + i).ToString().PadLeft(5, '0'), MC + (i + 1) + "_VALUE", value);
                this.dgvIO.Rows[row].ReadOnly = ShuRu;
                this.dgvIO.Rows[row].Tag = start + i;
            }
        }

        private void but_XR_Click(object sender, EventArgs e)
        {
            try
            {
                using (ModbusRTU mb = new ModbusRTU(this.cbCOM.Text, this.cbBTL.Text, this.txtDZ.Text))
                {
                    foreach (DataGridViewRow row in this.dgvIO.Rows)
                    {
                        if (row.ReadOnly)
                        {
                            continue;
                        }
                        bool DO = row.Cells[1].Value.ToString().StartsWith("DO");
                        int value;
                        if (!int.TryParse(Convert.ToString(row.Cells[2].Value), out value) || value < 0 || value > (DO ? 1 : 65535))
                        {
                            MessageBox.Show(this, row.Cells[1].Value + " 的值无效：" + row.Cells[2].Value + (DO ? "，应为 0 或 1" : "，应为 0-65535"), "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            continue;
                        }
                        mb.Write(DO ? (byte)0x05 : (byte)0x06, (int)row.Tag, DO && value == 1 ? 0xFF00 : value);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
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
            this.cbCOM = new System.Windows.Forms.ComboBox();
            this.cbBTL = new System.Windows.Forms.ComboBox();
            this.txtDZ = new System.Windows.Forms.TextBox();
            this.but_DQ = new System.Windows.Forms.Button();
            this.but_XR = new System.Windows.Forms.Button();
            this.dgvIO = new System.Windows.Forms.DataGridView();
            this.colDZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIO)).BeginInit();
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
            // but_DQ
            // 
            this.but_DQ.Location = new System.Drawing.Point(12, 55);
            this.but_DQ.Name = "but_DQ";
            this.but_DQ.Size = new System.Drawing.Size(100, 32);
            this.but_DQ.TabIndex = 3;
            this.but_DQ.Text = "读取";
            this.but_DQ.Click += new System.EventHandler(this.but_DQ_Click);
            // 
            // but_XR
            // 
            this.but_XR.Location = new System.Drawing.Point(122, 55);
            this.but_XR.Name = "but_XR";
            this.but_XR.Size = new System.Drawing.Size(100, 32);
            this.but_XR.TabIndex = 4;
            this.but_XR.Text = "写入";
            this.but_XR.Click += new System.EventHandler(this.but_XR_Click);
            // 
            // dgvIO
            // 
            this.dgvIO.AllowUserToAddRows = false;
            this.dgvIO.AllowUserToDeleteRows = false;
            this.dgvIO.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDZ,
            this.colMC,
            this.colZ});
            this.dgvIO.Location = new System.Drawing.Point(12, 100);
            this.dgvIO.Name = "dgvIO";
            this.dgvIO.RowHeadersVisible = false;
            this.dgvIO.Size = new System.Drawing.Size(443, 400);
            this.dgvIO.TabIndex = 5;
            // 
            // colDZ
            // 
            this.colDZ.HeaderText = "寄存器地址";
            this.colDZ.Name = "colDZ";
            this.colDZ.ReadOnly = true;
            this.colDZ.Width = 120;
            // 
            // colMC
            // 
            this.colMC.HeaderText = "变量名称";
            this.colMC.Name = "colMC";
            this.colMC.ReadOnly = true;
            this.colMC.Width = 160;
            // 
            // colZ
            // 
            this.colZ.HeaderText = "值";
            this.colZ.Name = "colZ";
            this.colZ.Width = 140;
            // 
            // Form_CeShi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(470, 515);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbCOM);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbBTL);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtDZ);
            this.Controls.Add(this.but_DQ);
            this.Controls.Add(this.but_XR);
            this.Controls.Add(this.dgvIO);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_CeShi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "测试";
            ((System.ComponentModel.ISupportInitialize)(this.dgvIO)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
