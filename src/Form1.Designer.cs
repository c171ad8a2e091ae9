namespace CoA_Builder {
	partial class Form1 {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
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
			this.components = new System.ComponentModel.Container();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tpLayer1 = new System.Windows.Forms.TabPage();
			this.label25 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.cbL1Pattern = new System.Windows.Forms.ComboBox();
			this.cbL1PatternGroup = new System.Windows.Forms.ComboBox();
			this.cbL1ForeColour2 = new System.Windows.Forms.ComboBox();
			this.cbL1ForeColour = new System.Windows.Forms.ComboBox();
			this.cbL1BackColour = new System.Windows.Forms.ComboBox();
			this.cbL1Emblem = new System.Windows.Forms.ComboBox();
			this.tpLayer2 = new System.Windows.Forms.TabPage();
			this.label24 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.cbL2PatternGroup = new System.Windows.Forms.ComboBox();
			this.cbL2BackColour = new System.Windows.Forms.ComboBox();
			this.label15 = new System.Windows.Forms.Label();
			this.cbL2Pattern = new System.Windows.Forms.ComboBox();
			this.cbL2Emblem = new System.Windows.Forms.ComboBox();
			this.label14 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.cbL2ForeColour2 = new System.Windows.Forms.ComboBox();
			this.cbL2ForeColour = new System.Windows.Forms.ComboBox();
			this.label13 = new System.Windows.Forms.Label();
			this.tpLayer3 = new System.Windows.Forms.TabPage();
			this.label23 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.cbL3PatternGroup = new System.Windows.Forms.ComboBox();
			this.label17 = new System.Windows.Forms.Label();
			this.cbL3ForeColour2 = new System.Windows.Forms.ComboBox();
			this.cbL3ForeColour = new System.Windows.Forms.ComboBox();
			this.cbL3Pattern = new System.Windows.Forms.ComboBox();
			this.label18 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.cbL3Emblem = new System.Windows.Forms.ComboBox();
			this.label19 = new System.Windows.Forms.Label();
			this.cbL3BackColour = new System.Windows.Forms.ComboBox();
			this.tpLayer4 = new System.Windows.Forms.TabPage();
			this.label22 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.cbL4PatternGroup = new System.Windows.Forms.ComboBox();
			this.label10 = new System.Windows.Forms.Label();
			this.cbL4Pattern = new System.Windows.Forms.ComboBox();
			this.label9 = new System.Windows.Forms.Label();
			this.cbL4ForeColour2 = new System.Windows.Forms.ComboBox();
			this.cbL4ForeColour = new System.Windows.Forms.ComboBox();
			this.cbL4Emblem = new System.Windows.Forms.ComboBox();
			this.label8 = new System.Windows.Forms.Label();
			this.cbL4BackColour = new System.Windows.Forms.ComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.cbTemplate = new System.Windows.Forms.ComboBox();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.pbPreview = new System.Windows.Forms.PictureBox();
			this.lStatus = new System.Windows.Forms.Label();
			this.tbOutput = new System.Windows.Forms.TextBox();
			this.btnCopy = new System.Windows.Forms.Button();
			this.tabControl1.SuspendLayout();
			this.tpLayer1.SuspendLayout();
			this.tpLayer2.SuspendLayout();
			this.tpLayer3.SuspendLayout();
			this.tpLayer4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbPreview)).BeginInit();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tpLayer1);
			this.tabControl1.Controls.Add(this.tpLayer2);
			this.tabControl1.Controls.Add(this.tpLayer3);
			this.tabControl1.Controls.Add(this.tpLayer4);
			this.tabControl1.Location = new System.Drawing.Point(15, 39);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(195, 195);
			this.tabControl1.TabIndex = 0;
			// 
			// tpLayer1
			// 
			this.tpLayer1.Controls.Add(this.label25);
			this.tpLayer1.Controls.Add(this.label6);
			this.tpLayer1.Controls.Add(this.label5);
			this.tpLayer1.Controls.Add(this.label4);
			this.tpLayer1.Controls.Add(this.label3);
			this.tpLayer1.Controls.Add(this.label2);
			this.tpLayer1.Controls.Add(this.cbL1Pattern);
			this.tpLayer1.Controls.Add(this.cbL1PatternGroup);
			this.tpLayer1.Controls.Add(this.cbL1ForeColour2);
			this.tpLayer1.Controls.Add(this.cbL1ForeColour);
			this.tpLayer1.Controls.Add(this.cbL1BackColour);
			this.tpLayer1.Controls.Add(this.cbL1Emblem);
			this.tpLayer1.Location = new System.Drawing.Point(4, 22);
			this.tpLayer1.Name = "tpLayer1";
			this.tpLayer1.Padding = new System.Windows.Forms.Padding(3);
			this.tpLayer1.Size = new System.Drawing.Size(187, 169);
			this.tpLayer1.TabIndex = 0;
			this.tpLayer1.Text = "Layer 1";
			this.tpLayer1.UseVisualStyleBackColor = true;
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(33, 144);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(49, 13);
			this.label25.TabIndex = 3;
			this.label25.Text = "Colour 3:";
			this.label25.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(33, 117);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(49, 13);
			this.label6.TabIndex = 3;
			this.label6.Text = "Colour 2:";
			this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(33, 90);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(49, 13);
			this.label5.TabIndex = 3;
			this.label5.Text = "Colour 1:";
			this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(35, 63);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(47, 13);
			this.label4.TabIndex = 3;
			this.label4.Text = "Emblem:";
			this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(38, 36);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(44, 13);
			this.label3.TabIndex = 3;
			this.label3.Text = "Pattern:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(6, 9);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(76, 13);
			this.label2.TabIndex = 3;
			this.label2.Text = "Pattern Group:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cbL1Pattern
			// 
			this.cbL1Pattern.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbL1Pattern.FormattingEnabled = true;
			this.cbL1Pattern.Location = new System.Drawing.Point(88, 33);
			this.cbL1Pattern.Name = "cbL1Pattern";
			this.cbL1Pattern.Size = new System.Drawing.Size(89, 21);
			this.cbL1Pattern.TabIndex = 0;
			this.cbL1Pattern.SelectedIndexChanged += new System.EventHandler(this.cb_SelectedIndexChanged);
			// 
			// cbL1PatternGroup
			// 
			this.cbL1PatternGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbL1PatternGroup.FormattingEnabled = true;
			this.cbL1PatternGroup.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "(Unused)",
            "4"});
			this.cbL1PatternGroup.Location = new System.Drawing.Point(88, 6);
			this.cbL1PatternGroup.Name = "cbL1PatternGroup";
			this.cbL1PatternGroup.Size = new System.Drawing.Size(89, 21);
			this.cbL1PatternGroup.TabIndex = 0;
			this.cbL1PatternGroup.SelectedIndexChanged += new System.EventHandler(this.cbL1PatternGroup_SelectedIndexChanged);
			// 
			// cbL1ForeColour2
			// 
			this.cbL1ForeColour2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbL1ForeColour2.FormattingEnabled = true;
			this.cbL1ForeColour2.Items.AddRange(new object[] {
            "Or",
            "Argent",
            "Azure",
            "Gules",
            "Vert",
            "Sable",
            "Purple",
            "Sanguine",
            "Tenné",
            "Bleu-Celeste",
            "Murrey",
            "Dark Green",
            "Brown",
            "Turqouise",
            "Teal"});
			this.cbL1ForeColour2.Location = new System.Drawing.Point(88, 141);
			this.cbL1ForeColour2.Name = "cbL1ForeColour2";
			this.cbL1ForeColour2.Size = new System.Drawing.Size(89, 21);
			this.cbL1ForeColour2.TabIndex = 0;
			this.cbL1ForeColour2.SelectedIndexChanged += new System.EventHandler(this.cb_SelectedIndexChanged);
			// 
			// cbL1ForeColour
			// 
			this.cbL1ForeColour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbL1ForeColour.FormattingEnabled = true;
			this.cbL1ForeColour.Items.AddRange(new object[] {
            "Or",
            "Argent",
            "Azure",
            "Gules",
            "Vert",
            "Sable",
            "Purple",
            "Sanguine",
            "Tenné",
            "Bleu-Celeste",
            "Murrey",
            "Dark Green",
            "Brown",
            "Turqouise",
            "Teal"});
			this.cbL1ForeColour.Location = new System.Drawing.Point(88, 114);
			this.cbL1ForeColour.Name = "cbL1ForeColour";
			this.cbL1ForeColour.Size = new System.Drawing.Size(89, 21);
			this.cbL1ForeColour.TabIndex = 0;
			this.cbL1ForeColour.SelectedIndexChanged += new System.EventHandler(this.cb_SelectedIndexChanged);
			// 
			// cbL1BackColour
			// 
			this.cbL1BackColour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbL1BackColour.FormattingEnabled = true;
			this.cbL1BackColour.Items.AddRange(new object[] {
            "Or",
            "Argent",
            "Azure",
            "Gules",
            "Vert",
            "Sable",
            "Purple",
            "Sanguine",
            "Tenné",
            "Bleu-Celeste",
            "Murrey",
            "Dark Green",
            "Brown",
            "Turqouise",
            "Teal"});
			this.cbL1BackColour.Location = new System.Drawing.Point(88, 87);
			this.cbL1BackColour.Name = "cbL1BackColour";
			this.cbL1BackColour.Size = new System.Drawing.Size(89, 21);
			this.cbL1BackColour.TabIndex = 0;
			this.cbL1BackColour.SelectedIndexChanged += new System.EventHandler(this.cb_SelectedIndexChanged);
			// 
			// cbL1Emblem
			// 
			this.cbL1Emblem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbL1Emblem.FormattingEnabled = true;
			this.cbL1Emblem.Items.AddRange(new object[] {
            "None",
            "Lion 1",
            "Fleur-de-lis",
            "Eagle 1",
            "Unicorn",
            "Griffon",
            "Tower",
            "Deer",
            "Cross 1",
            "Cross 2",
            "Cross 3",
            "Bull",
            "Key",
            "Castle",
            "Star",
            "Chalice",
            "Fish",
            "Snake",
            "Lion 2",
            "Crown",
            "Horse",
            "Dragon",
            "Eagle 2",
            "Scales",
            "Bird"});
			this.cbL1Emblem.Location = new System.Drawing.Point(88, 60);
			this.cbL1Emblem.Name = "cbL1Emblem";
			this.cbL1Emblem.Size = new System.Drawing.Size(89, 21);
			this.cbL1Emblem.TabIndex = 0;
			this.cbL1Emblem.SelectedIndexChanged += new System.EventHandler(this.cb_SelectedIndexChanged);
			// 
			// tpLayer2
			// 
			this.tpLayer2.Controls.Add(this.label24);
			this.tpLayer2.Controls.Add(this.label16);
			this.tpLayer2.Controls.Add(this.cbL2PatternGroup);
			this.tpLayer2.Controls.Add(this.cbL2BackColour);
			this.tpLayer2.Controls.Add(this.label15);
			this.tpLayer2.Controls.Add(this.cbL2Pattern);
			this.tpLayer2.Controls.Add(this.cbL2Emblem);
			this.tpLayer2.Controls.Add(this.label14);
			this.tpLayer2.Controls.Add(this.label12);
			this.tpLayer2.Controls.Add(this.cbL2ForeColour2);
			this.tpLayer2.Controls.Add(this.cbL2ForeColour);
			this.tpLayer2.Controls.Add(this.label13);
			this.tpLayer2.Location = new System.Drawing.Point(4, 22);
			this.tpLayer2.Name = "tpLayer2";
			this.tpLayer2.Padding = new System.Windows.Forms.Padding(3);
			this.tpLayer2.Size = new System.Drawing.Size(187, 169);
			this.tpLayer2.TabIndex = 1;
			this.tpLayer2.Text = "Layer 2";
			this.tpLayer2.UseVisualStyleBackColor = true;
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(33, 144);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(49, 13);
			this.label24.TabIndex = 3;
			this.label24.Text = "Colour 3:";
			this.label24.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(33, 117);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(49, 13);
			this.label16.TabIndex = 3;
			this.label16.Text = "Colour 2:";
			this.label16.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cbL2PatternGroup
			// 
			this.cbL2PatternGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbL2PatternGroup.FormattingEnabled = true;
			this.cbL2PatternGroup.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "(Unused)",
            "4"});
			this.cbL2PatternGroup.Location = new System.Drawing.Point(88, 6);
			this.cbL2PatternGroup.Name = "cbL2PatternGroup";
			this.cbL2PatternGroup.Size = new System.Drawing.Size(89, 21);
			this.cbL2PatternGroup.TabIndex = 0;
			this.cbL2PatternGroup.SelectedIndexChanged += new System.EventHandler(this.cbL2PatternGroup_SelectedIndexChanged);
			// 
			// cbL2BackColour
			// 
			this.cbL2BackColour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbL2BackColour.FormattingEnabled = true;
			this.cbL2BackColour.Items.AddRange(new object[] {
            "Or",
            "Argent",
            "Azure",
            "Gules",
            "Vert",
            "Sable",
            "Purple",
            "Sanguine",
            "Tenné",
            "Bleu-Celeste",
            "Murrey",
            "Dark Green",
            "Brown",
            "Turqouise",
            "Teal"});
			this.cbL2BackColour.Location = new System.Drawing.Point(88, 87);
			this.cbL2BackColour.Name = "cbL2BackColour";
			this.cbL2BackColour.Size = new System.Drawing.Size(89, 21);
			this.cbL2BackColour.TabIndex = 0;
			this.cbL2BackColour.SelectedIndexChanged += new System.EventHandler(this.cb_SelectedIndexChanged);
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(33, 90);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(49, 13);
			this.label15.TabIndex = 3;
			this.label15.Text = "Colour 1:";
			this.label15.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cbL2Pattern
			// 
			this.cbL2Pattern.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbL2Pattern.FormattingEnabled = true;
			this.cbL2Pattern.Location = new System.Drawing.Point(88, 33);
			this.cbL2Pattern.Name = "cbL2Pattern";
			this.cbL2Pattern.Size = new System.Drawing.Size(89, 21);
			this.cbL2Pattern.TabIndex = 0;
			this.cbL2Pattern.SelectedIndexChanged += new System.EventHandler(this.cb_SelectedIndexChanged);
			// 
			// cbL2Emblem
			// 
			this.cbL2Emblem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbL2Emblem.FormattingEnabled = true;
			this.cbL2Emblem.Items.AddRange(new object[] {
            "None",
            "Lion 1",
            "Fleur-de-lis",
            "Eagle 1",
            "Unicorn",
            "Griffon",
            "Tower",
            "Deer",
            "Cross 1",
            "Cross 2",
            "Cross 3",
            "Bull",
            "Key",
            "Castle",
            "Star",
            "Chalice",
            "Fish",
            "Snake",
            "Lion 2",
            "Crown",
            "Horse",
            "Dragon",
            "Eagle 2",
            "Scales",
            "Bird"});
			this.cbL2Emblem.Location = new System.Drawing.Point(88, 60);
			this.cbL2Emblem.Name = "cbL2Emblem";
			this.cbL2Emblem.Size = new System.Drawing.Size(89, 21);
			this.cbL2Emblem.TabIndex = 0;
			this.cbL2Emblem.SelectedIndexChanged += new System.EventHandler(this.cb_SelectedIndexChanged);
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(35, 63);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(47, 13);
			this.label14.TabIndex = 3;
			this.label14.Text = "Emblem:";
			this.label14.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(6, 9);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(76, 13);
			this.label12.TabIndex = 3;
			this.label12.Text = "Pattern Group:";
			this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cbL2ForeColour2
			// 
			this.cbL2ForeColour2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbL2ForeColour2.FormattingEnabled = true;
			this.cbL2ForeColour2.Items.AddRange(new object[] {
            "Or",
            "Argent",
            "Azure",
            "Gules",
            "Vert",
            "Sable",
            "Purple",
            "Sanguine",
            "Tenné",
            "Bleu-Celeste",
            "Murrey",
            "Dark Green",
            "Brown",
            "Turqouise",
            "Teal"});
			this.cbL2ForeColour2.Location = new System.Drawing.Point(88, 141);
			this.cbL2ForeColour2.Name = "cbL2ForeColour2";
			this.cbL2ForeColour2.Size = new System.Drawing.Size(89, 21);
			this.cbL2ForeColour2.TabIndex = 0;
			this.cbL2ForeColour2.SelectedIndexChanged += new System.EventHandler(this.cb_SelectedIndexChanged);
			// 
			// cbL2ForeColour
			// 
			this.cbL2ForeColour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbL2ForeColour.FormattingEnabled = true;
			this.cbL2ForeColour.Items.AddRange(new object[] {
            "Or",
            "Argent",
            "Azure",
            "Gules",
            "Vert",
            "Sable",
            "Purple",
            "Sanguine",
            "Tenné",
            "Bleu-Celeste",
            "Murrey",
            "Dark Green",
            "Brown",
            "Turqouise",
            "Teal"});
			this.cbL2ForeColour.Location = new System.Drawing.Point(88, 114);
			this.cbL2ForeColour.Name = "cbL2ForeColour";
			this.cbL2ForeColour.Size = new System.Drawing.Size(89, 21);
			this.cbL2ForeColour.TabIndex = 0;
			this.cbL2ForeColour.SelectedIndexChanged += new System.EventHandler(this.cb_SelectedIndexChanged);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(38, 36);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(44, 13);
			this.label13.TabIndex = 3;
			this.label13.Text = "Pattern:";
			this.label13.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// tpLayer3
			// 
			this.tpLayer3.Controls.Add(this.label23);
			this.tpLayer3.Controls.Add(this.label21);
			this.tpLayer3.Controls.Add(this.cbL3PatternGroup);
			this.tpLayer3.Controls.Add(this.label17);
			this.tpLayer3.Controls.Add(this.cbL3ForeColour2);
			this.tpLayer3.Controls.Add(this.cbL3ForeColour);
			this.tpLayer3.Controls.Add(this.cbL3Pattern);
			this.tpLayer3.Controls.Add(this.label18);
			this.tpLayer3.Controls.Add(this.label20);
			this.tpLayer3.Controls.Add(this.cbL3Emblem);
			this.tpLayer3.Controls.Add(this.label19);
			this.tpLayer3.Controls.Add(this.cbL3BackColour);
			this.tpLayer3.Location = new System.Drawing.Point(4, 22);
			this.tpLayer3.Name = "tpLayer3";
			this.tpLayer3.Size = new System.Drawing.Size(187, 169);
			this.tpLayer3.TabIndex = 2;
			this.tpLayer3.Text = "Layer 3";
			this.tpLayer3.UseVisualStyleBackColor = true;
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(33, 144);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(49, 13);
			this.label23.TabIndex = 3;
			this.label23.Text = "Colour 3:";
			this.label23.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(33, 117);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(49, 13);
			this.label21.TabIndex = 3;
			this.label21.Text = "Colour 2:";
			this.label21.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cbL3PatternGroup
			// 
			this.cbL3PatternGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbL3PatternGroup.FormattingEnabled = true;
			this.cbL3PatternGroup.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "(Unused)",
            "4"});
			this.cbL3PatternGroup.Location = new System.Drawing.Point(88, 6);
			this.cbL3PatternGroup.Name = "cbL3PatternGroup";
			this.cbL3PatternGroup.Size = new System.Drawing.Size(89, 21);
			this.cbL3PatternGroup.TabIndex = 0;
			this.cbL3PatternGroup.SelectedIndexChanged += new System.EventHandler(this.cbL3PatternGroup_SelectedIndexChanged);
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(6, 9);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(76, 13);
			this.label17.TabIndex = 3;
			this.label17.Text = "Pattern Group:";
			this.label17.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cbL3ForeColour2
			// 
			this.cbL3ForeColour2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbL3ForeColour2.FormattingEnabled = true;
			this.cbL3ForeColour2.Items.AddRange(new object[] {
            "Or",
            "Argent",
            "Azure",
            "Gules",
            "Vert",
            "Sable",
            "Purple",
            "Sanguine",
            "Tenné",
            "Bleu-Celeste",
            "Murrey",
            "Dark Green",
            "Brown",
            "Turqouise",
            "Teal"});
			this.cbL3ForeColour2.Location = new System.Drawing.Point(88, 141);
			this.cbL3ForeColour2.Name = "cbL3ForeColour2";
			this.cbL3ForeColour2.Size = new System.Drawing.Size(89, 21);
			this.cbL3ForeColour2.TabIndex = 0;
			this.cbL3ForeColour2.SelectedIndexChanged += new System.EventHandler(this.cb_SelectedIndexChanged);
			// 
			// cbL3ForeColour
			// 
			this.cbL3ForeColour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbL3ForeColour.FormattingEnabled = true;
			this.cbL3ForeColour.Items.AddRange(new object[] {
            "Or",
            "Argent",
            "Azure",
            "Gules",
            "Vert",
            "Sable",
            "Purple",
            "Sanguine",
            "Tenné",
            "Bleu-Celeste",
            "Murrey",
            "Dark Green",
            "Brown",
            "Turqouise",
            "Teal"});
			this.cbL3ForeColour.Location = new System.Drawing.Point(88, 114);
			this.cbL3ForeColour.Name = "cbL3ForeColour";
			this.cbL3ForeColour.Size = new System.Drawing.Size(89, 21);
			this.cbL3ForeColour.TabIndex = 0;
			this.cbL3ForeColour.SelectedIndexChanged += new System.EventHandler(this.cb_SelectedIndexChanged);
			// 
			// cbL3Pattern
			// 
			this.cbL3Pattern.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbL3Pattern.FormattingEnabled = true;
			this.cbL3Pattern.Location = new System.Drawing.Point(88, 33);
			this.cbL3Pattern.Name = "cbL3Pattern";
			this.cbL3Pattern.Size = new System.Drawing.Size(89, 21);
			this.cbL3Pattern.TabIndex = 0;
			this.cbL3Pattern.SelectedIndexChanged += new System.EventHandler(this.cb_SelectedIndexChanged);
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(38, 36);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(44, 13);
			this.label18.TabIndex = 3;
			this.label18.Text = "Pattern:";
			this.label18.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(33, 90);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(49, 13);
			this.label20.TabIndex = 3;
			this.label20.Text = "Colour 1:";
			this.label20.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cbL3Emblem
			// 
			this.cbL3Emblem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbL3Emblem.FormattingEnabled = true;
			this.cbL3Emblem.Items.AddRange(new object[] {
            "None",
            "Lion 1",
            "Fleur-de-lis",
            "Eagle 1",
            "Unicorn",
            "Griffon",
            "Tower",
            "Deer",
            "Cross 1",
            "Cross 2",
            "Cross 3",
            "Bull",
            "Key",
            "Castle",
            "Star",
            "Chalice",
            "Fish",
            "Snake",
            "Lion 2",
            "Crown",
            "Horse",
            "Dragon",
            "Eagle 2",
            "Scales",
            "Bird"});
			this.cbL3Emblem.Location = new System.Drawing.Point(88, 60);
			this.cbL3Emblem.Name = "cbL3Emblem";
			this.cbL3Emblem.Size = new System.Drawing.Size(89, 21);
			this.cbL3Emblem.TabIndex = 0;
			this.cbL3Emblem.SelectedIndexChanged += new System.EventHandler(this.cb_SelectedIndexChanged);
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(35, 63);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(47, 13);
			this.label19.TabIndex = 3;
			this.label19.Text = "Emblem:";
			this.label19.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cbL3BackColour
			// 
			this.cbL3BackColour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbL3BackColour.FormattingEnabled = true;
			this.cbL3BackColour.Items.AddRange(new object[] {
            "Or",
            "Argent",
            "Azure",
            "Gules",
            "Vert",
            "Sable",
            "Purple",
            "Sanguine",
            "Tenné",
            "Bleu-Celeste",
            "Murrey",
            "Dark Green",
            "Brown",
            "Turqouise",
            "Teal"});
			this.cbL3BackColour.Location = new System.Drawing.Point(88, 87);
			this.cbL3BackColour.Name = "cbL3BackColour";
			this.cbL3BackColour.Size = new System.Drawing.Size(89, 21);
			this.cbL3BackColour.TabIndex = 0;
			this.cbL3BackColour.SelectedIndexChanged += new System.EventHandler(this.cb_SelectedIndexChanged);
			// 
			// tpLayer4
			// 
			this.tpLayer4.Controls.Add(this.label22);
			this.tpLayer4.Controls.Add(this.label11);
			this.tpLayer4.Controls.Add(this.cbL4PatternGroup);
			this.tpLayer4.Controls.Add(this.label10);
			this.tpLayer4.Controls.Add(this.cbL4Pattern);
			this.tpLayer4.Controls.Add(this.label9);
			this.tpLayer4.Controls.Add(this.cbL4ForeColour2);
			this.tpLayer4.Controls.Add(this.cbL4ForeColour);
			this.tpLayer4.Controls.Add(this.cbL4Emblem);
			this.tpLayer4.Controls.Add(this.label8);
			this.tpLayer4.Controls.Add(this.cbL4BackColour);
			this.tpLayer4.Controls.Add(this.label7);
			this.tpLayer4.Location = new System.Drawing.Point(4, 22);
			this.tpLayer4.Name = "tpLayer4";
			this.tpLayer4.Size = new System.Drawing.Size(187, 169);
			this.tpLayer4.TabIndex = 3;
			this.tpLayer4.Text = "Layer 4";
			this.tpLayer4.UseVisualStyleBackColor = true;
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(33, 144);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(49, 13);
			this.label22.TabIndex = 3;
			this.label22.Text = "Colour 3:";
			this.label22.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(33, 117);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(49, 13);
			this.label11.TabIndex = 3;
			this.label11.Text = "Colour 2:";
			this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cbL4PatternGroup
			// 
			this.cbL4PatternGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbL4PatternGroup.FormattingEnabled = true;
			this.cbL4PatternGroup.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "(Unused)",
            "4"});
			this.cbL4PatternGroup.Location = new System.Drawing.Point(89, 6);
			this.cbL4PatternGroup.Name = "cbL4PatternGroup";
			this.cbL4PatternGroup.Size = new System.Drawing.Size(88, 21);
			this.cbL4PatternGroup.TabIndex = 0;
			this.cbL4PatternGroup.SelectedIndexChanged += new System.EventHandler(this.cbL4PatternGroup_SelectedIndexChanged);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(6, 9);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(76, 13);
			this.label10.TabIndex = 3;
			this.label10.Text = "Pattern Group:";
			this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cbL4Pattern
			// 
			this.cbL4Pattern.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbL4Pattern.FormattingEnabled = true;
			this.cbL4Pattern.Location = new System.Drawing.Point(89, 33);
			this.cbL4Pattern.Name = "cbL4Pattern";
			this.cbL4Pattern.Size = new System.Drawing.Size(88, 21);
			this.cbL4Pattern.TabIndex = 0;
			this.cbL4Pattern.SelectedIndexChanged += new System.EventHandler(this.cb_SelectedIndexChanged);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(38, 36);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(44, 13);
			this.label9.TabIndex = 3;
			this.label9.Text = "Pattern:";
			this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cbL4ForeColour2
			// 
			this.cbL4ForeColour2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbL4ForeColour2.FormattingEnabled = true;
			this.cbL4ForeColour2.Items.AddRange(new object[] {
            "Or",
            "Argent",
            "Azure",
            "Gules",
            "Vert",
            "Sable",
            "Purple",
            "Sanguine",
            "Tenné",
            "Bleu-Celeste",
            "Murrey",
            "Dark Green",
            "Brown",
            "Turqouise",
            "Teal"});
			this.cbL4ForeColour2.Location = new System.Drawing.Point(89, 141);
			this.cbL4ForeColour2.Name = "cbL4ForeColour2";
			this.cbL4ForeColour2.Size = new System.Drawing.Size(88, 21);
			this.cbL4ForeColour2.TabIndex = 0;
			this.cbL4ForeColour2.SelectedIndexChanged += new System.EventHandler(this.cb_SelectedIndexChanged);
			// 
			// cbL4ForeColour
			// 
			this.cbL4ForeColour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbL4ForeColour.FormattingEnabled = true;
			this.cbL4ForeColour.Items.AddRange(new object[] {
            "Or",
            "Argent",
            "Azure",
            "Gules",
            "Vert",
            "Sable",
            "Purple",
            "Sanguine",
            "Tenné",
            "Bleu-Celeste",
            "Murrey",
            "Dark Green",
            "Brown",
            "Turqouise",
            "Teal"});
			this.cbL4ForeColour.Location = new System.Drawing.Point(89, 114);
			this.cbL4ForeColour.Name = "cbL4ForeColour";
			this.cbL4ForeColour.Size = new System.Drawing.Size(88, 21);
			this.cbL4ForeColour.TabIndex = 0;
			this.cbL4ForeColour.SelectedIndexChanged += new System.EventHandler(this.cb_SelectedIndexChanged);
			// 
			// cbL4Emblem
			// 
			this.cbL4Emblem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbL4Emblem.FormattingEnabled = true;
			this.cbL4Emblem.Items.AddRange(new object[] {
            "None",
            "Lion 1",
            "Fleur-de-lis",
            "Eagle 1",
            "Unicorn",
            "Griffon",
            "Tower",
            "Deer",
            "Cross 1",
            "Cross 2",
            "Cross 3",
            "Bull",
            "Key",
            "Castle",
            "Star",
            "Chalice",
            "Fish",
            "Snake",
            "Lion 2",
            "Crown",
            "Horse",
            "Dragon",
            "Eagle 2",
            "Scales",
            "Bird"});
			this.cbL4Emblem.Location = new System.Drawing.Point(89, 60);
			this.cbL4Emblem.Name = "cbL4Emblem";
			this.cbL4Emblem.Size = new System.Drawing.Size(88, 21);
			this.cbL4Emblem.TabIndex = 0;
			this.cbL4Emblem.SelectedIndexChanged += new System.EventHandler(this.cb_SelectedIndexChanged);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(33, 90);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(49, 13);
			this.label8.TabIndex = 3;
			this.label8.Text = "Colour 1:";
			this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cbL4BackColour
			// 
			this.cbL4BackColour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbL4BackColour.FormattingEnabled = true;
			this.cbL4BackColour.Items.AddRange(new object[] {
            "Or",
            "Argent",
            "Azure",
            "Gules",
            "Vert",
            "Sable",
            "Purple",
            "Sanguine",
            "Tenné",
            "Bleu-Celeste",
            "Murrey",
            "Dark Green",
            "Brown",
            "Turqouise",
            "Teal"});
			this.cbL4BackColour.Location = new System.Drawing.Point(89, 87);
			this.cbL4BackColour.Name = "cbL4BackColour";
			this.cbL4BackColour.Size = new System.Drawing.Size(88, 21);
			this.cbL4BackColour.TabIndex = 0;
			this.cbL4BackColour.SelectedIndexChanged += new System.EventHandler(this.cb_SelectedIndexChanged);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(35, 63);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(47, 13);
			this.label7.TabIndex = 3;
			this.label7.Text = "Emblem:";
			this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(57, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "Template: ";
			// 
			// cbTemplate
			// 
			this.cbTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbTemplate.FormattingEnabled = true;
			this.cbTemplate.Items.AddRange(new object[] {
            "Plain",
            "Party Per Fess",
            "Party Per Pale",
            "Party Per Cross",
            "Party Triangle"});
			this.cbTemplate.Location = new System.Drawing.Point(75, 12);
			this.cbTemplate.Name = "cbTemplate";
			this.cbTemplate.Size = new System.Drawing.Size(121, 21);
			this.cbTemplate.TabIndex = 2;
			this.cbTemplate.SelectedIndexChanged += new System.EventHandler(this.cbTemplate_SelectedIndexChanged);
			// 
			// imageList1
			// 
			this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// pbPreview
			// 
			this.pbPreview.Location = new System.Drawing.Point(216, 12);
			this.pbPreview.Name = "pbPreview";
			this.pbPreview.Size = new System.Drawing.Size(80, 84);
			this.pbPreview.TabIndex = 3;
			this.pbPreview.TabStop = false;
			// 
			// lStatus
			// 
			this.lStatus.AutoSize = true;
			this.lStatus.Location = new System.Drawing.Point(13, 241);
			this.lStatus.Name = "lStatus";
			this.lStatus.Size = new System.Drawing.Size(55, 13);
			this.lStatus.TabIndex = 5;
			this.lStatus.Text = "Drawing...";
			// 
			// tbOutput
			// 
			this.tbOutput.Location = new System.Drawing.Point(302, 12);
			this.tbOutput.Multiline = true;
			this.tbOutput.Name = "tbOutput";
			this.tbOutput.ReadOnly = true;
			this.tbOutput.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tbOutput.Size = new System.Drawing.Size(245, 222);
			this.tbOutput.TabIndex = 6;
			// 
			// btnCopy
			// 
			this.btnCopy.Location = new System.Drawing.Point(472, 240);
			this.btnCopy.Name = "btnCopy";
			this.btnCopy.Size = new System.Drawing.Size(75, 23);
			this.btnCopy.TabIndex = 7;
			this.btnCopy.Text = "Copy";
			this.btnCopy.UseVisualStyleBackColor = true;
			this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(559, 271);
			this.Controls.Add(this.btnCopy);
			this.Controls.Add(this.tbOutput);
			this.Controls.Add(this.lStatus);
			this.Controls.Add(this.pbPreview);
			this.Controls.Add(this.cbTemplate);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.tabControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "Form1";
			this.Text = "Coat of Arms Builder";
			this.tabControl1.ResumeLayout(false);
			this.tpLayer1.ResumeLayout(false);
			this.tpLayer1.PerformLayout();
			this.tpLayer2.ResumeLayout(false);
			this.tpLayer2.PerformLayout();
			this.tpLayer3.ResumeLayout(false);
			this.tpLayer3.PerformLayout();
			this.tpLayer4.ResumeLayout(false);
			this.tpLayer4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbPreview)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tpLayer1;
        private System.Windows.Forms.TabPage tpLayer2;
		private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbTemplate;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbL1Pattern;
        private System.Windows.Forms.ComboBox cbL1PatternGroup;
        private System.Windows.Forms.ComboBox cbL1ForeColour;
        private System.Windows.Forms.ComboBox cbL1BackColour;
        private System.Windows.Forms.ComboBox cbL1Emblem;
        private System.Windows.Forms.TabPage tpLayer3;
        private System.Windows.Forms.TabPage tpLayer4;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cbL2PatternGroup;
        private System.Windows.Forms.ComboBox cbL2BackColour;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cbL2Pattern;
        private System.Windows.Forms.ComboBox cbL2Emblem;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cbL2ForeColour;
		private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cbL3PatternGroup;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox cbL3Pattern;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cbL3BackColour;
        private System.Windows.Forms.ComboBox cbL3Emblem;
        private System.Windows.Forms.ComboBox cbL3ForeColour;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cbL4PatternGroup;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cbL4Pattern;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cbL4ForeColour;
        private System.Windows.Forms.ComboBox cbL4Emblem;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cbL4BackColour;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox pbPreview;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox cbL1ForeColour2;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox cbL2ForeColour2;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox cbL3ForeColour2;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox cbL4ForeColour2;
		private System.Windows.Forms.Label lStatus;
        private System.Windows.Forms.TextBox tbOutput;
        private System.Windows.Forms.Button btnCopy;
	}
}
