namespace AIAOConfig
{
    partial class Form_GJPZ_SRCS
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_GJPZ_SRCS));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.txtSBXH = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.but_QX = new System.Windows.Forms.Button();
            this.but_QD = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbDIDO_32 = new System.Windows.Forms.ComboBox();
            this.cbDIDO_16 = new System.Windows.Forms.ComboBox();
            this.cbDIDO_24 = new System.Windows.Forms.ComboBox();
            this.cbDIDO_8 = new System.Windows.Forms.ComboBox();
            this.cbDIDO_28 = new System.Windows.Forms.ComboBox();
            this.cbDIDO_12 = new System.Windows.Forms.ComboBox();
            this.cbDIDO_20 = new System.Windows.Forms.ComboBox();
            this.cbDIDO_4 = new System.Windows.Forms.ComboBox();
            this.cbDIDO_31 = new System.Windows.Forms.ComboBox();
            this.cbDIDO_15 = new System.Windows.Forms.ComboBox();
            this.cbDIDO_23 = new System.Windows.Forms.ComboBox();
            this.cbDIDO_7 = new System.Windows.Forms.ComboBox();
            this.cbDIDO_27 = new System.Windows.Forms.ComboBox();
            this.cbDIDO_11 = new System.Windows.Forms.ComboBox();
            this.cbDIDO_19 = new System.Windows.Forms.ComboBox();
            this.cbDIDO_3 = new System.Windows.Forms.ComboBox();
            this.cbDIDO_30 = new System.Windows.Forms.ComboBox();
            this.cbDIDO_14 = new System.Windows.Forms.ComboBox();
            this.cbDIDO_22 = new System.Windows.Forms.ComboBox();
            this.cbDIDO_6 = new System.Windows.Forms.ComboBox();
            this.cbDIDO_26 = new System.Windows.Forms.ComboBox();
            this.cbDIDO_10 = new System.Windows.Forms.ComboBox();
            this.cbDIDO_18 = new System.Windows.Forms.ComboBox();
            this.cbDIDO_2 = new System.Windows.Forms.ComboBox();
            this.cbDIDO_29 = new System.Windows.Forms.ComboBox();
            this.cbDIDO_13 = new System.Windows.Forms.ComboBox();
            this.cbDIDO_21 = new System.Windows.Forms.ComboBox();
            this.cbDIDO_5 = new System.Windows.Forms.ComboBox();
            this.label76 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.cbDIDO_25 = new System.Windows.Forms.ComboBox();
            this.cbDIDO_9 = new System.Windows.Forms.ComboBox();
            this.label74 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.cbDIDO_17 = new System.Windows.Forms.ComboBox();
            this.cbDIDO_1 = new System.Windows.Forms.ComboBox();
            this.label73 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(10, 35);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(586, 547);
            this.tabControl1.TabIndex = 9;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox1);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(578, 521);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "DIDO 功能配置";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // txtSBXH
            // 
            this.txtSBXH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSBXH.Location = new System.Drawing.Point(73, 7);
            this.txtSBXH.Name = "txtSBXH";
            this.txtSBXH.ReadOnly = true;
            this.txtSBXH.Size = new System.Drawing.Size(100, 21);
            this.txtSBXH.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 11);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "设备型号：";
            // 
            // but_QX
            // 
            this.but_QX.Image = global::AIAOConfig.Properties.Resources.but_qx;
            this.but_QX.Location = new System.Drawing.Point(521, 591);
            this.but_QX.Name = "but_QX";
            this.but_QX.Size = new System.Drawing.Size(75, 29);
            this.but_QX.TabIndex = 12;
            this.but_QX.Text = "取消";
            this.but_QX.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.but_QX.UseVisualStyleBackColor = true;
            this.but_QX.MouseLeave += new System.EventHandler(this.but_QX_MouseLeave);
            this.but_QX.Click += new System.EventHandler(this.but_QX_Click);
            this.but_QX.MouseEnter += new System.EventHandler(this.but_QX_MouseEnter);
            // 
            // but_QD
            // 
            this.but_QD.Image = global::AIAOConfig.Properties.Resources.but_qd;
            this.but_QD.Location = new System.Drawing.Point(429, 592);
            this.but_QD.Name = "but_QD";
            this.but_QD.Size = new System.Drawing.Size(75, 29);
            this.but_QD.TabIndex = 11;
            this.but_QD.Text = "确定";
            this.but_QD.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.but_QD.UseVisualStyleBackColor = true;
            this.but_QD.MouseLeave += new System.EventHandler(this.but_QD_MouseLeave);
            this.but_QD.Click += new System.EventHandler(this.but_QD_Click);
            this.but_QD.MouseEnter += new System.EventHandler(this.but_QD_MouseEnter);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbDIDO_32);
            this.groupBox1.Controls.Add(this.cbDIDO_16);
            this.groupBox1.Controls.Add(this.cbDIDO_24);
            this.groupBox1.Controls.Add(this.cbDIDO_8);
            this.groupBox1.Controls.Add(this.cbDIDO_28);
            this.groupBox1.Controls.Add(this.cbDIDO_12);
            this.groupBox1.Controls.Add(this.cbDIDO_20);
            this.groupBox1.Controls.Add(this.cbDIDO_4);
            this.groupBox1.Controls.Add(this.cbDIDO_31);
            this.groupBox1.Controls.Add(this.cbDIDO_15);
            this.groupBox1.Controls.Add(this.cbDIDO_23);
            this.groupBox1.Controls.Add(this.cbDIDO_7);
            this.groupBox1.Controls.Add(this.cbDIDO_27);
            this.groupBox1.Controls.Add(this.cbDIDO_11);
            this.groupBox1.Controls.Add(this.cbDIDO_19);
            this.groupBox1.Controls.Add(this.cbDIDO_3);
            this.groupBox1.Controls.Add(this.cbDIDO_30);
            this.groupBox1.Controls.Add(this.cbDIDO_14);
            this.groupBox1.Controls.Add(this.cbDIDO_22);
            this.groupBox1.Controls.Add(this.cbDIDO_6);
            this.groupBox1.Controls.Add(this.cbDIDO_26);
            this.groupBox1.Controls.Add(this.cbDIDO_10);
            this.groupBox1.Controls.Add(this.cbDIDO_18);
            this.groupBox1.Controls.Add(this.cbDIDO_2);
            this.groupBox1.Controls.Add(this.cbDIDO_29);
            this.groupBox1.Controls.Add(this.cbDIDO_13);
            this.groupBox1.Controls.Add(this.cbDIDO_21);
            this.groupBox1.Controls.Add(this.cbDIDO_5);
            this.groupBox1.Controls.Add(this.label76);
            this.groupBox1.Controls.Add(this.label58);
            this.groupBox1.Controls.Add(this.label75);
            this.groupBox1.Controls.Add(this.label50);
            this.groupBox1.Controls.Add(this.cbDIDO_25);
            this.groupBox1.Controls.Add(this.cbDIDO_9);
            this.groupBox1.Controls.Add(this.label74);
            this.groupBox1.Controls.Add(this.label57);
            this.groupBox1.Controls.Add(this.cbDIDO_17);
            this.groupBox1.Controls.Add(this.cbDIDO_1);
            this.groupBox1.Controls.Add(this.label73);
            this.groupBox1.Controls.Add(this.label56);
            this.groupBox1.Controls.Add(this.label72);
            this.groupBox1.Controls.Add(this.label46);
            this.groupBox1.Controls.Add(this.label71);
            this.groupBox1.Controls.Add(this.label49);
            this.groupBox1.Controls.Add(this.label70);
            this.groupBox1.Controls.Add(this.label55);
            this.groupBox1.Controls.Add(this.label69);
            this.groupBox1.Controls.Add(this.label68);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label67);
            this.groupBox1.Controls.Add(this.label54);
            this.groupBox1.Controls.Add(this.label66);
            this.groupBox1.Controls.Add(this.label48);
            this.groupBox1.Controls.Add(this.label65);
            this.groupBox1.Controls.Add(this.label53);
            this.groupBox1.Controls.Add(this.label64);
            this.groupBox1.Controls.Add(this.label45);
            this.groupBox1.Controls.Add(this.label63);
            this.groupBox1.Controls.Add(this.label52);
            this.groupBox1.Controls.Add(this.label62);
            this.groupBox1.Controls.Add(this.label47);
            this.groupBox1.Controls.Add(this.label61);
            this.groupBox1.Controls.Add(this.label51);
            this.groupBox1.Controls.Add(this.label60);
            this.groupBox1.Controls.Add(this.label43);
            this.groupBox1.Controls.Add(this.label59);
            this.groupBox1.Controls.Add(this.label40);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(8, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(562, 512);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // cbDIDO_32
            // 
            this.cbDIDO_32.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDIDO_32.Enabled = false;
            this.cbDIDO_32.FormattingEnabled = true;
            this.cbDIDO_32.Items.AddRange(new object[] {
            "DI",
            "DO"});
            this.cbDIDO_32.Location = new System.Drawing.Point(358, 428);
            this.cbDIDO_32.Name = "cbDIDO_32";
            this.cbDIDO_32.Size = new System.Drawing.Size(62, 20);
            this.cbDIDO_32.TabIndex = 38;
            // 
            // cbDIDO_16
            // 
            this.cbDIDO_16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDIDO_16.Enabled = false;
            this.cbDIDO_16.FormattingEnabled = true;
            this.cbDIDO_16.Items.AddRange(new object[] {
            "DI",
            "DO"});
            this.cbDIDO_16.Location = new System.Drawing.Point(190, 428);
            this.cbDIDO_16.Name = "cbDIDO_16";
            this.cbDIDO_16.Size = new System.Drawing.Size(62, 20);
            this.cbDIDO_16.TabIndex = 50;
            // 
            // cbDIDO_24
            // 
            this.cbDIDO_24.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDIDO_24.Enabled = false;
            this.cbDIDO_24.FormattingEnabled = true;
            this.cbDIDO_24.Items.AddRange(new object[] {
            "DI",
            "DO"});
            this.cbDIDO_24.Location = new System.Drawing.Point(358, 236);
            this.cbDIDO_24.Name = "cbDIDO_24";
            this.cbDIDO_24.Size = new System.Drawing.Size(62, 20);
            this.cbDIDO_24.TabIndex = 49;
            // 
            // cbDIDO_8
            // 
            this.cbDIDO_8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDIDO_8.Enabled = false;
            this.cbDIDO_8.FormattingEnabled = true;
            this.cbDIDO_8.Items.AddRange(new object[] {
            "DI",
            "DO"});
            this.cbDIDO_8.Location = new System.Drawing.Point(190, 236);
            this.cbDIDO_8.Name = "cbDIDO_8";
            this.cbDIDO_8.Size = new System.Drawing.Size(62, 20);
            this.cbDIDO_8.TabIndex = 48;
            // 
            // cbDIDO_28
            // 
            this.cbDIDO_28.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDIDO_28.Enabled = false;
            this.cbDIDO_28.FormattingEnabled = true;
            this.cbDIDO_28.Items.AddRange(new object[] {
            "DI",
            "DO"});
            this.cbDIDO_28.Location = new System.Drawing.Point(358, 332);
            this.cbDIDO_28.Name = "cbDIDO_28";
            this.cbDIDO_28.Size = new System.Drawing.Size(62, 20);
            this.cbDIDO_28.TabIndex = 51;
            // 
            // cbDIDO_12
            // 
            this.cbDIDO_12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDIDO_12.Enabled = false;
            this.cbDIDO_12.FormattingEnabled = true;
            this.cbDIDO_12.Items.AddRange(new object[] {
            "DI",
            "DO"});
            this.cbDIDO_12.Location = new System.Drawing.Point(190, 332);
            this.cbDIDO_12.Name = "cbDIDO_12";
            this.cbDIDO_12.Size = new System.Drawing.Size(62, 20);
            this.cbDIDO_12.TabIndex = 54;
            // 
            // cbDIDO_20
            // 
            this.cbDIDO_20.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDIDO_20.Enabled = false;
            this.cbDIDO_20.FormattingEnabled = true;
            this.cbDIDO_20.Items.AddRange(new object[] {
            "DI",
            "DO"});
            this.cbDIDO_20.Location = new System.Drawing.Point(358, 140);
            this.cbDIDO_20.Name = "cbDIDO_20";
            this.cbDIDO_20.Size = new System.Drawing.Size(62, 20);
            this.cbDIDO_20.TabIndex = 53;
            // 
            // cbDIDO_4
            // 
            this.cbDIDO_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDIDO_4.Enabled = false;
            this.cbDIDO_4.FormattingEnabled = true;
            this.cbDIDO_4.Items.AddRange(new object[] {
            "DI",
            "DO"});
            this.cbDIDO_4.Location = new System.Drawing.Point(190, 140);
            this.cbDIDO_4.Name = "cbDIDO_4";
            this.cbDIDO_4.Size = new System.Drawing.Size(62, 20);
            this.cbDIDO_4.TabIndex = 52;
            // 
            // cbDIDO_31
            // 
            this.cbDIDO_31.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDIDO_31.Enabled = false;
            this.cbDIDO_31.FormattingEnabled = true;
            this.cbDIDO_31.Items.AddRange(new object[] {
            "DI",
            "DO"});
            this.cbDIDO_31.Location = new System.Drawing.Point(358, 404);
            this.cbDIDO_31.Name = "cbDIDO_31";
            this.cbDIDO_31.Size = new System.Drawing.Size(62, 20);
            this.cbDIDO_31.TabIndex = 47;
            // 
            // cbDIDO_15
            // 
            this.cbDIDO_15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDIDO_15.Enabled = false;
            this.cbDIDO_15.FormattingEnabled = true;
            this.cbDIDO_15.Items.AddRange(new object[] {
            "DI",
            "DO"});
            this.cbDIDO_15.Location = new System.Drawing.Point(190, 404);
            this.cbDIDO_15.Name = "cbDIDO_15";
            this.cbDIDO_15.Size = new System.Drawing.Size(62, 20);
            this.cbDIDO_15.TabIndex = 42;
            // 
            // cbDIDO_23
            // 
            this.cbDIDO_23.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDIDO_23.Enabled = false;
            this.cbDIDO_23.FormattingEnabled = true;
            this.cbDIDO_23.Items.AddRange(new object[] {
            "DI",
            "DO"});
            this.cbDIDO_23.Location = new System.Drawing.Point(358, 212);
            this.cbDIDO_23.Name = "cbDIDO_23";
            this.cbDIDO_23.Size = new System.Drawing.Size(62, 20);
            this.cbDIDO_23.TabIndex = 41;
            // 
            // cbDIDO_7
            // 
            this.cbDIDO_7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDIDO_7.Enabled = false;
            this.cbDIDO_7.FormattingEnabled = true;
            this.cbDIDO_7.Items.AddRange(new object[] {
            "DI",
            "DO"});
            this.cbDIDO_7.Location = new System.Drawing.Point(190, 212);
            this.cbDIDO_7.Name = "cbDIDO_7";
            this.cbDIDO_7.Size = new System.Drawing.Size(62, 20);
            this.cbDIDO_7.TabIndex = 40;
            // 
            // cbDIDO_27
            // 
            this.cbDIDO_27.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDIDO_27.Enabled = false;
            this.cbDIDO_27.FormattingEnabled = true;
            this.cbDIDO_27.Items.AddRange(new object[] {
            "DI",
            "DO"});
            this.cbDIDO_27.Location = new System.Drawing.Point(358, 308);
            this.cbDIDO_27.Name = "cbDIDO_27";
            this.cbDIDO_27.Size = new System.Drawing.Size(62, 20);
            this.cbDIDO_27.TabIndex = 43;
            // 
            // cbDIDO_11
            // 
            this.cbDIDO_11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDIDO_11.Enabled = false;
            this.cbDIDO_11.FormattingEnabled = true;
            this.cbDIDO_11.Items.AddRange(new object[] {
            "DI",
            "DO"});
            this.cbDIDO_11.Location = new System.Drawing.Point(190, 308);
            this.cbDIDO_11.Name = "cbDIDO_11";
            this.cbDIDO_11.Size = new System.Drawing.Size(62, 20);
            this.cbDIDO_11.TabIndex = 46;
            // 
            // cbDIDO_19
            // 
            this.cbDIDO_19.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDIDO_19.Enabled = false;
            this.cbDIDO_19.FormattingEnabled = true;
            this.cbDIDO_19.Items.AddRange(new object[] {
            "DI",
            "DO"});
            this.cbDIDO_19.Location = new System.Drawing.Point(358, 116);
            this.cbDIDO_19.Name = "cbDIDO_19";
            this.cbDIDO_19.Size = new System.Drawing.Size(62, 20);
            this.cbDIDO_19.TabIndex = 45;
            // 
            // cbDIDO_3
            // 
            this.cbDIDO_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDIDO_3.Enabled = false;
            this.cbDIDO_3.FormattingEnabled = true;
            this.cbDIDO_3.Items.AddRange(new object[] {
            "DI",
            "DO"});
            this.cbDIDO_3.Location = new System.Drawing.Point(190, 116);
            this.cbDIDO_3.Name = "cbDIDO_3";
            this.cbDIDO_3.Size = new System.Drawing.Size(62, 20);
            this.cbDIDO_3.TabIndex = 44;
            // 
            // cbDIDO_30
            // 
            this.cbDIDO_30.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDIDO_30.Enabled = false;
            this.cbDIDO_30.FormattingEnabled = true;
            this.cbDIDO_30.Items.AddRange(new object[] {
            "DI",
            "DO"});
            this.cbDIDO_30.Location = new System.Drawing.Point(358, 380);
            this.cbDIDO_30.Name = "cbDIDO_30";
            this.cbDIDO_30.Size = new System.Drawing.Size(62, 20);
            this.cbDIDO_30.TabIndex = 65;
            // 
            // cbDIDO_14
            // 
            this.cbDIDO_14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDIDO_14.Enabled = false;
            this.cbDIDO_14.FormattingEnabled = true;
            this.cbDIDO_14.Items.AddRange(new object[] {
            "DI",
            "DO"});
            this.cbDIDO_14.Location = new System.Drawing.Point(190, 380);
            this.cbDIDO_14.Name = "cbDIDO_14";
            this.cbDIDO_14.Size = new System.Drawing.Size(62, 20);
            this.cbDIDO_14.TabIndex = 64;
            // 
            // cbDIDO_22
            // 
            this.cbDIDO_22.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDIDO_22.Enabled = false;
            this.cbDIDO_22.FormattingEnabled = true;
            this.cbDIDO_22.Items.AddRange(new object[] {
            "DI",
            "DO"});
            this.cbDIDO_22.Location = new System.Drawing.Point(358, 188);
            this.cbDIDO_22.Name = "cbDIDO_22";
            this.cbDIDO_22.Size = new System.Drawing.Size(62, 20);
            this.cbDIDO_22.TabIndex = 63;
            // 
            // cbDIDO_6
            // 
            this.cbDIDO_6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDIDO_6.Enabled = false;
            this.cbDIDO_6.FormattingEnabled = true;
            this.cbDIDO_6.Items.AddRange(new object[] {
            "DI",
            "DO"});
            this.cbDIDO_6.Location = new System.Drawing.Point(190, 188);
            this.cbDIDO_6.Name = "cbDIDO_6";
            this.cbDIDO_6.Size = new System.Drawing.Size(62, 20);
            this.cbDIDO_6.TabIndex = 66;
            // 
            // cbDIDO_26
            // 
            this.cbDIDO_26.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDIDO_26.Enabled = false;
            this.cbDIDO_26.FormattingEnabled = true;
            this.cbDIDO_26.Items.AddRange(new object[] {
            "DI",
            "DO"});
            this.cbDIDO_26.Location = new System.Drawing.Point(358, 284);
            this.cbDIDO_26.Name = "cbDIDO_26";
            this.cbDIDO_26.Size = new System.Drawing.Size(62, 20);
            this.cbDIDO_26.TabIndex = 69;
            // 
            // cbDIDO_10
            // 
            this.cbDIDO_10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDIDO_10.Enabled = false;
            this.cbDIDO_10.FormattingEnabled = true;
            this.cbDIDO_10.Items.AddRange(new object[] {
            "DI",
            "DO"});
            this.cbDIDO_10.Location = new System.Drawing.Point(190, 284);
            this.cbDIDO_10.Name = "cbDIDO_10";
            this.cbDIDO_10.Size = new System.Drawing.Size(62, 20);
            this.cbDIDO_10.TabIndex = 68;
            // 
            // cbDIDO_18
            // 
            this.cbDIDO_18.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDIDO_18.Enabled = false;
            this.cbDIDO_18.FormattingEnabled = true;
            this.cbDIDO_18.Items.AddRange(new object[] {
            "DI",
            "DO"});
            this.cbDIDO_18.Location = new System.Drawing.Point(358, 92);
            this.cbDIDO_18.Name = "cbDIDO_18";
            this.cbDIDO_18.Size = new System.Drawing.Size(62, 20);
            this.cbDIDO_18.TabIndex = 67;
            // 
            // cbDIDO_2
            // 
            this.cbDIDO_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDIDO_2.Enabled = false;
            this.cbDIDO_2.FormattingEnabled = true;
            this.cbDIDO_2.Items.AddRange(new object[] {
            "DI",
            "DO"});
            this.cbDIDO_2.Location = new System.Drawing.Point(190, 92);
            this.cbDIDO_2.Name = "cbDIDO_2";
            this.cbDIDO_2.Size = new System.Drawing.Size(62, 20);
            this.cbDIDO_2.TabIndex = 62;
            // 
            // cbDIDO_29
            // 
            this.cbDIDO_29.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDIDO_29.Enabled = false;
            this.cbDIDO_29.FormattingEnabled = true;
            this.cbDIDO_29.Items.AddRange(new object[] {
            "DI",
            "DO"});
            this.cbDIDO_29.Location = new System.Drawing.Point(358, 356);
            this.cbDIDO_29.Name = "cbDIDO_29";
            this.cbDIDO_29.Size = new System.Drawing.Size(62, 20);
            this.cbDIDO_29.TabIndex = 57;
            // 
            // cbDIDO_13
            // 
            this.cbDIDO_13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDIDO_13.Enabled = false;
            this.cbDIDO_13.FormattingEnabled = true;
            this.cbDIDO_13.Items.AddRange(new object[] {
            "DI",
            "DO"});
            this.cbDIDO_13.Location = new System.Drawing.Point(190, 356);
            this.cbDIDO_13.Name = "cbDIDO_13";
            this.cbDIDO_13.Size = new System.Drawing.Size(62, 20);
            this.cbDIDO_13.TabIndex = 56;
            // 
            // cbDIDO_21
            // 
            this.cbDIDO_21.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDIDO_21.Enabled = false;
            this.cbDIDO_21.FormattingEnabled = true;
            this.cbDIDO_21.Items.AddRange(new object[] {
            "DI",
            "DO"});
            this.cbDIDO_21.Location = new System.Drawing.Point(358, 164);
            this.cbDIDO_21.Name = "cbDIDO_21";
            this.cbDIDO_21.Size = new System.Drawing.Size(62, 20);
            this.cbDIDO_21.TabIndex = 55;
            // 
            // cbDIDO_5
            // 
            this.cbDIDO_5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDIDO_5.Enabled = false;
            this.cbDIDO_5.FormattingEnabled = true;
            this.cbDIDO_5.Items.AddRange(new object[] {
            "DI",
            "DO"});
            this.cbDIDO_5.Location = new System.Drawing.Point(190, 164);
            this.cbDIDO_5.Name = "cbDIDO_5";
            this.cbDIDO_5.Size = new System.Drawing.Size(62, 20);
            this.cbDIDO_5.TabIndex = 58;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(315, 431);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(29, 12);
            this.label76.TabIndex = 17;
            this.label76.Text = "IO32";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(147, 431);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(29, 12);
            this.label58.TabIndex = 16;
            this.label58.Text = "IO16";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(315, 239);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(29, 12);
            this.label75.TabIndex = 19;
            this.label75.Text = "IO24";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(150, 239);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(23, 12);
            this.label50.TabIndex = 18;
            this.label50.Text = "IO8";
            // 
            // cbDIDO_25
            // 
            this.cbDIDO_25.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDIDO_25.Enabled = false;
            this.cbDIDO_25.FormattingEnabled = true;
            this.cbDIDO_25.Items.AddRange(new object[] {
            "DI",
            "DO"});
            this.cbDIDO_25.Location = new System.Drawing.Point(358, 260);
            this.cbDIDO_25.Name = "cbDIDO_25";
            this.cbDIDO_25.Size = new System.Drawing.Size(62, 20);
            this.cbDIDO_25.TabIndex = 61;
            // 
            // cbDIDO_9
            // 
            this.cbDIDO_9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDIDO_9.Enabled = false;
            this.cbDIDO_9.FormattingEnabled = true;
            this.cbDIDO_9.Items.AddRange(new object[] {
            "DI",
            "DO"});
            this.cbDIDO_9.Location = new System.Drawing.Point(190, 260);
            this.cbDIDO_9.Name = "cbDIDO_9";
            this.cbDIDO_9.Size = new System.Drawing.Size(62, 20);
            this.cbDIDO_9.TabIndex = 60;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(315, 335);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(29, 12);
            this.label74.TabIndex = 11;
            this.label74.Text = "IO28";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(147, 335);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(29, 12);
            this.label57.TabIndex = 14;
            this.label57.Text = "IO12";
            // 
            // cbDIDO_17
            // 
            this.cbDIDO_17.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDIDO_17.Enabled = false;
            this.cbDIDO_17.FormattingEnabled = true;
            this.cbDIDO_17.Items.AddRange(new object[] {
            "DI",
            "DO"});
            this.cbDIDO_17.Location = new System.Drawing.Point(358, 68);
            this.cbDIDO_17.Name = "cbDIDO_17";
            this.cbDIDO_17.Size = new System.Drawing.Size(62, 20);
            this.cbDIDO_17.TabIndex = 59;
            // 
            // cbDIDO_1
            // 
            this.cbDIDO_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDIDO_1.Enabled = false;
            this.cbDIDO_1.FormattingEnabled = true;
            this.cbDIDO_1.Items.AddRange(new object[] {
            "DI",
            "DO"});
            this.cbDIDO_1.Location = new System.Drawing.Point(190, 68);
            this.cbDIDO_1.Name = "cbDIDO_1";
            this.cbDIDO_1.Size = new System.Drawing.Size(62, 20);
            this.cbDIDO_1.TabIndex = 39;
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(315, 408);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(29, 12);
            this.label73.TabIndex = 13;
            this.label73.Text = "IO31";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(147, 408);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(29, 12);
            this.label56.TabIndex = 12;
            this.label56.Text = "IO15";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(315, 143);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(29, 12);
            this.label72.TabIndex = 15;
            this.label72.Text = "IO20";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(150, 143);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(23, 12);
            this.label46.TabIndex = 4;
            this.label46.Text = "IO4";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(315, 216);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(29, 12);
            this.label71.TabIndex = 5;
            this.label71.Text = "IO23";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(150, 216);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(23, 12);
            this.label49.TabIndex = 2;
            this.label49.Text = "IO7";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(315, 383);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(29, 12);
            this.label70.TabIndex = 3;
            this.label70.Text = "IO30";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(147, 383);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(29, 12);
            this.label55.TabIndex = 6;
            this.label55.Text = "IO14";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(363, 47);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(53, 12);
            this.label69.TabIndex = 9;
            this.label69.Text = "功能选项";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(315, 312);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(29, 12);
            this.label68.TabIndex = 10;
            this.label68.Text = "IO27";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(195, 47);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "功能选项";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(315, 191);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(29, 12);
            this.label67.TabIndex = 8;
            this.label67.Text = "IO22";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(147, 312);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(29, 12);
            this.label54.TabIndex = 20;
            this.label54.Text = "IO11";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(315, 360);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(29, 12);
            this.label66.TabIndex = 32;
            this.label66.Text = "IO29";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(150, 191);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(23, 12);
            this.label48.TabIndex = 33;
            this.label48.Text = "IO6";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(315, 120);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(29, 12);
            this.label65.TabIndex = 30;
            this.label65.Text = "IO19";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(147, 360);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(29, 12);
            this.label53.TabIndex = 31;
            this.label53.Text = "IO13";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(315, 287);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(29, 12);
            this.label64.TabIndex = 36;
            this.label64.Text = "IO26";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(150, 120);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(23, 12);
            this.label45.TabIndex = 37;
            this.label45.Text = "IO3";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(315, 168);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(29, 12);
            this.label63.TabIndex = 34;
            this.label63.Text = "IO21";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(147, 287);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(29, 12);
            this.label52.TabIndex = 35;
            this.label52.Text = "IO10";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(315, 264);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(29, 12);
            this.label62.TabIndex = 29;
            this.label62.Text = "IO25";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(150, 168);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(23, 12);
            this.label47.TabIndex = 23;
            this.label47.Text = "IO5";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(315, 95);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(29, 12);
            this.label61.TabIndex = 24;
            this.label61.Text = "IO18";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(150, 264);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(23, 12);
            this.label51.TabIndex = 21;
            this.label51.Text = "IO9";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(315, 72);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(29, 12);
            this.label60.TabIndex = 22;
            this.label60.Text = "IO17";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(150, 95);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(23, 12);
            this.label43.TabIndex = 27;
            this.label43.Text = "IO2";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(310, 47);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(41, 12);
            this.label59.TabIndex = 28;
            this.label59.Text = "IO通道";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(150, 72);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(23, 12);
            this.label40.TabIndex = 25;
            this.label40.Text = "IO1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(142, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 26;
            this.label2.Text = "IO通道";
            // 
            // Form_GJPZ_SRCS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(604, 632);
            this.Controls.Add(this.but_QX);
            this.Controls.Add(this.but_QD);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.txtSBXH);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_GJPZ_SRCS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "高级配置-输入";
            this.Load += new System.EventHandler(this.Form_GJPZ_SRCS_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TextBox txtSBXH;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button but_QX;
        private System.Windows.Forms.Button but_QD;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cbDIDO_32;
        private System.Windows.Forms.ComboBox cbDIDO_16;
        private System.Windows.Forms.ComboBox cbDIDO_24;
        private System.Windows.Forms.ComboBox cbDIDO_8;
        private System.Windows.Forms.ComboBox cbDIDO_28;
        private System.Windows.Forms.ComboBox cbDIDO_12;
        private System.Windows.Forms.ComboBox cbDIDO_20;
        private System.Windows.Forms.ComboBox cbDIDO_4;
        private System.Windows.Forms.ComboBox cbDIDO_31;
        private System.Windows.Forms.ComboBox cbDIDO_15;
        private System.Windows.Forms.ComboBox cbDIDO_23;
        private System.Windows.Forms.ComboBox cbDIDO_7;
        private System.Windows.Forms.ComboBox cbDIDO_27;
        private System.Windows.Forms.ComboBox cbDIDO_11;
        private System.Windows.Forms.ComboBox cbDIDO_19;
        private System.Windows.Forms.ComboBox cbDIDO_3;
        private System.Windows.Forms.ComboBox cbDIDO_30;
        private System.Windows.Forms.ComboBox cbDIDO_14;
        private System.Windows.Forms.ComboBox cbDIDO_22;
        private System.Windows.Forms.ComboBox cbDIDO_6;
        private System.Windows.Forms.ComboBox cbDIDO_26;
        private System.Windows.Forms.ComboBox cbDIDO_10;
        private System.Windows.Forms.ComboBox cbDIDO_18;
        private System.Windows.Forms.ComboBox cbDIDO_2;
        private System.Windows.Forms.ComboBox cbDIDO_29;
        private System.Windows.Forms.ComboBox cbDIDO_13;
        private System.Windows.Forms.ComboBox cbDIDO_21;
        private System.Windows.Forms.ComboBox cbDIDO_5;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.ComboBox cbDIDO_25;
        private System.Windows.Forms.ComboBox cbDIDO_9;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.ComboBox cbDIDO_17;
        private System.Windows.Forms.ComboBox cbDIDO_1;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label2;
    }
}
