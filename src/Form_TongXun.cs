/*
 * Base form holding the port, baud rate and address fields shared by the device dialogs. DaKai
 * builds a new ModbusRTU from their current text on each call, and callers dispose it with using
 * after one action.
 */
using System.IO.Ports;
using System.Windows.Forms;

namespace AIAOConfig
{
    /// <summary>
    /// Base of the device dialogs (配置, 测试, 升级): the connection fields port, baud rate and
    /// module address, and the link to the module that they open.
    /// </summary>
    public class Form_TongXun : Form
    {
        private Label label1;
        private Label label2;
        private Label label3;
        private ComboBox cbCOM;
        private ComboBox cbBTL;
        private TextBox txtDZ;

        public Form_TongXun()
        {
            InitializeComponent();
            // Ports are listed once, when the form is built.
            this.cbCOM.Items.AddRange(SerialPort.GetPortNames());
        }

        /// <summary>
        /// Opens the link to the module that the connection fields name.
        /// </summary>
        protected ModbusRTU DaKai()
        {
            return new ModbusRTU(this.cbCOM.Text, this.cbBTL.Text, this.txtDZ.Text);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cbCOM = new System.Windows.Forms.ComboBox();
            this.cbBTL = new System.Windows.Forms.ComboBox();
            this.txtDZ = new System.Windows.Forms.TextBox();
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
            // Form_TongXun
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbCOM);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbBTL);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtDZ);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_TongXun";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
