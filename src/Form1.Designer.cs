namespace RegeneratorBooster
{
    partial class Form1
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
        private void InitializeComponent() {
            this.button1 = new System.Windows.Forms.Button();
            this.saveConfiq = new System.Windows.Forms.Button();
            this.RTSButton = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.DoCharSetup = new System.Windows.Forms.Button();
            this.screenSetup = new System.Windows.Forms.Button();
            this.screenBaseAddress = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.screenBaseName = new System.Windows.Forms.TextBox();
            this.CRAM = new System.Windows.Forms.Button();
            this.OpenVSF = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.doAllVic = new System.Windows.Forms.Button();
            this.findD02E = new System.Windows.Forms.Button();
            this.findD02D = new System.Windows.Forms.Button();
            this.findD02C = new System.Windows.Forms.Button();
            this.findD02B = new System.Windows.Forms.Button();
            this.findD02A = new System.Windows.Forms.Button();
            this.findD029 = new System.Windows.Forms.Button();
            this.findD028 = new System.Windows.Forms.Button();
            this.findD027 = new System.Windows.Forms.Button();
            this.findD026 = new System.Windows.Forms.Button();
            this.findD025 = new System.Windows.Forms.Button();
            this.findD024 = new System.Windows.Forms.Button();
            this.findD023 = new System.Windows.Forms.Button();
            this.findD022 = new System.Windows.Forms.Button();
            this.findD021 = new System.Windows.Forms.Button();
            this.findD020 = new System.Windows.Forms.Button();
            this.findD015 = new System.Windows.Forms.Button();
            this.findD01F = new System.Windows.Forms.Button();
            this.findD01E = new System.Windows.Forms.Button();
            this.findD01D = new System.Windows.Forms.Button();
            this.findD01C = new System.Windows.Forms.Button();
            this.findD01B = new System.Windows.Forms.Button();
            this.findD017 = new System.Windows.Forms.Button();
            this.findD010 = new System.Windows.Forms.Button();
            this.findD01A = new System.Windows.Forms.Button();
            this.findD019 = new System.Windows.Forms.Button();
            this.findD018 = new System.Windows.Forms.Button();
            this.findD016 = new System.Windows.Forms.Button();
            this.findD011 = new System.Windows.Forms.Button();
            this.find01 = new System.Windows.Forms.Button();
            this.doCommentColour = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.special01 = new System.Windows.Forms.Button();
            this.specialBinary = new System.Windows.Forms.Button();
            this.specialD018 = new System.Windows.Forms.Button();
            this.specialD016 = new System.Windows.Forms.Button();
            this.doD011Special = new System.Windows.Forms.Button();
            this.specialCommentAddr = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.doCharToConfig = new System.Windows.Forms.Button();
            this.doCharPreview = new System.Windows.Forms.Button();
            this.dataMultiColour = new System.Windows.Forms.CheckBox();
            this.dataLabelBase = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.doSprToConfiq = new System.Windows.Forms.Button();
            this.sprPreview = new System.Windows.Forms.Button();
            this.dataPreviewMCol2 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.dataPreviewMCol1 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.dataPreviewColour = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.dataPreview = new System.Windows.Forms.TextBox();
            this.dataAddr = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.blocksGuessBlockMap = new System.Windows.Forms.Button();
            this.blocksYCount = new System.Windows.Forms.NumericUpDown();
            this.blocksXCount = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.blockOutput = new System.Windows.Forms.TextBox();
            this.blockYSize = new System.Windows.Forms.NumericUpDown();
            this.blockXSize = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.findBlock = new System.Windows.Forms.Button();
            this.blocksScreenYOffset = new System.Windows.Forms.NumericUpDown();
            this.blocksScreenXOffset = new System.Windows.Forms.NumericUpDown();
            this.blockScreen = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.HTMLExport = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.PTHiLoMode = new System.Windows.Forms.CheckBox();
            this.PTDoLabel = new System.Windows.Forms.Button();
            this.PTCalc = new System.Windows.Forms.Button();
            this.PTSize = new System.Windows.Forms.TextBox();
            this.PTHiAddress = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.PTLoAddress = new System.Windows.Forms.TextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.sprSetAddAdv = new System.Windows.Forms.Button();
            this.sprSetMul2Num = new System.Windows.Forms.NumericUpDown();
            this.sprSetColMultiNum = new System.Windows.Forms.NumericUpDown();
            this.sprSetMul2NumEnable = new System.Windows.Forms.CheckBox();
            this.sprSetColMultiNumEnable = new System.Windows.Forms.CheckBox();
            this.sprSetMul1Num = new System.Windows.Forms.NumericUpDown();
            this.sprSetColNum = new System.Windows.Forms.NumericUpDown();
            this.sprSetMul1NumEnable = new System.Windows.Forms.CheckBox();
            this.sprSetColNumEnable = new System.Windows.Forms.CheckBox();
            this.sprSetName = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.sprSetMode = new System.Windows.Forms.ComboBox();
            this.sprSetCount = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.sprSetAddr = new System.Windows.Forms.TextBox();
            this.refeshConfig = new System.Windows.Forms.Button();
            this.exportMonsters = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.blocksYCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.blocksXCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.blockYSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.blockXSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.blocksScreenYOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.blocksScreenXOffset)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sprSetMul2Num)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sprSetColMultiNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sprSetMul1Num)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sprSetColNum)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(17, 16);
            this.button1.Margin = new System.Windows.Forms.Padding(4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 28);
            this.button1.TabIndex = 0;
            this.button1.Text = "Open Confiq";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // saveConfiq
            // 
            this.saveConfiq.Location = new System.Drawing.Point(428, 16);
            this.saveConfiq.Margin = new System.Windows.Forms.Padding(4);
            this.saveConfiq.Name = "saveConfiq";
            this.saveConfiq.Size = new System.Drawing.Size(100, 28);
            this.saveConfiq.TabIndex = 1;
            this.saveConfiq.Text = "Save Confiq";
            this.saveConfiq.UseVisualStyleBackColor = true;
            this.saveConfiq.Click += new System.EventHandler(this.saveConfiq_Click);
            // 
            // RTSButton
            // 
            this.RTSButton.Location = new System.Drawing.Point(29, 152);
            this.RTSButton.Margin = new System.Windows.Forms.Padding(4);
            this.RTSButton.Name = "RTSButton";
            this.RTSButton.Size = new System.Drawing.Size(203, 36);
            this.RTSButton.TabIndex = 2;
            this.RTSButton.Text = "Do RTS To EXITXX";
            this.RTSButton.UseVisualStyleBackColor = true;
            this.RTSButton.Click += new System.EventHandler(this.RTSButton_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.DoCharSetup);
            this.groupBox1.Controls.Add(this.screenSetup);
            this.groupBox1.Controls.Add(this.screenBaseAddress);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.screenBaseName);
            this.groupBox1.Location = new System.Drawing.Point(17, 52);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(511, 92);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Data Vars";
            // 
            // DoCharSetup
            // 
            this.DoCharSetup.Location = new System.Drawing.Point(300, 51);
            this.DoCharSetup.Margin = new System.Windows.Forms.Padding(4);
            this.DoCharSetup.Name = "DoCharSetup";
            this.DoCharSetup.Size = new System.Drawing.Size(203, 33);
            this.DoCharSetup.TabIndex = 5;
            this.DoCharSetup.Text = "Do Charset Setup";
            this.DoCharSetup.UseVisualStyleBackColor = true;
            this.DoCharSetup.Click += new System.EventHandler(this.DoCharSetup_Click);
            // 
            // screenSetup
            // 
            this.screenSetup.Location = new System.Drawing.Point(300, 22);
            this.screenSetup.Margin = new System.Windows.Forms.Padding(4);
            this.screenSetup.Name = "screenSetup";
            this.screenSetup.Size = new System.Drawing.Size(203, 26);
            this.screenSetup.TabIndex = 4;
            this.screenSetup.Text = "Do Screen Setup";
            this.screenSetup.UseVisualStyleBackColor = true;
            this.screenSetup.Click += new System.EventHandler(this.screenSetup_Click);
            // 
            // screenBaseAddress
            // 
            this.screenBaseAddress.Location = new System.Drawing.Point(131, 52);
            this.screenBaseAddress.Margin = new System.Windows.Forms.Padding(4);
            this.screenBaseAddress.Name = "screenBaseAddress";
            this.screenBaseAddress.Size = new System.Drawing.Size(132, 22);
            this.screenBaseAddress.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 52);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(108, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "Base Address $";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 31);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 17);
            this.label1.TabIndex = 1;
            this.label1.Text = "Var Base Name";
            // 
            // screenBaseName
            // 
            this.screenBaseName.Location = new System.Drawing.Point(131, 22);
            this.screenBaseName.Margin = new System.Windows.Forms.Padding(4);
            this.screenBaseName.Name = "screenBaseName";
            this.screenBaseName.Size = new System.Drawing.Size(132, 22);
            this.screenBaseName.TabIndex = 0;
            // 
            // CRAM
            // 
            this.CRAM.Location = new System.Drawing.Point(317, 152);
            this.CRAM.Margin = new System.Windows.Forms.Padding(4);
            this.CRAM.Name = "CRAM";
            this.CRAM.Size = new System.Drawing.Size(203, 36);
            this.CRAM.TabIndex = 4;
            this.CRAM.Text = "Do CRAM Setup";
            this.CRAM.UseVisualStyleBackColor = true;
            this.CRAM.Click += new System.EventHandler(this.CRAM_Click);
            // 
            // OpenVSF
            // 
            this.OpenVSF.Location = new System.Drawing.Point(125, 16);
            this.OpenVSF.Margin = new System.Windows.Forms.Padding(4);
            this.OpenVSF.Name = "OpenVSF";
            this.OpenVSF.Size = new System.Drawing.Size(100, 28);
            this.OpenVSF.TabIndex = 5;
            this.OpenVSF.Text = "Open VSF";
            this.OpenVSF.UseVisualStyleBackColor = true;
            this.OpenVSF.Click += new System.EventHandler(this.OpenVSF_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.doAllVic);
            this.groupBox2.Controls.Add(this.findD02E);
            this.groupBox2.Controls.Add(this.findD02D);
            this.groupBox2.Controls.Add(this.findD02C);
            this.groupBox2.Controls.Add(this.findD02B);
            this.groupBox2.Controls.Add(this.findD02A);
            this.groupBox2.Controls.Add(this.findD029);
            this.groupBox2.Controls.Add(this.findD028);
            this.groupBox2.Controls.Add(this.findD027);
            this.groupBox2.Controls.Add(this.findD026);
            this.groupBox2.Controls.Add(this.findD025);
            this.groupBox2.Controls.Add(this.findD024);
            this.groupBox2.Controls.Add(this.findD023);
            this.groupBox2.Controls.Add(this.findD022);
            this.groupBox2.Controls.Add(this.findD021);
            this.groupBox2.Controls.Add(this.findD020);
            this.groupBox2.Controls.Add(this.findD015);
            this.groupBox2.Controls.Add(this.findD01F);
            this.groupBox2.Controls.Add(this.findD01E);
            this.groupBox2.Controls.Add(this.findD01D);
            this.groupBox2.Controls.Add(this.findD01C);
            this.groupBox2.Controls.Add(this.findD01B);
            this.groupBox2.Controls.Add(this.findD017);
            this.groupBox2.Controls.Add(this.findD010);
            this.groupBox2.Controls.Add(this.findD01A);
            this.groupBox2.Controls.Add(this.findD019);
            this.groupBox2.Controls.Add(this.findD018);
            this.groupBox2.Controls.Add(this.findD016);
            this.groupBox2.Controls.Add(this.findD011);
            this.groupBox2.Location = new System.Drawing.Point(21, 196);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox2.Size = new System.Drawing.Size(444, 318);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "VIC lookups";
            // 
            // doAllVic
            // 
            this.doAllVic.Location = new System.Drawing.Point(9, 274);
            this.doAllVic.Margin = new System.Windows.Forms.Padding(4);
            this.doAllVic.Name = "doAllVic";
            this.doAllVic.Size = new System.Drawing.Size(420, 28);
            this.doAllVic.TabIndex = 29;
            this.doAllVic.Text = "Do ALL VIC";
            this.doAllVic.UseVisualStyleBackColor = true;
            this.doAllVic.Click += new System.EventHandler(this.doAllVic_Click);
            // 
            // findD02E
            // 
            this.findD02E.Location = new System.Drawing.Point(329, 238);
            this.findD02E.Margin = new System.Windows.Forms.Padding(4);
            this.findD02E.Name = "findD02E";
            this.findD02E.Size = new System.Drawing.Size(100, 28);
            this.findD02E.TabIndex = 28;
            this.findD02E.Text = "D02E";
            this.findD02E.UseVisualStyleBackColor = true;
            this.findD02E.Click += new System.EventHandler(this.findD02E_Click);
            // 
            // findD02D
            // 
            this.findD02D.Location = new System.Drawing.Point(223, 238);
            this.findD02D.Margin = new System.Windows.Forms.Padding(4);
            this.findD02D.Name = "findD02D";
            this.findD02D.Size = new System.Drawing.Size(100, 28);
            this.findD02D.TabIndex = 27;
            this.findD02D.Text = "D02D";
            this.findD02D.UseVisualStyleBackColor = true;
            this.findD02D.Click += new System.EventHandler(this.findD02D_Click);
            // 
            // findD02C
            // 
            this.findD02C.Location = new System.Drawing.Point(116, 238);
            this.findD02C.Margin = new System.Windows.Forms.Padding(4);
            this.findD02C.Name = "findD02C";
            this.findD02C.Size = new System.Drawing.Size(100, 28);
            this.findD02C.TabIndex = 26;
            this.findD02C.Text = "D02C";
            this.findD02C.UseVisualStyleBackColor = true;
            this.findD02C.Click += new System.EventHandler(this.findD02C_Click);
            // 
            // findD02B
            // 
            this.findD02B.Location = new System.Drawing.Point(9, 238);
            this.findD02B.Margin = new System.Windows.Forms.Padding(4);
            this.findD02B.Name = "findD02B";
            this.findD02B.Size = new System.Drawing.Size(100, 28);
            this.findD02B.TabIndex = 25;
            this.findD02B.Text = "D02B";
            this.findD02B.UseVisualStyleBackColor = true;
            this.findD02B.Click += new System.EventHandler(this.findD02B_Click);
            // 
            // findD02A
            // 
            this.findD02A.Location = new System.Drawing.Point(329, 202);
            this.findD02A.Margin = new System.Windows.Forms.Padding(4);
            this.findD02A.Name = "findD02A";
            this.findD02A.Size = new System.Drawing.Size(100, 28);
            this.findD02A.TabIndex = 24;
            this.findD02A.Text = "D02A";
            this.findD02A.UseVisualStyleBackColor = true;
            this.findD02A.Click += new System.EventHandler(this.findD02A_Click);
            // 
            // findD029
            // 
            this.findD029.Location = new System.Drawing.Point(223, 202);
            this.findD029.Margin = new System.Windows.Forms.Padding(4);
            this.findD029.Name = "findD029";
            this.findD029.Size = new System.Drawing.Size(100, 28);
            this.findD029.TabIndex = 23;
            this.findD029.Text = "D029";
            this.findD029.UseVisualStyleBackColor = true;
            this.findD029.Click += new System.EventHandler(this.findD029_Click);
            // 
            // findD028
            // 
            this.findD028.Location = new System.Drawing.Point(116, 202);
            this.findD028.Margin = new System.Windows.Forms.Padding(4);
            this.findD028.Name = "findD028";
            this.findD028.Size = new System.Drawing.Size(100, 28);
            this.findD028.TabIndex = 22;
            this.findD028.Text = "D028";
            this.findD028.UseVisualStyleBackColor = true;
            this.findD028.Click += new System.EventHandler(this.findD028_Click);
            // 
            // findD027
            // 
            this.findD027.Location = new System.Drawing.Point(9, 202);
            this.findD027.Margin = new System.Windows.Forms.Padding(4);
            this.findD027.Name = "findD027";
            this.findD027.Size = new System.Drawing.Size(100, 28);
            this.findD027.TabIndex = 21;
            this.findD027.Text = "D027";
            this.findD027.UseVisualStyleBackColor = true;
            this.findD027.Click += new System.EventHandler(this.findD027_Click);
            // 
            // findD026
            // 
            this.findD026.Location = new System.Drawing.Point(329, 166);
            this.findD026.Margin = new System.Windows.Forms.Padding(4);
            this.findD026.Name = "findD026";
            this.findD026.Size = new System.Drawing.Size(100, 28);
            this.findD026.TabIndex = 20;
            this.findD026.Text = "D026";
            this.findD026.UseVisualStyleBackColor = true;
            this.findD026.Click += new System.EventHandler(this.findD026_Click);
            // 
            // findD025
            // 
            this.findD025.Location = new System.Drawing.Point(223, 166);
            this.findD025.Margin = new System.Windows.Forms.Padding(4);
            this.findD025.Name = "findD025";
            this.findD025.Size = new System.Drawing.Size(100, 28);
            this.findD025.TabIndex = 19;
            this.findD025.Text = "D025";
            this.findD025.UseVisualStyleBackColor = true;
            this.findD025.Click += new System.EventHandler(this.findD025_Click);
            // 
            // findD024
            // 
            this.findD024.Location = new System.Drawing.Point(116, 166);
            this.findD024.Margin = new System.Windows.Forms.Padding(4);
            this.findD024.Name = "findD024";
            this.findD024.Size = new System.Drawing.Size(100, 28);
            this.findD024.TabIndex = 18;
            this.findD024.Text = "D024";
            this.findD024.UseVisualStyleBackColor = true;
            this.findD024.Click += new System.EventHandler(this.findD024_Click);
            // 
            // findD023
            // 
            this.findD023.Location = new System.Drawing.Point(9, 166);
            this.findD023.Margin = new System.Windows.Forms.Padding(4);
            this.findD023.Name = "findD023";
            this.findD023.Size = new System.Drawing.Size(100, 28);
            this.findD023.TabIndex = 17;
            this.findD023.Text = "D023";
            this.findD023.UseVisualStyleBackColor = true;
            this.findD023.Click += new System.EventHandler(this.findD023_Click);
            // 
            // findD022
            // 
            this.findD022.Location = new System.Drawing.Point(329, 132);
            this.findD022.Margin = new System.Windows.Forms.Padding(4);
            this.findD022.Name = "findD022";
            this.findD022.Size = new System.Drawing.Size(100, 28);
            this.findD022.TabIndex = 16;
            this.findD022.Text = "D022";
            this.findD022.UseVisualStyleBackColor = true;
            this.findD022.Click += new System.EventHandler(this.findD022_Click);
            // 
            // findD021
            // 
            this.findD021.Location = new System.Drawing.Point(223, 132);
            this.findD021.Margin = new System.Windows.Forms.Padding(4);
            this.findD021.Name = "findD021";
            this.findD021.Size = new System.Drawing.Size(100, 28);
            this.findD021.TabIndex = 15;
            this.findD021.Text = "D021";
            this.findD021.UseVisualStyleBackColor = true;
            this.findD021.Click += new System.EventHandler(this.findD021_Click);
            // 
            // findD020
            // 
            this.findD020.Location = new System.Drawing.Point(116, 132);
            this.findD020.Margin = new System.Windows.Forms.Padding(4);
            this.findD020.Name = "findD020";
            this.findD020.Size = new System.Drawing.Size(100, 28);
            this.findD020.TabIndex = 14;
            this.findD020.Text = "D020";
            this.findD020.UseVisualStyleBackColor = true;
            this.findD020.Click += new System.EventHandler(this.findD020_Click);
            // 
            // findD015
            // 
            this.findD015.Location = new System.Drawing.Point(223, 23);
            this.findD015.Margin = new System.Windows.Forms.Padding(4);
            this.findD015.Name = "findD015";
            this.findD015.Size = new System.Drawing.Size(100, 28);
            this.findD015.TabIndex = 13;
            this.findD015.Text = "D015";
            this.findD015.UseVisualStyleBackColor = true;
            this.findD015.Click += new System.EventHandler(this.findD015_Click);
            // 
            // findD01F
            // 
            this.findD01F.Location = new System.Drawing.Point(9, 132);
            this.findD01F.Margin = new System.Windows.Forms.Padding(4);
            this.findD01F.Name = "findD01F";
            this.findD01F.Size = new System.Drawing.Size(100, 28);
            this.findD01F.TabIndex = 12;
            this.findD01F.Text = "D01F";
            this.findD01F.UseVisualStyleBackColor = true;
            this.findD01F.Click += new System.EventHandler(this.findD01F_Click);
            // 
            // findD01E
            // 
            this.findD01E.Location = new System.Drawing.Point(329, 96);
            this.findD01E.Margin = new System.Windows.Forms.Padding(4);
            this.findD01E.Name = "findD01E";
            this.findD01E.Size = new System.Drawing.Size(100, 28);
            this.findD01E.TabIndex = 11;
            this.findD01E.Text = "D01E";
            this.findD01E.UseVisualStyleBackColor = true;
            this.findD01E.Click += new System.EventHandler(this.findD01E_Click);
            // 
            // findD01D
            // 
            this.findD01D.Location = new System.Drawing.Point(223, 96);
            this.findD01D.Margin = new System.Windows.Forms.Padding(4);
            this.findD01D.Name = "findD01D";
            this.findD01D.Size = new System.Drawing.Size(100, 28);
            this.findD01D.TabIndex = 10;
            this.findD01D.Text = "D01D";
            this.findD01D.UseVisualStyleBackColor = true;
            this.findD01D.Click += new System.EventHandler(this.findD01D_Click);
            // 
            // findD01C
            // 
            this.findD01C.Location = new System.Drawing.Point(116, 96);
            this.findD01C.Margin = new System.Windows.Forms.Padding(4);
            this.findD01C.Name = "findD01C";
            this.findD01C.Size = new System.Drawing.Size(100, 28);
            this.findD01C.TabIndex = 9;
            this.findD01C.Text = "D01C";
            this.findD01C.UseVisualStyleBackColor = true;
            this.findD01C.Click += new System.EventHandler(this.findD01C_Click);
            // 
            // findD01B
            // 
            this.findD01B.Location = new System.Drawing.Point(9, 96);
            this.findD01B.Margin = new System.Windows.Forms.Padding(4);
            this.findD01B.Name = "findD01B";
            this.findD01B.Size = new System.Drawing.Size(100, 28);
            this.findD01B.TabIndex = 8;
            this.findD01B.Text = "D01B";
            this.findD01B.UseVisualStyleBackColor = true;
            this.findD01B.Click += new System.EventHandler(this.findD01B_Click);
            // 
            // findD017
            // 
            this.findD017.Location = new System.Drawing.Point(9, 59);
            this.findD017.Margin = new System.Windows.Forms.Padding(4);
            this.findD017.Name = "findD017";
            this.findD017.Size = new System.Drawing.Size(100, 28);
            this.findD017.TabIndex = 7;
            this.findD017.Text = "D017";
            this.findD017.UseVisualStyleBackColor = true;
            this.findD017.Click += new System.EventHandler(this.findD017_Click);
            // 
            // findD010
            // 
            this.findD010.Location = new System.Drawing.Point(9, 23);
            this.findD010.Margin = new System.Windows.Forms.Padding(4);
            this.findD010.Name = "findD010";
            this.findD010.Size = new System.Drawing.Size(100, 28);
            this.findD010.TabIndex = 6;
            this.findD010.Text = "D010";
            this.findD010.UseVisualStyleBackColor = true;
            this.findD010.Click += new System.EventHandler(this.findD010_Click);
            // 
            // findD01A
            // 
            this.findD01A.Location = new System.Drawing.Point(329, 59);
            this.findD01A.Margin = new System.Windows.Forms.Padding(4);
            this.findD01A.Name = "findD01A";
            this.findD01A.Size = new System.Drawing.Size(100, 28);
            this.findD01A.TabIndex = 5;
            this.findD01A.Text = "D01A";
            this.findD01A.UseVisualStyleBackColor = true;
            this.findD01A.Click += new System.EventHandler(this.findD01A_Click);
            // 
            // findD019
            // 
            this.findD019.Location = new System.Drawing.Point(223, 59);
            this.findD019.Margin = new System.Windows.Forms.Padding(4);
            this.findD019.Name = "findD019";
            this.findD019.Size = new System.Drawing.Size(100, 28);
            this.findD019.TabIndex = 4;
            this.findD019.Text = "D019";
            this.findD019.UseVisualStyleBackColor = true;
            this.findD019.Click += new System.EventHandler(this.findD019_Click);
            // 
            // findD018
            // 
            this.findD018.Location = new System.Drawing.Point(116, 59);
            this.findD018.Margin = new System.Windows.Forms.Padding(4);
            this.findD018.Name = "findD018";
            this.findD018.Size = new System.Drawing.Size(100, 28);
            this.findD018.TabIndex = 3;
            this.findD018.Text = "D018";
            this.findD018.UseVisualStyleBackColor = true;
            this.findD018.Click += new System.EventHandler(this.findD018_Click);
            // 
            // findD016
            // 
            this.findD016.Location = new System.Drawing.Point(329, 23);
            this.findD016.Margin = new System.Windows.Forms.Padding(4);
            this.findD016.Name = "findD016";
            this.findD016.Size = new System.Drawing.Size(100, 28);
            this.findD016.TabIndex = 1;
            this.findD016.Text = "D016";
            this.findD016.UseVisualStyleBackColor = true;
            this.findD016.Click += new System.EventHandler(this.findD016_Click);
            // 
            // findD011
            // 
            this.findD011.Location = new System.Drawing.Point(116, 23);
            this.findD011.Margin = new System.Windows.Forms.Padding(4);
            this.findD011.Name = "findD011";
            this.findD011.Size = new System.Drawing.Size(100, 28);
            this.findD011.TabIndex = 0;
            this.findD011.Text = "D011";
            this.findD011.UseVisualStyleBackColor = true;
            this.findD011.Click += new System.EventHandler(this.findD011_Click);
            // 
            // find01
            // 
            this.find01.Location = new System.Drawing.Point(473, 219);
            this.find01.Margin = new System.Windows.Forms.Padding(4);
            this.find01.Name = "find01";
            this.find01.Size = new System.Drawing.Size(68, 28);
            this.find01.TabIndex = 2;
            this.find01.Text = "01";
            this.find01.UseVisualStyleBackColor = true;
            this.find01.Click += new System.EventHandler(this.find01_Click);
            // 
            // doCommentColour
            // 
            this.doCommentColour.Location = new System.Drawing.Point(377, 23);
            this.doCommentColour.Margin = new System.Windows.Forms.Padding(4);
            this.doCommentColour.Name = "doCommentColour";
            this.doCommentColour.Size = new System.Drawing.Size(100, 28);
            this.doCommentColour.TabIndex = 7;
            this.doCommentColour.Text = "Colour";
            this.doCommentColour.UseVisualStyleBackColor = true;
            this.doCommentColour.Click += new System.EventHandler(this.doCommentColour_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.special01);
            this.groupBox3.Controls.Add(this.specialBinary);
            this.groupBox3.Controls.Add(this.specialD018);
            this.groupBox3.Controls.Add(this.specialD016);
            this.groupBox3.Controls.Add(this.doD011Special);
            this.groupBox3.Controls.Add(this.specialCommentAddr);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.doCommentColour);
            this.groupBox3.Location = new System.Drawing.Point(25, 518);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox3.Size = new System.Drawing.Size(503, 95);
            this.groupBox3.TabIndex = 8;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Special Comments";
            // 
            // special01
            // 
            this.special01.Location = new System.Drawing.Point(332, 55);
            this.special01.Margin = new System.Windows.Forms.Padding(4);
            this.special01.Name = "special01";
            this.special01.Size = new System.Drawing.Size(100, 28);
            this.special01.TabIndex = 15;
            this.special01.Text = "01";
            this.special01.UseVisualStyleBackColor = true;
            this.special01.Click += new System.EventHandler(this.special01_Click);
            // 
            // specialBinary
            // 
            this.specialBinary.Location = new System.Drawing.Point(269, 23);
            this.specialBinary.Margin = new System.Windows.Forms.Padding(4);
            this.specialBinary.Name = "specialBinary";
            this.specialBinary.Size = new System.Drawing.Size(100, 28);
            this.specialBinary.TabIndex = 13;
            this.specialBinary.Text = "Binary";
            this.specialBinary.UseVisualStyleBackColor = true;
            this.specialBinary.Click += new System.EventHandler(this.specialBinary_Click);
            // 
            // specialD018
            // 
            this.specialD018.Location = new System.Drawing.Point(224, 55);
            this.specialD018.Margin = new System.Windows.Forms.Padding(4);
            this.specialD018.Name = "specialD018";
            this.specialD018.Size = new System.Drawing.Size(100, 28);
            this.specialD018.TabIndex = 12;
            this.specialD018.Text = "D018";
            this.specialD018.UseVisualStyleBackColor = true;
            this.specialD018.Click += new System.EventHandler(this.specialD018_Click);
            // 
            // specialD016
            // 
            this.specialD016.Location = new System.Drawing.Point(116, 55);
            this.specialD016.Margin = new System.Windows.Forms.Padding(4);
            this.specialD016.Name = "specialD016";
            this.specialD016.Size = new System.Drawing.Size(100, 28);
            this.specialD016.TabIndex = 11;
            this.specialD016.Text = "D016";
            this.specialD016.UseVisualStyleBackColor = true;
            this.specialD016.Click += new System.EventHandler(this.specialD016_Click);
            // 
            // doD011Special
            // 
            this.doD011Special.Location = new System.Drawing.Point(4, 55);
            this.doD011Special.Margin = new System.Windows.Forms.Padding(4);
            this.doD011Special.Name = "doD011Special";
            this.doD011Special.Size = new System.Drawing.Size(100, 28);
            this.doD011Special.TabIndex = 10;
            this.doD011Special.Text = "D011";
            this.doD011Special.UseVisualStyleBackColor = true;
            this.doD011Special.Click += new System.EventHandler(this.doD011Special_Click);
            // 
            // specialCommentAddr
            // 
            this.specialCommentAddr.Location = new System.Drawing.Point(83, 23);
            this.specialCommentAddr.Margin = new System.Windows.Forms.Padding(4);
            this.specialCommentAddr.Name = "specialCommentAddr";
            this.specialCommentAddr.Size = new System.Drawing.Size(132, 22);
            this.specialCommentAddr.TabIndex = 9;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 23);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 17);
            this.label3.TabIndex = 8;
            this.label3.Text = "Address $";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.doCharToConfig);
            this.groupBox4.Controls.Add(this.doCharPreview);
            this.groupBox4.Controls.Add(this.groupBox7);
            this.groupBox4.Controls.Add(this.dataMultiColour);
            this.groupBox4.Controls.Add(this.dataLabelBase);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.doSprToConfiq);
            this.groupBox4.Controls.Add(this.sprPreview);
            this.groupBox4.Controls.Add(this.dataPreviewMCol2);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.dataPreviewMCol1);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.dataPreviewColour);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.dataPreview);
            this.groupBox4.Controls.Add(this.dataAddr);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Location = new System.Drawing.Point(547, 123);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox4.Size = new System.Drawing.Size(688, 587);
            this.groupBox4.TabIndex = 9;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Data Comments";
            // 
            // doCharToConfig
            // 
            this.doCharToConfig.Location = new System.Drawing.Point(452, 278);
            this.doCharToConfig.Margin = new System.Windows.Forms.Padding(4);
            this.doCharToConfig.Name = "doCharToConfig";
            this.doCharToConfig.Size = new System.Drawing.Size(168, 28);
            this.doCharToConfig.TabIndex = 25;
            this.doCharToConfig.Text = "Char To Confiq";
            this.doCharToConfig.UseVisualStyleBackColor = true;
            this.doCharToConfig.Click += new System.EventHandler(this.doCharToConfig_Click);
            // 
            // doCharPreview
            // 
            this.doCharPreview.Location = new System.Drawing.Point(452, 58);
            this.doCharPreview.Margin = new System.Windows.Forms.Padding(4);
            this.doCharPreview.Name = "doCharPreview";
            this.doCharPreview.Size = new System.Drawing.Size(168, 28);
            this.doCharPreview.TabIndex = 24;
            this.doCharPreview.Text = "Char Preview";
            this.doCharPreview.UseVisualStyleBackColor = true;
            this.doCharPreview.Click += new System.EventHandler(this.doCharPreview_Click);
            // 
            // dataMultiColour
            // 
            this.dataMultiColour.AutoSize = true;
            this.dataMultiColour.Location = new System.Drawing.Point(452, 135);
            this.dataMultiColour.Margin = new System.Windows.Forms.Padding(4);
            this.dataMultiColour.Name = "dataMultiColour";
            this.dataMultiColour.Size = new System.Drawing.Size(102, 21);
            this.dataMultiColour.TabIndex = 23;
            this.dataMultiColour.Text = "Multi colour";
            this.dataMultiColour.UseVisualStyleBackColor = true;
            // 
            // dataLabelBase
            // 
            this.dataLabelBase.Location = new System.Drawing.Point(244, 17);
            this.dataLabelBase.Margin = new System.Windows.Forms.Padding(4);
            this.dataLabelBase.Name = "dataLabelBase";
            this.dataLabelBase.Size = new System.Drawing.Size(167, 22);
            this.dataLabelBase.TabIndex = 22;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(156, 22);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(79, 17);
            this.label8.TabIndex = 21;
            this.label8.Text = "Label Base";
            // 
            // doSprToConfiq
            // 
            this.doSprToConfiq.Location = new System.Drawing.Point(452, 242);
            this.doSprToConfiq.Margin = new System.Windows.Forms.Padding(4);
            this.doSprToConfiq.Name = "doSprToConfiq";
            this.doSprToConfiq.Size = new System.Drawing.Size(168, 28);
            this.doSprToConfiq.TabIndex = 20;
            this.doSprToConfiq.Text = "Sprite To Confiq";
            this.doSprToConfiq.UseVisualStyleBackColor = true;
            this.doSprToConfiq.Click += new System.EventHandler(this.doSprToConfiq_Click);
            // 
            // sprPreview
            // 
            this.sprPreview.Location = new System.Drawing.Point(452, 22);
            this.sprPreview.Margin = new System.Windows.Forms.Padding(4);
            this.sprPreview.Name = "sprPreview";
            this.sprPreview.Size = new System.Drawing.Size(168, 28);
            this.sprPreview.TabIndex = 19;
            this.sprPreview.Text = "Sprite Preview";
            this.sprPreview.UseVisualStyleBackColor = true;
            this.sprPreview.Click += new System.EventHandler(this.sprPreview_Click);
            // 
            // dataPreviewMCol2
            // 
            this.dataPreviewMCol2.Location = new System.Drawing.Point(521, 199);
            this.dataPreviewMCol2.Margin = new System.Windows.Forms.Padding(4);
            this.dataPreviewMCol2.Name = "dataPreviewMCol2";
            this.dataPreviewMCol2.Size = new System.Drawing.Size(31, 22);
            this.dataPreviewMCol2.TabIndex = 18;
            this.dataPreviewMCol2.Text = ":";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(448, 199);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(49, 17);
            this.label7.TabIndex = 17;
            this.label7.Text = "Multi 2";
            // 
            // dataPreviewMCol1
            // 
            this.dataPreviewMCol1.Location = new System.Drawing.Point(521, 167);
            this.dataPreviewMCol1.Margin = new System.Windows.Forms.Padding(4);
            this.dataPreviewMCol1.Name = "dataPreviewMCol1";
            this.dataPreviewMCol1.Size = new System.Drawing.Size(31, 22);
            this.dataPreviewMCol1.TabIndex = 16;
            this.dataPreviewMCol1.Text = "@";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(448, 167);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 17);
            this.label6.TabIndex = 15;
            this.label6.Text = "Multi 1";
            // 
            // dataPreviewColour
            // 
            this.dataPreviewColour.Location = new System.Drawing.Point(521, 103);
            this.dataPreviewColour.Margin = new System.Windows.Forms.Padding(4);
            this.dataPreviewColour.Name = "dataPreviewColour";
            this.dataPreviewColour.Size = new System.Drawing.Size(31, 22);
            this.dataPreviewColour.TabIndex = 14;
            this.dataPreviewColour.Text = "~";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(448, 103);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 17);
            this.label5.TabIndex = 13;
            this.label5.Text = "Colour";
            // 
            // dataPreview
            // 
            this.dataPreview.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataPreview.Location = new System.Drawing.Point(9, 84);
            this.dataPreview.Margin = new System.Windows.Forms.Padding(4);
            this.dataPreview.Multiline = true;
            this.dataPreview.Name = "dataPreview";
            this.dataPreview.Size = new System.Drawing.Size(401, 495);
            this.dataPreview.TabIndex = 12;
            // 
            // dataAddr
            // 
            this.dataAddr.Location = new System.Drawing.Point(79, 17);
            this.dataAddr.Margin = new System.Windows.Forms.Padding(4);
            this.dataAddr.Name = "dataAddr";
            this.dataAddr.Size = new System.Drawing.Size(68, 22);
            this.dataAddr.TabIndex = 11;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(5, 22);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 17);
            this.label4.TabIndex = 10;
            this.label4.Text = "Address";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.blocksGuessBlockMap);
            this.groupBox5.Controls.Add(this.blocksYCount);
            this.groupBox5.Controls.Add(this.blocksXCount);
            this.groupBox5.Controls.Add(this.label14);
            this.groupBox5.Controls.Add(this.label15);
            this.groupBox5.Controls.Add(this.blockOutput);
            this.groupBox5.Controls.Add(this.blockYSize);
            this.groupBox5.Controls.Add(this.blockXSize);
            this.groupBox5.Controls.Add(this.label13);
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Controls.Add(this.findBlock);
            this.groupBox5.Controls.Add(this.blocksScreenYOffset);
            this.groupBox5.Controls.Add(this.blocksScreenXOffset);
            this.groupBox5.Controls.Add(this.blockScreen);
            this.groupBox5.Controls.Add(this.label11);
            this.groupBox5.Controls.Add(this.label10);
            this.groupBox5.Controls.Add(this.label9);
            this.groupBox5.Location = new System.Drawing.Point(13, 621);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox5.Size = new System.Drawing.Size(535, 159);
            this.groupBox5.TabIndex = 10;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Blocks";
            // 
            // blocksGuessBlockMap
            // 
            this.blocksGuessBlockMap.Location = new System.Drawing.Point(307, 16);
            this.blocksGuessBlockMap.Margin = new System.Windows.Forms.Padding(4);
            this.blocksGuessBlockMap.Name = "blocksGuessBlockMap";
            this.blocksGuessBlockMap.Size = new System.Drawing.Size(135, 28);
            this.blocksGuessBlockMap.TabIndex = 16;
            this.blocksGuessBlockMap.Text = " Block Ranges?";
            this.blocksGuessBlockMap.UseVisualStyleBackColor = true;
            this.blocksGuessBlockMap.Click += new System.EventHandler(this.blocksGuessBlockMap_Click);
            // 
            // blocksYCount
            // 
            this.blocksYCount.Location = new System.Drawing.Point(304, 91);
            this.blocksYCount.Margin = new System.Windows.Forms.Padding(4);
            this.blocksYCount.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.blocksYCount.Name = "blocksYCount";
            this.blocksYCount.Size = new System.Drawing.Size(45, 22);
            this.blocksYCount.TabIndex = 15;
            this.blocksYCount.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // blocksXCount
            // 
            this.blocksXCount.Location = new System.Drawing.Point(304, 59);
            this.blocksXCount.Margin = new System.Windows.Forms.Padding(4);
            this.blocksXCount.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.blocksXCount.Name = "blocksXCount";
            this.blocksXCount.Size = new System.Drawing.Size(45, 22);
            this.blocksXCount.TabIndex = 14;
            this.blocksXCount.Value = new decimal(new int[] {
            9,
            0,
            0,
            0});
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(236, 94);
            this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(58, 17);
            this.label14.TabIndex = 13;
            this.label14.Text = "Y Count";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(236, 63);
            this.label15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(58, 17);
            this.label15.TabIndex = 12;
            this.label15.Text = "X Count";
            // 
            // blockOutput
            // 
            this.blockOutput.Location = new System.Drawing.Point(360, 58);
            this.blockOutput.Margin = new System.Windows.Forms.Padding(4);
            this.blockOutput.Multiline = true;
            this.blockOutput.Name = "blockOutput";
            this.blockOutput.Size = new System.Drawing.Size(159, 95);
            this.blockOutput.TabIndex = 11;
            // 
            // blockYSize
            // 
            this.blockYSize.Location = new System.Drawing.Point(181, 91);
            this.blockYSize.Margin = new System.Windows.Forms.Padding(4);
            this.blockYSize.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.blockYSize.Name = "blockYSize";
            this.blockYSize.Size = new System.Drawing.Size(45, 22);
            this.blockYSize.TabIndex = 10;
            this.blockYSize.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // blockXSize
            // 
            this.blockXSize.Location = new System.Drawing.Point(181, 59);
            this.blockXSize.Margin = new System.Windows.Forms.Padding(4);
            this.blockXSize.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.blockXSize.Name = "blockXSize";
            this.blockXSize.Size = new System.Drawing.Size(45, 22);
            this.blockXSize.TabIndex = 9;
            this.blockXSize.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(132, 94);
            this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(48, 17);
            this.label13.TabIndex = 8;
            this.label13.Text = "Y Size";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(132, 63);
            this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(48, 17);
            this.label12.TabIndex = 7;
            this.label12.Text = "X Size";
            // 
            // findBlock
            // 
            this.findBlock.Location = new System.Drawing.Point(199, 16);
            this.findBlock.Margin = new System.Windows.Forms.Padding(4);
            this.findBlock.Name = "findBlock";
            this.findBlock.Size = new System.Drawing.Size(100, 28);
            this.findBlock.TabIndex = 6;
            this.findBlock.Text = "Find Block";
            this.findBlock.UseVisualStyleBackColor = true;
            this.findBlock.Click += new System.EventHandler(this.findBlock_Click);
            // 
            // blocksScreenYOffset
            // 
            this.blocksScreenYOffset.Location = new System.Drawing.Point(79, 91);
            this.blocksScreenYOffset.Margin = new System.Windows.Forms.Padding(4);
            this.blocksScreenYOffset.Maximum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.blocksScreenYOffset.Name = "blocksScreenYOffset";
            this.blocksScreenYOffset.Size = new System.Drawing.Size(45, 22);
            this.blocksScreenYOffset.TabIndex = 5;
            this.blocksScreenYOffset.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // blocksScreenXOffset
            // 
            this.blocksScreenXOffset.Location = new System.Drawing.Point(79, 59);
            this.blocksScreenXOffset.Margin = new System.Windows.Forms.Padding(4);
            this.blocksScreenXOffset.Maximum = new decimal(new int[] {
            39,
            0,
            0,
            0});
            this.blocksScreenXOffset.Name = "blocksScreenXOffset";
            this.blocksScreenXOffset.Size = new System.Drawing.Size(45, 22);
            this.blocksScreenXOffset.TabIndex = 4;
            // 
            // blockScreen
            // 
            this.blockScreen.Location = new System.Drawing.Point(109, 20);
            this.blockScreen.Margin = new System.Windows.Forms.Padding(4);
            this.blockScreen.Name = "blockScreen";
            this.blockScreen.Size = new System.Drawing.Size(80, 22);
            this.blockScreen.TabIndex = 3;
            this.blockScreen.Text = "4400";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(13, 93);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(56, 17);
            this.label11.TabIndex = 2;
            this.label11.Text = "Y offset";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(9, 63);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(56, 17);
            this.label10.TabIndex = 1;
            this.label10.Text = "X offset";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(13, 23);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(87, 17);
            this.label9.TabIndex = 0;
            this.label9.Text = "Screen Addr";
            // 
            // HTMLExport
            // 
            this.HTMLExport.Location = new System.Drawing.Point(7, 229);
            this.HTMLExport.Margin = new System.Windows.Forms.Padding(4);
            this.HTMLExport.Name = "HTMLExport";
            this.HTMLExport.Size = new System.Drawing.Size(208, 28);
            this.HTMLExport.TabIndex = 11;
            this.HTMLExport.Text = "Export HTML";
            this.HTMLExport.UseVisualStyleBackColor = true;
            this.HTMLExport.Click += new System.EventHandler(this.HTMLExport_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.PTHiLoMode);
            this.groupBox6.Controls.Add(this.PTDoLabel);
            this.groupBox6.Controls.Add(this.PTCalc);
            this.groupBox6.Controls.Add(this.PTSize);
            this.groupBox6.Controls.Add(this.PTHiAddress);
            this.groupBox6.Controls.Add(this.label18);
            this.groupBox6.Controls.Add(this.label17);
            this.groupBox6.Controls.Add(this.label16);
            this.groupBox6.Controls.Add(this.PTLoAddress);
            this.groupBox6.Location = new System.Drawing.Point(547, 16);
            this.groupBox6.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox6.Size = new System.Drawing.Size(611, 99);
            this.groupBox6.TabIndex = 12;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Pointer Tables";
            // 
            // PTHiLoMode
            // 
            this.PTHiLoMode.AutoSize = true;
            this.PTHiLoMode.Location = new System.Drawing.Point(435, 25);
            this.PTHiLoMode.Margin = new System.Windows.Forms.Padding(4);
            this.PTHiLoMode.Name = "PTHiLoMode";
            this.PTHiLoMode.Size = new System.Drawing.Size(102, 21);
            this.PTHiLoMode.TabIndex = 33;
            this.PTHiLoMode.Text = "Lo Hi Mode";
            this.PTHiLoMode.UseVisualStyleBackColor = true;
            // 
            // PTDoLabel
            // 
            this.PTDoLabel.Location = new System.Drawing.Point(503, 55);
            this.PTDoLabel.Margin = new System.Windows.Forms.Padding(4);
            this.PTDoLabel.Name = "PTDoLabel";
            this.PTDoLabel.Size = new System.Drawing.Size(100, 28);
            this.PTDoLabel.TabIndex = 32;
            this.PTDoLabel.Text = "Label Table";
            this.PTDoLabel.UseVisualStyleBackColor = true;
            this.PTDoLabel.Click += new System.EventHandler(this.PTDoLabel_Click);
            // 
            // PTCalc
            // 
            this.PTCalc.Location = new System.Drawing.Point(271, 52);
            this.PTCalc.Margin = new System.Windows.Forms.Padding(4);
            this.PTCalc.Name = "PTCalc";
            this.PTCalc.Size = new System.Drawing.Size(151, 28);
            this.PTCalc.TabIndex = 31;
            this.PTCalc.Text = "Calc Size Hi Lo";
            this.PTCalc.UseVisualStyleBackColor = true;
            this.PTCalc.Click += new System.EventHandler(this.PTCalc_Click);
            // 
            // PTSize
            // 
            this.PTSize.Location = new System.Drawing.Point(109, 55);
            this.PTSize.Margin = new System.Windows.Forms.Padding(4);
            this.PTSize.Name = "PTSize";
            this.PTSize.Size = new System.Drawing.Size(132, 22);
            this.PTSize.TabIndex = 30;
            // 
            // PTHiAddress
            // 
            this.PTHiAddress.Location = new System.Drawing.Point(271, 25);
            this.PTHiAddress.Margin = new System.Windows.Forms.Padding(4);
            this.PTHiAddress.Name = "PTHiAddress";
            this.PTHiAddress.Size = new System.Drawing.Size(151, 22);
            this.PTHiAddress.TabIndex = 29;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(8, 60);
            this.label18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(35, 17);
            this.label18.TabIndex = 28;
            this.label18.Text = "Size";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(251, 28);
            this.label17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(21, 17);
            this.label17.TabIndex = 27;
            this.label17.Text = "Hi";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(8, 28);
            this.label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(81, 17);
            this.label16.TabIndex = 26;
            this.label16.Text = "Address(lo)";
            // 
            // PTLoAddress
            // 
            this.PTLoAddress.Location = new System.Drawing.Point(109, 25);
            this.PTLoAddress.Margin = new System.Windows.Forms.Padding(4);
            this.PTLoAddress.Name = "PTLoAddress";
            this.PTLoAddress.Size = new System.Drawing.Size(132, 22);
            this.PTLoAddress.TabIndex = 0;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.sprSetAddAdv);
            this.groupBox7.Controls.Add(this.sprSetMul2Num);
            this.groupBox7.Controls.Add(this.sprSetColMultiNum);
            this.groupBox7.Controls.Add(this.sprSetMul2NumEnable);
            this.groupBox7.Controls.Add(this.HTMLExport);
            this.groupBox7.Controls.Add(this.sprSetColMultiNumEnable);
            this.groupBox7.Controls.Add(this.sprSetMul1Num);
            this.groupBox7.Controls.Add(this.sprSetColNum);
            this.groupBox7.Controls.Add(this.sprSetMul1NumEnable);
            this.groupBox7.Controls.Add(this.sprSetColNumEnable);
            this.groupBox7.Controls.Add(this.sprSetName);
            this.groupBox7.Controls.Add(this.label22);
            this.groupBox7.Controls.Add(this.label21);
            this.groupBox7.Controls.Add(this.sprSetMode);
            this.groupBox7.Controls.Add(this.sprSetCount);
            this.groupBox7.Controls.Add(this.label20);
            this.groupBox7.Controls.Add(this.label19);
            this.groupBox7.Controls.Add(this.sprSetAddr);
            this.groupBox7.Location = new System.Drawing.Point(418, 314);
            this.groupBox7.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox7.Size = new System.Drawing.Size(271, 265);
            this.groupBox7.TabIndex = 13;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "SprSet";
            // 
            // sprSetAddAdv
            // 
            this.sprSetAddAdv.Location = new System.Drawing.Point(0, 128);
            this.sprSetAddAdv.Margin = new System.Windows.Forms.Padding(4);
            this.sprSetAddAdv.Name = "sprSetAddAdv";
            this.sprSetAddAdv.Size = new System.Drawing.Size(100, 28);
            this.sprSetAddAdv.TabIndex = 14;
            this.sprSetAddAdv.Text = "Add + Adv";
            this.sprSetAddAdv.UseVisualStyleBackColor = true;
            this.sprSetAddAdv.Click += new System.EventHandler(this.sprSetAddAdv_Click);
            // 
            // sprSetMul2Num
            // 
            this.sprSetMul2Num.Location = new System.Drawing.Point(121, 193);
            this.sprSetMul2Num.Margin = new System.Windows.Forms.Padding(4);
            this.sprSetMul2Num.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.sprSetMul2Num.Name = "sprSetMul2Num";
            this.sprSetMul2Num.Size = new System.Drawing.Size(51, 22);
            this.sprSetMul2Num.TabIndex = 31;
            this.sprSetMul2Num.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // sprSetColMultiNum
            // 
            this.sprSetColMultiNum.Location = new System.Drawing.Point(121, 162);
            this.sprSetColMultiNum.Margin = new System.Windows.Forms.Padding(4);
            this.sprSetColMultiNum.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.sprSetColMultiNum.Name = "sprSetColMultiNum";
            this.sprSetColMultiNum.Size = new System.Drawing.Size(51, 22);
            this.sprSetColMultiNum.TabIndex = 30;
            this.sprSetColMultiNum.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // sprSetMul2NumEnable
            // 
            this.sprSetMul2NumEnable.AutoSize = true;
            this.sprSetMul2NumEnable.Location = new System.Drawing.Point(180, 194);
            this.sprSetMul2NumEnable.Margin = new System.Windows.Forms.Padding(4);
            this.sprSetMul2NumEnable.Name = "sprSetMul2NumEnable";
            this.sprSetMul2NumEnable.Size = new System.Drawing.Size(60, 21);
            this.sprSetMul2NumEnable.TabIndex = 29;
            this.sprSetMul2NumEnable.Text = "Mul2";
            this.sprSetMul2NumEnable.UseVisualStyleBackColor = true;
            // 
            // sprSetColMultiNumEnable
            // 
            this.sprSetColMultiNumEnable.AutoSize = true;
            this.sprSetColMultiNumEnable.Location = new System.Drawing.Point(180, 166);
            this.sprSetColMultiNumEnable.Margin = new System.Windows.Forms.Padding(4);
            this.sprSetColMultiNumEnable.Name = "sprSetColMultiNumEnable";
            this.sprSetColMultiNumEnable.Size = new System.Drawing.Size(83, 21);
            this.sprSetColMultiNumEnable.TabIndex = 28;
            this.sprSetColMultiNumEnable.Text = "Col Multi";
            this.sprSetColMultiNumEnable.UseVisualStyleBackColor = true;
            // 
            // sprSetMul1Num
            // 
            this.sprSetMul1Num.Location = new System.Drawing.Point(0, 193);
            this.sprSetMul1Num.Margin = new System.Windows.Forms.Padding(4);
            this.sprSetMul1Num.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.sprSetMul1Num.Name = "sprSetMul1Num";
            this.sprSetMul1Num.Size = new System.Drawing.Size(51, 22);
            this.sprSetMul1Num.TabIndex = 27;
            this.sprSetMul1Num.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // sprSetColNum
            // 
            this.sprSetColNum.Location = new System.Drawing.Point(0, 162);
            this.sprSetColNum.Margin = new System.Windows.Forms.Padding(4);
            this.sprSetColNum.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.sprSetColNum.Name = "sprSetColNum";
            this.sprSetColNum.Size = new System.Drawing.Size(51, 22);
            this.sprSetColNum.TabIndex = 26;
            this.sprSetColNum.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // sprSetMul1NumEnable
            // 
            this.sprSetMul1NumEnable.AutoSize = true;
            this.sprSetMul1NumEnable.Location = new System.Drawing.Point(58, 194);
            this.sprSetMul1NumEnable.Margin = new System.Windows.Forms.Padding(4);
            this.sprSetMul1NumEnable.Name = "sprSetMul1NumEnable";
            this.sprSetMul1NumEnable.Size = new System.Drawing.Size(60, 21);
            this.sprSetMul1NumEnable.TabIndex = 25;
            this.sprSetMul1NumEnable.Text = "Mul1";
            this.sprSetMul1NumEnable.UseVisualStyleBackColor = true;
            // 
            // sprSetColNumEnable
            // 
            this.sprSetColNumEnable.AutoSize = true;
            this.sprSetColNumEnable.Location = new System.Drawing.Point(58, 166);
            this.sprSetColNumEnable.Margin = new System.Windows.Forms.Padding(4);
            this.sprSetColNumEnable.Name = "sprSetColNumEnable";
            this.sprSetColNumEnable.Size = new System.Drawing.Size(50, 21);
            this.sprSetColNumEnable.TabIndex = 24;
            this.sprSetColNumEnable.Text = "Col";
            this.sprSetColNumEnable.UseVisualStyleBackColor = true;
            // 
            // sprSetName
            // 
            this.sprSetName.Location = new System.Drawing.Point(53, 102);
            this.sprSetName.Margin = new System.Windows.Forms.Padding(4);
            this.sprSetName.Name = "sprSetName";
            this.sprSetName.Size = new System.Drawing.Size(159, 22);
            this.sprSetName.TabIndex = 23;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(-2, 107);
            this.label22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(45, 17);
            this.label22.TabIndex = 22;
            this.label22.Text = "Name";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(-2, 81);
            this.label21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(43, 17);
            this.label21.TabIndex = 21;
            this.label21.Text = "Mode";
            // 
            // sprSetMode
            // 
            this.sprSetMode.FormattingEnabled = true;
            this.sprSetMode.Items.AddRange(new object[] {
            "Mono",
            "Multi",
            "MonoMulti",
            "MultiMono"});
            this.sprSetMode.Location = new System.Drawing.Point(51, 73);
            this.sprSetMode.Margin = new System.Windows.Forms.Padding(4);
            this.sprSetMode.Name = "sprSetMode";
            this.sprSetMode.Size = new System.Drawing.Size(160, 24);
            this.sprSetMode.TabIndex = 20;
            // 
            // sprSetCount
            // 
            this.sprSetCount.Location = new System.Drawing.Point(51, 48);
            this.sprSetCount.Margin = new System.Windows.Forms.Padding(4);
            this.sprSetCount.Name = "sprSetCount";
            this.sprSetCount.Size = new System.Drawing.Size(80, 22);
            this.sprSetCount.TabIndex = 19;
            this.sprSetCount.Text = "2";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(-1, 52);
            this.label20.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(45, 17);
            this.label20.TabIndex = 18;
            this.label20.Text = "Count";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(4, 27);
            this.label19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(38, 17);
            this.label19.TabIndex = 17;
            this.label19.Text = "Addr";
            // 
            // sprSetAddr
            // 
            this.sprSetAddr.Location = new System.Drawing.Point(51, 23);
            this.sprSetAddr.Margin = new System.Windows.Forms.Padding(4);
            this.sprSetAddr.Name = "sprSetAddr";
            this.sprSetAddr.Size = new System.Drawing.Size(80, 22);
            this.sprSetAddr.TabIndex = 17;
            this.sprSetAddr.Text = "4400";
            // 
            // refeshConfig
            // 
            this.refeshConfig.Location = new System.Drawing.Point(303, 16);
            this.refeshConfig.Margin = new System.Windows.Forms.Padding(4);
            this.refeshConfig.Name = "refeshConfig";
            this.refeshConfig.Size = new System.Drawing.Size(117, 28);
            this.refeshConfig.TabIndex = 14;
            this.refeshConfig.Text = "Refesh Confiq";
            this.refeshConfig.UseVisualStyleBackColor = true;
            this.refeshConfig.Click += new System.EventHandler(this.refeshConfig_Click);
            // 
            // exportMonsters
            // 
            this.exportMonsters.Location = new System.Drawing.Point(558, 721);
            this.exportMonsters.Margin = new System.Windows.Forms.Padding(4);
            this.exportMonsters.Name = "exportMonsters";
            this.exportMonsters.Size = new System.Drawing.Size(100, 28);
            this.exportMonsters.TabIndex = 15;
            this.exportMonsters.Text = "button2";
            this.exportMonsters.UseVisualStyleBackColor = true;
            this.exportMonsters.Visible = false;
            this.exportMonsters.Click += new System.EventHandler(this.exportMonsters_Click);
            // 
            // Form1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1268, 792);
            this.Controls.Add(this.exportMonsters);
            this.Controls.Add(this.refeshConfig);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.OpenVSF);
            this.Controls.Add(this.CRAM);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.RTSButton);
            this.Controls.Add(this.saveConfiq);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.find01);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Form1";
            this.Text = "Regenerator Booster V1.1";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.blocksYCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.blocksXCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.blockYSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.blockXSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.blocksScreenYOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.blocksScreenXOffset)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sprSetMul2Num)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sprSetColMultiNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sprSetMul1Num)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sprSetColNum)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button saveConfiq;
        private System.Windows.Forms.Button RTSButton;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox screenBaseName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox screenBaseAddress;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button screenSetup;
        private System.Windows.Forms.Button CRAM;
        private System.Windows.Forms.Button DoCharSetup;
        private System.Windows.Forms.Button OpenVSF;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button findD011;
        private System.Windows.Forms.Button find01;
        private System.Windows.Forms.Button findD016;
        private System.Windows.Forms.Button findD018;
        private System.Windows.Forms.Button findD019;
        private System.Windows.Forms.Button findD01A;
        private System.Windows.Forms.Button findD010;
        private System.Windows.Forms.Button findD017;
        private System.Windows.Forms.Button findD01B;
        private System.Windows.Forms.Button findD01C;
        private System.Windows.Forms.Button findD01D;
        private System.Windows.Forms.Button findD01E;
        private System.Windows.Forms.Button findD01F;
        private System.Windows.Forms.Button findD015;
        private System.Windows.Forms.Button findD020;
        private System.Windows.Forms.Button findD02A;
        private System.Windows.Forms.Button findD029;
        private System.Windows.Forms.Button findD028;
        private System.Windows.Forms.Button findD027;
        private System.Windows.Forms.Button findD026;
        private System.Windows.Forms.Button findD025;
        private System.Windows.Forms.Button findD024;
        private System.Windows.Forms.Button findD023;
        private System.Windows.Forms.Button findD022;
        private System.Windows.Forms.Button findD021;
        private System.Windows.Forms.Button findD02E;
        private System.Windows.Forms.Button findD02D;
        private System.Windows.Forms.Button findD02C;
        private System.Windows.Forms.Button findD02B;
        private System.Windows.Forms.Button doAllVic;
        private System.Windows.Forms.Button doCommentColour;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox specialCommentAddr;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox dataPreview;
        private System.Windows.Forms.TextBox dataAddr;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox dataPreviewMCol2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox dataPreviewMCol1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox dataPreviewColour;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button sprPreview;
        private System.Windows.Forms.TextBox dataLabelBase;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button doSprToConfiq;
        private System.Windows.Forms.CheckBox dataMultiColour;
        private System.Windows.Forms.Button doCharPreview;
        private System.Windows.Forms.Button doCharToConfig;
        private System.Windows.Forms.Button doD011Special;
        private System.Windows.Forms.Button specialD016;
        private System.Windows.Forms.Button specialD018;
        private System.Windows.Forms.Button specialBinary;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.NumericUpDown blocksScreenYOffset;
        private System.Windows.Forms.NumericUpDown blocksScreenXOffset;
        private System.Windows.Forms.TextBox blockScreen;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button findBlock;
        private System.Windows.Forms.TextBox blockOutput;
        private System.Windows.Forms.NumericUpDown blockYSize;
        private System.Windows.Forms.NumericUpDown blockXSize;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown blocksYCount;
        private System.Windows.Forms.NumericUpDown blocksXCount;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button blocksGuessBlockMap;
        private System.Windows.Forms.Button HTMLExport;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox PTLoAddress;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button PTCalc;
        private System.Windows.Forms.TextBox PTSize;
        private System.Windows.Forms.TextBox PTHiAddress;
        private System.Windows.Forms.CheckBox PTHiLoMode;
        private System.Windows.Forms.Button PTDoLabel;
        private System.Windows.Forms.TextBox sprSetAddr;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox sprSetMode;
        private System.Windows.Forms.TextBox sprSetCount;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox sprSetName;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.CheckBox sprSetMul1NumEnable;
        private System.Windows.Forms.CheckBox sprSetColNumEnable;
        private System.Windows.Forms.NumericUpDown sprSetMul1Num;
        private System.Windows.Forms.NumericUpDown sprSetColNum;
        private System.Windows.Forms.Button sprSetAddAdv;
        private System.Windows.Forms.NumericUpDown sprSetMul2Num;
        private System.Windows.Forms.NumericUpDown sprSetColMultiNum;
        private System.Windows.Forms.CheckBox sprSetMul2NumEnable;
        private System.Windows.Forms.CheckBox sprSetColMultiNumEnable;
        private System.Windows.Forms.Button refeshConfig;
        private System.Windows.Forms.Button special01;
        private System.Windows.Forms.Button exportMonsters;
    }
}
