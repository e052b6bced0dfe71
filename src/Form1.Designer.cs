namespace hoi4_deleteandloadcode
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint1 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(1D, 25D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint2 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(2D, 25D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint3 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(3D, 25D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint4 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(4D, 25D);
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabStateFix = new System.Windows.Forms.TabPage();
            this.lblStateFolder = new System.Windows.Forms.Label();
            this.lblStateFold = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnStart1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.lblManpower1 = new System.Windows.Forms.Label();
            this.lblCategory = new System.Windows.Forms.Label();
            this.cbCategory = new System.Windows.Forms.ComboBox();
            this.lblStateManpowerSub = new System.Windows.Forms.Label();
            this.lblStateTitle = new System.Windows.Forms.Label();
            this.tabCountryFiles = new System.Windows.Forms.TabPage();
            this.btnStart2 = new System.Windows.Forms.Button();
            this.lblCountryFolder = new System.Windows.Forms.Label();
            this.lblCountryFold = new System.Windows.Forms.Label();
            this.lblDesc2 = new System.Windows.Forms.Label();
            this.lblTitle2 = new System.Windows.Forms.Label();
            this.tabRemoveFiles = new System.Windows.Forms.TabPage();
            this.btnStart3 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.lblTitle3 = new System.Windows.Forms.Label();
            this.tpCountryCreator = new System.Windows.Forms.TabPage();
            this.btnColor = new System.Windows.Forms.Button();
            this.tbBlue = new System.Windows.Forms.TextBox();
            this.tbGreen = new System.Windows.Forms.TextBox();
            this.lblColour = new System.Windows.Forms.Label();
            this.tbRed = new System.Windows.Forms.TextBox();
            this.cbGRLamount = new System.Windows.Forms.CheckBox();
            this.numUpDownGRN = new System.Windows.Forms.NumericUpDown();
            this.numUpDownGRC = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.cbCRNL = new System.Windows.Forms.CheckBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cbGRC = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cbGRL = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.chart_politics = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tbLastElection = new System.Windows.Forms.TextBox();
            this.updownElectionFreq = new System.Windows.Forms.NumericUpDown();
            this.updownElectionsAllowed = new System.Windows.Forms.DomainUpDown();
            this.updownRulingParty = new System.Windows.Forms.DomainUpDown();
            this.lblElectionsAllowed = new System.Windows.Forms.Label();
            this.lblElectionFreq = new System.Windows.Forms.Label();
            this.lblLastElection = new System.Windows.Forms.Label();
            this.lblRulingParty = new System.Windows.Forms.Label();
            this.lblSettingPolitics = new System.Windows.Forms.Label();
            this.btnGeneratePolitical = new System.Windows.Forms.Button();
            this.numAuth = new System.Windows.Forms.NumericUpDown();
            this.numFacism = new System.Windows.Forms.NumericUpDown();
            this.numCommunism = new System.Windows.Forms.NumericUpDown();
            this.lblAut = new System.Windows.Forms.Label();
            this.lblFac = new System.Windows.Forms.Label();
            this.lblCom = new System.Windows.Forms.Label();
            this.lblPoliticalPop = new System.Windows.Forms.Label();
            this.numDemocratic = new System.Windows.Forms.NumericUpDown();
            this.lblDem = new System.Windows.Forms.Label();
            this.InputConvoys = new System.Windows.Forms.NumericUpDown();
            this.lblConvoys = new System.Windows.Forms.Label();
            this.InputPoliticalPower = new System.Windows.Forms.NumericUpDown();
            this.lblPoliticalPower = new System.Windows.Forms.Label();
            this.InputWarSupport = new System.Windows.Forms.NumericUpDown();
            this.lblWarSupport = new System.Windows.Forms.Label();
            this.InputStability = new System.Windows.Forms.NumericUpDown();
            this.lblStability = new System.Windows.Forms.Label();
            this.InputResearch = new System.Windows.Forms.NumericUpDown();
            this.lblResearch = new System.Windows.Forms.Label();
            this.lblCapital = new System.Windows.Forms.Label();
            this.InputCapital = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.InputName = new System.Windows.Forms.TextBox();
            this.lblTag = new System.Windows.Forms.Label();
            this.InputTag = new System.Windows.Forms.TextBox();
            this.btnCreate = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.tabCountryState = new System.Windows.Forms.TabPage();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.tbCapitalStateID = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.tbCapitalID = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.numUpDownTotalPop = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.lblCountrySizelbl = new System.Windows.Forms.Label();
            this.clbCountrySizeOLD = new System.Windows.Forms.CheckedListBox();
            this.cbRSC = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cbRandomizeMPSC = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.tbStates4 = new System.Windows.Forms.TextBox();
            this.tbCountryTag4 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.btnStart4 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblFolder1 = new System.Windows.Forms.Label();
            this.btnFolder1 = new System.Windows.Forms.Button();
            this.lblGreeting1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.tabAirportsRocketsites = new System.Windows.Forms.TabPage();
            this.btnStart5 = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.tabControl.SuspendLayout();
            this.tabStateFix.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.tabCountryFiles.SuspendLayout();
            this.tabRemoveFiles.SuspendLayout();
            this.tpCountryCreator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownGRN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownGRC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_politics)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.updownElectionFreq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAuth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFacism)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCommunism)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDemocratic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InputConvoys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InputPoliticalPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InputWarSupport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InputStability)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InputResearch)).BeginInit();
            this.tabCountryState.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownTotalPop)).BeginInit();
            this.tabAirportsRocketsites.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabStateFix);
            this.tabControl.Controls.Add(this.tabCountryFiles);
            this.tabControl.Controls.Add(this.tabRemoveFiles);
            this.tabControl.Controls.Add(this.tpCountryCreator);
            this.tabControl.Controls.Add(this.tabCountryState);
            this.tabControl.Controls.Add(this.tabAirportsRocketsites);
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            // 
            // tabStateFix
            // 
            this.tabStateFix.Controls.Add(this.lblStateFolder);
            this.tabStateFix.Controls.Add(this.lblStateFold);
            this.tabStateFix.Controls.Add(this.label3);
            this.tabStateFix.Controls.Add(this.label2);
            this.tabStateFix.Controls.Add(this.btnStart1);
            this.tabStateFix.Controls.Add(this.label1);
            this.tabStateFix.Controls.Add(this.numericUpDown1);
            this.tabStateFix.Controls.Add(this.lblManpower1);
            this.tabStateFix.Controls.Add(this.lblCategory);
            this.tabStateFix.Controls.Add(this.cbCategory);
            this.tabStateFix.Controls.Add(this.lblStateManpowerSub);
            this.tabStateFix.Controls.Add(this.lblStateTitle);
            resources.ApplyResources(this.tabStateFix, "tabStateFix");
            this.tabStateFix.Name = "tabStateFix";
            this.tabStateFix.UseVisualStyleBackColor = true;
            // 
            // lblStateFolder
            // 
            resources.ApplyResources(this.lblStateFolder, "lblStateFolder");
            this.lblStateFolder.Name = "lblStateFolder";
            this.lblStateFolder.Click += new System.EventHandler(this.label5_Click);
            // 
            // lblStateFold
            // 
            resources.ApplyResources(this.lblStateFold, "lblStateFold");
            this.lblStateFold.Name = "lblStateFold";
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // btnStart1
            // 
            resources.ApplyResources(this.btnStart1, "btnStart1");
            this.btnStart1.Name = "btnStart1";
            this.btnStart1.UseVisualStyleBackColor = true;
            this.btnStart1.Click += new System.EventHandler(this.btnStart1_Click);
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Increment = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            resources.ApplyResources(this.numericUpDown1, "numericUpDown1");
            this.numericUpDown1.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.numericUpDown1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblManpower1
            // 
            resources.ApplyResources(this.lblManpower1, "lblManpower1");
            this.lblManpower1.Name = "lblManpower1";
            // 
            // lblCategory
            // 
            resources.ApplyResources(this.lblCategory, "lblCategory");
            this.lblCategory.Name = "lblCategory";
            // 
            // cbCategory
            // 
            this.cbCategory.DisplayMember = "town (4 building slots)";
            this.cbCategory.FormattingEnabled = true;
            this.cbCategory.Items.AddRange(new object[] {
            resources.GetString("cbCategory.Items"),
            resources.GetString("cbCategory.Items1"),
            resources.GetString("cbCategory.Items2"),
            resources.GetString("cbCategory.Items3"),
            resources.GetString("cbCategory.Items4"),
            resources.GetString("cbCategory.Items5"),
            resources.GetString("cbCategory.Items6"),
            resources.GetString("cbCategory.Items7"),
            resources.GetString("cbCategory.Items8"),
            resources.GetString("cbCategory.Items9"),
            resources.GetString("cbCategory.Items10"),
            resources.GetString("cbCategory.Items11")});
            resources.ApplyResources(this.cbCategory, "cbCategory");
            this.cbCategory.Name = "cbCategory";
            // 
            // lblStateManpowerSub
            // 
            resources.ApplyResources(this.lblStateManpowerSub, "lblStateManpowerSub");
            this.lblStateManpowerSub.Name = "lblStateManpowerSub";
            // 
            // lblStateTitle
            // 
            resources.ApplyResources(this.lblStateTitle, "lblStateTitle");
            this.lblStateTitle.Name = "lblStateTitle";
            // 
            // tabCountryFiles
            // 
            this.tabCountryFiles.Controls.Add(this.btnStart2);
            this.tabCountryFiles.Controls.Add(this.lblCountryFolder);
            this.tabCountryFiles.Controls.Add(this.lblCountryFold);
            this.tabCountryFiles.Controls.Add(this.lblDesc2);
            this.tabCountryFiles.Controls.Add(this.lblTitle2);
            resources.ApplyResources(this.tabCountryFiles, "tabCountryFiles");
            this.tabCountryFiles.Name = "tabCountryFiles";
            this.tabCountryFiles.UseVisualStyleBackColor = true;
            // 
            // btnStart2
            // 
            resources.ApplyResources(this.btnStart2, "btnStart2");
            this.btnStart2.Name = "btnStart2";
            this.btnStart2.UseVisualStyleBackColor = true;
            this.btnStart2.Click += new System.EventHandler(this.btnStart2_Click);
            // 
            // lblCountryFolder
            // 
            resources.ApplyResources(this.lblCountryFolder, "lblCountryFolder");
            this.lblCountryFolder.Name = "lblCountryFolder";
            // 
            // lblCountryFold
            // 
            resources.ApplyResources(this.lblCountryFold, "lblCountryFold");
            this.lblCountryFold.Name = "lblCountryFold";
            // 
            // lblDesc2
            // 
            resources.ApplyResources(this.lblDesc2, "lblDesc2");
            this.lblDesc2.Name = "lblDesc2";
            // 
            // lblTitle2
            // 
            resources.ApplyResources(this.lblTitle2, "lblTitle2");
            this.lblTitle2.Name = "lblTitle2";
            // 
            // tabRemoveFiles
            // 
            this.tabRemoveFiles.Controls.Add(this.btnStart3);
            this.tabRemoveFiles.Controls.Add(this.label4);
            this.tabRemoveFiles.Controls.Add(this.lblTitle3);
            resources.ApplyResources(this.tabRemoveFiles, "tabRemoveFiles");
            this.tabRemoveFiles.Name = "tabRemoveFiles";
            this.tabRemoveFiles.UseVisualStyleBackColor = true;
            // 
            // btnStart3
            // 
            resources.ApplyResources(this.btnStart3, "btnStart3");
            this.btnStart3.Name = "btnStart3";
            this.btnStart3.UseVisualStyleBackColor = true;
            this.btnStart3.Click += new System.EventHandler(this.btnStart3_Click_1);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // lblTitle3
            // 
            resources.ApplyResources(this.lblTitle3, "lblTitle3");
            this.lblTitle3.Name = "lblTitle3";
            // 
            // tpCountryCreator
            // 
            this.tpCountryCreator.Controls.Add(this.btnColor);
            this.tpCountryCreator.Controls.Add(this.tbBlue);
            this.tpCountryCreator.Controls.Add(this.tbGreen);
            this.tpCountryCreator.Controls.Add(this.lblColour);
            this.tpCountryCreator.Controls.Add(this.tbRed);
            this.tpCountryCreator.Controls.Add(this.cbGRLamount);
            this.tpCountryCreator.Controls.Add(this.numUpDownGRN);
            this.tpCountryCreator.Controls.Add(this.numUpDownGRC);
            this.tpCountryCreator.Controls.Add(this.label18);
            this.tpCountryCreator.Controls.Add(this.cbCRNL);
            this.tpCountryCreator.Controls.Add(this.label17);
            this.tpCountryCreator.Controls.Add(this.cbGRC);
            this.tpCountryCreator.Controls.Add(this.label14);
            this.tpCountryCreator.Controls.Add(this.cbGRL);
            this.tpCountryCreator.Controls.Add(this.label13);
            this.tpCountryCreator.Controls.Add(this.chart_politics);
            this.tpCountryCreator.Controls.Add(this.tbLastElection);
            this.tpCountryCreator.Controls.Add(this.updownElectionFreq);
            this.tpCountryCreator.Controls.Add(this.updownElectionsAllowed);
            this.tpCountryCreator.Controls.Add(this.updownRulingParty);
            this.tpCountryCreator.Controls.Add(this.lblElectionsAllowed);
            this.tpCountryCreator.Controls.Add(this.lblElectionFreq);
            this.tpCountryCreator.Controls.Add(this.lblLastElection);
            this.tpCountryCreator.Controls.Add(this.lblRulingParty);
            this.tpCountryCreator.Controls.Add(this.lblSettingPolitics);
            this.tpCountryCreator.Controls.Add(this.btnGeneratePolitical);
            this.tpCountryCreator.Controls.Add(this.numAuth);
            this.tpCountryCreator.Controls.Add(this.numFacism);
            this.tpCountryCreator.Controls.Add(this.numCommunism);
            this.tpCountryCreator.Controls.Add(this.lblAut);
            this.tpCountryCreator.Controls.Add(this.lblFac);
            this.tpCountryCreator.Controls.Add(this.lblCom);
            this.tpCountryCreator.Controls.Add(this.lblPoliticalPop);
            this.tpCountryCreator.Controls.Add(this.numDemocratic);
            this.tpCountryCreator.Controls.Add(this.lblDem);
            this.tpCountryCreator.Controls.Add(this.InputConvoys);
            this.tpCountryCreator.Controls.Add(this.lblConvoys);
            this.tpCountryCreator.Controls.Add(this.InputPoliticalPower);
            this.tpCountryCreator.Controls.Add(this.lblPoliticalPower);
            this.tpCountryCreator.Controls.Add(this.InputWarSupport);
            this.tpCountryCreator.Controls.Add(this.lblWarSupport);
            this.tpCountryCreator.Controls.Add(this.InputStability);
            this.tpCountryCreator.Controls.Add(this.lblStability);
            this.tpCountryCreator.Controls.Add(this.InputResearch);
            this.tpCountryCreator.Controls.Add(this.lblResearch);
            this.tpCountryCreator.Controls.Add(this.lblCapital);
            this.tpCountryCreator.Controls.Add(this.InputCapital);
            this.tpCountryCreator.Controls.Add(this.lblName);
            this.tpCountryCreator.Controls.Add(this.InputName);
            this.tpCountryCreator.Controls.Add(this.lblTag);
            this.tpCountryCreator.Controls.Add(this.InputTag);
            this.tpCountryCreator.Controls.Add(this.btnCreate);
            this.tpCountryCreator.Controls.Add(this.label15);
            this.tpCountryCreator.Controls.Add(this.label16);
            resources.ApplyResources(this.tpCountryCreator, "tpCountryCreator");
            this.tpCountryCreator.Name = "tpCountryCreator";
            this.tpCountryCreator.UseVisualStyleBackColor = true;
            // 
            // btnColor
            // 
            resources.ApplyResources(this.btnColor, "btnColor");
            this.btnColor.Name = "btnColor";
            this.btnColor.UseVisualStyleBackColor = true;
            this.btnColor.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // tbBlue
            // 
            this.tbBlue.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbBlue.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.tbBlue, "tbBlue");
            this.tbBlue.Name = "tbBlue";
            this.tbBlue.TextChanged += new System.EventHandler(this.tbRed_TextChanged);
            // 
            // tbGreen
            // 
            this.tbGreen.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            resources.ApplyResources(this.tbGreen, "tbGreen");
            this.tbGreen.Name = "tbGreen";
            this.tbGreen.TextChanged += new System.EventHandler(this.tbRed_TextChanged);
            // 
            // lblColour
            // 
            resources.ApplyResources(this.lblColour, "lblColour");
            this.lblColour.Name = "lblColour";
            // 
            // tbRed
            // 
            this.tbRed.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            resources.ApplyResources(this.tbRed, "tbRed");
            this.tbRed.Name = "tbRed";
            this.tbRed.TextChanged += new System.EventHandler(this.tbRed_TextChanged);
            // 
            // cbGRLamount
            // 
            resources.ApplyResources(this.cbGRLamount, "cbGRLamount");
            this.cbGRLamount.Checked = true;
            this.cbGRLamount.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbGRLamount.Name = "cbGRLamount";
            this.cbGRLamount.UseVisualStyleBackColor = true;
            // 
            // numUpDownGRN
            // 
            resources.ApplyResources(this.numUpDownGRN, "numUpDownGRN");
            this.numUpDownGRN.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numUpDownGRN.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDownGRN.Name = "numUpDownGRN";
            this.numUpDownGRN.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numUpDownGRC
            // 
            resources.ApplyResources(this.numUpDownGRC, "numUpDownGRC");
            this.numUpDownGRC.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numUpDownGRC.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDownGRC.Name = "numUpDownGRC";
            this.numUpDownGRC.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.ForeColor = System.Drawing.Color.Red;
            this.label18.Name = "label18";
            // 
            // cbCRNL
            // 
            resources.ApplyResources(this.cbCRNL, "cbCRNL");
            this.cbCRNL.Name = "cbCRNL";
            this.cbCRNL.UseVisualStyleBackColor = true;
            this.cbCRNL.CheckedChanged += new System.EventHandler(this.cbCRNL_CheckedChanged);
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // cbGRC
            // 
            resources.ApplyResources(this.cbGRC, "cbGRC");
            this.cbGRC.Name = "cbGRC";
            this.cbGRC.UseVisualStyleBackColor = true;
            this.cbGRC.CheckedChanged += new System.EventHandler(this.cbGRC_CheckedChanged);
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // cbGRL
            // 
            resources.ApplyResources(this.cbGRL, "cbGRL");
            this.cbGRL.Name = "cbGRL";
            this.cbGRL.UseVisualStyleBackColor = true;
            this.cbGRL.CheckedChanged += new System.EventHandler(this.cbGRL_CheckedChanged);
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // chart_politics
            // 
            chartArea1.Name = "ChartArea1";
            this.chart_politics.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.chart_politics.Legends.Add(legend1);
            resources.ApplyResources(this.chart_politics, "chart_politics");
            this.chart_politics.Name = "chart_politics";
            this.chart_politics.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Light;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            dataPoint1.AxisLabel = "Democratic";
            dataPoint1.CustomProperties = "PieLabelStyle=Disabled";
            dataPoint1.IsVisibleInLegend = true;
            dataPoint2.AxisLabel = "Communism";
            dataPoint2.CustomProperties = "PieLabelStyle=Disabled";
            dataPoint3.AxisLabel = "Fascism";
            dataPoint3.CustomProperties = "PieLabelStyle=Disabled";
            dataPoint4.AxisLabel = "Neutrality";
            dataPoint4.CustomProperties = "PieLabelStyle=Disabled";
            series1.Points.Add(dataPoint1);
            series1.Points.Add(dataPoint2);
            series1.Points.Add(dataPoint3);
            series1.Points.Add(dataPoint4);
            this.chart_politics.Series.Add(series1);
            // 
            // tbLastElection
            // 
            resources.ApplyResources(this.tbLastElection, "tbLastElection");
            this.tbLastElection.Name = "tbLastElection";
            this.tbLastElection.TextChanged += new System.EventHandler(this.tbLastElection_TextChanged);
            // 
            // updownElectionFreq
            // 
            this.updownElectionFreq.Increment = new decimal(new int[] {
            2,
            0,
            0,
            0});
            resources.ApplyResources(this.updownElectionFreq, "updownElectionFreq");
            this.updownElectionFreq.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.updownElectionFreq.Name = "updownElectionFreq";
            this.updownElectionFreq.Value = new decimal(new int[] {
            48,
            0,
            0,
            0});
            // 
            // updownElectionsAllowed
            // 
            this.updownElectionsAllowed.Items.Add(resources.GetString("updownElectionsAllowed.Items"));
            this.updownElectionsAllowed.Items.Add(resources.GetString("updownElectionsAllowed.Items1"));
            resources.ApplyResources(this.updownElectionsAllowed, "updownElectionsAllowed");
            this.updownElectionsAllowed.Name = "updownElectionsAllowed";
            this.updownElectionsAllowed.TextChanged += new System.EventHandler(this.updownElectionsAllowed_TextChanged);
            // 
            // updownRulingParty
            // 
            this.updownRulingParty.Items.Add(resources.GetString("updownRulingParty.Items"));
            this.updownRulingParty.Items.Add(resources.GetString("updownRulingParty.Items1"));
            this.updownRulingParty.Items.Add(resources.GetString("updownRulingParty.Items2"));
            this.updownRulingParty.Items.Add(resources.GetString("updownRulingParty.Items3"));
            resources.ApplyResources(this.updownRulingParty, "updownRulingParty");
            this.updownRulingParty.Name = "updownRulingParty";
            this.updownRulingParty.TextChanged += new System.EventHandler(this.updownRulingParty_TextChanged);
            // 
            // lblElectionsAllowed
            // 
            resources.ApplyResources(this.lblElectionsAllowed, "lblElectionsAllowed");
            this.lblElectionsAllowed.Name = "lblElectionsAllowed";
            // 
            // lblElectionFreq
            // 
            resources.ApplyResources(this.lblElectionFreq, "lblElectionFreq");
            this.lblElectionFreq.Name = "lblElectionFreq";
            // 
            // lblLastElection
            // 
            resources.ApplyResources(this.lblLastElection, "lblLastElection");
            this.lblLastElection.Name = "lblLastElection";
            // 
            // lblRulingParty
            // 
            resources.ApplyResources(this.lblRulingParty, "lblRulingParty");
            this.lblRulingParty.Name = "lblRulingParty";
            // 
            // lblSettingPolitics
            // 
            resources.ApplyResources(this.lblSettingPolitics, "lblSettingPolitics");
            this.lblSettingPolitics.Name = "lblSettingPolitics";
            // 
            // btnGeneratePolitical
            // 
            resources.ApplyResources(this.btnGeneratePolitical, "btnGeneratePolitical");
            this.btnGeneratePolitical.Name = "btnGeneratePolitical";
            this.btnGeneratePolitical.UseVisualStyleBackColor = true;
            this.btnGeneratePolitical.Click += new System.EventHandler(this.btnGeneratePolitical_Click_1);
            // 
            // numAuth
            // 
            this.numAuth.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            resources.ApplyResources(this.numAuth, "numAuth");
            this.numAuth.Name = "numAuth";
            this.numAuth.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numAuth.ValueChanged += new System.EventHandler(this.numDemocratic_ValueChanged);
            // 
            // numFacism
            // 
            this.numFacism.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            resources.ApplyResources(this.numFacism, "numFacism");
            this.numFacism.Name = "numFacism";
            this.numFacism.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numFacism.ValueChanged += new System.EventHandler(this.numDemocratic_ValueChanged);
            // 
            // numCommunism
            // 
            this.numCommunism.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            resources.ApplyResources(this.numCommunism, "numCommunism");
            this.numCommunism.Name = "numCommunism";
            this.numCommunism.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numCommunism.ValueChanged += new System.EventHandler(this.numDemocratic_ValueChanged);
            // 
            // lblAut
            // 
            resources.ApplyResources(this.lblAut, "lblAut");
            this.lblAut.Name = "lblAut";
            // 
            // lblFac
            // 
            resources.ApplyResources(this.lblFac, "lblFac");
            this.lblFac.Name = "lblFac";
            // 
            // lblCom
            // 
            resources.ApplyResources(this.lblCom, "lblCom");
            this.lblCom.Name = "lblCom";
            // 
            // lblPoliticalPop
            // 
            resources.ApplyResources(this.lblPoliticalPop, "lblPoliticalPop");
            this.lblPoliticalPop.Name = "lblPoliticalPop";
            // 
            // numDemocratic
            // 
            this.numDemocratic.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            resources.ApplyResources(this.numDemocratic, "numDemocratic");
            this.numDemocratic.Name = "numDemocratic";
            this.numDemocratic.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numDemocratic.ValueChanged += new System.EventHandler(this.numDemocratic_ValueChanged);
            // 
            // lblDem
            // 
            resources.ApplyResources(this.lblDem, "lblDem");
            this.lblDem.Name = "lblDem";
            // 
            // InputConvoys
            // 
            this.InputConvoys.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            resources.ApplyResources(this.InputConvoys, "InputConvoys");
            this.InputConvoys.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.InputConvoys.Name = "InputConvoys";
            // 
            // lblConvoys
            // 
            resources.ApplyResources(this.lblConvoys, "lblConvoys");
            this.lblConvoys.Name = "lblConvoys";
            // 
            // InputPoliticalPower
            // 
            this.InputPoliticalPower.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            resources.ApplyResources(this.InputPoliticalPower, "InputPoliticalPower");
            this.InputPoliticalPower.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.InputPoliticalPower.Name = "InputPoliticalPower";
            // 
            // lblPoliticalPower
            // 
            resources.ApplyResources(this.lblPoliticalPower, "lblPoliticalPower");
            this.lblPoliticalPower.Name = "lblPoliticalPower";
            // 
            // InputWarSupport
            // 
            this.InputWarSupport.DecimalPlaces = 2;
            this.InputWarSupport.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            resources.ApplyResources(this.InputWarSupport, "InputWarSupport");
            this.InputWarSupport.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.InputWarSupport.Name = "InputWarSupport";
            // 
            // lblWarSupport
            // 
            resources.ApplyResources(this.lblWarSupport, "lblWarSupport");
            this.lblWarSupport.Name = "lblWarSupport";
            // 
            // InputStability
            // 
            this.InputStability.DecimalPlaces = 2;
            this.InputStability.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            resources.ApplyResources(this.InputStability, "InputStability");
            this.InputStability.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.InputStability.Name = "InputStability";
            // 
            // lblStability
            // 
            resources.ApplyResources(this.lblStability, "lblStability");
            this.lblStability.Name = "lblStability";
            // 
            // InputResearch
            // 
            resources.ApplyResources(this.InputResearch, "InputResearch");
            this.InputResearch.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.InputResearch.Name = "InputResearch";
            // 
            // lblResearch
            // 
            resources.ApplyResources(this.lblResearch, "lblResearch");
            this.lblResearch.Name = "lblResearch";
            // 
            // lblCapital
            // 
            resources.ApplyResources(this.lblCapital, "lblCapital");
            this.lblCapital.Name = "lblCapital";
            // 
            // InputCapital
            // 
            this.InputCapital.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            resources.ApplyResources(this.InputCapital, "InputCapital");
            this.InputCapital.Name = "InputCapital";
            // 
            // lblName
            // 
            resources.ApplyResources(this.lblName, "lblName");
            this.lblName.Name = "lblName";
            // 
            // InputName
            // 
            resources.ApplyResources(this.InputName, "InputName");
            this.InputName.Name = "InputName";
            // 
            // lblTag
            // 
            resources.ApplyResources(this.lblTag, "lblTag");
            this.lblTag.Name = "lblTag";
            // 
            // InputTag
            // 
            this.InputTag.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            resources.ApplyResources(this.InputTag, "InputTag");
            this.InputTag.Name = "InputTag";
            // 
            // btnCreate
            // 
            resources.ApplyResources(this.btnCreate, "btnCreate");
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.UseVisualStyleBackColor = true;
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // tabCountryState
            // 
            this.tabCountryState.Controls.Add(this.label23);
            this.tabCountryState.Controls.Add(this.label22);
            this.tabCountryState.Controls.Add(this.tbCapitalStateID);
            this.tabCountryState.Controls.Add(this.label21);
            this.tabCountryState.Controls.Add(this.tbCapitalID);
            this.tabCountryState.Controls.Add(this.label20);
            this.tabCountryState.Controls.Add(this.numUpDownTotalPop);
            this.tabCountryState.Controls.Add(this.label19);
            this.tabCountryState.Controls.Add(this.lblCountrySizelbl);
            this.tabCountryState.Controls.Add(this.clbCountrySizeOLD);
            this.tabCountryState.Controls.Add(this.cbRSC);
            this.tabCountryState.Controls.Add(this.label12);
            this.tabCountryState.Controls.Add(this.cbRandomizeMPSC);
            this.tabCountryState.Controls.Add(this.label11);
            this.tabCountryState.Controls.Add(this.label10);
            this.tabCountryState.Controls.Add(this.label9);
            this.tabCountryState.Controls.Add(this.tbStates4);
            this.tabCountryState.Controls.Add(this.tbCountryTag4);
            this.tabCountryState.Controls.Add(this.label7);
            this.tabCountryState.Controls.Add(this.label8);
            this.tabCountryState.Controls.Add(this.btnStart4);
            this.tabCountryState.Controls.Add(this.label5);
            this.tabCountryState.Controls.Add(this.label6);
            resources.ApplyResources(this.tabCountryState, "tabCountryState");
            this.tabCountryState.Name = "tabCountryState";
            this.tabCountryState.UseVisualStyleBackColor = true;
            // 
            // label23
            // 
            this.label23.ForeColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // label22
            // 
            this.label22.ForeColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // tbCapitalStateID
            // 
            this.tbCapitalStateID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            resources.ApplyResources(this.tbCapitalStateID, "tbCapitalStateID");
            this.tbCapitalStateID.Name = "tbCapitalStateID";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // tbCapitalID
            // 
            this.tbCapitalID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            resources.ApplyResources(this.tbCapitalID, "tbCapitalID");
            this.tbCapitalID.Name = "tbCapitalID";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // numUpDownTotalPop
            // 
            resources.ApplyResources(this.numUpDownTotalPop, "numUpDownTotalPop");
            this.numUpDownTotalPop.Increment = new decimal(new int[] {
            500000,
            0,
            0,
            0});
            this.numUpDownTotalPop.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.numUpDownTotalPop.Name = "numUpDownTotalPop";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // lblCountrySizelbl
            // 
            resources.ApplyResources(this.lblCountrySizelbl, "lblCountrySizelbl");
            this.lblCountrySizelbl.ForeColor = System.Drawing.Color.Red;
            this.lblCountrySizelbl.Name = "lblCountrySizelbl";
            // 
            // clbCountrySizeOLD
            // 
            this.clbCountrySizeOLD.CheckOnClick = true;
            resources.ApplyResources(this.clbCountrySizeOLD, "clbCountrySizeOLD");
            this.clbCountrySizeOLD.FormattingEnabled = true;
            this.clbCountrySizeOLD.Items.AddRange(new object[] {
            resources.GetString("clbCountrySizeOLD.Items"),
            resources.GetString("clbCountrySizeOLD.Items1"),
            resources.GetString("clbCountrySizeOLD.Items2"),
            resources.GetString("clbCountrySizeOLD.Items3"),
            resources.GetString("clbCountrySizeOLD.Items4"),
            resources.GetString("clbCountrySizeOLD.Items5")});
            this.clbCountrySizeOLD.Name = "clbCountrySizeOLD";
            // 
            // cbRSC
            // 
            resources.ApplyResources(this.cbRSC, "cbRSC");
            this.cbRSC.Checked = true;
            this.cbRSC.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbRSC.Name = "cbRSC";
            this.cbRSC.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // cbRandomizeMPSC
            // 
            resources.ApplyResources(this.cbRandomizeMPSC, "cbRandomizeMPSC");
            this.cbRandomizeMPSC.Name = "cbRandomizeMPSC";
            this.cbRandomizeMPSC.UseVisualStyleBackColor = true;
            this.cbRandomizeMPSC.CheckedChanged += new System.EventHandler(this.cbRandomizeMPSC_CheckedChanged);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label10
            // 
            this.label10.ForeColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // tbStates4
            // 
            resources.ApplyResources(this.tbStates4, "tbStates4");
            this.tbStates4.Name = "tbStates4";
            // 
            // tbCountryTag4
            // 
            this.tbCountryTag4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            resources.ApplyResources(this.tbCountryTag4, "tbCountryTag4");
            this.tbCountryTag4.Name = "tbCountryTag4";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // btnStart4
            // 
            resources.ApplyResources(this.btnStart4, "btnStart4");
            this.btnStart4.Name = "btnStart4";
            this.btnStart4.UseVisualStyleBackColor = true;
            this.btnStart4.Click += new System.EventHandler(this.btnStart4_Click);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // lblFolder1
            // 
            resources.ApplyResources(this.lblFolder1, "lblFolder1");
            this.lblFolder1.Name = "lblFolder1";
            // 
            // btnFolder1
            // 
            resources.ApplyResources(this.btnFolder1, "btnFolder1");
            this.btnFolder1.Name = "btnFolder1";
            this.btnFolder1.UseVisualStyleBackColor = true;
            this.btnFolder1.Click += new System.EventHandler(this.button1_Click);
            // 
            // lblGreeting1
            // 
            resources.ApplyResources(this.lblGreeting1, "lblGreeting1");
            this.lblGreeting1.Name = "lblGreeting1";
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // tabAirportsRocketsites
            // 
            this.tabAirportsRocketsites.Controls.Add(this.label27);
            this.tabAirportsRocketsites.Controls.Add(this.btnStart5);
            this.tabAirportsRocketsites.Controls.Add(this.label24);
            resources.ApplyResources(this.tabAirportsRocketsites, "tabAirportsRocketsites");
            this.tabAirportsRocketsites.Name = "tabAirportsRocketsites";
            this.tabAirportsRocketsites.UseVisualStyleBackColor = true;
            // 
            // btnStart5
            // 
            resources.ApplyResources(this.btnStart5, "btnStart5");
            this.btnStart5.Name = "btnStart5";
            this.btnStart5.UseVisualStyleBackColor = true;
            this.btnStart5.Click += new System.EventHandler(this.btnStart5_Click);
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // Form1
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.lblGreeting1);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.btnFolder1);
            this.Controls.Add(this.lblFolder1);
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.tabControl.ResumeLayout(false);
            this.tabStateFix.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.tabCountryFiles.ResumeLayout(false);
            this.tabRemoveFiles.ResumeLayout(false);
            this.tpCountryCreator.ResumeLayout(false);
            this.tpCountryCreator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownGRN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownGRC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_politics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.updownElectionFreq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAuth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFacism)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCommunism)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDemocratic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InputConvoys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InputPoliticalPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InputWarSupport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InputStability)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InputResearch)).EndInit();
            this.tabCountryState.ResumeLayout(false);
            this.tabCountryState.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownTotalPop)).EndInit();
            this.tabAirportsRocketsites.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabStateFix;
        private System.Windows.Forms.Label lblGreeting1;
        private System.Windows.Forms.Label lblStateTitle;
        private System.Windows.Forms.Label lblStateManpowerSub;
        private System.Windows.Forms.Button btnFolder1;
        private System.Windows.Forms.Label lblFolder1;
        private System.Windows.Forms.Label lblCategory;
        private System.Windows.Forms.ComboBox cbCategory;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Label lblManpower1;
        private System.Windows.Forms.Button btnStart1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblStateFolder;
        private System.Windows.Forms.Label lblStateFold;
        private System.Windows.Forms.TabPage tabCountryFiles;
        private System.Windows.Forms.Label lblTitle2;
        private System.Windows.Forms.Label lblDesc2;
        private System.Windows.Forms.Label lblCountryFolder;
        private System.Windows.Forms.Label lblCountryFold;
        private System.Windows.Forms.Button btnStart2;
        private System.Windows.Forms.TabPage tabRemoveFiles;
        private System.Windows.Forms.Button btnStart3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblTitle3;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TabPage tabCountryState;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tbStates4;
        private System.Windows.Forms.TextBox tbCountryTag4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnStart4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox cbRSC;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.CheckBox cbRandomizeMPSC;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblCountrySizelbl;
        private System.Windows.Forms.CheckedListBox clbCountrySizeOLD;
        private System.Windows.Forms.TabPage tpCountryCreator;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.NumericUpDown InputConvoys;
        private System.Windows.Forms.Label lblConvoys;
        private System.Windows.Forms.NumericUpDown InputPoliticalPower;
        private System.Windows.Forms.Label lblPoliticalPower;
        private System.Windows.Forms.NumericUpDown InputWarSupport;
        private System.Windows.Forms.Label lblWarSupport;
        private System.Windows.Forms.NumericUpDown InputStability;
        private System.Windows.Forms.Label lblStability;
        private System.Windows.Forms.NumericUpDown InputResearch;
        private System.Windows.Forms.Label lblResearch;
        private System.Windows.Forms.Label lblCapital;
        private System.Windows.Forms.TextBox InputCapital;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox InputName;
        private System.Windows.Forms.Label lblTag;
        private System.Windows.Forms.TextBox InputTag;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_politics;
        private System.Windows.Forms.TextBox tbLastElection;
        private System.Windows.Forms.NumericUpDown updownElectionFreq;
        private System.Windows.Forms.DomainUpDown updownElectionsAllowed;
        private System.Windows.Forms.DomainUpDown updownRulingParty;
        private System.Windows.Forms.Label lblElectionsAllowed;
        private System.Windows.Forms.Label lblElectionFreq;
        private System.Windows.Forms.Label lblLastElection;
        private System.Windows.Forms.Label lblRulingParty;
        private System.Windows.Forms.Label lblSettingPolitics;
        private System.Windows.Forms.Button btnGeneratePolitical;
        private System.Windows.Forms.NumericUpDown numAuth;
        private System.Windows.Forms.NumericUpDown numFacism;
        private System.Windows.Forms.NumericUpDown numCommunism;
        private System.Windows.Forms.Label lblAut;
        private System.Windows.Forms.Label lblFac;
        private System.Windows.Forms.Label lblCom;
        private System.Windows.Forms.Label lblPoliticalPop;
        private System.Windows.Forms.NumericUpDown numDemocratic;
        private System.Windows.Forms.Label lblDem;
        private System.Windows.Forms.CheckBox cbCRNL;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.CheckBox cbGRC;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.CheckBox cbGRL;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button btnCreate;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.NumericUpDown numUpDownGRC;
        private System.Windows.Forms.CheckBox cbGRLamount;
        private System.Windows.Forms.NumericUpDown numUpDownGRN;
        private System.Windows.Forms.Button btnColor;
        private System.Windows.Forms.TextBox tbBlue;
        private System.Windows.Forms.TextBox tbGreen;
        private System.Windows.Forms.Label lblColour;
        private System.Windows.Forms.TextBox tbRed;
        private System.Windows.Forms.TextBox tbCapitalStateID;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox tbCapitalID;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.NumericUpDown numUpDownTotalPop;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TabPage tabAirportsRocketsites;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Button btnStart5;
        private System.Windows.Forms.Label label24;
    }
}
