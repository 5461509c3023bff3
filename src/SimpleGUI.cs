/*
 * Provides a control panel form for a cable selected from a list handed in through RefreshList.
 * Opening a cable checks its status slots, and depending on which are available it starts a Serial
 * session with a waveform graph, enables power switching or prepares configuring. Two transfer
 * modes, DO-DI and USRT, each keep stored settings (CurrentDODISettings, CurrentSPISettings).
 * Those settings reach the hardware only while their tab is active, by choosing the matching sync
 * configuration from the specifications. UpdateControls reflects the shared mode, interaction and
 * busy fields onto the tabs and raises overlay pictures over them during sends and file reads.
 * StartSerial must run before any line, clock, send or read handler, since all of them go through
 * theSystem.
 */
namespace GUI
{
	using System;
	using System.Windows.Forms;
	using System.Drawing;
	using CableInterface.Serial;
	using CableInterface.Cable;
	using CableInterface.Power;
	using DeviceDatabase;
	using action = Serial.action;
	using serialMode = Serial.serialMode;
	using parity = Serial.parity;
	using bitfirst = Serial.bitfirst;

	public class SimpleGUI : System.Windows.Forms.Form, IControlPanel
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.GroupBox groupCharacterOut;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.NumericUpDown numericTXNum;
		private System.Windows.Forms.Button buttonTXSend;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.GroupBox groupRST;
		private System.Windows.Forms.Button buttonRSTLow;
		private System.Windows.Forms.Button buttonRSTHigh;
		private System.Windows.Forms.Button buttonResetPulse;
		private System.Windows.Forms.Button buttonTXFileSend;
		private System.Windows.Forms.TabPage tabTXFile;
		private System.Windows.Forms.LinkLabel linkTXSetToUSRT;
		private System.Windows.Forms.TabPage tabRXInteractive;
		private System.Windows.Forms.GroupBox groupCharacterIn;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.Label label46;
		private System.Windows.Forms.TabControl tabRXDestination;
		private System.Windows.Forms.TabPage tabRXFile;
		private System.Windows.Forms.LinkLabel linkRXSetToUSRT;
		private System.Windows.Forms.Button buttonRXFileAction;
		private System.Windows.Forms.TabPage tabTXInteractive;
		private System.Windows.Forms.NumericUpDown numericTXGap;
		private System.Windows.Forms.TabControl tabTXSource;
		private System.Windows.Forms.PictureBox pictureTabOutputDisablerFromFile;
		private System.Windows.Forms.PictureBox pictureTabOutputDisablerInteractive;
		private System.Windows.Forms.PictureBox pictureTabInputDisablerToFile;
		private System.Windows.Forms.PictureBox pictureTabInputDisablerInteractive;
		private System.Windows.Forms.PictureBox pictureTabModeDisablerUSRT;
		private System.Windows.Forms.PictureBox pictureTabModeDisablerDODI;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox textFreq;
		private System.Windows.Forms.Button buttonSet;
		private System.Windows.Forms.NumericUpDown numericClockPulse;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Button buttonClockPulse;
		private System.Windows.Forms.Button buttonClockStart;
		private System.Windows.Forms.Button buttonClockStop;
		private System.Windows.Forms.TabPage tabDODI;
		private System.Windows.Forms.TabControl tabDOSource;
		private System.Windows.Forms.TabPage tabDOInteractive;
		private System.Windows.Forms.ComboBox comboDOFunction;
		private System.Windows.Forms.NumericUpDown numericDoGap;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupDataOut;
		private GUI.guiInteractiveSource guiInteractiveSourceDODI;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.NumericUpDown numericDoNum;
		private System.Windows.Forms.Button buttonDoSend;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Button buttonDOHigh;
		private System.Windows.Forms.Button buttonDOLow;
		private System.Windows.Forms.TabPage tabDOFile;
		private System.Windows.Forms.Button buttonDOFileSend;
		private GUI.guiFileSource guiFileSourceDODI;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.TabControl tabDIDestination;
		private System.Windows.Forms.TabPage tabDIInteractive;
		private System.Windows.Forms.GroupBox groupDataIn;
		private GUI.guiInteractiveDestination guiInteractiveDestinationDODI;
		private System.Windows.Forms.TabPage tabDIFile;
		private GUI.guiFileDestination guiFileDestinationDODI;
		private System.Windows.Forms.Button buttonDIFileReceive;
		private System.Windows.Forms.Button buttonDIFileReceiveStop;
		private System.Windows.Forms.TabControl tabMode;
		private System.Windows.Forms.TabPage tabSPI;
		private System.Windows.Forms.Button buttonClockLow;
		private System.Windows.Forms.GroupBox groupCLK;
		private System.Windows.Forms.Button buttonClockHigh;
		private GUI.guiInteractiveSource guiInteractiveSourceUSRT;
		private GUI.guiFileSource guiFileSourceUSRT;
		private GUI.guiInteractiveDestination guiInteractiveDestinationUSRT;
		private GUI.guiFileDestination guiFileDestinationUSRT;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.ComboBox comboFreqMode;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.RadioButton radioDOMSB;
		private System.Windows.Forms.RadioButton radioDOLSB;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.RadioButton radioDORising;
		private System.Windows.Forms.RadioButton radioDOFalling;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.RadioButton radioDIMSB;
		private System.Windows.Forms.RadioButton radioDILSB;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.PictureBox pictureBox4;
		private System.Windows.Forms.RadioButton radioDIRising;
		private System.Windows.Forms.RadioButton radioDIFalling;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.GroupBox groupBox10;
		private System.Windows.Forms.PictureBox pictureBox5;
		private System.Windows.Forms.PictureBox pictureBox6;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.RadioButton radioSPIRising;
		private System.Windows.Forms.RadioButton radioSPIFalling;
		private System.Windows.Forms.GroupBox groupBox11;
		private System.Windows.Forms.RadioButton radioSPIMSB;
		private System.Windows.Forms.RadioButton radioSPILSB;
		private System.Windows.Forms.GroupBox groupBox12;
		private System.Windows.Forms.DomainUpDown domainParity;
		private System.Windows.Forms.NumericUpDown numericDataBitNum;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.CheckBox checkSpiFrameCheck;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.HScrollBar hScrollPos;
		private System.Windows.Forms.CheckBox checkGraph;
		private System.Windows.Forms.CheckBox checkGrid;
		private System.Windows.Forms.HScrollBar hScrollZoom;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.ComboBox comboCables;
		private System.Windows.Forms.Button buttonOpen;
		private System.Windows.Forms.Button buttonConfigure;
		private System.Windows.Forms.Button buttonPowerOn;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label17;

		/// <summary>
		/// Created by StartSerial for each opened cable and used by every clock, reset, data and
		/// read handler; the controls that call it stay disabled until a cable with serial lines is
		/// opened.
		/// </summary>
		private Serial.Serial theSystem;
		private int overlayTestStep;
        /// <summary>
        /// List of the cables that are currently connected to the system.
        /// </summary>
        private CableInterface.Cable.Cable[] cables = null;
        /// <summary>
        /// The currently active cable.
        /// </summary>
        private CableInterface.Cable.Cable activeCable = null;
        /// <summary>
        /// Index number of the previously selected list item 
        /// for use when refreshing list
        /// </summary>
        private int selectedIndex = 0;
        /// <summary>
        /// The Serial port interface.
        /// </summary>
        private SerialInterface theSerialInterface = null;
        /// <summary>
        /// The Power supply interface.
        /// </summary>
        private PowerInterface thePowerInterface = null;
        /// <summary>
        /// The JTAG interface.
        /// </summary>
        private CableInterface.JTAG.IJTAG theJTAGInterface = null;
		private DeviceDatabase.JTAGDeviceDatabase devDB;

		/// <summary>
		/// Filled by reset; its domains are added to comboFreqMode in order, so
		/// comboFreqMode.SelectedIndex indexes specs.domains in the settings-save methods and in
		/// buttonSet_Click.
		/// </summary>
		private Specifications specs;
		
		/// <summary>
		/// Set by the tab handlers and read by UpdateControls; they choose which tab pages are
		/// selected and which overlays are raised.
		/// </summary>
		private Mode CommMode;
		private Interaction OutInteraction;
		private Interaction InInteraction;
		private ProcessState OutProcessState;
		private ProcessState InProcessState;

		/// <summary>
		/// Last requested settings per mode, kept even while the other mode is active so that
		/// switching tabs can reapply them to the hardware.
		/// </summary>
		private DODISettingsResults CurrentDODISettings;
		private SPISettingsResults CurrentSPISettings;

		/// <summary>
		/// The user's graph choice, remembered while a high frequency forces the graph off, so
		/// enableGraph can restore it.
		/// </summary>
		bool GraphWasEnabled;

        /// <summary>
        /// The graph of the waveforms
        /// </summary>
        public Graph theGraph;

		#region Form constructor/destructor

