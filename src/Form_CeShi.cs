/*
 * Lists a module's channels with their current values and writes edited outputs back. Reading
 * takes the channel counts from the configuration block through Form_PeiZhi.DuPeiZhi, then TianJia
 * appends one row per channel, and input rows are read-only. A row's Tag keeps the bare protocol
 * address that the write handler uses; the first column only shows it with a prefix. Each handler
 * opens its own link and disposes it when done.
 */
using System;
using System.Windows.Forms;

namespace AIAOConfig
{
    /// <summary>
    /// I/O test dialog. 读取 lists every channel with the address and name that Form_BCSJDZ
    /// exports and its value; 写入 sends the AO values and DO states of the grid.
    /// </summary>
    public class Form_CeShi : Form_TongXun
    {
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
        }

        private void but_DQ_Click(object sender, EventArgs e)
        {
            // Clearing first means a failed read leaves only the rows added before the error.
            this.dgvIO.Rows.Clear();
            try
            {
                using (ModbusRTU mb = DaKai())
                {
                    AIO_DIO_Info aio_dio = new AIO_DIO_Info();
                    string SBXH;
                    Form_PeiZhi.DuPeiZhi(mb, aio_dio, out SBXH);
                    // AO registers follow the AI ones, and coils follow the DI count: AICOUNT 4
                    // and AOCOUNT 2 give AO rows 40004 and 40005 with Tags 4 and 5.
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
            // A zero count returns before any request, so a channel type with no channels is not
            // read.
            if (count == 0)
            {
                return;
            }
            byte[] resp = mb.Read(GNM, start, count);
            for (int i = 0; i < count; i++)
            {
                // Bits are packed from byte 3 of the answer, lowest bit first: channel i = 10 is
                // bit 2 of resp[4].
                int value = GNM == 0x03 ? ModbusRTU.JiCunQi(resp, i) : resp[3 + i / 8] >> (i % 8) & 1;
                int row = this.dgvIO.Rows.Add((JiShu + start + i).ToString().PadLeft(5, '0'), MC + (i + 1) + "_VALUE", value);
                this.dgvIO.Rows[row].ReadOnly = ShuRu;
                this.dgvIO.Rows[row].Tag = start + i;
            }
        }

        private void but_XR_Click(object sender, EventArgs e)
        {
            try
            {
                using (ModbusRTU mb = DaKai())
                {
                    foreach (DataGridViewRow row in this.dgvIO.Rows)
                    {
                        // Read-only rows are the AI and DI inputs, so only AO and DO rows are
                        // written.
                        if (row.ReadOnly)
                        {
                            continue;
                        }
                        bool DO = row.Cells[1].Value.ToString().StartsWith("DO");
                        int value;
                        // An empty cell becomes an empty string and fails parsing; a bad row shows
                        // a message and is skipped, and the rest are still written.
                        if (!int.TryParse(Convert.ToString(row.Cells[2].Value), out value) || value < 0 || value > (DO ? 1 : 65535))
                        {
                            MessageBox.Show(this, row.Cells[1].Value + " 的值无效：" + row.Cells[2].Value + (DO ? "，应为 0 或 1" : "，应为 0-65535"), "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            continue;
                        }
                        // Function 0x05 takes 0xFF00 for on and 0 for off; a failing write ends
                        // the loop with the earlier rows already written.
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
            this.but_DQ = new System.Windows.Forms.Button();
            this.but_XR = new System.Windows.Forms.Button();
            this.dgvIO = new System.Windows.Forms.DataGridView();
            this.colDZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIO)).BeginInit();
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
            this.ClientSize = new System.Drawing.Size(470, 515);
            this.Controls.Add(this.but_DQ);
            this.Controls.Add(this.but_XR);
            this.Controls.Add(this.dgvIO);
            this.Name = "Form_CeShi";
            this.Text = "测试";
            ((System.ComponentModel.ISupportInitialize)(this.dgvIO)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
