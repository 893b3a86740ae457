using System.Windows.Forms;

namespace Telnet.test
{
    partial class CommandLine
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommandLine));
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnClear = new System.Windows.Forms.Button();
            this.pnlConnections = new System.Windows.Forms.Panel();
            this.splitbtnConnections = new SplitButtonDemo.SplitButton();
            this.contextMenuStripConnections = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tCPIPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelTcpIp = new System.Windows.Forms.Panel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.ipTextBox2 = new Telnet.test.IPTextBox();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.ipTextBox1 = new Telnet.test.IPTextBox();
            this.panelSerial = new System.Windows.Forms.Panel();
            this.splitbtnFlowControl = new SplitButtonDemo.SplitButton();
            this.contextMenuStripFlowControl = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.noneToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.onOffToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hardwareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitbtnParity = new SplitButtonDemo.SplitButton();
            this.contextMenuStripParity = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.noneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oddToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.evenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.markToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.spaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitbtnStopBits = new SplitButtonDemo.SplitButton();
            this.contextMenuStripStopBits = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.stopBitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopBitsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopBitsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.splitbtnDataBits = new SplitButtonDemo.SplitButton();
            this.contextMenuStripDataBits = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.dataToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.dataBitsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitbtnBaud = new SplitButtonDemo.SplitButton();
            this.contextMenuStripBaud = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnConnect = new System.Windows.Forms.Button();
            this.splitButton6 = new SplitButtonDemo.SplitButton();
            this.contextMenuStripOptions = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.echoLocallyTypedCharactersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendLineEndsWithLineFeedsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.appendLineEndsToIncommingLineFeedsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wrapTextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reconnectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chbFollow = new System.Windows.Forms.CheckBox();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.wrapTextToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.displayOptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fontColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.textBoxEx1 = new Telnet.test.TextBoxEx();
            this.pnlBottom.SuspendLayout();
            this.pnlConnections.SuspendLayout();
            this.contextMenuStripConnections.SuspendLayout();
            this.panelTcpIp.SuspendLayout();
            this.panelSerial.SuspendLayout();
            this.contextMenuStripFlowControl.SuspendLayout();
            this.contextMenuStripParity.SuspendLayout();
            this.contextMenuStripStopBits.SuspendLayout();
            this.contextMenuStripDataBits.SuspendLayout();
            this.contextMenuStripBaud.SuspendLayout();
            this.contextMenuStripOptions.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnClear);
            this.pnlBottom.Controls.Add(this.pnlConnections);
            this.pnlBottom.Controls.Add(this.btnConnect);
            this.pnlBottom.Controls.Add(this.splitButton6);
            this.pnlBottom.Controls.Add(this.chbFollow);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 461);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(1032, 38);
            this.pnlBottom.TabIndex = 5;
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.Location = new System.Drawing.Point(864, 6);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 11;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // pnlConnections
            // 
            this.pnlConnections.Controls.Add(this.splitbtnConnections);
            this.pnlConnections.Controls.Add(this.panelTcpIp);
            this.pnlConnections.Controls.Add(this.panelSerial);
            this.pnlConnections.Location = new System.Drawing.Point(119, 6);
            this.pnlConnections.Name = "pnlConnections";
            this.pnlConnections.Size = new System.Drawing.Size(567, 100);
            this.pnlConnections.TabIndex = 12;
            // 
            // splitbtnConnections
            // 
            this.splitbtnConnections.AlwaysDropDown = true;
            this.splitbtnConnections.ClickedImage = "Clicked";
            this.splitbtnConnections.ContextMenuStrip = this.contextMenuStripConnections;
            this.splitbtnConnections.DisabledImage = "Disabled";
            this.splitbtnConnections.FocusedImage = "Focused";
            this.splitbtnConnections.HoverImage = "Hover";
            this.splitbtnConnections.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.splitbtnConnections.ImageKey = "Normal";
            this.splitbtnConnections.Location = new System.Drawing.Point(0, 0);
            this.splitbtnConnections.Name = "splitbtnConnections";
            this.splitbtnConnections.NormalImage = "Normal";
            this.splitbtnConnections.Size = new System.Drawing.Size(86, 23);
            this.splitbtnConnections.TabIndex = 6;
            this.splitbtnConnections.Text = "TCP / IP";
            this.splitbtnConnections.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.splitbtnConnections.UseVisualStyleBackColor = true;
            // 
            // contextMenuStripConnections
            // 
            this.contextMenuStripConnections.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tCPIPToolStripMenuItem});
            this.contextMenuStripConnections.Name = "contextMenuStripConnections";
            this.contextMenuStripConnections.Size = new System.Drawing.Size(153, 48);
            this.contextMenuStripConnections.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripConnections_Opening);
            this.contextMenuStripConnections.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStripConnections_ItemClicked);
            // 
            // tCPIPToolStripMenuItem
            // 
            this.tCPIPToolStripMenuItem.Name = "tCPIPToolStripMenuItem";
            this.tCPIPToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.tCPIPToolStripMenuItem.Text = "TCP / IP";
            // 
            // panelTcpIp
            // 
            this.panelTcpIp.Controls.Add(this.textBox1);
            this.panelTcpIp.Controls.Add(this.ipTextBox2);
            this.panelTcpIp.Controls.Add(this.txtPort);
            this.panelTcpIp.Controls.Add(this.comboBox1);
            this.panelTcpIp.Controls.Add(this.ipTextBox1);
            this.panelTcpIp.Location = new System.Drawing.Point(110, 0);
            this.panelTcpIp.Name = "panelTcpIp";
            this.panelTcpIp.Size = new System.Drawing.Size(439, 40);
            this.panelTcpIp.TabIndex = 7;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(350, 2);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(59, 20);
            this.textBox1.TabIndex = 3;
            this.textBox1.Text = "8050";
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox1.Visible = false;
            // 
            // ipTextBox2
            // 
            this.ipTextBox2.IPAddress = "0.0.0.0";
            this.ipTextBox2.Location = new System.Drawing.Point(213, 2);
            this.ipTextBox2.Name = "ipTextBox2";
            this.ipTextBox2.Size = new System.Drawing.Size(131, 20);
            this.ipTextBox2.TabIndex = 2;
            this.ipTextBox2.Visible = false;
            // 
            // txtPort
            // 
            this.txtPort.Location = new System.Drawing.Point(137, 2);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(59, 20);
            this.txtPort.TabIndex = 1;
            this.txtPort.Text = "23";
            this.txtPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPort.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ipTextBox1_KeyUp_1);
            this.txtPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPort_KeyPress);
            this.txtPort.TextChanged += new System.EventHandler(this.txtPort_TextChanged);
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.ItemHeight = 13;
            this.comboBox1.Location = new System.Drawing.Point(0, 2);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(131, 21);
            this.comboBox1.TabIndex = 13;
            this.comboBox1.Visible = false;
            // 
            // ipTextBox1
            // 
            this.ipTextBox1.IPAddress = "0.0.0.0";
            this.ipTextBox1.Location = new System.Drawing.Point(0, 2);
            this.ipTextBox1.Name = "ipTextBox1";
            this.ipTextBox1.Size = new System.Drawing.Size(131, 20);
            this.ipTextBox1.TabIndex = 0;
            this.ipTextBox1.IPAddressChanged += new System.EventHandler(this.ipTextBox1_IPAddressChanged);
            this.ipTextBox1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ipTextBox1_KeyUp_1);
            // 
            // panelSerial
            // 
            this.panelSerial.Controls.Add(this.splitbtnFlowControl);
            this.panelSerial.Controls.Add(this.splitbtnParity);
            this.panelSerial.Controls.Add(this.splitbtnStopBits);
            this.panelSerial.Controls.Add(this.splitbtnDataBits);
            this.panelSerial.Controls.Add(this.splitbtnBaud);
            this.panelSerial.Location = new System.Drawing.Point(63, 12);
            this.panelSerial.Name = "panelSerial";
            this.panelSerial.Size = new System.Drawing.Size(501, 40);
            this.panelSerial.TabIndex = 0;
            this.panelSerial.Visible = false;
            // 
            // splitbtnFlowControl
            // 
            this.splitbtnFlowControl.AlwaysDropDown = true;
            this.splitbtnFlowControl.ClickedImage = "Clicked";
            this.splitbtnFlowControl.ContextMenuStrip = this.contextMenuStripFlowControl;
            this.splitbtnFlowControl.DisabledImage = "Disabled";
            this.splitbtnFlowControl.FocusedImage = "Focused";
            this.splitbtnFlowControl.HoverImage = "Hover";
            this.splitbtnFlowControl.ImageKey = "Normal";
            this.splitbtnFlowControl.Location = new System.Drawing.Point(332, 0);
            this.splitbtnFlowControl.Name = "splitbtnFlowControl";
            this.splitbtnFlowControl.NormalImage = "Normal";
            this.splitbtnFlowControl.Size = new System.Drawing.Size(87, 23);
            this.splitbtnFlowControl.TabIndex = 4;
            this.splitbtnFlowControl.Tag = "0";
            this.splitbtnFlowControl.Text = "None";
            this.splitbtnFlowControl.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.splitbtnFlowControl.UseVisualStyleBackColor = true;
            // 
            // contextMenuStripFlowControl
            // 
            this.contextMenuStripFlowControl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.noneToolStripMenuItem1,
            this.onOffToolStripMenuItem,
            this.hardwareToolStripMenuItem});
            this.contextMenuStripFlowControl.Name = "contextMenuStripFlowControl";
            this.contextMenuStripFlowControl.Size = new System.Drawing.Size(126, 70);
            this.contextMenuStripFlowControl.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStripFlowControl_ItemClicked);
            // 
            // noneToolStripMenuItem1
            // 
            this.noneToolStripMenuItem1.Name = "noneToolStripMenuItem1";
            this.noneToolStripMenuItem1.Size = new System.Drawing.Size(125, 22);
            this.noneToolStripMenuItem1.Tag = "0";
            this.noneToolStripMenuItem1.Text = "None";
            // 
            // onOffToolStripMenuItem
            // 
            this.onOffToolStripMenuItem.Name = "onOffToolStripMenuItem";
            this.onOffToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.onOffToolStripMenuItem.Tag = "1";
            this.onOffToolStripMenuItem.Text = "Software";
            // 
            // hardwareToolStripMenuItem
            // 
            this.hardwareToolStripMenuItem.Name = "hardwareToolStripMenuItem";
            this.hardwareToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.hardwareToolStripMenuItem.Tag = "2";
            this.hardwareToolStripMenuItem.Text = "Hardware";
            // 
            // splitbtnParity
            // 
            this.splitbtnParity.AlwaysDropDown = true;
            this.splitbtnParity.ClickedImage = "Clicked";
            this.splitbtnParity.ContextMenuStrip = this.contextMenuStripParity;
            this.splitbtnParity.DisabledImage = "Disabled";
            this.splitbtnParity.FocusedImage = "Focused";
            this.splitbtnParity.HoverImage = "Hover";
            this.splitbtnParity.ImageKey = "Normal";
            this.splitbtnParity.Location = new System.Drawing.Point(243, 0);
            this.splitbtnParity.Name = "splitbtnParity";
            this.splitbtnParity.NormalImage = "Normal";
            this.splitbtnParity.Size = new System.Drawing.Size(83, 23);
            this.splitbtnParity.TabIndex = 3;
            this.splitbtnParity.Tag = "0";
            this.splitbtnParity.Text = "No Parity";
            this.splitbtnParity.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.splitbtnParity.UseVisualStyleBackColor = true;
            // 
            // contextMenuStripParity
            // 
            this.contextMenuStripParity.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.noneToolStripMenuItem,
            this.oddToolStripMenuItem,
            this.evenToolStripMenuItem,
            this.markToolStripMenuItem,
            this.spaceToolStripMenuItem});
            this.contextMenuStripParity.Name = "contextMenuStripParity";
            this.contextMenuStripParity.Size = new System.Drawing.Size(106, 114);
            this.contextMenuStripParity.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStripParity_ItemClicked);
            // 
            // noneToolStripMenuItem
            // 
            this.noneToolStripMenuItem.Name = "noneToolStripMenuItem";
            this.noneToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            this.noneToolStripMenuItem.Tag = "0";
            this.noneToolStripMenuItem.Text = "None";
            // 
            // oddToolStripMenuItem
            // 
            this.oddToolStripMenuItem.Name = "oddToolStripMenuItem";
            this.oddToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            this.oddToolStripMenuItem.Tag = "1";
            this.oddToolStripMenuItem.Text = "Odd";
            // 
            // evenToolStripMenuItem
            // 
            this.evenToolStripMenuItem.Name = "evenToolStripMenuItem";
            this.evenToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            this.evenToolStripMenuItem.Tag = "2";
            this.evenToolStripMenuItem.Text = "Even";
            // 
            // markToolStripMenuItem
            // 
            this.markToolStripMenuItem.Name = "markToolStripMenuItem";
            this.markToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            this.markToolStripMenuItem.Tag = "3";
            this.markToolStripMenuItem.Text = "Mark";
            // 
            // spaceToolStripMenuItem
            // 
            this.spaceToolStripMenuItem.Name = "spaceToolStripMenuItem";
            this.spaceToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            this.spaceToolStripMenuItem.Tag = "4";
            this.spaceToolStripMenuItem.Text = "Space";
            // 
            // splitbtnStopBits
            // 
            this.splitbtnStopBits.AlwaysDropDown = true;
            this.splitbtnStopBits.ClickedImage = "Clicked";
            this.splitbtnStopBits.ContextMenuStrip = this.contextMenuStripStopBits;
            this.splitbtnStopBits.DisabledImage = "Disabled";
            this.splitbtnStopBits.FocusedImage = "Focused";
            this.splitbtnStopBits.HoverImage = "Hover";
            this.splitbtnStopBits.ImageKey = "Normal";
            this.splitbtnStopBits.Location = new System.Drawing.Point(162, 0);
            this.splitbtnStopBits.Name = "splitbtnStopBits";
            this.splitbtnStopBits.NormalImage = "Normal";
            this.splitbtnStopBits.Size = new System.Drawing.Size(75, 23);
            this.splitbtnStopBits.TabIndex = 2;
            this.splitbtnStopBits.Tag = "1";
            this.splitbtnStopBits.Text = "1 Stop";
            this.splitbtnStopBits.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.splitbtnStopBits.UseVisualStyleBackColor = true;
            // 
            // contextMenuStripStopBits
            // 
            this.contextMenuStripStopBits.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stopBitToolStripMenuItem,
            this.stopBitsToolStripMenuItem,
            this.stopBitsToolStripMenuItem1});
            this.contextMenuStripStopBits.Name = "contextMenuStripStopBits";
            this.contextMenuStripStopBits.Size = new System.Drawing.Size(117, 70);
            this.contextMenuStripStopBits.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStripStopBits_ItemClicked);
            // 
            // stopBitToolStripMenuItem
            // 
            this.stopBitToolStripMenuItem.Name = "stopBitToolStripMenuItem";
            this.stopBitToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.stopBitToolStripMenuItem.Tag = "1";
            this.stopBitToolStripMenuItem.Text = "1 Stop";
            // 
            // stopBitsToolStripMenuItem
            // 
            this.stopBitsToolStripMenuItem.Name = "stopBitsToolStripMenuItem";
            this.stopBitsToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.stopBitsToolStripMenuItem.Tag = "3";
            this.stopBitsToolStripMenuItem.Text = "1.5 Stop";
            // 
            // stopBitsToolStripMenuItem1
            // 
            this.stopBitsToolStripMenuItem1.Name = "stopBitsToolStripMenuItem1";
            this.stopBitsToolStripMenuItem1.Size = new System.Drawing.Size(116, 22);
            this.stopBitsToolStripMenuItem1.Tag = "2";
            this.stopBitsToolStripMenuItem1.Text = "2 Stop";
            // 
            // splitbtnDataBits
            // 
            this.splitbtnDataBits.AlwaysDropDown = true;
            this.splitbtnDataBits.ClickedImage = "Clicked";
            this.splitbtnDataBits.ContextMenuStrip = this.contextMenuStripDataBits;
            this.splitbtnDataBits.DisabledImage = "Disabled";
            this.splitbtnDataBits.FocusedImage = "Focused";
            this.splitbtnDataBits.HoverImage = "Hover";
            this.splitbtnDataBits.ImageKey = "Normal";
            this.splitbtnDataBits.Location = new System.Drawing.Point(81, 0);
            this.splitbtnDataBits.Name = "splitbtnDataBits";
            this.splitbtnDataBits.NormalImage = "Normal";
            this.splitbtnDataBits.Size = new System.Drawing.Size(75, 23);
            this.splitbtnDataBits.TabIndex = 1;
            this.splitbtnDataBits.Text = "8 Data";
            this.splitbtnDataBits.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.splitbtnDataBits.UseVisualStyleBackColor = true;
            // 
            // contextMenuStripDataBits
            // 
            this.contextMenuStripDataBits.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dataToolStripMenuItem,
            this.dataToolStripMenuItem1,
            this.dataToolStripMenuItem2,
            this.dataBitsToolStripMenuItem});
            this.contextMenuStripDataBits.Name = "contextMenuStrip2";
            this.contextMenuStripDataBits.Size = new System.Drawing.Size(108, 92);
            this.contextMenuStripDataBits.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStripDataBits_ItemClicked);
            // 
            // dataToolStripMenuItem
            // 
            this.dataToolStripMenuItem.Name = "dataToolStripMenuItem";
            this.dataToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.dataToolStripMenuItem.Text = "8 Data";
            // 
            // dataToolStripMenuItem1
            // 
            this.dataToolStripMenuItem1.Name = "dataToolStripMenuItem1";
            this.dataToolStripMenuItem1.Size = new System.Drawing.Size(107, 22);
            this.dataToolStripMenuItem1.Text = "7 Data";
            // 
            // dataToolStripMenuItem2
            // 
            this.dataToolStripMenuItem2.Name = "dataToolStripMenuItem2";
            this.dataToolStripMenuItem2.Size = new System.Drawing.Size(107, 22);
            this.dataToolStripMenuItem2.Text = "6 Data";
            // 
            // dataBitsToolStripMenuItem
            // 
            this.dataBitsToolStripMenuItem.Name = "dataBitsToolStripMenuItem";
            this.dataBitsToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.dataBitsToolStripMenuItem.Text = "5 Data";
            // 
            // splitbtnBaud
            // 
            this.splitbtnBaud.AlwaysDropDown = true;
            this.splitbtnBaud.ClickedImage = "Clicked";
            this.splitbtnBaud.ContextMenuStrip = this.contextMenuStripBaud;
            this.splitbtnBaud.DisabledImage = "Disabled";
            this.splitbtnBaud.FocusedImage = "Focused";
            this.splitbtnBaud.HoverImage = "Hover";
            this.splitbtnBaud.ImageKey = "Normal";
            this.splitbtnBaud.Location = new System.Drawing.Point(0, 0);
            this.splitbtnBaud.Name = "splitbtnBaud";
            this.splitbtnBaud.NormalImage = "Normal";
            this.splitbtnBaud.Size = new System.Drawing.Size(75, 23);
            this.splitbtnBaud.TabIndex = 0;
            this.splitbtnBaud.Text = "115200";
            this.splitbtnBaud.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.splitbtnBaud.UseVisualStyleBackColor = true;
            // 
            // contextMenuStripBaud
            // 
            this.contextMenuStripBaud.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem7,
            this.toolStripMenuItem8,
            this.toolStripMenuItem9,
            this.toolStripMenuItem10,
            this.toolStripMenuItem11,
            this.toolStripMenuItem2,
            this.toolStripMenuItem4,
            this.toolStripMenuItem12,
            this.toolStripMenuItem13,
            this.toolStripMenuItem3,
            this.toolStripMenuItem14,
            this.toolStripMenuItem15,
            this.toolStripMenuItem16});
            this.contextMenuStripBaud.Name = "contextMenuStrip1";
            this.contextMenuStripBaud.Size = new System.Drawing.Size(111, 290);
            this.contextMenuStripBaud.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStripBaud_ItemClicked);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(110, 22);
            this.toolStripMenuItem7.Text = "110";
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(110, 22);
            this.toolStripMenuItem8.Text = "300";
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(110, 22);
            this.toolStripMenuItem9.Text = "1200";
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(110, 22);
            this.toolStripMenuItem10.Text = "2400";
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(110, 22);
            this.toolStripMenuItem11.Text = "4800";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(110, 22);
            this.toolStripMenuItem2.Text = "9600";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(110, 22);
            this.toolStripMenuItem4.Text = "19200";
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(110, 22);
            this.toolStripMenuItem12.Text = "38400";
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(110, 22);
            this.toolStripMenuItem13.Text = "57600";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(110, 22);
            this.toolStripMenuItem3.Text = "115200";
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(110, 22);
            this.toolStripMenuItem14.Text = "230400";
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new System.Drawing.Size(110, 22);
            this.toolStripMenuItem15.Text = "460800";
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(110, 22);
            this.toolStripMenuItem16.Text = "921600";
            // 
            // btnConnect
            // 
            this.btnConnect.Location = new System.Drawing.Point(23, 6);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(75, 23);
            this.btnConnect.TabIndex = 11;
            this.btnConnect.Text = "Connect";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // splitButton6
            // 
            this.splitButton6.AlwaysDropDown = true;
            this.splitButton6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.splitButton6.ClickedImage = "Clicked";
            this.splitButton6.ContextMenuStrip = this.contextMenuStripOptions;
            this.splitButton6.DisabledImage = "Disabled";
            this.splitButton6.FocusedImage = "Focused";
            this.splitButton6.HoverImage = "Hover";
            this.splitButton6.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.splitButton6.ImageKey = "Normal";
            this.splitButton6.Location = new System.Drawing.Point(945, 6);
            this.splitButton6.Name = "splitButton6";
            this.splitButton6.NormalImage = "Normal";
            this.splitButton6.Size = new System.Drawing.Size(75, 23);
            this.splitButton6.TabIndex = 10;
            this.splitButton6.Text = "Options";
            this.splitButton6.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.splitButton6.UseVisualStyleBackColor = true;
            // 
            // contextMenuStripOptions
            // 
            this.contextMenuStripOptions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.echoLocallyTypedCharactersToolStripMenuItem,
            this.sendLineEndsWithLineFeedsToolStripMenuItem,
            this.appendLineEndsToIncommingLineFeedsToolStripMenuItem,
            this.wrapTextToolStripMenuItem,
            this.reconnectToolStripMenuItem});
            this.contextMenuStripOptions.Name = "contextMenuStrip4";
            this.contextMenuStripOptions.Size = new System.Drawing.Size(307, 114);
            // 
            // echoLocallyTypedCharactersToolStripMenuItem
            // 
            this.echoLocallyTypedCharactersToolStripMenuItem.Name = "echoLocallyTypedCharactersToolStripMenuItem";
            this.echoLocallyTypedCharactersToolStripMenuItem.Size = new System.Drawing.Size(306, 22);
            this.echoLocallyTypedCharactersToolStripMenuItem.Text = "Echo Locally Typed Characters";
            this.echoLocallyTypedCharactersToolStripMenuItem.Click += new System.EventHandler(this.echoLocallyTypedCharactersToolStripMenuItem_Click);
            // 
            // sendLineEndsWithLineFeedsToolStripMenuItem
            // 
            this.sendLineEndsWithLineFeedsToolStripMenuItem.Name = "sendLineEndsWithLineFeedsToolStripMenuItem";
            this.sendLineEndsWithLineFeedsToolStripMenuItem.Size = new System.Drawing.Size(306, 22);
            this.sendLineEndsWithLineFeedsToolStripMenuItem.Text = "Send Line Ends With Line Feeds";
            this.sendLineEndsWithLineFeedsToolStripMenuItem.Click += new System.EventHandler(this.sendLineEndsWithLineFeedsToolStripMenuItem_Click);
            // 
            // appendLineEndsToIncommingLineFeedsToolStripMenuItem
            // 
            this.appendLineEndsToIncommingLineFeedsToolStripMenuItem.Name = "appendLineEndsToIncommingLineFeedsToolStripMenuItem";
            this.appendLineEndsToIncommingLineFeedsToolStripMenuItem.Size = new System.Drawing.Size(306, 22);
            this.appendLineEndsToIncommingLineFeedsToolStripMenuItem.Text = "Append Line Ends to Incomming Line Feeds";
            this.appendLineEndsToIncommingLineFeedsToolStripMenuItem.Click += new System.EventHandler(this.appendLineEndsToIncommingLineFeedsToolStripMenuItem_Click);
            // 
            // wrapTextToolStripMenuItem
            // 
            this.wrapTextToolStripMenuItem.Name = "wrapTextToolStripMenuItem";
            this.wrapTextToolStripMenuItem.Size = new System.Drawing.Size(306, 22);
            this.wrapTextToolStripMenuItem.Text = "Wrap Text";
            this.wrapTextToolStripMenuItem.Visible = false;
            this.wrapTextToolStripMenuItem.Click += new System.EventHandler(this.wrapTextToolStripMenuItem_Click);
            // 
            // reconnectToolStripMenuItem
            // 
            this.reconnectToolStripMenuItem.Checked = true;
            this.reconnectToolStripMenuItem.CheckOnClick = true;
            this.reconnectToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.reconnectToolStripMenuItem.Name = "reconnectToolStripMenuItem";
            this.reconnectToolStripMenuItem.Size = new System.Drawing.Size(306, 22);
            this.reconnectToolStripMenuItem.Text = "Reconnect";
            // 
            // chbFollow
            // 
            this.chbFollow.AutoSize = true;
            this.chbFollow.Checked = true;
            this.chbFollow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbFollow.Location = new System.Drawing.Point(802, 10);
            this.chbFollow.Name = "chbFollow";
            this.chbFollow.Size = new System.Drawing.Size(56, 17);
            this.chbFollow.TabIndex = 10;
            this.chbFollow.Text = "Follow";
            this.chbFollow.UseVisualStyleBackColor = true;
            this.chbFollow.Visible = false;
            this.chbFollow.CheckedChanged += new System.EventHandler(this.chbFollow_CheckedChanged);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveAsToolStripMenuItem,
            this.toolStripMenuItem6,
            this.editToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.toolStripMenuItem1,
            this.wrapTextToolStripMenuItem1,
            this.displayOptionsToolStripMenuItem,
            this.toolStripMenuItem5,
            this.aboutToolStripMenuItem1});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(167, 176);
            this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.saveAsToolStripMenuItem.Text = "Save As...";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(163, 6);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.CheckOnClick = true;
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.editToolStripMenuItem.Text = "Edit";
            this.editToolStripMenuItem.CheckedChanged += new System.EventHandler(this.editToolStripMenuItem_CheckedChanged);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.pasteToolStripMenuItem.Text = "Paste";
            this.pasteToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(163, 6);
            // 
            // wrapTextToolStripMenuItem1
            // 
            this.wrapTextToolStripMenuItem1.CheckOnClick = true;
            this.wrapTextToolStripMenuItem1.Name = "wrapTextToolStripMenuItem1";
            this.wrapTextToolStripMenuItem1.Size = new System.Drawing.Size(166, 22);
            this.wrapTextToolStripMenuItem1.Text = "Wrap Text";
            this.wrapTextToolStripMenuItem1.Click += new System.EventHandler(this.wrapTextToolStripMenuItem1_Click);
            // 
            // displayOptionsToolStripMenuItem
            // 
            this.displayOptionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fontToolStripMenuItem,
            this.fontColorToolStripMenuItem,
            this.backgroundColorToolStripMenuItem});
            this.displayOptionsToolStripMenuItem.Name = "displayOptionsToolStripMenuItem";
            this.displayOptionsToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.displayOptionsToolStripMenuItem.Text = "Display Options...";
            this.displayOptionsToolStripMenuItem.Visible = false;
            // 
            // fontToolStripMenuItem
            // 
            this.fontToolStripMenuItem.Name = "fontToolStripMenuItem";
            this.fontToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.fontToolStripMenuItem.Text = "Font...";
            this.fontToolStripMenuItem.Click += new System.EventHandler(this.fontToolStripMenuItem_Click);
            // 
            // fontColorToolStripMenuItem
            // 
            this.fontColorToolStripMenuItem.Name = "fontColorToolStripMenuItem";
            this.fontColorToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.fontColorToolStripMenuItem.Text = "Font Color...";
            this.fontColorToolStripMenuItem.Click += new System.EventHandler(this.fontColorToolStripMenuItem_Click);
            // 
            // backgroundColorToolStripMenuItem
            // 
            this.backgroundColorToolStripMenuItem.Name = "backgroundColorToolStripMenuItem";
            this.backgroundColorToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.backgroundColorToolStripMenuItem.Text = "Background Color...";
            this.backgroundColorToolStripMenuItem.Click += new System.EventHandler(this.backgroundColorToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(163, 6);
            // 
            // aboutToolStripMenuItem1
            // 
            this.aboutToolStripMenuItem1.Name = "aboutToolStripMenuItem1";
            this.aboutToolStripMenuItem1.Size = new System.Drawing.Size(166, 22);
            this.aboutToolStripMenuItem1.Text = "About...";
            this.aboutToolStripMenuItem1.Click += new System.EventHandler(this.aboutToolStripMenuItem1_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBar1.Location = new System.Drawing.Point(0, 499);
            this.progressBar1.Maximum = 1048576;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(1032, 5);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = 9;
            // 
            // textBoxEx1
            // 
            this.textBoxEx1.AcceptsTab = true;
            this.textBoxEx1.AppendIncommingLineFeed = false;
            this.textBoxEx1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.textBoxEx1.ContextMenuStrip = this.contextMenuStrip;
            this.textBoxEx1.DetectUrls = false;
            this.textBoxEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxEx1.Echo = false;
            this.textBoxEx1.Edit = false;
            this.textBoxEx1.Follow = true;
            this.textBoxEx1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxEx1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.textBoxEx1.Location = new System.Drawing.Point(0, 0);
            this.textBoxEx1.Name = "textBoxEx1";
            this.textBoxEx1.Size = new System.Drawing.Size(1032, 461);
            this.textBoxEx1.TabIndex = 2;
            this.textBoxEx1.TabStop = false;
            this.textBoxEx1.Text = "";
            this.textBoxEx1.WordWrap = false;
            this.textBoxEx1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxEx1_KeyPress);
            this.textBoxEx1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxEx1_KeyUp);
            // 
            // CommandLine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1032, 504);
            this.Controls.Add(this.textBoxEx1);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.progressBar1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(800, 500);
            this.Name = "CommandLine";
            this.Text = "JNIOR Command Line";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CommandLine_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.pnlConnections.ResumeLayout(false);
            this.contextMenuStripConnections.ResumeLayout(false);
            this.panelTcpIp.ResumeLayout(false);
            this.panelTcpIp.PerformLayout();
            this.panelSerial.ResumeLayout(false);
            this.contextMenuStripFlowControl.ResumeLayout(false);
            this.contextMenuStripParity.ResumeLayout(false);
            this.contextMenuStripStopBits.ResumeLayout(false);
            this.contextMenuStripDataBits.ResumeLayout(false);
            this.contextMenuStripBaud.ResumeLayout(false);
            this.contextMenuStripOptions.ResumeLayout(false);
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Panel pnlBottom;
        private TextBoxEx textBoxEx1;
        private Panel panelSerial;
        private SplitButtonDemo.SplitButton splitbtnFlowControl;
        private SplitButtonDemo.SplitButton splitbtnParity;
        private SplitButtonDemo.SplitButton splitbtnStopBits;
        private SplitButtonDemo.SplitButton splitbtnDataBits;
        private SplitButtonDemo.SplitButton splitbtnBaud;
        private Panel panelTcpIp;
        private TextBox txtPort;
        private IPTextBox ipTextBox1;
        private ContextMenuStrip contextMenuStripBaud;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem3;
        private ContextMenuStrip contextMenuStripDataBits;
        private ToolStripMenuItem dataToolStripMenuItem;
        private ToolStripMenuItem dataToolStripMenuItem1;
        private ToolStripMenuItem dataToolStripMenuItem2;
        private SplitButtonDemo.SplitButton splitButton6;
        private ContextMenuStrip contextMenuStripOptions;
        private ToolStripMenuItem echoLocallyTypedCharactersToolStripMenuItem;
        private ToolStripMenuItem sendLineEndsWithLineFeedsToolStripMenuItem;
        private ToolStripMenuItem appendLineEndsToIncommingLineFeedsToolStripMenuItem;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem saveAsToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem aboutToolStripMenuItem1;
        private Button btnConnect;
        private ToolStripMenuItem displayOptionsToolStripMenuItem;
        private ToolStripMenuItem fontToolStripMenuItem;
        private ToolStripMenuItem fontColorToolStripMenuItem;
        private ToolStripMenuItem backgroundColorToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem5;
        private Panel pnlConnections;
        private SplitButtonDemo.SplitButton splitbtnConnections;
        private ContextMenuStrip contextMenuStripConnections;
        private ToolStripMenuItem tCPIPToolStripMenuItem;
        private ContextMenuStrip contextMenuStripStopBits;
        private ToolStripMenuItem stopBitToolStripMenuItem;
        private ToolStripMenuItem stopBitsToolStripMenuItem;
        private ToolStripMenuItem stopBitsToolStripMenuItem1;
        private ContextMenuStrip contextMenuStripParity;
        private ToolStripMenuItem noneToolStripMenuItem;
        private ToolStripMenuItem oddToolStripMenuItem;
        private ToolStripMenuItem evenToolStripMenuItem;
        private ToolStripMenuItem markToolStripMenuItem;
        private ToolStripMenuItem spaceToolStripMenuItem;
        private ContextMenuStrip contextMenuStripFlowControl;
        private ToolStripMenuItem noneToolStripMenuItem1;
        private ToolStripMenuItem onOffToolStripMenuItem;
        private ToolStripMenuItem hardwareToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripMenuItem toolStripMenuItem9;
        private ToolStripMenuItem toolStripMenuItem10;
        private ToolStripMenuItem toolStripMenuItem11;
        private ToolStripMenuItem toolStripMenuItem12;
        private ToolStripMenuItem toolStripMenuItem13;
        private ToolStripMenuItem toolStripMenuItem14;
        private ToolStripMenuItem toolStripMenuItem15;
        private ToolStripMenuItem toolStripMenuItem16;
        private ToolStripMenuItem wrapTextToolStripMenuItem;
        private TextBox textBox1;
        private IPTextBox ipTextBox2;
        private ToolStripSeparator toolStripMenuItem6;
        private ToolStripMenuItem copyToolStripMenuItem;
        private ToolStripMenuItem pasteToolStripMenuItem;
        private ToolStripMenuItem wrapTextToolStripMenuItem1;
        private ProgressBar progressBar1;
        private ToolStripMenuItem reconnectToolStripMenuItem;
        private ComboBox comboBox1;
        private CheckBox chbFollow;
        private Button btnClear;
        private ToolStripMenuItem editToolStripMenuItem;
        private ToolStripMenuItem dataBitsToolStripMenuItem;
    }
}
