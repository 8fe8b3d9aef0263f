/*
 * Writes a CSV register list of "address,name" rows for a device's channels, after the user
 * confirms a file name in a small modal dialog. The caller passes an AIO_DIO_Info whose channel
 * counts decide the rows. Confirming writes the file into the "导出寄存器" folder beside the executable
 * and returns DialogResult.OK. Cancelling returns DialogResult.No and writes nothing. Channel rows
 * are written only when IFAIODIO is 0; any other value gives a file with just the header.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace AIAOConfig
{
    public class Form_BCSJDZ : Form
    {
        private byte[] PeiZhi_Yuan;
        private Label label2;
        private TextBox txtRlzName;
        private GroupBox groupBox1;
        private Button but_QX;
        private Button but_QD;
        /// <summary>
        /// The constructor replaces this default instance with the caller's object, so the counts
        /// read on export are the caller's.
        /// </summary>
        private AIO_DIO_Info aio_dio = new AIO_DIO_Info();
        private System.ComponentModel.IContainer components = null;

        public Form_BCSJDZ(byte[] PeiZhi, AIO_DIO_Info AIO_DIO)
        {
            InitializeComponent();
            PeiZhi_Yuan = PeiZhi;
            aio_dio = AIO_DIO;
        }

        private void but_QX_Click(object sender, System.EventArgs e)
        {
            // On a form shown with ShowDialog, setting DialogResult closes it and hands this value
            // back to the caller.
            this.DialogResult = DialogResult.No;
        }

        private void but_QD_Click(object sender, System.EventArgs e)
        {
            // The stamp is the year followed by two-digit month, day, hour, minute and second, so
            // exports made in different seconds get different file names.
            System.DateTime now = System.DateTime.Now;
            string strDateTime = now.Year.ToString() + now.Month.ToString().PadLeft(2, '0') + now.Day.ToString().PadLeft(2, '0') + now.Hour.ToString().PadLeft(2, '0') +
              now.Minute.ToString().PadLeft(2, '0') + now.Second.ToString().PadLeft(2, '0');
            // An empty or blank name still gives a valid file name, starting with "_寄存器列表_".
            // Characters that cannot stand in a file name, path separators among them, become '_',
            // so the file is always written in the export folder.
            string CSV_FileName = string.Join("_", this.txtRlzName.Text.Trim().Replace('\\', '/').Split(System.IO.Path.GetInvalidFileNameChars())) + "_寄存器列表_" + strDateTime + ".CSV";
            string startupPath = System.Windows.Forms.Application.StartupPath;
            startupPath = startupPath + "\\导出寄存器\\";
            if (!System.IO.Directory.Exists(startupPath))
            {
                System.IO.Directory.CreateDirectory(startupPath);
            }
            startupPath = startupPath + CSV_FileName;
            if (System.IO.File.Exists(startupPath))
            {
                System.IO.File.Delete(startupPath);
            }
            System.IO.FileStream stream = new System.IO.FileStream(startupPath, FileMode.Create, FileAccess.Write);
            // The header is Chinese text, so the bytes written depend on what Encoding.Default is
            // on the running platform.
            StreamWriter writer = new StreamWriter(stream, System.Text.Encoding.Default);
            string str5 = "";
            str5 = "寄存器地址,变量名称";
            writer.WriteLine(str5);
            if (aio_dio.IFAIODIO == 0)
            {
                int num = 0;
                // AI and AO share one run of addresses from 40000. For example, AICOUNT 2 and
                // AOCOUNT 1 give 40000 AI1, 40001 AI2 and 40002 AO1.
                int num2 = 40000;
                for (num = 1; num <= aio_dio.AICOUNT; num++)
                {
                    str5 = num2.ToString();
                    str5 = str5 + "," + "AI" + num.ToString() + "_VALUE";
                    writer.WriteLine(str5);
                    num2++;
                }
                for (num = 1; num <= aio_dio.AOCOUNT; num++)
                {
                    str5 = num2.ToString();
                    str5 = str5 + "," + "AO" + num.ToString() + "_VALUE";
                    writer.WriteLine(str5);
                    num2++;
                }

                int num3 = 10000;
                for (num = 1; num <= aio_dio.DICOUNT; num++)
                {
                    str5 = num3.ToString();
                    str5 = str5 + "," + "DI" + num.ToString() + "_VALUE";
                    writer.WriteLine(str5);
                    num3++;
                }
                int num4 = 0;
                // DO addresses start at the number of DI channels and are zero-padded to five
                // digits. With DICOUNT 3, num3 ends at 10003, so DO1 is "00003" and DO2 is
                // "00004".
                num4 += num3 - 10000;
                for (num = 1; num <= aio_dio.DOCOUNT; num++)
                {
                    str5 = num4.ToString().PadLeft(5, '0');
                    str5 = str5 + "," + "DO" + num.ToString() + "_VALUE";
                    writer.WriteLine(str5);
                    num4++;
                }
            }
            // Closing the writer flushes its buffered text, so the file is complete before the
            // success message is shown.
            writer.Close();
            stream.Close();
            string msg = "生成集中器对应地址表成功！文件已保存值程序同一目录下的“导出寄存器”目录下的“" + CSV_FileName + "文件中。";
            MessageBox.Show(this, msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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

        /// <summary>
        /// Puts the name box, its label and both buttons inside one group box and wires the buttons
        /// to their click handlers, with layout suspended until every control is added.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_BCSJDZ));
            this.label2 = new System.Windows.Forms.Label();
            this.txtRlzName = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.but_QX = new System.Windows.Forms.Button();
            this.but_QD = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(14, 27);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 20);
            this.label2.TabIndex = 5;
            this.label2.Text = "文件名：";
            // 
            // txtRlzName
            // 
            this.txtRlzName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRlzName.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtRlzName.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRlzName.Location = new System.Drawing.Point(83, 25);
            this.txtRlzName.Margin = new System.Windows.Forms.Padding(2);
            this.txtRlzName.Name = "txtRlzName";
            this.txtRlzName.Size = new System.Drawing.Size(234, 26);
            this.txtRlzName.TabIndex = 6;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.but_QX);
            this.groupBox1.Controls.Add(this.but_QD);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtRlzName);
            this.groupBox1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(10, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(340, 104);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "导出寄存器";
            // 
            // but_QX
            // 
            this.but_QX.Image = global::AIAOConfig.Properties.Resources.but_qx;
            this.but_QX.Location = new System.Drawing.Point(242, 63);
            this.but_QX.Name = "but_QX";
            this.but_QX.Size = new System.Drawing.Size(75, 29);
            this.but_QX.TabIndex = 29;
            this.but_QX.Text = "取消";
            this.but_QX.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.but_QX.UseVisualStyleBackColor = true;
            this.but_QX.Click += new System.EventHandler(this.but_QX_Click);
            // 
            // but_QD
            // 
            this.but_QD.Image = global::AIAOConfig.Properties.Resources.but_qd;
            this.but_QD.Location = new System.Drawing.Point(156, 63);
            this.but_QD.Name = "but_QD";
            this.but_QD.Size = new System.Drawing.Size(75, 29);
            this.but_QD.TabIndex = 28;
            this.but_QD.Text = "确定";
            this.but_QD.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.but_QD.UseVisualStyleBackColor = true;
            this.but_QD.Click += new System.EventHandler(this.but_QD_Click);
            // 
            // Form_BCSJDZ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 116);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_BCSJDZ";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configurator RENTARA-DIO Series";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
