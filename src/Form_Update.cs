/*
 * Shows the running version and a fixed, read-only list of the program's functions, both filled in
 * the constructor; 确定 sets DialogResult to OK, which closes a dialog shown modally.
 */
using System;
using System.Windows.Forms;

namespace AIAOConfig
{
    /// <summary>
    /// Update notes: the current version and what it offers, read-only.
    /// </summary>
    public class Form_Update : Form
    {
        private Label lab_BB;
        private TextBox txtGX;
        private Button but_QD;
        private System.ComponentModel.IContainer components = null;

        public Form_Update()
        {
            InitializeComponent();
            this.lab_BB.Text = "当前版本：" + Application.ProductVersion;
            // Lines are joined with \r\n because a multiline TextBox breaks lines only on that
            // pair.
            this.txtGX.Text = "V" + Application.ProductVersion + "\r\n" +
                "1. 配置：读取模块的设备型号及 AI/AO/DI/DO 通道数。\r\n" +
                "2. 高级配置：设置 DIDO 模块每个通道为 DI 或 DO，并写入模块。\r\n" +
                "3. 导出寄存器：将模块的寄存器地址表导出为 CSV 文件。\r\n" +
                "4. 测试：读取各通道的值，写入 AO 和 DO。\r\n" +
                "5. 升级：向模块发送固件文件。";
        }

        private void but_QD_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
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
            this.lab_BB = new System.Windows.Forms.Label();
            this.txtGX = new System.Windows.Forms.TextBox();
            this.but_QD = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lab_BB
            // 
            this.lab_BB.AutoSize = true;
            this.lab_BB.Location = new System.Drawing.Point(12, 12);
            this.lab_BB.Name = "lab_BB";
            this.lab_BB.TabIndex = 0;
            // 
            // txtGX
            // 
            this.txtGX.Location = new System.Drawing.Point(12, 40);
            this.txtGX.Multiline = true;
            this.txtGX.Name = "txtGX";
            this.txtGX.ReadOnly = true;
            this.txtGX.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtGX.Size = new System.Drawing.Size(456, 170);
            this.txtGX.TabIndex = 2;
            // 
            // but_QD
            // 
            this.but_QD.Image = global::AIAOConfig.Properties.Resources.but_qd;
            this.but_QD.Location = new System.Drawing.Point(393, 222);
            this.but_QD.Name = "but_QD";
            this.but_QD.Size = new System.Drawing.Size(75, 29);
            this.but_QD.TabIndex = 1;
            this.but_QD.Text = "确定";
            this.but_QD.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.but_QD.UseVisualStyleBackColor = true;
            this.but_QD.Click += new System.EventHandler(this.but_QD_Click);
            // 
            // Form_Update
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 263);
            this.Controls.Add(this.lab_BB);
            this.Controls.Add(this.txtGX);
            this.Controls.Add(this.but_QD);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Update";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "更新";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