		/// <summary>
		/// Shuts the serial session down before the designer container is disposed, and only when
		/// disposing from code rather than from the finalizer.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if (components != null) 
				{
          theSystem.shutDown();
          components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SimpleGUI));
			this.label25 = new System.Windows.Forms.Label();
			this.groupCharacterOut = new System.Windows.Forms.GroupBox();
			this.label39 = new System.Windows.Forms.Label();
			this.numericTXNum = new System.Windows.Forms.NumericUpDown();
			this.buttonTXSend = new System.Windows.Forms.Button();
			this.label40 = new System.Windows.Forms.Label();
			this.groupRST = new System.Windows.Forms.GroupBox();
			this.buttonRSTLow = new System.Windows.Forms.Button();
			this.buttonRSTHigh = new System.Windows.Forms.Button();
			this.buttonResetPulse = new System.Windows.Forms.Button();
			this.buttonTXFileSend = new System.Windows.Forms.Button();
			this.tabTXFile = new System.Windows.Forms.TabPage();
			this.linkTXSetToUSRT = new System.Windows.Forms.LinkLabel();
			this.tabRXInteractive = new System.Windows.Forms.TabPage();
			this.groupCharacterIn = new System.Windows.Forms.GroupBox();
			this.label45 = new System.Windows.Forms.Label();
			this.label46 = new System.Windows.Forms.Label();
			this.tabRXDestination = new System.Windows.Forms.TabControl();
			this.tabRXFile = new System.Windows.Forms.TabPage();
			this.linkRXSetToUSRT = new System.Windows.Forms.LinkLabel();
			this.buttonRXFileAction = new System.Windows.Forms.Button();
			this.tabTXInteractive = new System.Windows.Forms.TabPage();
			this.numericTXGap = new System.Windows.Forms.NumericUpDown();
			this.tabTXSource = new System.Windows.Forms.TabControl();
			this.pictureTabOutputDisablerFromFile = new System.Windows.Forms.PictureBox();
			this.pictureTabOutputDisablerInteractive = new System.Windows.Forms.PictureBox();
			this.pictureTabInputDisablerToFile = new System.Windows.Forms.PictureBox();
			this.pictureTabInputDisablerInteractive = new System.Windows.Forms.PictureBox();
			this.pictureTabModeDisablerUSRT = new System.Windows.Forms.PictureBox();
			this.pictureTabModeDisablerDODI = new System.Windows.Forms.PictureBox();
			this.label8 = new System.Windows.Forms.Label();
			this.comboFreqMode = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.textFreq = new System.Windows.Forms.TextBox();
			this.buttonSet = new System.Windows.Forms.Button();
			this.label4 = new System.Windows.Forms.Label();
			this.numericClockPulse = new System.Windows.Forms.NumericUpDown();
			this.label7 = new System.Windows.Forms.Label();
			this.buttonClockPulse = new System.Windows.Forms.Button();
			this.buttonClockStart = new System.Windows.Forms.Button();
			this.buttonClockStop = new System.Windows.Forms.Button();
			this.tabDODI = new System.Windows.Forms.TabPage();
			this.tabDOSource = new System.Windows.Forms.TabControl();
			this.tabDOInteractive = new System.Windows.Forms.TabPage();
			this.comboDOFunction = new System.Windows.Forms.ComboBox();
			this.numericDoGap = new System.Windows.Forms.NumericUpDown();
			this.label1 = new System.Windows.Forms.Label();
			this.groupDataOut = new System.Windows.Forms.GroupBox();
			this.guiInteractiveSourceDODI = new GUI.guiInteractiveSource();
			this.label10 = new System.Windows.Forms.Label();
			this.numericDoNum = new System.Windows.Forms.NumericUpDown();
			this.buttonDoSend = new System.Windows.Forms.Button();
			this.label24 = new System.Windows.Forms.Label();
			this.buttonDOHigh = new System.Windows.Forms.Button();
			this.buttonDOLow = new System.Windows.Forms.Button();
			this.tabDOFile = new System.Windows.Forms.TabPage();
			this.buttonDOFileSend = new System.Windows.Forms.Button();
			this.guiFileSourceDODI = new GUI.guiFileSource();
			this.label5 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.tabDIDestination = new System.Windows.Forms.TabControl();
			this.tabDIInteractive = new System.Windows.Forms.TabPage();
			this.groupDataIn = new System.Windows.Forms.GroupBox();
			this.guiInteractiveDestinationDODI = new GUI.guiInteractiveDestination();
			this.tabDIFile = new System.Windows.Forms.TabPage();
			this.guiFileDestinationDODI = new GUI.guiFileDestination();
			this.buttonDIFileReceive = new System.Windows.Forms.Button();
			this.buttonDIFileReceiveStop = new System.Windows.Forms.Button();
			this.tabMode = new System.Windows.Forms.TabControl();
			this.tabSPI = new System.Windows.Forms.TabPage();
			this.buttonClockLow = new System.Windows.Forms.Button();
			this.groupCLK = new System.Windows.Forms.GroupBox();
			this.buttonClockHigh = new System.Windows.Forms.Button();
			this.guiInteractiveSourceUSRT = new GUI.guiInteractiveSource();
			this.guiFileSourceUSRT = new GUI.guiFileSource();
			this.guiInteractiveDestinationUSRT = new GUI.guiInteractiveDestination();
			this.guiFileDestinationUSRT = new GUI.guiFileDestination();
			this.label3 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.radioDOMSB = new System.Windows.Forms.RadioButton();
			this.radioDOLSB = new System.Windows.Forms.RadioButton();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.radioDORising = new System.Windows.Forms.RadioButton();
			this.radioDOFalling = new System.Windows.Forms.RadioButton();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.radioDIMSB = new System.Windows.Forms.RadioButton();
			this.radioDILSB = new System.Windows.Forms.RadioButton();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.radioDIRising = new System.Windows.Forms.RadioButton();
			this.radioDIFalling = new System.Windows.Forms.RadioButton();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.pictureBox5 = new System.Windows.Forms.PictureBox();
			this.pictureBox6 = new System.Windows.Forms.PictureBox();
			this.label9 = new System.Windows.Forms.Label();
			this.radioSPIRising = new System.Windows.Forms.RadioButton();
			this.radioSPIFalling = new System.Windows.Forms.RadioButton();
			this.groupBox11 = new System.Windows.Forms.GroupBox();
			this.radioSPIMSB = new System.Windows.Forms.RadioButton();
			this.radioSPILSB = new System.Windows.Forms.RadioButton();
			this.groupBox12 = new System.Windows.Forms.GroupBox();
			this.domainParity = new System.Windows.Forms.DomainUpDown();
			this.numericDataBitNum = new System.Windows.Forms.NumericUpDown();
			this.label11 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.checkSpiFrameCheck = new System.Windows.Forms.CheckBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.hScrollPos = new System.Windows.Forms.HScrollBar();
			this.checkGraph = new System.Windows.Forms.CheckBox();
			this.checkGrid = new System.Windows.Forms.CheckBox();
			this.hScrollZoom = new System.Windows.Forms.HScrollBar();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.comboCables = new System.Windows.Forms.ComboBox();
			this.buttonOpen = new System.Windows.Forms.Button();
			this.buttonConfigure = new System.Windows.Forms.Button();
			this.buttonPowerOn = new System.Windows.Forms.Button();
			this.label14 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.groupCharacterOut.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericTXNum)).BeginInit();
			this.groupRST.SuspendLayout();
			this.tabTXFile.SuspendLayout();
			this.tabRXInteractive.SuspendLayout();
			this.groupCharacterIn.SuspendLayout();
			this.tabRXDestination.SuspendLayout();
			this.tabRXFile.SuspendLayout();
			this.tabTXInteractive.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericTXGap)).BeginInit();
			this.tabTXSource.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureTabOutputDisablerFromFile)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureTabOutputDisablerInteractive)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureTabInputDisablerToFile)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureTabInputDisablerInteractive)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureTabModeDisablerUSRT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureTabModeDisablerDODI)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericClockPulse)).BeginInit();
			this.tabDODI.SuspendLayout();
			this.tabDOSource.SuspendLayout();
			this.tabDOInteractive.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericDoGap)).BeginInit();
			this.groupDataOut.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericDoNum)).BeginInit();
			this.tabDOFile.SuspendLayout();
			this.tabDIDestination.SuspendLayout();
			this.tabDIInteractive.SuspendLayout();
			this.groupDataIn.SuspendLayout();
			this.tabDIFile.SuspendLayout();
			this.tabMode.SuspendLayout();
			this.tabSPI.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.groupBox7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.groupBox3.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
			this.groupBox9.SuspendLayout();
			this.groupBox10.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
			this.groupBox11.SuspendLayout();
			this.groupBox12.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericDataBitNum)).BeginInit();
			this.groupCLK.SuspendLayout();
			this.SuspendLayout();
			// 
			// label25
			// 
			this.label25.Location = new System.Drawing.Point(160, 32);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(48, 32);
			this.label25.TabIndex = 46;
			this.label25.Text = "with a gap of";
			// 
			// groupCharacterOut
			// 
			this.groupCharacterOut.Controls.Add(this.guiInteractiveSourceUSRT);
			this.groupCharacterOut.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupCharacterOut.Location = new System.Drawing.Point(0, 0);
			this.groupCharacterOut.Name = "groupCharacterOut";
			this.groupCharacterOut.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.groupCharacterOut.Size = new System.Drawing.Size(144, 72);
			this.groupCharacterOut.TabIndex = 40;
			this.groupCharacterOut.TabStop = false;
			this.groupCharacterOut.Text = "Character Out";
			// 
			// label39
			// 
			this.label39.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label39.Location = new System.Drawing.Point(320, 8);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(32, 16);
			this.label39.TabIndex = 42;
			this.label39.Text = "time(s),";
			this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// numericTXNum
			// 
			this.numericTXNum.Location = new System.Drawing.Point(288, 8);
			this.numericTXNum.Maximum = new System.Decimal(new int[] {
																		 99,
																		 0,
																		 0,
																		 0});
			this.numericTXNum.Minimum = new System.Decimal(new int[] {
																		 1,
																		 0,
																		 0,
																		 0});
			this.numericTXNum.Name = "numericTXNum";
			this.numericTXNum.Size = new System.Drawing.Size(32, 20);
			this.numericTXNum.TabIndex = 41;
			this.numericTXNum.Value = new System.Decimal(new int[] {
																	   1,
																	   0,
																	   0,
																	   0});
			// 
			// buttonTXSend
			// 
			this.buttonTXSend.BackColor = System.Drawing.SystemColors.Control;
			this.buttonTXSend.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonTXSend.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.buttonTXSend.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonTXSend.Location = new System.Drawing.Point(160, 8);
			this.buttonTXSend.Name = "buttonTXSend";
			this.buttonTXSend.Size = new System.Drawing.Size(120, 23);
			this.buttonTXSend.TabIndex = 43;
			this.buttonTXSend.Text = "Send";
			this.buttonTXSend.UseVisualStyleBackColor = false;
			this.buttonTXSend.Click += new System.EventHandler(this.buttonTXSend_Click);
			// 
			// label40
			// 
			this.label40.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label40.Location = new System.Drawing.Point(232, 32);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(72, 32);
			this.label40.TabIndex = 45;
			this.label40.Text = "clock cycles";
			this.label40.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// groupRST
			// 
			this.groupRST.Controls.Add(this.buttonRSTLow);
			this.groupRST.Controls.Add(this.buttonRSTHigh);
			this.groupRST.Controls.Add(this.buttonResetPulse);
			this.groupRST.Enabled = false;
			this.groupRST.Location = new System.Drawing.Point(424, 31);
			this.groupRST.Name = "groupRST";
			this.groupRST.Size = new System.Drawing.Size(168, 88);
			this.groupRST.TabIndex = 116;
			this.groupRST.TabStop = false;
			this.groupRST.Text = "RST";
			// 
			// buttonRSTLow
			// 
			this.buttonRSTLow.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonRSTLow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.buttonRSTLow.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonRSTLow.Location = new System.Drawing.Point(112, 56);
			this.buttonRSTLow.Name = "buttonRSTLow";
			this.buttonRSTLow.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.buttonRSTLow.Size = new System.Drawing.Size(48, 24);
			this.buttonRSTLow.TabIndex = 84;
			this.buttonRSTLow.Text = "Low";
			this.buttonRSTLow.Click += new System.EventHandler(this.buttonRSTLow_Click);
			// 
			// buttonRSTHigh
			// 
			this.buttonRSTHigh.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonRSTHigh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.buttonRSTHigh.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonRSTHigh.Location = new System.Drawing.Point(112, 16);
			this.buttonRSTHigh.Name = "buttonRSTHigh";
			this.buttonRSTHigh.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.buttonRSTHigh.Size = new System.Drawing.Size(48, 24);
			this.buttonRSTHigh.TabIndex = 83;
			this.buttonRSTHigh.Text = "High";
			this.buttonRSTHigh.Click += new System.EventHandler(this.buttonRSTHigh_Click);
			// 
			// buttonResetPulse
			// 
			this.buttonResetPulse.BackColor = System.Drawing.SystemColors.Control;
			this.buttonResetPulse.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonResetPulse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.buttonResetPulse.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonResetPulse.Location = new System.Drawing.Point(8, 16);
			this.buttonResetPulse.Name = "buttonResetPulse";
			this.buttonResetPulse.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.buttonResetPulse.Size = new System.Drawing.Size(96, 23);
			this.buttonResetPulse.TabIndex = 44;
			this.buttonResetPulse.Text = "Pulse";
			this.buttonResetPulse.UseVisualStyleBackColor = false;
			this.buttonResetPulse.Click += new System.EventHandler(this.buttonResetPulse_Click);
			// 
			// buttonTXFileSend
			// 
			this.buttonTXFileSend.BackColor = System.Drawing.SystemColors.Control;
			this.buttonTXFileSend.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonTXFileSend.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.buttonTXFileSend.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonTXFileSend.Location = new System.Drawing.Point(296, 48);
			this.buttonTXFileSend.Name = "buttonTXFileSend";
			this.buttonTXFileSend.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.buttonTXFileSend.Size = new System.Drawing.Size(120, 23);
			this.buttonTXFileSend.TabIndex = 87;
			this.buttonTXFileSend.Text = "Send file";
			this.buttonTXFileSend.UseVisualStyleBackColor = false;
			this.buttonTXFileSend.Click += new System.EventHandler(this.buttonTXFileSend_Click);
			// 
			// tabTXFile
			// 
			this.tabTXFile.Controls.Add(this.linkTXSetToUSRT);
			this.tabTXFile.Controls.Add(this.buttonTXFileSend);
			this.tabTXFile.Controls.Add(this.guiFileSourceUSRT);
			this.tabTXFile.Location = new System.Drawing.Point(4, 22);
			this.tabTXFile.Name = "tabTXFile";
			this.tabTXFile.Size = new System.Drawing.Size(424, 76);
			this.tabTXFile.TabIndex = 1;
			this.tabTXFile.Text = "From File";
			this.tabTXFile.Visible = false;
			// 
			// linkTXSetToUSRT
			// 
			this.linkTXSetToUSRT.Location = new System.Drawing.Point(104, 56);
			this.linkTXSetToUSRT.Name = "linkTXSetToUSRT";
			this.linkTXSetToUSRT.Size = new System.Drawing.Size(136, 16);
			this.linkTXSetToUSRT.TabIndex = 90;
			this.linkTXSetToUSRT.TabStop = true;
			this.linkTXSetToUSRT.Text = "Set to USRT data bit num";
			this.linkTXSetToUSRT.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkTXSetToUSRT_LinkClicked);
			// 
			// tabRXInteractive
			// 
			this.tabRXInteractive.Controls.Add(this.groupCharacterIn);
			this.tabRXInteractive.Location = new System.Drawing.Point(4, 22);
			this.tabRXInteractive.Name = "tabRXInteractive";
			this.tabRXInteractive.Size = new System.Drawing.Size(424, 78);
			this.tabRXInteractive.TabIndex = 0;
			this.tabRXInteractive.Text = "Interactive";
			// 
			// groupCharacterIn
			// 
			this.groupCharacterIn.Controls.Add(this.guiInteractiveDestinationUSRT);
			this.groupCharacterIn.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupCharacterIn.Location = new System.Drawing.Point(0, 0);
			this.groupCharacterIn.Name = "groupCharacterIn";
			this.groupCharacterIn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.groupCharacterIn.Size = new System.Drawing.Size(144, 72);
			this.groupCharacterIn.TabIndex = 49;
			this.groupCharacterIn.TabStop = false;
			this.groupCharacterIn.Text = "Character In";
			// 
			// label45
			// 
			this.label45.Location = new System.Drawing.Point(552, 0);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(23, 16);
			this.label45.TabIndex = 94;
			this.label45.Text = "TX";
			this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label46
			// 
			this.label46.Location = new System.Drawing.Point(552, 104);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(23, 16);
			this.label46.TabIndex = 95;
			this.label46.Text = "RX";
			this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tabRXDestination
			// 
			this.tabRXDestination.Controls.Add(this.tabRXInteractive);
			this.tabRXDestination.Controls.Add(this.tabRXFile);
			this.tabRXDestination.Location = new System.Drawing.Point(144, 102);
			this.tabRXDestination.Name = "tabRXDestination";
			this.tabRXDestination.SelectedIndex = 0;
			this.tabRXDestination.Size = new System.Drawing.Size(432, 104);
			this.tabRXDestination.TabIndex = 3;
			this.tabRXDestination.SelectedIndexChanged += new System.EventHandler(this.tabRXDestination_SelectedIndexChanged);
			// 
			// tabRXFile
			// 
			this.tabRXFile.Controls.Add(this.linkRXSetToUSRT);
			this.tabRXFile.Controls.Add(this.buttonRXFileAction);
			this.tabRXFile.Controls.Add(this.guiFileDestinationUSRT);
			this.tabRXFile.Location = new System.Drawing.Point(4, 22);
			this.tabRXFile.Name = "tabRXFile";
			this.tabRXFile.Size = new System.Drawing.Size(424, 78);
			this.tabRXFile.TabIndex = 1;
			this.tabRXFile.Text = "To File";
			this.tabRXFile.Visible = false;
			// 
			// linkRXSetToUSRT
			// 
			this.linkRXSetToUSRT.Location = new System.Drawing.Point(104, 56);
			this.linkRXSetToUSRT.Name = "linkRXSetToUSRT";
			this.linkRXSetToUSRT.Size = new System.Drawing.Size(136, 16);
			this.linkRXSetToUSRT.TabIndex = 100;
			this.linkRXSetToUSRT.TabStop = true;
			this.linkRXSetToUSRT.Text = "Set to USRT data bit num";
			this.linkRXSetToUSRT.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkRXSetToUSRT_LinkClicked);
			// 
			// buttonRXFileAction
			// 
			this.buttonRXFileAction.BackColor = System.Drawing.SystemColors.Control;
			this.buttonRXFileAction.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonRXFileAction.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.buttonRXFileAction.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonRXFileAction.Location = new System.Drawing.Point(296, 48);
			this.buttonRXFileAction.Name = "buttonRXFileAction";
			this.buttonRXFileAction.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.buttonRXFileAction.Size = new System.Drawing.Size(120, 23);
			this.buttonRXFileAction.TabIndex = 96;
			this.buttonRXFileAction.Text = "Receive file";
			this.buttonRXFileAction.UseVisualStyleBackColor = false;
			this.buttonRXFileAction.Click += new System.EventHandler(this.buttonRXFileAction_Click);
			// 
			// tabTXInteractive
			// 
			this.tabTXInteractive.Controls.Add(this.numericTXGap);
			this.tabTXInteractive.Controls.Add(this.label25);
			this.tabTXInteractive.Controls.Add(this.groupCharacterOut);
			this.tabTXInteractive.Controls.Add(this.label39);
			this.tabTXInteractive.Controls.Add(this.numericTXNum);
			this.tabTXInteractive.Controls.Add(this.buttonTXSend);
			this.tabTXInteractive.Controls.Add(this.label40);
			this.tabTXInteractive.Location = new System.Drawing.Point(4, 22);
			this.tabTXInteractive.Name = "tabTXInteractive";
			this.tabTXInteractive.Size = new System.Drawing.Size(424, 76);
			this.tabTXInteractive.TabIndex = 0;
			this.tabTXInteractive.Text = "Interactive";
			// 
			// numericTXGap
			// 
			this.numericTXGap.Location = new System.Drawing.Point(200, 32);
			this.numericTXGap.Maximum = new System.Decimal(new int[] {
																		 99,
																		 0,
																		 0,
																		 0});
			this.numericTXGap.Name = "numericTXGap";
			this.numericTXGap.Size = new System.Drawing.Size(32, 20);
			this.numericTXGap.TabIndex = 44;
			// 
			// tabTXSource
			// 
			this.tabTXSource.Controls.Add(this.tabTXInteractive);
			this.tabTXSource.Controls.Add(this.tabTXFile);
			this.tabTXSource.Location = new System.Drawing.Point(144, 0);
			this.tabTXSource.Name = "tabTXSource";
			this.tabTXSource.SelectedIndex = 0;
			this.tabTXSource.Size = new System.Drawing.Size(432, 102);
			this.tabTXSource.TabIndex = 2;
			this.tabTXSource.SelectedIndexChanged += new System.EventHandler(this.tabTXSource_SelectedIndexChanged);
			// 
			// pictureTabOutputDisablerFromFile
			// 
			this.pictureTabOutputDisablerFromFile.Image = ((System.Drawing.Image)(resources.GetObject("pictureTabOutputDisablerFromFile.Image")));
			this.pictureTabOutputDisablerFromFile.Location = new System.Drawing.Point(13, 141);
			this.pictureTabOutputDisablerFromFile.Name = "pictureTabOutputDisablerFromFile";
			this.pictureTabOutputDisablerFromFile.Size = new System.Drawing.Size(120, 20);
			this.pictureTabOutputDisablerFromFile.TabIndex = 133;
			this.pictureTabOutputDisablerFromFile.TabStop = false;
			// 
			// pictureTabOutputDisablerInteractive
			// 
			this.pictureTabOutputDisablerInteractive.Image = ((System.Drawing.Image)(resources.GetObject("pictureTabOutputDisablerInteractive.Image")));
			this.pictureTabOutputDisablerInteractive.Location = new System.Drawing.Point(12, 141);
			this.pictureTabOutputDisablerInteractive.Name = "pictureTabOutputDisablerInteractive";
			this.pictureTabOutputDisablerInteractive.Size = new System.Drawing.Size(120, 20);
			this.pictureTabOutputDisablerInteractive.TabIndex = 132;
			this.pictureTabOutputDisablerInteractive.TabStop = false;
			// 
			// pictureTabInputDisablerToFile
			// 
			this.pictureTabInputDisablerToFile.Image = ((System.Drawing.Image)(resources.GetObject("pictureTabInputDisablerToFile.Image")));
			this.pictureTabInputDisablerToFile.Location = new System.Drawing.Point(12, 243);
			this.pictureTabInputDisablerToFile.Name = "pictureTabInputDisablerToFile";
			this.pictureTabInputDisablerToFile.Size = new System.Drawing.Size(120, 20);
			this.pictureTabInputDisablerToFile.TabIndex = 131;
			this.pictureTabInputDisablerToFile.TabStop = false;
			// 
			// pictureTabInputDisablerInteractive
			// 
			this.pictureTabInputDisablerInteractive.Image = ((System.Drawing.Image)(resources.GetObject("pictureTabInputDisablerInteractive.Image")));
			this.pictureTabInputDisablerInteractive.Location = new System.Drawing.Point(12, 243);
			this.pictureTabInputDisablerInteractive.Name = "pictureTabInputDisablerInteractive";
			this.pictureTabInputDisablerInteractive.Size = new System.Drawing.Size(120, 24);
			this.pictureTabInputDisablerInteractive.TabIndex = 130;
			this.pictureTabInputDisablerInteractive.TabStop = false;
			// 
			// pictureTabModeDisablerUSRT
			// 
			this.pictureTabModeDisablerUSRT.Image = ((System.Drawing.Image)(resources.GetObject("pictureTabModeDisablerUSRT.Image")));
			this.pictureTabModeDisablerUSRT.Location = new System.Drawing.Point(8, 119);
			this.pictureTabModeDisablerUSRT.Name = "pictureTabModeDisablerUSRT";
			this.pictureTabModeDisablerUSRT.Size = new System.Drawing.Size(88, 21);
			this.pictureTabModeDisablerUSRT.TabIndex = 129;
			this.pictureTabModeDisablerUSRT.TabStop = false;
			// 
			// pictureTabModeDisablerDODI
			// 
			this.pictureTabModeDisablerDODI.Image = ((System.Drawing.Image)(resources.GetObject("pictureTabModeDisablerDODI.Image")));
			this.pictureTabModeDisablerDODI.Location = new System.Drawing.Point(8, 119);
			this.pictureTabModeDisablerDODI.Name = "pictureTabModeDisablerDODI";
			this.pictureTabModeDisablerDODI.Size = new System.Drawing.Size(88, 20);
			this.pictureTabModeDisablerDODI.TabIndex = 128;
			this.pictureTabModeDisablerDODI.TabStop = false;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(13, 61);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(31, 13);
			this.label8.TabIndex = 85;
			this.label8.Text = "Freq:";
			// 
			// comboFreqMode
			// 
			this.comboFreqMode.FormattingEnabled = true;
			this.comboFreqMode.Location = new System.Drawing.Point(56, 32);
			this.comboFreqMode.Name = "comboFreqMode";
			this.comboFreqMode.Size = new System.Drawing.Size(135, 21);
			this.comboFreqMode.TabIndex = 84;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(13, 35);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(37, 13);
			this.label6.TabIndex = 83;
			this.label6.Text = "Mode:";
			// 
			// label2
			// 
			this.label2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label2.Location = new System.Drawing.Point(13, 13);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(178, 16);
			this.label2.TabIndex = 68;
			this.label2.Text = "Frequency settings:";
			// 
			// textFreq
			// 
			this.textFreq.Location = new System.Drawing.Point(56, 58);
			this.textFreq.Name = "textFreq";
			this.textFreq.Size = new System.Drawing.Size(48, 20);
			this.textFreq.TabIndex = 81;
			this.textFreq.Text = "10000";
			// 
			// buttonSet
			// 
			this.buttonSet.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.buttonSet.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonSet.Location = new System.Drawing.Point(127, 58);
			this.buttonSet.Name = "buttonSet";
			this.buttonSet.Size = new System.Drawing.Size(64, 24);
			this.buttonSet.TabIndex = 82;
			this.buttonSet.Text = "Set";
			this.buttonSet.Click += new System.EventHandler(this.buttonSet_Click);
			// 
			// label4
			// 
			this.label4.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label4.Location = new System.Drawing.Point(105, 62);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(24, 16);
			this.label4.TabIndex = 71;
			this.label4.Text = "Hz";
			this.label4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// numericClockPulse
			// 
			this.numericClockPulse.Location = new System.Drawing.Point(240, 16);
			this.numericClockPulse.Maximum = new System.Decimal(new int[] {
																			  99,
																			  0,
																			  0,
																			  0});
			this.numericClockPulse.Minimum = new System.Decimal(new int[] {
																			  1,
																			  0,
																			  0,
																			  0});
			this.numericClockPulse.Name = "numericClockPulse";
			this.numericClockPulse.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.numericClockPulse.Size = new System.Drawing.Size(32, 20);
			this.numericClockPulse.TabIndex = 74;
			this.numericClockPulse.Value = new System.Decimal(new int[] {
																			3,
																			0,
																			0,
																			0});
			// 
			// label7
			// 
			this.label7.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label7.Location = new System.Drawing.Point(208, 16);
			this.label7.Name = "label7";
			this.label7.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label7.Size = new System.Drawing.Size(32, 16);
			this.label7.TabIndex = 75;
			this.label7.Text = "Send";
			this.label7.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// buttonClockPulse
			// 
			this.buttonClockPulse.BackColor = System.Drawing.SystemColors.Control;
			this.buttonClockPulse.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonClockPulse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.buttonClockPulse.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonClockPulse.Location = new System.Drawing.Point(280, 16);
			this.buttonClockPulse.Name = "buttonClockPulse";
			this.buttonClockPulse.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.buttonClockPulse.Size = new System.Drawing.Size(72, 24);
			this.buttonClockPulse.TabIndex = 76;
			this.buttonClockPulse.Text = "Pulse(s)";
			this.buttonClockPulse.UseVisualStyleBackColor = false;
			this.buttonClockPulse.Click += new System.EventHandler(this.buttonClockPulse_Click);
			// 
			// buttonClockStart
			// 
			this.buttonClockStart.BackColor = System.Drawing.SystemColors.Control;
			this.buttonClockStart.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonClockStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.buttonClockStart.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonClockStart.Location = new System.Drawing.Point(208, 56);
			this.buttonClockStart.Name = "buttonClockStart";
			this.buttonClockStart.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.buttonClockStart.Size = new System.Drawing.Size(144, 24);
			this.buttonClockStart.TabIndex = 77;
			this.buttonClockStart.Text = "Start clock";
			this.buttonClockStart.UseVisualStyleBackColor = false;
			this.buttonClockStart.Click += new System.EventHandler(this.buttonClockStart_Click);
			// 
			// buttonClockStop
			// 
			this.buttonClockStop.BackColor = System.Drawing.SystemColors.Control;
			this.buttonClockStop.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonClockStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.buttonClockStop.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonClockStop.Location = new System.Drawing.Point(208, 56);
			this.buttonClockStop.Name = "buttonClockStop";
			this.buttonClockStop.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.buttonClockStop.Size = new System.Drawing.Size(144, 24);
			this.buttonClockStop.TabIndex = 81;
			this.buttonClockStop.Text = "Stop clock";
			this.buttonClockStop.UseVisualStyleBackColor = false;
			this.buttonClockStop.Click += new System.EventHandler(this.buttonClockStop_Click);
			// 
			// tabDODI
			// 
			this.tabDODI.Controls.Add(this.groupBox3);
			this.tabDODI.Controls.Add(this.groupBox2);
			this.tabDODI.Controls.Add(this.label3);
			this.tabDODI.Controls.Add(this.tabDOSource);
			this.tabDODI.Controls.Add(this.label5);
			this.tabDODI.Controls.Add(this.label22);
			this.tabDODI.Controls.Add(this.tabDIDestination);
			this.tabDODI.Location = new System.Drawing.Point(4, 22);
			this.tabDODI.Name = "tabDODI";
			this.tabDODI.Size = new System.Drawing.Size(576, 206);
			this.tabDODI.TabIndex = 0;
			this.tabDODI.Text = "DO-DI";
			// 
			// tabDOSource
			// 
			this.tabDOSource.Controls.Add(this.tabDOInteractive);
			this.tabDOSource.Controls.Add(this.tabDOFile);
			this.tabDOSource.Location = new System.Drawing.Point(144, 0);
			this.tabDOSource.Name = "tabDOSource";
			this.tabDOSource.SelectedIndex = 0;
			this.tabDOSource.Size = new System.Drawing.Size(432, 102);
			this.tabDOSource.TabIndex = 0;
			this.tabDOSource.SelectedIndexChanged += new System.EventHandler(this.tabDOSource_SelectedIndexChanged);
			// 
			// tabDOInteractive
			// 
			this.tabDOInteractive.Controls.Add(this.comboDOFunction);
			this.tabDOInteractive.Controls.Add(this.numericDoGap);
			this.tabDOInteractive.Controls.Add(this.label1);
			this.tabDOInteractive.Controls.Add(this.groupDataOut);
			this.tabDOInteractive.Controls.Add(this.label10);
			this.tabDOInteractive.Controls.Add(this.numericDoNum);
			this.tabDOInteractive.Controls.Add(this.buttonDoSend);
			this.tabDOInteractive.Controls.Add(this.label24);
			this.tabDOInteractive.Controls.Add(this.buttonDOHigh);
			this.tabDOInteractive.Controls.Add(this.buttonDOLow);
			this.tabDOInteractive.Location = new System.Drawing.Point(4, 22);
			this.tabDOInteractive.Name = "tabDOInteractive";
			this.tabDOInteractive.Size = new System.Drawing.Size(424, 76);
			this.tabDOInteractive.TabIndex = 0;
			this.tabDOInteractive.Text = "Interactive";
			// 
			// comboDOFunction
			// 
			this.comboDOFunction.Items.AddRange(new object[] {
																 "---",
																 "inc",
																 "dec",
																 "shr",
																 "shl",
																 "ror",
																 "rol",
																 "rnd"});
			this.comboDOFunction.Location = new System.Drawing.Point(304, 32);
			this.comboDOFunction.Name = "comboDOFunction";
			this.comboDOFunction.Size = new System.Drawing.Size(48, 21);
			this.comboDOFunction.TabIndex = 47;
			// 
			// numericDoGap
			// 
			this.numericDoGap.Location = new System.Drawing.Point(200, 32);
			this.numericDoGap.Maximum = new System.Decimal(new int[] {
																		 99,
																		 0,
																		 0,
																		 0});
			this.numericDoGap.Name = "numericDoGap";
			this.numericDoGap.Size = new System.Drawing.Size(32, 20);
			this.numericDoGap.TabIndex = 44;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(160, 32);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(48, 32);
			this.label1.TabIndex = 46;
			this.label1.Text = "with a gap of";
			// 
			// groupDataOut
			// 
			this.groupDataOut.Controls.Add(this.guiInteractiveSourceDODI);
			this.groupDataOut.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupDataOut.Location = new System.Drawing.Point(0, 0);
			this.groupDataOut.Name = "groupDataOut";
			this.groupDataOut.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.groupDataOut.Size = new System.Drawing.Size(144, 72);
			this.groupDataOut.TabIndex = 40;
			this.groupDataOut.TabStop = false;
			this.groupDataOut.Text = "Data Out";
			this.groupDataOut.Enter += new System.EventHandler(this.groupDataOut_Enter);
			// 
			// guiInteractiveSourceDODI
			// 
			this.guiInteractiveSourceDODI.Location = new System.Drawing.Point(8, 16);
			this.guiInteractiveSourceDODI.MaxLength = 16;
			this.guiInteractiveSourceDODI.Name = "guiInteractiveSourceDODI";
			this.guiInteractiveSourceDODI.Size = new System.Drawing.Size(128, 45);
			this.guiInteractiveSourceDODI.TabIndex = 0;
			// 
			// label10
			// 
			this.label10.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label10.Location = new System.Drawing.Point(320, 8);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(32, 16);
			this.label10.TabIndex = 42;
			this.label10.Text = "time(s),";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// numericDoNum
			// 
			this.numericDoNum.Location = new System.Drawing.Point(288, 8);
			this.numericDoNum.Maximum = new System.Decimal(new int[] {
																		 99,
																		 0,
																		 0,
																		 0});
			this.numericDoNum.Minimum = new System.Decimal(new int[] {
																		 1,
																		 0,
																		 0,
																		 0});
			this.numericDoNum.Name = "numericDoNum";
			this.numericDoNum.Size = new System.Drawing.Size(32, 20);
			this.numericDoNum.TabIndex = 41;
			this.numericDoNum.Value = new System.Decimal(new int[] {
																	   1,
																	   0,
																	   0,
																	   0});
			// 
			// buttonDoSend
			// 
			this.buttonDoSend.BackColor = System.Drawing.SystemColors.Control;
			this.buttonDoSend.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonDoSend.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.buttonDoSend.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonDoSend.Location = new System.Drawing.Point(160, 8);
			this.buttonDoSend.Name = "buttonDoSend";
			this.buttonDoSend.Size = new System.Drawing.Size(120, 23);
			this.buttonDoSend.TabIndex = 43;
			this.buttonDoSend.Text = "Send";
			this.buttonDoSend.UseVisualStyleBackColor = false;
			this.buttonDoSend.Click += new System.EventHandler(this.buttonDoSend_Click);
			// 
			// label24
			// 
			this.label24.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label24.Location = new System.Drawing.Point(232, 32);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(72, 32);
			this.label24.TabIndex = 45;
			this.label24.Text = "clock cycles, with auto...";
			this.label24.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// buttonDOHigh
			// 
			this.buttonDOHigh.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonDOHigh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.buttonDOHigh.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonDOHigh.Location = new System.Drawing.Point(368, 8);
			this.buttonDOHigh.Name = "buttonDOHigh";
			this.buttonDOHigh.Size = new System.Drawing.Size(48, 24);
			this.buttonDOHigh.TabIndex = 81;
			this.buttonDOHigh.Text = "High";
			this.buttonDOHigh.Click += new System.EventHandler(this.buttonDOHigh_Click);
			// 
			// buttonDOLow
			// 
			this.buttonDOLow.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonDOLow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.buttonDOLow.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonDOLow.Location = new System.Drawing.Point(368, 48);
			this.buttonDOLow.Name = "buttonDOLow";
			this.buttonDOLow.Size = new System.Drawing.Size(48, 24);
			this.buttonDOLow.TabIndex = 82;
			this.buttonDOLow.Text = "Low";
			this.buttonDOLow.Click += new System.EventHandler(this.buttonDOLow_Click);
			// 
			// tabDOFile
			// 
			this.tabDOFile.Controls.Add(this.buttonDOFileSend);
			this.tabDOFile.Controls.Add(this.guiFileSourceDODI);
			this.tabDOFile.Location = new System.Drawing.Point(4, 22);
			this.tabDOFile.Name = "tabDOFile";
			this.tabDOFile.Size = new System.Drawing.Size(424, 76);
			this.tabDOFile.TabIndex = 1;
			this.tabDOFile.Text = "From File";
			// 
			// buttonDOFileSend
			// 
			this.buttonDOFileSend.BackColor = System.Drawing.SystemColors.Control;
			this.buttonDOFileSend.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonDOFileSend.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.buttonDOFileSend.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonDOFileSend.Location = new System.Drawing.Point(296, 48);
			this.buttonDOFileSend.Name = "buttonDOFileSend";
			this.buttonDOFileSend.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.buttonDOFileSend.Size = new System.Drawing.Size(120, 23);
			this.buttonDOFileSend.TabIndex = 87;
			this.buttonDOFileSend.Text = "Send file";
			this.buttonDOFileSend.UseVisualStyleBackColor = false;
			this.buttonDOFileSend.Click += new System.EventHandler(this.buttonDOFileSend_Click);
			// 
			// guiFileSourceDODI
			// 
			this.guiFileSourceDODI.Location = new System.Drawing.Point(8, 8);
			this.guiFileSourceDODI.Name = "guiFileSourceDODI";
			this.guiFileSourceDODI.Size = new System.Drawing.Size(352, 48);
			this.guiFileSourceDODI.TabIndex = 88;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(552, 0);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(23, 16);
			this.label5.TabIndex = 92;
			this.label5.Text = "DO";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point(552, 104);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(23, 16);
			this.label22.TabIndex = 93;
			this.label22.Text = "DI";
			this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tabDIDestination
			// 
			this.tabDIDestination.Controls.Add(this.tabDIInteractive);
			this.tabDIDestination.Controls.Add(this.tabDIFile);
			this.tabDIDestination.Location = new System.Drawing.Point(144, 102);
			this.tabDIDestination.Name = "tabDIDestination";
			this.tabDIDestination.SelectedIndex = 0;
			this.tabDIDestination.Size = new System.Drawing.Size(432, 104);
			this.tabDIDestination.TabIndex = 1;
			this.tabDIDestination.SelectedIndexChanged += new System.EventHandler(this.tabDIDestination_SelectedIndexChanged);
			// 
			// tabDIInteractive
			// 
			this.tabDIInteractive.Controls.Add(this.groupDataIn);
			this.tabDIInteractive.Location = new System.Drawing.Point(4, 22);
			this.tabDIInteractive.Name = "tabDIInteractive";
			this.tabDIInteractive.Size = new System.Drawing.Size(424, 78);
			this.tabDIInteractive.TabIndex = 0;
			this.tabDIInteractive.Text = "Interactive";
			// 
			// groupDataIn
			// 
			this.groupDataIn.Controls.Add(this.guiInteractiveDestinationDODI);
			this.groupDataIn.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupDataIn.Location = new System.Drawing.Point(0, 0);
			this.groupDataIn.Name = "groupDataIn";
			this.groupDataIn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.groupDataIn.Size = new System.Drawing.Size(144, 72);
			this.groupDataIn.TabIndex = 49;
			this.groupDataIn.TabStop = false;
			this.groupDataIn.Text = "Data In";
			// 
			// guiInteractiveDestinationDODI
			// 
			this.guiInteractiveDestinationDODI.Location = new System.Drawing.Point(8, 16);
			this.guiInteractiveDestinationDODI.Name = "guiInteractiveDestinationDODI";
			this.guiInteractiveDestinationDODI.Size = new System.Drawing.Size(128, 45);
			this.guiInteractiveDestinationDODI.TabIndex = 0;
			// 
			// tabDIFile
			// 
			this.tabDIFile.Controls.Add(this.buttonDIFileReceive);
			this.tabDIFile.Controls.Add(this.buttonDIFileReceiveStop);
			this.tabDIFile.Controls.Add(this.guiFileDestinationDODI);
			this.tabDIFile.Location = new System.Drawing.Point(4, 22);
			this.tabDIFile.Name = "tabDIFile";
			this.tabDIFile.Size = new System.Drawing.Size(424, 78);
			this.tabDIFile.TabIndex = 1;
			this.tabDIFile.Text = "To File";
			this.tabDIFile.Visible = false;
			// 
			// guiFileDestinationDODI
			// 
			this.guiFileDestinationDODI.Location = new System.Drawing.Point(8, 8);
			this.guiFileDestinationDODI.Name = "guiFileDestinationDODI";
			this.guiFileDestinationDODI.Size = new System.Drawing.Size(352, 48);
			this.guiFileDestinationDODI.TabIndex = 98;
			// 
			// buttonDIFileReceive
			// 
			this.buttonDIFileReceive.BackColor = System.Drawing.SystemColors.Control;
			this.buttonDIFileReceive.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonDIFileReceive.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.buttonDIFileReceive.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonDIFileReceive.Location = new System.Drawing.Point(296, 48);
			this.buttonDIFileReceive.Name = "buttonDIFileReceive";
			this.buttonDIFileReceive.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.buttonDIFileReceive.Size = new System.Drawing.Size(120, 23);
			this.buttonDIFileReceive.TabIndex = 96;
			this.buttonDIFileReceive.Text = "Receive file";
			this.buttonDIFileReceive.UseVisualStyleBackColor = false;
			this.buttonDIFileReceive.Click += new System.EventHandler(this.buttonDIFileReceive_Click);
			// 
			// buttonDIFileReceiveStop
			// 
			this.buttonDIFileReceiveStop.BackColor = System.Drawing.SystemColors.Control;
			this.buttonDIFileReceiveStop.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonDIFileReceiveStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.buttonDIFileReceiveStop.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonDIFileReceiveStop.Location = new System.Drawing.Point(296, 48);
			this.buttonDIFileReceiveStop.Name = "buttonDIFileReceiveStop";
			this.buttonDIFileReceiveStop.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.buttonDIFileReceiveStop.Size = new System.Drawing.Size(120, 23);
			this.buttonDIFileReceiveStop.TabIndex = 97;
			this.buttonDIFileReceiveStop.Text = "Stop receiving file";
			this.buttonDIFileReceiveStop.UseVisualStyleBackColor = false;
			// 
			// tabMode
			// 
			this.tabMode.Controls.Add(this.tabDODI);
			this.tabMode.Controls.Add(this.tabSPI);
			this.tabMode.Enabled = false;
			this.tabMode.Location = new System.Drawing.Point(8, 119);
			this.tabMode.Name = "tabMode";
			this.tabMode.SelectedIndex = 0;
			this.tabMode.Size = new System.Drawing.Size(584, 232);
			this.tabMode.TabIndex = 118;
			this.tabMode.SelectedIndexChanged += new System.EventHandler(this.tabMode_SelectedIndexChanged);
			// 
			// tabSPI
			// 
			this.tabSPI.Controls.Add(this.groupBox12);
			this.tabSPI.Controls.Add(this.groupBox9);
			this.tabSPI.Controls.Add(this.label45);
			this.tabSPI.Controls.Add(this.label46);
			this.tabSPI.Controls.Add(this.tabRXDestination);
			this.tabSPI.Controls.Add(this.tabTXSource);
			this.tabSPI.Location = new System.Drawing.Point(4, 22);
			this.tabSPI.Name = "tabSPI";
			this.tabSPI.Size = new System.Drawing.Size(576, 206);
			this.tabSPI.TabIndex = 1;
			this.tabSPI.Text = "USRT";
			this.tabSPI.Visible = false;
			// 
			// buttonClockLow
			// 
			this.buttonClockLow.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonClockLow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.buttonClockLow.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonClockLow.Location = new System.Drawing.Point(360, 56);
			this.buttonClockLow.Name = "buttonClockLow";
			this.buttonClockLow.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.buttonClockLow.Size = new System.Drawing.Size(48, 24);
			this.buttonClockLow.TabIndex = 80;
			this.buttonClockLow.Text = "Low";
			this.buttonClockLow.Click += new System.EventHandler(this.buttonClockLow_Click);
			// 
			// groupCLK
			// 
			this.groupCLK.Controls.Add(this.label8);
			this.groupCLK.Controls.Add(this.buttonClockLow);
			this.groupCLK.Controls.Add(this.comboFreqMode);
			this.groupCLK.Controls.Add(this.label6);
			this.groupCLK.Controls.Add(this.buttonClockHigh);
			this.groupCLK.Controls.Add(this.label2);
			this.groupCLK.Controls.Add(this.numericClockPulse);
			this.groupCLK.Controls.Add(this.textFreq);
			this.groupCLK.Controls.Add(this.label7);
			this.groupCLK.Controls.Add(this.buttonSet);
			this.groupCLK.Controls.Add(this.buttonClockPulse);
			this.groupCLK.Controls.Add(this.label4);
			this.groupCLK.Controls.Add(this.buttonClockStart);
			this.groupCLK.Controls.Add(this.buttonClockStop);
			this.groupCLK.Enabled = false;
			this.groupCLK.Location = new System.Drawing.Point(8, 32);
			this.groupCLK.Name = "groupCLK";
			this.groupCLK.Size = new System.Drawing.Size(416, 87);
			this.groupCLK.TabIndex = 115;
			this.groupCLK.TabStop = false;
			this.groupCLK.Text = "CLK";
			// 
			// buttonClockHigh
			// 
			this.buttonClockHigh.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonClockHigh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.buttonClockHigh.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonClockHigh.Location = new System.Drawing.Point(360, 16);
			this.buttonClockHigh.Name = "buttonClockHigh";
			this.buttonClockHigh.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.buttonClockHigh.Size = new System.Drawing.Size(48, 24);
			this.buttonClockHigh.TabIndex = 79;
			this.buttonClockHigh.Text = "High";
			this.buttonClockHigh.Click += new System.EventHandler(this.buttonClockHigh_Click);
			// 
			// guiInteractiveSourceUSRT
			// 
			this.guiInteractiveSourceUSRT.Location = new System.Drawing.Point(8, 16);
			this.guiInteractiveSourceUSRT.MaxLength = 16;
			this.guiInteractiveSourceUSRT.Name = "guiInteractiveSourceUSRT";
			this.guiInteractiveSourceUSRT.Size = new System.Drawing.Size(128, 45);
			this.guiInteractiveSourceUSRT.TabIndex = 0;
			// 
			// guiFileSourceUSRT
			// 
			this.guiFileSourceUSRT.Location = new System.Drawing.Point(8, 8);
			this.guiFileSourceUSRT.Name = "guiFileSourceUSRT";
			this.guiFileSourceUSRT.Size = new System.Drawing.Size(352, 48);
			this.guiFileSourceUSRT.TabIndex = 91;
			// 
			// guiInteractiveDestinationUSRT
			// 
			this.guiInteractiveDestinationUSRT.Location = new System.Drawing.Point(8, 16);
			this.guiInteractiveDestinationUSRT.Name = "guiInteractiveDestinationUSRT";
			this.guiInteractiveDestinationUSRT.Size = new System.Drawing.Size(128, 45);
			this.guiInteractiveDestinationUSRT.TabIndex = 0;
			// 
			// guiFileDestinationUSRT
			// 
			this.guiFileDestinationUSRT.Location = new System.Drawing.Point(8, 8);
			this.guiFileDestinationUSRT.Name = "guiFileDestinationUSRT";
			this.guiFileDestinationUSRT.Size = new System.Drawing.Size(352, 48);
			this.guiFileDestinationUSRT.TabIndex = 101;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(552, 0);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(23, 16);
			this.label3.TabIndex = 94;
			this.label3.Text = "DO";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.groupBox8);
			this.groupBox2.Controls.Add(this.groupBox7);
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox2.Location = new System.Drawing.Point(0, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(136, 104);
			this.groupBox2.TabIndex = 95;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "DO";
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.radioDOMSB);
			this.groupBox8.Controls.Add(this.radioDOLSB);
			this.groupBox8.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox8.Location = new System.Drawing.Point(8, 56);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(120, 42);
			this.groupBox8.TabIndex = 6;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "Bit first:";
			// 
			// radioDOMSB
			// 
			this.radioDOMSB.Checked = true;
			this.radioDOMSB.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioDOMSB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.radioDOMSB.Location = new System.Drawing.Point(16, 16);
			this.radioDOMSB.Name = "radioDOMSB";
			this.radioDOMSB.Size = new System.Drawing.Size(48, 24);
			this.radioDOMSB.TabIndex = 4;
			this.radioDOMSB.TabStop = true;
			this.radioDOMSB.Text = "MSB";
			this.radioDOMSB.CheckedChanged += new System.EventHandler(this.radioDOMSB_CheckedChanged);
			// 
			// radioDOLSB
			// 
			this.radioDOLSB.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioDOLSB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.radioDOLSB.Location = new System.Drawing.Point(64, 16);
			this.radioDOLSB.Name = "radioDOLSB";
			this.radioDOLSB.Size = new System.Drawing.Size(48, 24);
			this.radioDOLSB.TabIndex = 3;
			this.radioDOLSB.Text = "LSB";
			this.radioDOLSB.CheckedChanged += new System.EventHandler(this.radioDOLSB_CheckedChanged);
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.pictureBox2);
			this.groupBox7.Controls.Add(this.pictureBox1);
			this.groupBox7.Controls.Add(this.radioDORising);
			this.groupBox7.Controls.Add(this.radioDOFalling);
			this.groupBox7.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox7.Location = new System.Drawing.Point(8, 16);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(120, 56);
			this.groupBox7.TabIndex = 5;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "CLK edge:";
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(80, 16);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(24, 24);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox2.TabIndex = 6;
			this.pictureBox2.TabStop = false;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(32, 16);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(24, 24);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 5;
			this.pictureBox1.TabStop = false;
			// 
			// radioDORising
			// 
			this.radioDORising.Checked = true;
			this.radioDORising.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioDORising.Location = new System.Drawing.Point(16, 16);
			this.radioDORising.Name = "radioDORising";
			this.radioDORising.Size = new System.Drawing.Size(16, 24);
			this.radioDORising.TabIndex = 4;
			this.radioDORising.TabStop = true;
			this.radioDORising.CheckedChanged += new System.EventHandler(this.radioDORising_CheckedChanged);
			// 
			// radioDOFalling
			// 
			this.radioDOFalling.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioDOFalling.Location = new System.Drawing.Point(64, 16);
			this.radioDOFalling.Name = "radioDOFalling";
			this.radioDOFalling.Size = new System.Drawing.Size(16, 24);
			this.radioDOFalling.TabIndex = 3;
			this.radioDOFalling.CheckedChanged += new System.EventHandler(this.radioDOFalling_CheckedChanged);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.groupBox6);
			this.groupBox3.Controls.Add(this.groupBox5);
			this.groupBox3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox3.Location = new System.Drawing.Point(0, 104);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(136, 104);
			this.groupBox3.TabIndex = 96;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "DI";
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.radioDIMSB);
			this.groupBox6.Controls.Add(this.radioDILSB);
			this.groupBox6.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox6.Location = new System.Drawing.Point(8, 56);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(120, 42);
			this.groupBox6.TabIndex = 6;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Bit first:";
			// 
			// radioDIMSB
			// 
			this.radioDIMSB.Checked = true;
			this.radioDIMSB.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioDIMSB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.radioDIMSB.Location = new System.Drawing.Point(16, 16);
			this.radioDIMSB.Name = "radioDIMSB";
			this.radioDIMSB.Size = new System.Drawing.Size(48, 24);
			this.radioDIMSB.TabIndex = 4;
			this.radioDIMSB.TabStop = true;
			this.radioDIMSB.Text = "MSB";
			this.radioDIMSB.CheckedChanged += new System.EventHandler(this.radioDIMSB_CheckedChanged);
			// 
			// radioDILSB
			// 
			this.radioDILSB.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioDILSB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.radioDILSB.Location = new System.Drawing.Point(64, 16);
			this.radioDILSB.Name = "radioDILSB";
			this.radioDILSB.Size = new System.Drawing.Size(48, 24);
			this.radioDILSB.TabIndex = 3;
			this.radioDILSB.Text = "LSB";
			this.radioDILSB.CheckedChanged += new System.EventHandler(this.radioDILSB_CheckedChanged);
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.pictureBox3);
			this.groupBox5.Controls.Add(this.pictureBox4);
			this.groupBox5.Controls.Add(this.radioDIRising);
			this.groupBox5.Controls.Add(this.radioDIFalling);
			this.groupBox5.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox5.Location = new System.Drawing.Point(8, 16);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(120, 56);
			this.groupBox5.TabIndex = 5;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "CLK edge:";
			// 
			// pictureBox3
			// 
			this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
			this.pictureBox3.Location = new System.Drawing.Point(80, 16);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(24, 24);
			this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox3.TabIndex = 8;
			this.pictureBox3.TabStop = false;
			// 
			// pictureBox4
			// 
			this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
			this.pictureBox4.Location = new System.Drawing.Point(32, 16);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(24, 24);
			this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox4.TabIndex = 7;
			this.pictureBox4.TabStop = false;
			// 
			// radioDIRising
			// 
			this.radioDIRising.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioDIRising.Location = new System.Drawing.Point(16, 16);
			this.radioDIRising.Name = "radioDIRising";
			this.radioDIRising.Size = new System.Drawing.Size(16, 24);
			this.radioDIRising.TabIndex = 4;
			this.radioDIRising.CheckedChanged += new System.EventHandler(this.radioDIRising_CheckedChanged);
			// 
			// radioDIFalling
			// 
			this.radioDIFalling.Checked = true;
			this.radioDIFalling.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioDIFalling.Location = new System.Drawing.Point(64, 16);
			this.radioDIFalling.Name = "radioDIFalling";
			this.radioDIFalling.Size = new System.Drawing.Size(16, 24);
			this.radioDIFalling.TabIndex = 3;
			this.radioDIFalling.TabStop = true;
			this.radioDIFalling.CheckedChanged += new System.EventHandler(this.radioDIFalling_CheckedChanged);
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.Add(this.groupBox10);
			this.groupBox9.Controls.Add(this.groupBox11);
			this.groupBox9.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox9.Location = new System.Drawing.Point(0, 0);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(136, 120);
			this.groupBox9.TabIndex = 96;
			this.groupBox9.TabStop = false;
			this.groupBox9.Text = "Bit Settings";
			// 
			// groupBox10
			// 
			this.groupBox10.Controls.Add(this.pictureBox5);
			this.groupBox10.Controls.Add(this.pictureBox6);
			this.groupBox10.Controls.Add(this.label9);
			this.groupBox10.Controls.Add(this.radioSPIRising);
			this.groupBox10.Controls.Add(this.radioSPIFalling);
			this.groupBox10.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox10.Location = new System.Drawing.Point(8, 16);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(120, 56);
			this.groupBox10.TabIndex = 5;
			this.groupBox10.TabStop = false;
			this.groupBox10.Text = "TX changes on CLK:";
			// 
			// pictureBox5
			// 
			this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
			this.pictureBox5.Location = new System.Drawing.Point(80, 16);
			this.pictureBox5.Name = "pictureBox5";
			this.pictureBox5.Size = new System.Drawing.Size(24, 24);
			this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox5.TabIndex = 8;
			this.pictureBox5.TabStop = false;
			// 
			// pictureBox6
			// 
			this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
			this.pictureBox6.Location = new System.Drawing.Point(32, 16);
			this.pictureBox6.Name = "pictureBox6";
			this.pictureBox6.Size = new System.Drawing.Size(24, 24);
			this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox6.TabIndex = 7;
			this.pictureBox6.TabStop = false;
			// 
			// label9
			// 
			this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label9.Location = new System.Drawing.Point(2, 40);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(116, 14);
			this.label9.TabIndex = 5;
			this.label9.Text = "(RX sampled on opp. edge)";
			// 
			// radioSPIRising
			// 
			this.radioSPIRising.Checked = true;
			this.radioSPIRising.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioSPIRising.Location = new System.Drawing.Point(16, 16);
			this.radioSPIRising.Name = "radioSPIRising";
			this.radioSPIRising.Size = new System.Drawing.Size(16, 24);
			this.radioSPIRising.TabIndex = 4;
			this.radioSPIRising.TabStop = true;
			this.radioSPIRising.CheckedChanged += new System.EventHandler(this.radioSPIRising_CheckedChanged);
			// 
			// radioSPIFalling
			// 
			this.radioSPIFalling.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioSPIFalling.Location = new System.Drawing.Point(64, 16);
			this.radioSPIFalling.Name = "radioSPIFalling";
			this.radioSPIFalling.Size = new System.Drawing.Size(16, 24);
			this.radioSPIFalling.TabIndex = 3;
			this.radioSPIFalling.CheckedChanged += new System.EventHandler(this.radioSPIFalling_CheckedChanged);
			// 
			// groupBox11
			// 
			this.groupBox11.Controls.Add(this.radioSPIMSB);
			this.groupBox11.Controls.Add(this.radioSPILSB);
			this.groupBox11.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox11.Location = new System.Drawing.Point(8, 72);
			this.groupBox11.Name = "groupBox11";
			this.groupBox11.Size = new System.Drawing.Size(120, 42);
			this.groupBox11.TabIndex = 6;
			this.groupBox11.TabStop = false;
			this.groupBox11.Text = "Bit first:";
			// 
			// radioSPIMSB
			// 
			this.radioSPIMSB.Checked = true;
			this.radioSPIMSB.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioSPIMSB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.radioSPIMSB.Location = new System.Drawing.Point(16, 16);
			this.radioSPIMSB.Name = "radioSPIMSB";
			this.radioSPIMSB.Size = new System.Drawing.Size(48, 24);
			this.radioSPIMSB.TabIndex = 4;
			this.radioSPIMSB.TabStop = true;
			this.radioSPIMSB.Text = "MSB";
			this.radioSPIMSB.CheckedChanged += new System.EventHandler(this.radioSPIMSB_CheckedChanged);
			// 
			// radioSPILSB
			// 
			this.radioSPILSB.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioSPILSB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.radioSPILSB.Location = new System.Drawing.Point(64, 16);
			this.radioSPILSB.Name = "radioSPILSB";
			this.radioSPILSB.Size = new System.Drawing.Size(48, 24);
			this.radioSPILSB.TabIndex = 3;
			this.radioSPILSB.Text = "LSB";
			this.radioSPILSB.CheckedChanged += new System.EventHandler(this.radioSPILSB_CheckedChanged);
			// 
			// groupBox12
			// 
			this.groupBox12.Controls.Add(this.domainParity);
			this.groupBox12.Controls.Add(this.numericDataBitNum);
			this.groupBox12.Controls.Add(this.label11);
			this.groupBox12.Controls.Add(this.label21);
			this.groupBox12.Controls.Add(this.checkSpiFrameCheck);
			this.groupBox12.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox12.Location = new System.Drawing.Point(0, 120);
			this.groupBox12.Name = "groupBox12";
			this.groupBox12.Size = new System.Drawing.Size(136, 88);
			this.groupBox12.TabIndex = 97;
			this.groupBox12.TabStop = false;
			this.groupBox12.Text = "Character Settings";
			// 
			// domainParity
			// 
			this.domainParity.Items.Add("None");
			this.domainParity.Items.Add("Odd");
			this.domainParity.Items.Add("Even");
			this.domainParity.Location = new System.Drawing.Point(80, 32);
			this.domainParity.Name = "domainParity";
			this.domainParity.Size = new System.Drawing.Size(48, 20);
			this.domainParity.TabIndex = 52;
			this.domainParity.SelectedItemChanged += new System.EventHandler(this.domainParity_SelectedItemChanged);
			// 
			// numericDataBitNum
			// 
			this.numericDataBitNum.Location = new System.Drawing.Point(16, 32);
			this.numericDataBitNum.Maximum = new System.Decimal(new int[] {
																			  16,
																			  0,
																			  0,
																			  0});
			this.numericDataBitNum.Minimum = new System.Decimal(new int[] {
																			  4,
																			  0,
																			  0,
																			  0});
			this.numericDataBitNum.Name = "numericDataBitNum";
			this.numericDataBitNum.Size = new System.Drawing.Size(48, 20);
			this.numericDataBitNum.TabIndex = 51;
			this.numericDataBitNum.Value = new System.Decimal(new int[] {
																			4,
																			0,
																			0,
																			0});
			this.numericDataBitNum.ValueChanged += new System.EventHandler(this.numericDataBitNum_ValueChanged);
			// 
			// label11
			// 
			this.label11.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label11.Location = new System.Drawing.Point(72, 16);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(56, 24);
			this.label11.TabIndex = 49;
			this.label11.Text = "Parity bit:";
			// 
			// label21
			// 
			this.label21.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label21.Location = new System.Drawing.Point(8, 16);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(112, 24);
			this.label21.TabIndex = 46;
			this.label21.Text = "Data bits:";
			// 
			// checkSpiFrameCheck
			// 
			this.checkSpiFrameCheck.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.checkSpiFrameCheck.Location = new System.Drawing.Point(8, 64);
			this.checkSpiFrameCheck.Name = "checkSpiFrameCheck";
			this.checkSpiFrameCheck.Size = new System.Drawing.Size(96, 16);
			this.checkSpiFrameCheck.TabIndex = 48;
			this.checkSpiFrameCheck.Text = "Frame Check";
			this.checkSpiFrameCheck.CheckedChanged += new System.EventHandler(this.checkSpiFrameCheck_CheckedChanged);
			// 
			// panel1
			// 
			this.panel1.Location = new System.Drawing.Point(36, 368);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(556, 136);
			this.panel1.TabIndex = 157;
			// 
			// hScrollPos
			// 
			this.hScrollPos.Location = new System.Drawing.Point(0, 504);
			this.hScrollPos.Maximum = 99;
			this.hScrollPos.Name = "hScrollPos";
			this.hScrollPos.Size = new System.Drawing.Size(592, 16);
			this.hScrollPos.TabIndex = 151;
			// 
			// checkGraph
			// 
			this.checkGraph.Checked = true;
			this.checkGraph.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkGraph.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.checkGraph.Location = new System.Drawing.Point(8, 352);
			this.checkGraph.Name = "checkGraph";
			this.checkGraph.Size = new System.Drawing.Size(112, 16);
			this.checkGraph.TabIndex = 155;
			this.checkGraph.Text = "Enable Graph";
			this.checkGraph.CheckedChanged += new System.EventHandler(this.checkGraph_CheckedChanged);
			// 
			// checkGrid
			// 
			this.checkGrid.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.checkGrid.Location = new System.Drawing.Point(104, 352);
			this.checkGrid.Name = "checkGrid";
			this.checkGrid.Size = new System.Drawing.Size(64, 16);
			this.checkGrid.TabIndex = 156;
			this.checkGrid.Text = "Grid";
			// 
			// hScrollZoom
			// 
			this.hScrollZoom.LargeChange = 1;
			this.hScrollZoom.Location = new System.Drawing.Point(520, 352);
			this.hScrollZoom.Minimum = 10;
			this.hScrollZoom.Name = "hScrollZoom";
			this.hScrollZoom.Size = new System.Drawing.Size(56, 16);
			this.hScrollZoom.TabIndex = 152;
			this.hScrollZoom.Value = 10;
			// 
			// label12
			// 
			this.label12.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label12.Location = new System.Drawing.Point(512, 352);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(8, 16);
			this.label12.TabIndex = 153;
			this.label12.Text = "+";
			// 
			// label13
			// 
			this.label13.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label13.Location = new System.Drawing.Point(576, 352);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(16, 16);
			this.label13.TabIndex = 154;
			this.label13.Text = "-";
			// 
			// comboCables
			// 
			this.comboCables.FormattingEnabled = true;
			this.comboCables.Location = new System.Drawing.Point(16, 8);
			this.comboCables.Name = "comboCables";
			this.comboCables.Size = new System.Drawing.Size(176, 21);
			this.comboCables.TabIndex = 158;
			// 
			// buttonOpen
			// 
			this.buttonOpen.Location = new System.Drawing.Point(200, 8);
			this.buttonOpen.Name = "buttonOpen";
			this.buttonOpen.Size = new System.Drawing.Size(112, 24);
			this.buttonOpen.TabIndex = 159;
			this.buttonOpen.Text = "Open";
			this.buttonOpen.UseVisualStyleBackColor = true;
			this.buttonOpen.Click += new System.EventHandler(this.buttonOpen_Click);
			// 
			// buttonConfigure
			// 
			this.buttonConfigure.Enabled = false;
			this.buttonConfigure.Location = new System.Drawing.Point(472, 8);
			this.buttonConfigure.Name = "buttonConfigure";
			this.buttonConfigure.Size = new System.Drawing.Size(112, 24);
			this.buttonConfigure.TabIndex = 160;
			this.buttonConfigure.Text = "Configure";
			this.buttonConfigure.UseVisualStyleBackColor = true;
			this.buttonConfigure.Click += new System.EventHandler(this.buttonConfigure_Click);
			// 
			// buttonPowerOn
			// 
			this.buttonPowerOn.Enabled = false;
			this.buttonPowerOn.Location = new System.Drawing.Point(320, 8);
			this.buttonPowerOn.Name = "buttonPowerOn";
			this.buttonPowerOn.Size = new System.Drawing.Size(112, 24);
			this.buttonPowerOn.TabIndex = 161;
			this.buttonPowerOn.Text = "Power On";
			this.buttonPowerOn.UseVisualStyleBackColor = true;
			this.buttonPowerOn.Click += new System.EventHandler(this.buttonPowerOn_Click);
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(5, 384);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(37, 17);
			this.label14.TabIndex = 0;
			this.label14.Text = "CLK";
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(5, 447);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(37, 17);
			this.label15.TabIndex = 162;
			this.label15.Text = "DO";
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(5, 415);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(37, 17);
			this.label16.TabIndex = 163;
			this.label16.Text = "RST";
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(5, 481);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(37, 17);
			this.label17.TabIndex = 164;
			this.label17.Text = "DI";
			// 
			// SimpleGUI
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(591, 520);
			this.Controls.Add(this.buttonPowerOn);
			this.Controls.Add(this.buttonConfigure);
			this.Controls.Add(this.buttonOpen);
			this.Controls.Add(this.comboCables);
			this.Controls.Add(this.checkGrid);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.checkGraph);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.hScrollPos);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.hScrollZoom);
			this.Controls.Add(this.groupRST);
			this.Controls.Add(this.tabMode);
			this.Controls.Add(this.groupCLK);
			this.Controls.Add(this.pictureTabModeDisablerUSRT);
			this.Controls.Add(this.pictureTabModeDisablerDODI);
			this.Controls.Add(this.pictureTabOutputDisablerFromFile);
			this.Controls.Add(this.pictureTabOutputDisablerInteractive);
			this.Controls.Add(this.pictureTabInputDisablerToFile);
			this.Controls.Add(this.pictureTabInputDisablerInteractive);
			this.Controls.Add(this.label17);
			this.Controls.Add(this.label16);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.label14);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "SimpleGUI";
			this.Text = "Logsys Control Panel";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SimpleGUI_FormClosed);
			this.Resize += new System.EventHandler(this.SimpleGUI_Resize);
			this.Activated += new System.EventHandler(this.SimpleGUI_Activated);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SimpleGUI_FormClosing);
			this.groupCharacterOut.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numericTXNum)).EndInit();
			this.groupRST.ResumeLayout(false);
			this.tabTXFile.ResumeLayout(false);
			this.tabRXInteractive.ResumeLayout(false);
			this.groupCharacterIn.ResumeLayout(false);
			this.tabRXDestination.ResumeLayout(false);
			this.tabRXFile.ResumeLayout(false);
			this.tabTXInteractive.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numericTXGap)).EndInit();
			this.tabTXSource.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureTabOutputDisablerFromFile)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureTabOutputDisablerInteractive)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureTabInputDisablerToFile)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureTabInputDisablerInteractive)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureTabModeDisablerUSRT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureTabModeDisablerDODI)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericClockPulse)).EndInit();
			this.tabDODI.ResumeLayout(false);
			this.tabDOSource.ResumeLayout(false);
			this.tabDOInteractive.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numericDoGap)).EndInit();
			this.groupDataOut.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numericDoNum)).EndInit();
			this.tabDOFile.ResumeLayout(false);
			this.tabDIDestination.ResumeLayout(false);
			this.tabDIInteractive.ResumeLayout(false);
			this.groupDataIn.ResumeLayout(false);
			this.tabDIFile.ResumeLayout(false);
			this.tabMode.ResumeLayout(false);
			this.tabSPI.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox8.ResumeLayout(false);
			this.groupBox7.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.groupBox3.ResumeLayout(false);
			this.groupBox6.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
			this.groupBox9.ResumeLayout(false);
			this.groupBox10.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
			this.groupBox11.ResumeLayout(false);
			this.groupBox12.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numericDataBitNum)).EndInit();
			this.groupCLK.ResumeLayout(false);
			this.groupCLK.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Only builds the controls and keeps the device database for the JTAG interface; no serial
		/// session exists until OpenCable.
		/// </summary>
		public SimpleGUI(DeviceDatabase.JTAGDeviceDatabase devDB)
		{
			InitializeComponent();
			this.devDB = devDB;
		}

		/// <summary>
		/// Input width limits differ per mode: 16 for DO-DI, and 8 for USRT until
		/// SPISettingsSaveResults sets it to the chosen data bit count.
		/// </summary>
		private void StartSerial(CableInterface.Serial.SerialInterface si)
		{
			guiInteractiveSourceDODI.MaxLength = 16;
			guiInteractiveSourceUSRT.MaxLength = 8;

			// The graph is built first because the Serial session receives it in its constructor.
			theGraph = new GUI.VirtualGraph.VirtualGraph(panel1, hScrollZoom, hScrollPos, checkGrid);
			GraphWasEnabled = checkGraph.Checked;

			theSystem = new Serial.Serial(si, theGraph);
			theSystem.Error += new errorProcDelegate(errorProc);

			// Both settings objects must exist before reset, which applies CurrentDODISettings to
			// the hardware.
			CurrentDODISettings = new DODISettingsResults();
			CurrentDODISettings.reset();
			CurrentSPISettings = new SPISettingsResults();
			CurrentSPISettings.reset();
			
			reset();
		}


		/// <summary>
		/// Stops the graph and then the session; called from CloseCable only when a serial
		/// interface was opened.
		/// </summary>
		private void StopSerial()
		{
			theGraph.shutDown();
			theSystem.shutDown();
		}

		
		/// <summary>
		/// Handler for the session's Error event; it closes the cable and restores the button text,
		/// so the next click on buttonOpen opens the cable again.
		/// </summary>
		private void errorProc(Exception ex)
		{
			MessageBox.Show(ex.Message+"\r\n\r\n"+ " Unplug and reconnect the cable, and try launching Logsys Development Panel again.", "Error!");
			CloseCable();
			this.buttonOpen.Text = "Open";
		}

		
		/// <summary>
		/// Applies USRT settings. It works like DODISettingsSaveResults, but here the interactive
		/// read may be restarted.
		/// </summary>
		private void SPISettingsSaveResults(SPISettingsResults res)
		{
			// Becomes true only when an interactive USRT read must be restarted to pick up the new
			// character format.
			bool ReadAffected = false;
			// Outside USRT mode nothing reaches the hardware and res is only stored, to be applied
			// when the USRT tab is selected.
			if(CommMode == Mode.USRT)
			{
				// Builds the wanted configuration by copying the current one and overriding only
				// the two edge lines. It then searches the current domain for the first
				// configuration equal on every line. If none matches, index 0 is used.
				int CurrSyncConfigNum = theSystem.getSyncConfig();
				SyncConfig CurrSyncConfig = specs.domains[comboFreqMode.SelectedIndex].configs[CurrSyncConfigNum];
				SyncConfig newDOOnlyConfig = new SyncConfig();
				newDOOnlyConfig.lines = new edge[CurrSyncConfig.lines.Length];
				for (int i=0; i<CurrSyncConfig.lines.Length; i++)
				{
					newDOOnlyConfig.lines[i] = CurrSyncConfig.lines[i];
				}
				// Line 1 gets the TX edge and line 4 the RX edge, its opposite.
				newDOOnlyConfig.lines[1] = res.DOedge;
				newDOOnlyConfig.lines[4] = res.DIedge;
				int nextsyncconfignum = 0;
				for (int i=0; i<specs.domains[comboFreqMode.SelectedIndex].configs.Length; i++)
				{
					bool ok=true;
					// The comparison runs over each candidate's own line count and indexes
					// newDOOnlyConfig with it.
					for (int j=0; j<specs.domains[comboFreqMode.SelectedIndex].configs[i].lines.Length; j++)
						if (specs.domains[comboFreqMode.SelectedIndex].configs[i].lines[j] != newDOOnlyConfig.lines[j]) 
							ok=false;
					if (ok)
					{
						nextsyncconfignum = i;
						break;
					}
				}
				
				theSystem.setSyncConfig(nextsyncconfignum);
					
				// Compared against the old stored settings, so this must happen before
				// CurrentSPISettings is overwritten below; bit order is pushed to both the
				// interactive and the file widget.
				if (CurrentSPISettings.DOBitFirst != res.DOBitFirst)
				{
					guiInteractiveSourceUSRT.setBitFirst(res.DOBitFirst);
					guiFileSourceUSRT.setBitFirst(res.DOBitFirst);
				}
				if (CurrentSPISettings.DIBitFirst != res.DIBitFirst)
				{
					guiInteractiveDestinationUSRT.setBitFirst(res.DIBitFirst);
					guiFileDestinationUSRT.setBitFirst(res.DIBitFirst);
				}

				if (CurrentSPISettings.dataBitNum != res.dataBitNum)
				{
					// The input width follows the data bit count; for example, 12 data bits allow
					// 12 characters.
					guiInteractiveSourceUSRT.MaxLength = res.dataBitNum;
				}

                // A change in width, parity or frame check affects only a running interactive
                // read. A file read keeps the settings it started with until it is stopped.
                if (InInteraction == Interaction.Interactive)
				{
					if (CurrentSPISettings.dataBitNum != res.dataBitNum || CurrentSPISettings.dataParity != res.dataParity || CurrentSPISettings.FrameCheck != res.FrameCheck)
					{
						ReadAffected = true;
					}
				}
			}

			// Stored in every mode, so the tabMode handler can reapply it later.
			CurrentSPISettings = res;
			if (ReadAffected)
			{
				// Restarted only after storing, because startInteractiveUSRTRead reads its width,
				// parity and frame check from CurrentSPISettings.
				startInteractiveUSRTRead();
			}
		}


		/// <summary>
		/// Same sync config search as the USRT path, but with independent DO and DI edges and no
		/// read restart, since the DO-DI read always uses character mode with width 0 and no
		/// parity.
		/// </summary>
		private void DODISettingsSaveResults(DODISettingsResults res)
		{
			if(CommMode == Mode.DODI)
			{
				int CurrSyncConfigNum = theSystem.getSyncConfig();
				SyncConfig CurrSyncConfig = specs.domains[comboFreqMode.SelectedIndex].configs[CurrSyncConfigNum];
				SyncConfig newDOOnlyConfig = new SyncConfig();
				newDOOnlyConfig.lines = new edge[CurrSyncConfig.lines.Length];
				for (int i=0; i<CurrSyncConfig.lines.Length; i++)
				{
					newDOOnlyConfig.lines[i] = CurrSyncConfig.lines[i];
				}
				newDOOnlyConfig.lines[1] = res.DOedge;
				newDOOnlyConfig.lines[4] = res.DIedge;
				int nextsyncconfignum = 0;
				for (int i=0; i<specs.domains[comboFreqMode.SelectedIndex].configs.Length; i++)
				{
					bool ok=true;
					for (int j=0; j<specs.domains[comboFreqMode.SelectedIndex].configs[i].lines.Length; j++)
						if (specs.domains[comboFreqMode.SelectedIndex].configs[i].lines[j] != newDOOnlyConfig.lines[j]) 
							ok=false;
					if (ok)
					{
						nextsyncconfignum = i;
						break;
					}
				}
				theSystem.setSyncConfig(nextsyncconfignum);
			
				if (CurrentDODISettings.DOBitFirst != res.DOBitFirst)
				{
					guiInteractiveSourceDODI.setBitFirst(res.DOBitFirst);
					guiFileSourceDODI.setBitFirst(res.DOBitFirst);
				}
				if (CurrentDODISettings.DIBitFirst != res.DIBitFirst)
				{
					guiInteractiveDestinationDODI.setBitFirst(res.DIBitFirst);
					guiFileDestinationDODI.setBitFirst(res.DIBitFirst);
				}
			}

			CurrentDODISettings = res;
		}


		/// <summary>
		/// Rebuilds the frequency domain list from the session's specifications, puts the tabs back
		/// on their first pages and resets the hardware. It then applies the DO-DI settings and
		/// starts the interactive DO-DI read. Setting a tab index raises its SelectedIndexChanged
		/// handler only if the index actually changes.
		/// </summary>
		private void reset()
		{
			specs = theSystem.getSpecifications();
			comboFreqMode.Items.Clear();
			foreach (FreqDomain d in specs.domains)
			{
				comboFreqMode.Items.Add(d);
			}
			comboFreqMode.SelectedIndex = 0;
			textFreq.Text = "10";
				
			tabMode.SelectedIndex = 0;
			tabDOSource.SelectedIndex = 0;
			tabDIDestination.SelectedIndex = 0;

			comboDOFunction.SelectedIndex = 0;

			// Start and Stop clock buttons sit at the same location, so z-order decides which one
			// shows; sending Stop back leaves Start visible.
			buttonClockStop.SendToBack();

			// The hardware is reset before the stored DO-DI settings choose a sync config, and the
			// interactive read starts last.
			theSystem.reset();
			UpdateControls();
			DODISettingsSaveResults(CurrentDODISettings);
			startInteractiveDODIRead();
		}

		
		/// <summary>
		/// Selects the tab pages that match CommMode and the two interaction fields. While a send
		/// or a file receive is busy, it raises overlay pictures over the tab headers. There is no
		/// input overlay for interactive reads, because those reads run continuously.
		/// </summary>
		private void UpdateControls()
		{
			if (CommMode == Mode.DODI)
			{
				tabMode.SelectedTab = tabDODI;
				if (OutInteraction == Interaction.Interactive)
				{
					tabDOSource.SelectedTab = tabDOInteractive;
					if (OutProcessState == ProcessState.Busy)
					{
						pictureTabModeDisablerDODI.BringToFront();
						pictureTabOutputDisablerInteractive.BringToFront();
					}
					else
					{
						pictureTabModeDisablerDODI.SendToBack();
						pictureTabOutputDisablerInteractive.SendToBack();
					}

				}
				else
				{
					tabDOSource.SelectedTab = tabDOFile;
					if (OutProcessState == ProcessState.Busy)
					{
						pictureTabModeDisablerDODI.BringToFront();
						pictureTabOutputDisablerFromFile.BringToFront();
					}
					else
					{
						pictureTabModeDisablerDODI.SendToBack();
						pictureTabOutputDisablerFromFile.SendToBack();
					}
				}

				// The input branch runs after the output branch and uses the same mode overlay, so
				// in file input mode the input state decides whether the mode overlay ends up
				// raised.
				if (InInteraction == Interaction.Interactive)
				{
					tabDIDestination.SelectedTab = tabDIInteractive;
				}
				else
				{
					tabDIDestination.SelectedTab = tabDIFile;
					if (InProcessState == ProcessState.Busy)
					{
						pictureTabModeDisablerDODI.BringToFront();
						pictureTabInputDisablerToFile.BringToFront();
					}
					else
					{
						pictureTabModeDisablerDODI.SendToBack();
						pictureTabInputDisablerToFile.SendToBack();
					}
				}
			}
			else
			{
				tabMode.SelectedTab = tabSPI;
				if (OutInteraction == Interaction.Interactive)
				{
					tabTXSource.SelectedTab = tabTXInteractive;
					if (OutProcessState == ProcessState.Busy)
					{
						pictureTabModeDisablerUSRT.BringToFront();
						pictureTabOutputDisablerInteractive.BringToFront();
					}
					else
					{
						pictureTabModeDisablerUSRT.SendToBack();
						pictureTabOutputDisablerInteractive.SendToBack();
					}
				}
				else
				{
					tabTXSource.SelectedTab = tabTXFile;
					if (OutProcessState == ProcessState.Busy)
					{
						pictureTabModeDisablerUSRT.BringToFront();
						pictureTabOutputDisablerFromFile.BringToFront();
					}
					else
					{
						pictureTabModeDisablerUSRT.SendToBack();
						pictureTabOutputDisablerFromFile.SendToBack();
					}
				}

				if (InInteraction == Interaction.Interactive)
				{
					tabRXDestination.SelectedTab = tabRXInteractive;
				}
				else
				{
					tabRXDestination.SelectedTab = tabRXFile;
					if (InProcessState == ProcessState.Busy)
					{
						pictureTabModeDisablerUSRT.BringToFront();
						pictureTabInputDisablerToFile.BringToFront();
					}
					else
					{
						pictureTabModeDisablerUSRT.SendToBack();
						pictureTabInputDisablerToFile.SendToBack();
					}
				}
			}
			// Repaints at once, so the send handlers show the overlay before their send call and
			// hide it after.
			this.Refresh();
		}

		#region CLK GroupBox

		private void buttonClockStart_Click(object sender, System.EventArgs e)
		{
			// Sending Start back leaves the overlapping Stop button visible while the clock runs.
			buttonClockStart.SendToBack();
			theSystem.startClock();
		}

		private void buttonClockStop_Click(object sender, System.EventArgs e)
		{
			buttonClockStop.SendToBack();
			theSystem.stopClock();
		}

		/// <summary>
		/// Non-numeric text becomes 0 and then fails the range check unless the domain allows 0.
		/// For example, with a domain of 1 to 1000, "abc" gives 0 and shows the error.
		/// </summary>
		private void buttonSet_Click(object sender, System.EventArgs e)
		{
			FreqDomain frqDom = (FreqDomain) comboFreqMode.SelectedItem;
			int newfreq = 0;
			try
			{
				newfreq = Convert.ToInt32(textFreq.Text);
			}
			catch
			{
				newfreq = 0;
			}

			if (newfreq<frqDom.low || newfreq>frqDom.high)
			{
				MessageBox.Show("Invalid frequency! Must be an integer between "+frqDom.low+" and "+frqDom.high+".", "Error!");
				return;
			}

			// The same value is passed for both frequency arguments.
			theSystem.setFreq(comboFreqMode.SelectedIndex, newfreq, newfreq);
			// Above 50 Hz the graph is forced off; at 50 Hz or below the user's earlier choice is
			// restored.
			if (newfreq>50)
				disableGraph();
			else
				enableGraph();
		}

		private void buttonClockPulse_Click(object sender, System.EventArgs e)
		{
			// The pulse count comes from the spinner, limited to 1 to 99.
			theSystem.pulseClk((int)numericClockPulse.Value);
		}

		private void buttonClockHigh_Click(object sender, System.EventArgs e)
		{
			// Setting a fixed level shows the Start button again, then clears the line's pending
			// data before driving the new bit.
			buttonClockStop.SendToBack();
			theSystem.clear(line.CLK);
			theSystem.sendBit(line.CLK, bit.Logic1);
		}

		private void buttonClockLow_Click(object sender, System.EventArgs e)
		{
			buttonClockStop.SendToBack();
			theSystem.clear(line.CLK);
			theSystem.sendBit(line.CLK, bit.Logic0);
		}

		#endregion

		#region RST GroupBox

		private void buttonResetPulse_Click(object sender, System.EventArgs e)
		{
			// Always one reset pulse, unlike the clock, whose pulse count is configurable.
			theSystem.pulseRst(1);
		}

		private void buttonRSTHigh_Click(object sender, System.EventArgs e)
		{
			// Clears RST before driving the fixed level, as the CLK and DO level buttons do.
			theSystem.clear(line.RST);
			theSystem.sendBit(line.RST, bit.Logic1);
		}

		private void buttonRSTLow_Click(object sender, System.EventArgs e)
		{
			theSystem.clear(line.RST);
			theSystem.sendBit(line.RST, bit.Logic0);
		}

		#endregion

		#region Data out

		private void groupDataOut_Enter(object sender, System.EventArgs e)
		{
		}	
		private void button3_Click(object sender, System.EventArgs e)
		{
			overlayTestStep++;
			if (overlayTestStep == 1)
			{
				pictureTabModeDisablerDODI.BringToFront();
				pictureTabOutputDisablerInteractive.BringToFront();
				pictureTabInputDisablerInteractive.BringToFront();
			}
			if (overlayTestStep == 2)
			{
				pictureTabModeDisablerUSRT.BringToFront();
				pictureTabOutputDisablerFromFile.BringToFront();
				pictureTabInputDisablerToFile.BringToFront();
			}
			if (overlayTestStep == 3)
			{
				pictureTabModeDisablerDODI.SendToBack();
				pictureTabOutputDisablerInteractive.SendToBack();
				pictureTabInputDisablerInteractive.SendToBack();
				pictureTabModeDisablerUSRT.SendToBack();
				pictureTabOutputDisablerFromFile.SendToBack();
				pictureTabInputDisablerToFile.SendToBack();
				overlayTestStep = 0;
			}
		}

		private void buttonDoSend_Click(object sender, System.EventArgs e)
		{
			// Busy is set and repainted before the send and set back to Idle after it returns, so
			// the overlays cover the tabs for the duration of sendDo.
			OutProcessState = ProcessState.Busy;
			UpdateControls();
			int count = Convert.ToInt32(numericDoNum.Value);
			int gap = Convert.ToInt32(numericDoGap.Value);
			action fn = action.NOP;
			// "---" and any unlisted item match no case, so the value is sent with action.NOP.
			switch ((string)comboDOFunction.SelectedItem)
			{
				case "inc": fn = action.Inc; break;
				case "dec": fn = action.Dec; break;
				case "shl": fn = action.Shl; break;
				case "shr": fn = action.Shr; break;
				case "rol": fn = action.Rol; break;
				case "ror": fn = action.Ror; break;
				case "rnd": fn = action.Rnd; break;
			}

			// Character mode sends with width 0 and no parity; count and gap come from spinners
			// limited to 1 to 99 and 0 to 99.
			theSystem.sendDo(guiInteractiveSourceDODI, serialMode.Character, count, gap, 0, parity.None, fn);
			OutProcessState = ProcessState.Idle;
			UpdateControls();
		}

		#endregion

		/// <summary>
		/// Switching mode first reapplies that mode's stored settings, then clears DO and, while the
		/// input is interactive, starts that mode's interactive read.
		/// </summary>
		private void tabMode_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Index 0 is the DO-DI page and index 1 the USRT page, in the order they were added to
			// tabMode.
			if (tabMode.SelectedIndex == 0)
			{
				CommMode = Mode.DODI;
				DODISettingsSaveResults(CurrentDODISettings);
				theSystem.clear(line.DO);
				if (InInteraction == Interaction.Interactive)
					startInteractiveDODIRead();
			}
			else
			{
				CommMode = Mode.USRT;
				SPISettingsSaveResults(CurrentSPISettings);
				theSystem.clear(line.DO);
				// Entering USRT leaves DO at logic 1, while entering DO-DI only clears it.
				theSystem.sendBit(line.DO, bit.Logic1);
				if (InInteraction == Interaction.Interactive)
					startInteractiveUSRTRead();
			}
			UpdateControls();
		}

		private void startInteractiveDODIRead()
		{
			// Interactive DO-DI reads use character mode with width 0, no frame check and no
			// parity, independent of any stored settings.
			theSystem.readDiInfinite(guiInteractiveDestinationDODI, serialMode.Character, 0, false, parity.None);
		}
		
		private void tabDIDestination_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Only a switch to interactive starts a read; a file read waits for
			// buttonDIFileReceive.
			if (tabDIDestination.SelectedIndex == 0)
			{
				InInteraction = Interaction.Interactive;
				startInteractiveDODIRead();
			}
			else
			{
				InInteraction = Interaction.UseFile;
			}
			UpdateControls();
		}

		private void tabDOSource_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (tabDOSource.SelectedIndex == 0)
			{
				OutInteraction = Interaction.Interactive;
			}
			else
			{
				OutInteraction = Interaction.UseFile;
			}
			UpdateControls();
		}

		private void buttonTXSend_Click(object sender, System.EventArgs e)
		{
			OutProcessState = ProcessState.Busy;
			UpdateControls();
			int count = Convert.ToInt32(numericTXNum.Value);
			int gap = Convert.ToInt32(numericTXGap.Value);
			// Uses the stored USRT width and parity, so the values most recently applied by
			// UpdateSPI take effect even if the spinner was never touched.
			theSystem.sendDo(guiInteractiveSourceUSRT, serialMode.Synchronous, count, gap, CurrentSPISettings.dataBitNum, CurrentSPISettings.dataParity, action.NOP); 
			OutProcessState = ProcessState.Idle;
			UpdateControls();
		}

		private void startInteractiveUSRTRead()
		{
			// Reads its format from CurrentSPISettings, which is why SPISettingsSaveResults stores
			// new settings before calling it.
			theSystem.readDiInfinite(guiInteractiveDestinationUSRT, serialMode.Synchronous, CurrentSPISettings.dataBitNum, CurrentSPISettings.FrameCheck, CurrentSPISettings.dataParity);
		}


		private void tabRXDestination_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// As on the DO-DI side, leaving the interactive page does not stop the interactive
			// read here; only the interaction field changes.
			if (tabRXDestination.SelectedIndex == 0)
			{
				InInteraction = Interaction.Interactive;
				startInteractiveUSRTRead();
			}
			else
			{
				InInteraction = Interaction.UseFile;
			}
			UpdateControls();
		}


		private void tabTXSource_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (tabTXSource.SelectedIndex == 0)
			{
				OutInteraction = Interaction.Interactive;
			}
			else
			{
				OutInteraction = Interaction.UseFile;
			}
			UpdateControls();
		}



		private void buttonDOHigh_Click(object sender, System.EventArgs e)
		{
			// Clears pending DO data before driving a fixed level.
			theSystem.clear(line.DO);
			theSystem.sendBit(line.DO, bit.Logic1);
		}

		private void buttonDOLow_Click(object sender, System.EventArgs e)
		{
			theSystem.clear(line.DO);
			theSystem.sendBit(line.DO, bit.Logic0);
		}

		private void buttonDOFileSend_Click(object sender, System.EventArgs e)
		{
			OutProcessState = ProcessState.Busy;
			UpdateControls();
			// A file is sent once with no gap, in character mode without parity.
			theSystem.sendDo(guiFileSourceDODI, serialMode.Character, 1, 0, 0, parity.None, action.NOP);
			OutProcessState = ProcessState.Idle;
			UpdateControls();
		}

		private void linkTXSetToUSRT_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Copies the USRT data bit count into the file widget only when that widget's bit size
			// control is enabled.
			if (guiFileSourceUSRT.numericBitSize.Enabled == true)
				guiFileSourceUSRT.numericBitSize.Value = CurrentSPISettings.dataBitNum;
		}

		private void buttonDIFileReceive_Click(object sender, System.EventArgs e)
		{
			// Acts as a toggle driven by InProcessState, which is shared with the USRT file
			// receive button.
			if (InProcessState == ProcessState.Idle)
			{
				InProcessState = ProcessState.Busy;
				buttonDIFileReceive.Text = "Stop receiving file";
				UpdateControls();
				theSystem.readDiInfinite(guiFileDestinationDODI, serialMode.Character, 0, false, parity.None);
			}
			else
			{
				// Stopping calls both stopDiInfinite and stopReadTask before the state returns to
				// Idle.
				theSystem.stopDiInfinite();
				theSystem.stopReadTask();
				buttonDIFileReceive.Text = "Receive file";
				InProcessState = ProcessState.Idle;
				UpdateControls();
			}
		}

		private void buttonRXFileAction_Click(object sender, System.EventArgs e)
		{
			if (InProcessState == ProcessState.Idle)
			{
				InProcessState = ProcessState.Busy;
				buttonRXFileAction.Text = "Stop receiving file";
				UpdateControls();
				// The file read takes a snapshot of the USRT width, frame check and parity at
				// start; later settings changes do not restart it, since SPISettingsSaveResults
				// restarts only interactive reads.
				theSystem.readDiInfinite(guiFileDestinationUSRT, serialMode.Synchronous, CurrentSPISettings.dataBitNum, CurrentSPISettings.FrameCheck, CurrentSPISettings.dataParity);
			}
			else
			{
				theSystem.stopDiInfinite();
				theSystem.stopReadTask();
				buttonRXFileAction.Text = "Receive file";
				InProcessState = ProcessState.Idle;
				UpdateControls();
			}
		}

		private void linkRXSetToUSRT_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			if (guiFileDestinationUSRT.numericBitSize.Enabled == true)
				guiFileDestinationUSRT.numericBitSize.Value = CurrentSPISettings.dataBitNum;
		}

		private void buttonTXFileSend_Click(object sender, System.EventArgs e)
		{
			OutProcessState = ProcessState.Busy;
			UpdateControls();
			// Sent once with no gap, using the stored USRT width and parity.
			theSystem.sendDo(guiFileSourceUSRT, serialMode.Synchronous, 1, 0, CurrentSPISettings.dataBitNum, CurrentSPISettings.dataParity, action.NOP);
			OutProcessState = ProcessState.Idle;
			UpdateControls();
		}

		private void SimpleGUI_Resize(object sender, System.EventArgs e)
		{
		}

		private void SimpleGUI_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Closing the form releases the cable; FormClosed then exits the whole application.
			CloseCable();
		}

		private void SimpleGUI_Activated(object sender, System.EventArgs e)
		{
		}
		
		#region Graph properties

		/// <summary>
		/// Restores the remembered choice; setting Checked raises checkGraph_CheckedChanged only if
		/// the value changes.
		/// </summary>
		public void enableGraph()
		{
			checkGraph.Enabled = true;
			checkGraph.Checked = GraphWasEnabled;
		}
		public void disableGraph()
		{
			// Saves the user's choice so enableGraph can restore it, unless an earlier high
			// frequency has already turned the graph off.
			if (checkGraph.Enabled)
				GraphWasEnabled = checkGraph.Checked;
			// Unchecking raises the CheckedChanged handler only on a change, so the explicit
			// disable also covers a box that was already unchecked.
			checkGraph.Checked = false;
			checkGraph.Enabled = false;
			theGraph.disable();
		}

		private void checkGraph_CheckedChanged(object sender, System.EventArgs e)
		{
			// There is no graph until a cable is opened.
			if (theGraph == null)
				return;
			if (checkGraph.Checked)
				theGraph.enable();
			else
				theGraph.disable();
		}

		#endregion

		public event FormLaunchedDelegate FormLaunched;

        /// <summary>
        /// Rebuilds the combo from cables and keeps the previous position clamped to the new
        /// length. For example, selectedIndex 2 with two cables selects index 1. An empty list
        /// leaves no selection and selectedIndex unchanged.
        /// </summary>
        private void RefreshList()
        {
            comboCables.Items.Clear();
            for (int i = 0; i < cables.Length; i++)
                comboCables.Items.Insert(i, cables[i].getDescription());

            if (comboCables.Items.Count > 0)
            {
                comboCables.SelectedIndex =
                    Math.Min(selectedIndex, comboCables.Items.Count - 1);
                this.selectedIndex = comboCables.SelectedIndex;
            }
        }
        /// <summary>
        /// Method used for updateing the ComboBox with the 
        /// new list of cables detected.
        /// </summary>
        /// <param name="newList">New list of cables</param>
        public void RefreshList(CableInterface.Cable.Cable[] newList)
        {
            this.cables = newList;
            if (comboCables.InvokeRequired)
                comboCables.Invoke(new RefreshListDelegate(RefreshList));
            else
                RefreshList();
        }
        public void Highlight()
        {
        }
        public void ShutDown()
        {
        }

        /// <summary>
        /// Toggles on activeCable: with no active cable it opens the selected one, otherwise it
        /// closes the active one.
        /// </summary>
        private void buttonOpen_Click(object sender, EventArgs e)
        {
            #region Sanity check
            if (activeCable == null)
            {
                if (cables.Length == 0)
                    return;
                if (comboCables.SelectedIndex < 0)
                    return;
                else
                {
                    OpenCable();
                    this.buttonOpen.Text = "Close";
                }
            }
            else
            {
                CloseCable();
                this.buttonOpen.Text = "Open";
            } 
            #endregion
        }

        /// <summary>
        /// The status checks are independent, so a cable may enable any subset of serial, power and
        /// configuring. activeCable is set first, so CloseCable can still reset it even when no
        /// slot is available.
        /// </summary>
        private void OpenCable()
        {
            //Get the selected cable object
            activeCable = cables[comboCables.SelectedIndex];
            //Get the status of the cable object
            CableModeStatus[] cs = activeCable.getCableStatus();

            #region Sanity check for the available functionality.
            if (cs[0] == CableModeStatus.Available)
            {
                //Get the serial interface
                theSerialInterface = activeCable.getSerialInterface();
                //Enable the RST control GUI
                groupRST.Enabled = true;
                //Enable the CLK control GUI
                groupCLK.Enabled = true;
                //Enable the data transmission tabs
                tabMode.Enabled = true;
                //Start serial session
                StartSerial(theSerialInterface);
            }
            if (cs[5] == CableModeStatus.Available)
            {
                //Get the power supply interface
                thePowerInterface = activeCable.getPowerInterface();
                //Enable the power on/off button
                buttonPowerOn.Enabled = true;
            }
            if (cs[1] == CableModeStatus.Available)
            {
                //Get the JTAG interface
                theJTAGInterface = activeCable.getJtagInterface(devDB);
                //Enable configuring
                buttonConfigure.Enabled = true;
            }
            #endregion
        }
        /// <summary>
        /// Does nothing when no cable is open, so it can run both from buttonOpen and from
        /// errorProc or form closing.
        /// </summary>
        private void CloseCable()
        {
            //Stop serial session if a cable is used
            if(activeCable != null)
            {
                // Cleared before the interfaces are shut down, so a repeated call does nothing.
                activeCable = null;
                // Only a cable whose serial lines were available started a serial session.
                if(theSerialInterface != null)
                StopSerial();
                // Each interface is shut down only if it was obtained, then all three are dropped
                // and every cable-dependent control is disabled again.
                if(theJTAGInterface != null)
                theJTAGInterface.ShutDown();
                theSerialInterface = null;
                theJTAGInterface = null;
                thePowerInterface = null;
                groupRST.Enabled = false;
                groupCLK.Enabled = false;
                tabMode.Enabled = false;
                buttonPowerOn.Enabled = false;
                buttonConfigure.Enabled = false;
                this.buttonPowerOn.Text = "Power On";
            }
        }

        /// <summary>
        /// Reads the full power state, flips only entry 1 between ON and TurnOff, and writes the
        /// array back unchanged otherwise. Any other value of entry 1 leaves both the state and the
        /// button text as they were.
        /// </summary>
        private void buttonPowerOn_Click(object sender, EventArgs e)
        {
            //Get the current power state
            PowerLineState[] state = thePowerInterface.GetPower();
            //Turn the power on/off
            if (state[1] == PowerLineState.ON)
            {
                state[1] = PowerLineState.TurnOff;
                this.buttonPowerOn.Text = "Power On";
            }
            else if (state[1] == PowerLineState.TurnOff)
            {
                state[1] = PowerLineState.ON;
                this.buttonPowerOn.Text = "Power Off";
            }
            //Set the new powerstate
            thePowerInterface.SetPower(state);
        }

        private void buttonConfigure_Click(object sender, EventArgs e)
        {

        }

        private void SimpleGUI_FormClosed(object sender, FormClosedEventArgs e)
        {
            System.Windows.Forms.Application.Exit();
        }

		#region Settings events
		/// <summary>
		/// DO-DI settings from the edge and bit order radio buttons
		/// </summary>
		private void UpdateDODI()
		{
			// Reads all four radio pairs at once, so each CheckedChanged event, including the one
			// raised by the button that becomes unchecked, builds the complete settings; the last
			// call carries the final state. DO and DI edges and bit orders are chosen
			// independently here.
			DODISettingsResults res = new DODISettingsResults();
			/* OUT and IN common settings from RB events */
			res.DOedge = (radioDORising.Checked) ? edge.Rising : edge.Falling;
			res.DIedge = (radioDIRising.Checked) ? edge.Rising : edge.Falling;
			res.DOBitFirst = (radioDOMSB.Checked) ? bitfirst.MSB : bitfirst.LSB;
			res.DIBitFirst = (radioDIMSB.Checked) ? bitfirst.MSB : bitfirst.LSB;			

			DODISettingsSaveResults(res);
		} 
		private void UpdateSPI()
		{
			// In USRT the RX edge is always the opposite of the TX edge, and both directions share
			// one bit order. For example, Rising gives DO Rising and DI Falling.
			SPISettingsResults res = new SPISettingsResults();
			/* OUT and IN common settings from RB events */
			if (radioSPIRising.Checked)
			{
				res.DOedge = edge.Rising;
				res.DIedge = edge.Falling;
			}
			else
			{
				res.DOedge = edge.Falling;
				res.DIedge = edge.Rising;
			}

			if (radioSPIMSB.Checked)
			{
				res.DOBitFirst = bitfirst.MSB;
				res.DIBitFirst = bitfirst.MSB;
			}
			else
			{
				res.DOBitFirst = bitfirst.LSB;
				res.DIBitFirst = bitfirst.LSB;
			}

			// The data bit count is limited to 4 to 16 by the spinner.
			res.dataBitNum = Convert.ToInt32(numericDataBitNum.Value);

			// If no parity item is selected, none of the branches match and dataParity keeps the
			// value the new object starts with.
			if ((string)domainParity.SelectedItem == "None") 
				res.dataParity = parity.None;
			else if ((string)domainParity.SelectedItem == "Odd")
				res.dataParity = parity.Odd;
			else if ((string)domainParity.SelectedItem == "Even")
				res.dataParity = parity.Even;

			res.FrameCheck = (checkSpiFrameCheck.Checked);

			SPISettingsSaveResults(res);
		} 



		private void radioDORising_CheckedChanged(object sender, System.EventArgs e)
		{
			UpdateDODI();
		}
		private void radioDOFalling_CheckedChanged(object sender, System.EventArgs e)
		{
			UpdateDODI();
		}
		private void radioDOMSB_CheckedChanged(object sender, System.EventArgs e)
		{
			UpdateDODI();
		}
		private void radioDOLSB_CheckedChanged(object sender, System.EventArgs e)
		{
			UpdateDODI();
		}

		private void radioDIRising_CheckedChanged(object sender, System.EventArgs e)
		{
			UpdateDODI();
		}
		private void radioDIFalling_CheckedChanged(object sender, System.EventArgs e)
		{
			UpdateDODI();
		}
		private void radioDIMSB_CheckedChanged(object sender, System.EventArgs e)
		{
			UpdateDODI();
		}
		private void radioDILSB_CheckedChanged(object sender, System.EventArgs e)
		{
			UpdateDODI();
		}

		private void radioSPIRising_CheckedChanged(object sender, System.EventArgs e)
		{
			UpdateSPI();
		}

		private void radioSPIFalling_CheckedChanged(object sender, System.EventArgs e)
		{
			UpdateSPI();
		}

		private void radioSPIMSB_CheckedChanged(object sender, System.EventArgs e)
		{
			UpdateSPI();
		}

		private void radioSPILSB_CheckedChanged(object sender, System.EventArgs e)
		{
			UpdateSPI();
		}



		private void numericDataBitNum_ValueChanged(object sender, System.EventArgs e)
		{
			UpdateSPI();
		}

		private void domainParity_SelectedItemChanged(object sender, EventArgs e)
		{
			UpdateSPI();
		}

		private void checkSpiFrameCheck_CheckedChanged(object sender, System.EventArgs e)
		{
			UpdateSPI();
		}
		#endregion
    
		/// <summary>
		/// Matches the parameterless RefreshList so the public overload can hand it to Invoke.
		/// </summary>
		private delegate void RefreshListDelegate();
    
	}

}
