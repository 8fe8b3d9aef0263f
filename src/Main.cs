/*
 * Main window of the configurator. Three large buttons each open a modal tool window, and three
 * small labels open the log folder, an update window and an about window. Each child window is
 * created on click and shown with ShowDialog, then closed and disposed, so every opening starts
 * from a fresh instance. The big buttons share one visual scheme: yellow at 15pt on hover, dark
 * olive green while pressed, and WhiteSmoke at 12pt once the pointer leaves.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;

namespace AIAOConfig
{
    public class Main : Form
    {
        private Label lab_gx;
        private Label lab_rz;
        private Label lab_gy;
        private Button btn_PeiZhi;
        private Button btn_CeShi;
        private Button btn_ShenJi;
        private LinkLabel linkLabel1;
        private System.ComponentModel.IContainer components = null;

        public Main()
        {
            InitializeComponent();
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Process.Start with a web address lets the shell open it in the default browser.
            Process.Start("http://www.vendor.example");
        }

        private void lab_rz_Click(object sender, EventArgs e)
        {
            this.lab_rz.Cursor = Cursors.WaitCursor;
            // The Log folder is looked up under the current working directory, not the
            // executable's folder, so its location follows where the program was started. It is
            // created when missing so that Explorer has a folder to open.
            string currentDirectory = Directory.GetCurrentDirectory();
            currentDirectory = Path.Combine(currentDirectory, "Log");
            if (!Directory.Exists(currentDirectory))
            {
                Directory.CreateDirectory(currentDirectory);
            }
            currentDirectory = currentDirectory + Path.DirectorySeparatorChar;
            Process.Start("explorer.exe", currentDirectory);
            // The sleep blocks the UI thread for 800 ms, which keeps the wait cursor showing while
            // Explorer starts, before the hand cursor is restored.
            Thread.Sleep(800);
            this.lab_rz.Cursor = Cursors.Hand;
        }

        private void lab_gx_Click(object sender, EventArgs e)
        {
            Form_Update form_update = new Form_Update();
            form_update.ShowDialog();
            form_update.Close();
            form_update.Dispose();
        }

        private void lab_gy_Click(object sender, EventArgs e)
        {
            Form_About form_about = new Form_About();
            form_about.ShowDialog();
            form_about.Close();
            form_about.Dispose();
        }

        private void btn_PeiZhi_MouseEnter(object sender, EventArgs e)
        {
            this.btn_PeiZhi.BackColor = Color.Yellow;
            // Hover raises the font from the designer's 12pt to 15pt, and each enter and leave
            // builds a new Font object.
            this.btn_PeiZhi.Font = new Font("微软雅黑", 15f, FontStyle.Bold, GraphicsUnit.Point, 134);
        }

        private void btn_PeiZhi_MouseLeave(object sender, EventArgs e)
        {
            this.btn_PeiZhi.BackColor = Color.WhiteSmoke;
            this.btn_PeiZhi.Font = new Font("微软雅黑", 12f, FontStyle.Bold, GraphicsUnit.Point, 134);
        }

        private void btn_CeShi_MouseEnter(object sender, EventArgs e)
        {
            this.btn_CeShi.BackColor = Color.Yellow;
            this.btn_CeShi.Font = new Font("微软雅黑", 15f, FontStyle.Bold, GraphicsUnit.Point, 134);
        }

        private void btn_CeShi_MouseLeave(object sender, EventArgs e)
        {
            this.btn_CeShi.BackColor = Color.WhiteSmoke;
            this.btn_CeShi.Font = new Font("微软雅黑", 12f, FontStyle.Bold, GraphicsUnit.Point, 134);
        }

        private void btn_ShenJi_MouseEnter(object sender, EventArgs e)
        {
            this.btn_ShenJi.BackColor = Color.Yellow;
            this.btn_ShenJi.Font = new Font("微软雅黑", 15f, FontStyle.Bold, GraphicsUnit.Point, 134);
        }

        private void btn_ShenJi_MouseLeave(object sender, EventArgs e)
        {
            this.btn_ShenJi.BackColor = Color.WhiteSmoke;
            this.btn_ShenJi.Font = new Font("微软雅黑", 12f, FontStyle.Bold, GraphicsUnit.Point, 134);
        }



        private void btn_PeiZhi_MouseDown(object sender, MouseEventArgs e)
        {
            // No MouseUp handler is wired, so this pressed colour stays until MouseLeave resets it
            // to WhiteSmoke.
            this.btn_PeiZhi.BackColor = Color.DarkOliveGreen;
        }

        private void btn_CeShi_MouseDown(object sender, MouseEventArgs e)
        {
            this.btn_CeShi.BackColor = Color.DarkOliveGreen;
        }

        private void btn_ShenJi_MouseDown(object sender, MouseEventArgs e)
        {
            this.btn_ShenJi.BackColor = Color.DarkOliveGreen;
        }

        private void btn_PeiZhi_Click(object sender, EventArgs e)
        {
            Form_PeiZhi form_PeiZhi = new Form_PeiZhi();
            form_PeiZhi.ShowDialog();
            form_PeiZhi.Close();
            form_PeiZhi.Dispose();
        }

        private void btn_ShenJi_Click(object sender, EventArgs e)
        {
            Form_ShengJi form_ShengJi = new Form_ShengJi();
            form_ShengJi.ShowDialog();
            form_ShengJi.Close();
            form_ShengJi.Dispose();
        }

        private void btn_CeShi_Click(object sender, EventArgs e)
        {
            Form_CeShi form_CeShi = new Form_CeShi();
            form_CeShi.ShowDialog();
            form_CeShi.Close();
            form_CeShi.Dispose();
        }

        /// <summary>
        /// components is disposed only when it was set, and base.Dispose releases the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the labels, buttons and link, and sets their colours, fonts and positions. It
        /// also subscribes every handler above. All three big buttons get the same size, colours
        /// and Click, MouseDown, MouseEnter and MouseLeave wiring.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.lab_gx = new System.Windows.Forms.Label();
            this.lab_rz = new System.Windows.Forms.Label();
            this.lab_gy = new System.Windows.Forms.Label();
            this.btn_PeiZhi = new System.Windows.Forms.Button();
            this.btn_CeShi = new System.Windows.Forms.Button();
            this.btn_ShenJi = new System.Windows.Forms.Button();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // lab_gx
            // 
            this.lab_gx.AutoSize = true;
            this.lab_gx.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lab_gx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_gx.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_gx.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_gx.Location = new System.Drawing.Point(268, 9);
            this.lab_gx.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_gx.Name = "lab_gx";
            this.lab_gx.Size = new System.Drawing.Size(39, 22);
            this.lab_gx.TabIndex = 6;
            this.lab_gx.Text = "更新";
            this.lab_gx.Click += new System.EventHandler(this.lab_gx_Click);
            // 
            // lab_rz
            // 
            this.lab_rz.AutoSize = true;
            this.lab_rz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lab_rz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_rz.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_rz.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_rz.Location = new System.Drawing.Point(225, 9);
            this.lab_rz.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_rz.Name = "lab_rz";
            this.lab_rz.Size = new System.Drawing.Size(39, 22);
            this.lab_rz.TabIndex = 8;
            this.lab_rz.Text = "日志";
            this.lab_rz.Click += new System.EventHandler(this.lab_rz_Click);
            // 
            // lab_gy
            // 
            this.lab_gy.AutoSize = true;
            this.lab_gy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.lab_gy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_gy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_gy.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_gy.Location = new System.Drawing.Point(311, 9);
            this.lab_gy.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_gy.Name = "lab_gy";
            this.lab_gy.Size = new System.Drawing.Size(39, 22);
            this.lab_gy.TabIndex = 7;
            this.lab_gy.Text = "关于";
            this.lab_gy.Click += new System.EventHandler(this.lab_gy_Click);
            // 
            // btn_PeiZhi
            // 
            this.btn_PeiZhi.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn_PeiZhi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_PeiZhi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_PeiZhi.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_PeiZhi.Location = new System.Drawing.Point(104, 66);
            this.btn_PeiZhi.Name = "btn_PeiZhi";
            this.btn_PeiZhi.Size = new System.Drawing.Size(150, 50);
            this.btn_PeiZhi.TabIndex = 9;
            this.btn_PeiZhi.Text = "配置";
            this.btn_PeiZhi.UseVisualStyleBackColor = false;
            this.btn_PeiZhi.MouseLeave += new System.EventHandler(this.btn_PeiZhi_MouseLeave);
            this.btn_PeiZhi.Click += new System.EventHandler(this.btn_PeiZhi_Click);
            this.btn_PeiZhi.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_PeiZhi_MouseDown);
            this.btn_PeiZhi.MouseEnter += new System.EventHandler(this.btn_PeiZhi_MouseEnter);
            // 
            // btn_CeShi
            // 
            this.btn_CeShi.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn_CeShi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_CeShi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_CeShi.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_CeShi.Location = new System.Drawing.Point(104, 130);
            this.btn_CeShi.Name = "btn_CeShi";
            this.btn_CeShi.Size = new System.Drawing.Size(150, 50);
            this.btn_CeShi.TabIndex = 9;
            this.btn_CeShi.Text = "测试";
            this.btn_CeShi.UseVisualStyleBackColor = false;
            this.btn_CeShi.MouseLeave += new System.EventHandler(this.btn_CeShi_MouseLeave);
            this.btn_CeShi.Click += new System.EventHandler(this.btn_CeShi_Click);
            this.btn_CeShi.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_CeShi_MouseDown);
            this.btn_CeShi.MouseEnter += new System.EventHandler(this.btn_CeShi_MouseEnter);
            // 
            // btn_ShenJi
            // 
            this.btn_ShenJi.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn_ShenJi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_ShenJi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ShenJi.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_ShenJi.Location = new System.Drawing.Point(104, 192);
            this.btn_ShenJi.Name = "btn_ShenJi";
            this.btn_ShenJi.Size = new System.Drawing.Size(150, 50);
            this.btn_ShenJi.TabIndex = 9;
            this.btn_ShenJi.Text = "升级";
            this.btn_ShenJi.UseVisualStyleBackColor = false;
            this.btn_ShenJi.MouseLeave += new System.EventHandler(this.btn_ShenJi_MouseLeave);
            this.btn_ShenJi.Click += new System.EventHandler(this.btn_ShenJi_Click);
            this.btn_ShenJi.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_ShenJi_MouseDown);
            this.btn_ShenJi.MouseEnter += new System.EventHandler(this.btn_ShenJi_MouseEnter);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkLabel1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkLabel1.Location = new System.Drawing.Point(80, 263);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(205, 20);
            this.linkLabel1.TabIndex = 1;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "示例仪表公司";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(358, 328);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.btn_ShenJi);
            this.Controls.Add(this.btn_CeShi);
            this.Controls.Add(this.btn_PeiZhi);
            this.Controls.Add(this.lab_gx);
            this.Controls.Add(this.lab_rz);
            this.Controls.Add(this.lab_gy);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configurator RENTARA-DIO Series";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
