/*
 * Shows the application's product name, version and company, filled from Application properties
 * right after the controls are built; the single button sets DialogResult to OK, which ends a
 * modal ShowDialog with that result.
 */
using System;
using System.Windows.Forms;

namespace AIAOConfig
{
    /// <summary>
    /// About dialog: product name, version and company from the assembly's attributes.
    /// </summary>
    public class Form_About : Form
    {
        private Label lab_CP;
        private Label lab_BB;
        private Label lab_GS;
        private Button but_QD;
        private System.ComponentModel.IContainer components = null;

        public Form_About()
        {
            InitializeComponent();
            this.lab_CP.Text = "产品名称：" + Application.ProductName;
            this.lab_BB.Text = "版本：" + Application.ProductVersion;
            this.lab_GS.Text = "公司：" + Application.CompanyName;
        }

        private void but_QD_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a form shown with ShowDialog closes it, so no Close call is
            // needed.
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
            this.lab_CP = new System.Windows.Forms.Label();
            this.lab_BB = new System.Windows.Forms.Label();
            this.lab_GS = new System.Windows.Forms.Label();
            this.but_QD = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lab_CP
            // 
            this.lab_CP.AutoSize = true;
            this.lab_CP.Location = new System.Drawing.Point(20, 20);
            this.lab_CP.Name = "lab_CP";
            this.lab_CP.TabIndex = 0;
            // 
            // lab_BB
            // 
            this.lab_BB.AutoSize = true;
            this.lab_BB.Location = new System.Drawing.Point(20, 50);
            this.lab_BB.Name = "lab_BB";
            this.lab_BB.TabIndex = 1;
            // 
            // lab_GS
            // 
            this.lab_GS.AutoSize = true;
            this.lab_GS.Location = new System.Drawing.Point(20, 80);
            this.lab_GS.Name = "lab_GS";
            this.lab_GS.TabIndex = 2;
            // 
            // but_QD
            // 
            this.but_QD.Image = global::AIAOConfig.Properties.Resources.but_qd;
            this.but_QD.Location = new System.Drawing.Point(130, 120);
            this.but_QD.Name = "but_QD";
            this.but_QD.Size = new System.Drawing.Size(75, 29);
            this.but_QD.TabIndex = 3;
            this.but_QD.Text = "确定";
            this.but_QD.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.but_QD.UseVisualStyleBackColor = true;
            this.but_QD.Click += new System.EventHandler(this.but_QD_Click);
            // 
            // Form_About
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 165);
            this.Controls.Add(this.lab_CP);
            this.Controls.Add(this.lab_BB);
            this.Controls.Add(this.lab_GS);
            this.Controls.Add(this.but_QD);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_About";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "关于";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
