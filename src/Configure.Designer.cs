namespace NorlaTro
{
    partial class Configure
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.btLoad = new System.Windows.Forms.Button();
            this.btSave = new System.Windows.Forms.Button();
            this.lbAddressType = new System.Windows.Forms.Label();
            this.cbAddressType = new System.Windows.Forms.ComboBox();
            this.lbIP = new System.Windows.Forms.Label();
            this.tbIP3 = new System.Windows.Forms.TextBox();
            this.tbIP2 = new System.Windows.Forms.TextBox();
            this.tbIP1 = new System.Windows.Forms.TextBox();
            this.tbIP0 = new System.Windows.Forms.TextBox();
            this.lbMask = new System.Windows.Forms.Label();
            this.tbMask3 = new System.Windows.Forms.TextBox();
            this.tbMask2 = new System.Windows.Forms.TextBox();
            this.tbMask1 = new System.Windows.Forms.TextBox();
            this.tbMask0 = new System.Windows.Forms.TextBox();
            this.lbGW = new System.Windows.Forms.Label();
            this.tbGW3 = new System.Windows.Forms.TextBox();
            this.tbGW2 = new System.Windows.Forms.TextBox();
            this.tbGW1 = new System.Windows.Forms.TextBox();
            this.tbGW0 = new System.Windows.Forms.TextBox();
            this.lbBaudRate = new System.Windows.Forms.Label();
            this.cbBaudRate = new System.Windows.Forms.ComboBox();
            this.lbDataBits = new System.Windows.Forms.Label();
            this.cbDataBits = new System.Windows.Forms.ComboBox();
            this.lbParity = new System.Windows.Forms.Label();
            this.cbParity = new System.Windows.Forms.ComboBox();
            this.lbStopBits = new System.Windows.Forms.Label();
            this.cbStopBits = new System.Windows.Forms.ComboBox();
            this.chkModbusEnable = new System.Windows.Forms.CheckBox();
            this.dgvTCPSVRIP = new System.Windows.Forms.DataGridView();
            this.colServer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIP3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIP2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIP1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIP0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbTotalInput = new System.Windows.Forms.Label();
            this.tbTotalInput = new System.Windows.Forms.TextBox();
            this.lbTotalOutput = new System.Windows.Forms.Label();
            this.tbTotalOutput = new System.Windows.Forms.TextBox();
            this.lbCommandInterval = new System.Windows.Forms.Label();
            this.tbCommandInterval = new System.Windows.Forms.TextBox();
            this.lbDevice = new System.Windows.Forms.Label();
            this.cbDevice = new System.Windows.Forms.ComboBox();
            this.dgvMBRequest = new System.Windows.Forms.DataGridView();
            this.colDeviceOption = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFunctionCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStartAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTCPSVRIP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMBRequest)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(528, 264);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.lbAddressType);
            this.tabPage1.Controls.Add(this.cbAddressType);
            this.tabPage1.Controls.Add(this.lbIP);
            this.tabPage1.Controls.Add(this.tbIP3);
            this.tabPage1.Controls.Add(this.tbIP2);
            this.tabPage1.Controls.Add(this.tbIP1);
            this.tabPage1.Controls.Add(this.tbIP0);
            this.tabPage1.Controls.Add(this.lbMask);
            this.tabPage1.Controls.Add(this.tbMask3);
            this.tabPage1.Controls.Add(this.tbMask2);
            this.tabPage1.Controls.Add(this.tbMask1);
            this.tabPage1.Controls.Add(this.tbMask0);
            this.tabPage1.Controls.Add(this.lbGW);
            this.tabPage1.Controls.Add(this.tbGW3);
            this.tabPage1.Controls.Add(this.tbGW2);
            this.tabPage1.Controls.Add(this.tbGW1);
            this.tabPage1.Controls.Add(this.tbGW0);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(520, 238);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Network";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // lbAddressType
            // 
            this.lbAddressType.AutoSize = true;
            this.lbAddressType.Location = new System.Drawing.Point(16, 19);
            this.lbAddressType.Name = "lbAddressType";
            this.lbAddressType.TabIndex = 0;
            this.lbAddressType.Text = "Address Type";
            // 
            // cbAddressType
            // 
            this.cbAddressType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAddressType.FormattingEnabled = true;
            this.cbAddressType.Items.AddRange(new object[] {
            "Static IP",
            "DHCP"});
            this.cbAddressType.Location = new System.Drawing.Point(136, 16);
            this.cbAddressType.Name = "cbAddressType";
            this.cbAddressType.Size = new System.Drawing.Size(121, 21);
            this.cbAddressType.TabIndex = 1;
            // 
            // lbIP
            // 
            this.lbIP.AutoSize = true;
            this.lbIP.Location = new System.Drawing.Point(16, 51);
            this.lbIP.Name = "lbIP";
            this.lbIP.TabIndex = 2;
            this.lbIP.Text = "IP Address";
            // 
            // tbIP3
            // 
            this.tbIP3.Location = new System.Drawing.Point(136, 48);
            this.tbIP3.Name = "tbIP3";
            this.tbIP3.Size = new System.Drawing.Size(40, 20);
            this.tbIP3.TabIndex = 3;
            // 
            // tbIP2
            // 
            this.tbIP2.Location = new System.Drawing.Point(182, 48);
            this.tbIP2.Name = "tbIP2";
            this.tbIP2.Size = new System.Drawing.Size(40, 20);
            this.tbIP2.TabIndex = 4;
            // 
            // tbIP1
            // 
            this.tbIP1.Location = new System.Drawing.Point(228, 48);
            this.tbIP1.Name = "tbIP1";
            this.tbIP1.Size = new System.Drawing.Size(40, 20);
            this.tbIP1.TabIndex = 5;
            // 
            // tbIP0
            // 
            this.tbIP0.Location = new System.Drawing.Point(274, 48);
            this.tbIP0.Name = "tbIP0";
            this.tbIP0.Size = new System.Drawing.Size(40, 20);
            this.tbIP0.TabIndex = 6;
            // 
            // lbMask
            // 
            this.lbMask.AutoSize = true;
            this.lbMask.Location = new System.Drawing.Point(16, 83);
            this.lbMask.Name = "lbMask";
            this.lbMask.TabIndex = 7;
            this.lbMask.Text = "Subnet Mask";
            // 
            // tbMask3
            // 
            this.tbMask3.Location = new System.Drawing.Point(136, 80);
            this.tbMask3.Name = "tbMask3";
            this.tbMask3.Size = new System.Drawing.Size(40, 20);
            this.tbMask3.TabIndex = 8;
            // 
            // tbMask2
            // 
            this.tbMask2.Location = new System.Drawing.Point(182, 80);
            this.tbMask2.Name = "tbMask2";
            this.tbMask2.Size = new System.Drawing.Size(40, 20);
            this.tbMask2.TabIndex = 9;
            // 
            // tbMask1
            // 
            this.tbMask1.Location = new System.Drawing.Point(228, 80);
            this.tbMask1.Name = "tbMask1";
            this.tbMask1.Size = new System.Drawing.Size(40, 20);
            this.tbMask1.TabIndex = 10;
            // 
            // tbMask0
            // 
            this.tbMask0.Location = new System.Drawing.Point(274, 80);
            this.tbMask0.Name = "tbMask0";
            this.tbMask0.Size = new System.Drawing.Size(40, 20);
            this.tbMask0.TabIndex = 11;
            // 
            // lbGW
            // 
            this.lbGW.AutoSize = true;
            this.lbGW.Location = new System.Drawing.Point(16, 115);
            this.lbGW.Name = "lbGW";
            this.lbGW.TabIndex = 12;
            this.lbGW.Text = "Gateway";
            // 
            // tbGW3
            // 
            this.tbGW3.Location = new System.Drawing.Point(136, 112);
            this.tbGW3.Name = "tbGW3";
            this.tbGW3.Size = new System.Drawing.Size(40, 20);
            this.tbGW3.TabIndex = 13;
            // 
            // tbGW2
            // 
            this.tbGW2.Location = new System.Drawing.Point(182, 112);
            this.tbGW2.Name = "tbGW2";
            this.tbGW2.Size = new System.Drawing.Size(40, 20);
            this.tbGW2.TabIndex = 14;
            // 
            // tbGW1
            // 
            this.tbGW1.Location = new System.Drawing.Point(228, 112);
            this.tbGW1.Name = "tbGW1";
            this.tbGW1.Size = new System.Drawing.Size(40, 20);
            this.tbGW1.TabIndex = 15;
            // 
            // tbGW0
            // 
            this.tbGW0.Location = new System.Drawing.Point(274, 112);
            this.tbGW0.Name = "tbGW0";
            this.tbGW0.Size = new System.Drawing.Size(40, 20);
            this.tbGW0.TabIndex = 16;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.lbBaudRate);
            this.tabPage2.Controls.Add(this.cbBaudRate);
            this.tabPage2.Controls.Add(this.lbDataBits);
            this.tabPage2.Controls.Add(this.cbDataBits);
            this.tabPage2.Controls.Add(this.lbParity);
            this.tabPage2.Controls.Add(this.cbParity);
            this.tabPage2.Controls.Add(this.lbStopBits);
            this.tabPage2.Controls.Add(this.cbStopBits);
            this.tabPage2.Controls.Add(this.chkModbusEnable);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(520, 238);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "COM Port";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // lbBaudRate
            // 
            this.lbBaudRate.AutoSize = true;
            this.lbBaudRate.Location = new System.Drawing.Point(16, 19);
            this.lbBaudRate.Name = "lbBaudRate";
            this.lbBaudRate.TabIndex = 0;
            this.lbBaudRate.Text = "Baud Rate (bps)";
            // 
            // cbBaudRate
            // 
            this.cbBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBaudRate.FormattingEnabled = true;
            this.cbBaudRate.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.cbBaudRate.Location = new System.Drawing.Point(136, 16);
            this.cbBaudRate.Name = "cbBaudRate";
            this.cbBaudRate.Size = new System.Drawing.Size(121, 21);
            this.cbBaudRate.TabIndex = 1;
            // 
            // lbDataBits
            // 
            this.lbDataBits.AutoSize = true;
            this.lbDataBits.Location = new System.Drawing.Point(16, 51);
            this.lbDataBits.Name = "lbDataBits";
            this.lbDataBits.TabIndex = 2;
            this.lbDataBits.Text = "Data Bits (bit)";
            // 
            // cbDataBits
            // 
            this.cbDataBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDataBits.FormattingEnabled = true;
            this.cbDataBits.Items.AddRange(new object[] {
            "7",
            "8"});
            this.cbDataBits.Location = new System.Drawing.Point(136, 48);
            this.cbDataBits.Name = "cbDataBits";
            this.cbDataBits.Size = new System.Drawing.Size(121, 21);
            this.cbDataBits.TabIndex = 3;
            // 
            // lbParity
            // 
            this.lbParity.AutoSize = true;
            this.lbParity.Location = new System.Drawing.Point(16, 83);
            this.lbParity.Name = "lbParity";
            this.lbParity.TabIndex = 4;
            this.lbParity.Text = "Parity (bit)";
            // 
            // cbParity
            // 
            this.cbParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbParity.FormattingEnabled = true;
            this.cbParity.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even"});
            this.cbParity.Location = new System.Drawing.Point(136, 80);
            this.cbParity.Name = "cbParity";
            this.cbParity.Size = new System.Drawing.Size(121, 21);
            this.cbParity.TabIndex = 5;
            // 
            // lbStopBits
            // 
            this.lbStopBits.AutoSize = true;
            this.lbStopBits.Location = new System.Drawing.Point(16, 115);
            this.lbStopBits.Name = "lbStopBits";
            this.lbStopBits.TabIndex = 6;
            this.lbStopBits.Text = "Stop Bits (bit)";
            // 
            // cbStopBits
            // 
            this.cbStopBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStopBits.FormattingEnabled = true;
            this.cbStopBits.Items.AddRange(new object[] {
            "1",
            "2"});
            this.cbStopBits.Location = new System.Drawing.Point(136, 112);
            this.cbStopBits.Name = "cbStopBits";
            this.cbStopBits.Size = new System.Drawing.Size(121, 21);
            this.cbStopBits.TabIndex = 7;
            // 
            // chkModbusEnable
            // 
            this.chkModbusEnable.AutoSize = true;
            this.chkModbusEnable.Location = new System.Drawing.Point(136, 144);
            this.chkModbusEnable.Name = "chkModbusEnable";
            this.chkModbusEnable.TabIndex = 8;
            this.chkModbusEnable.Text = "Modbus Enable";
            this.chkModbusEnable.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dgvTCPSVRIP);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(520, 238);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "TCP Server IPs";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // dgvTCPSVRIP
            // 
            this.dgvTCPSVRIP.AllowUserToAddRows = false;
            this.dgvTCPSVRIP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTCPSVRIP.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colServer,
            this.colIP3,
            this.colIP2,
            this.colIP1,
            this.colIP0});
            this.dgvTCPSVRIP.Location = new System.Drawing.Point(6, 6);
            this.dgvTCPSVRIP.Name = "dgvTCPSVRIP";
            this.dgvTCPSVRIP.RowHeadersVisible = false;
            this.dgvTCPSVRIP.Size = new System.Drawing.Size(508, 226);
            this.dgvTCPSVRIP.TabIndex = 0;
            // 
            // colServer
            // 
            this.colServer.HeaderText = "Server";
            this.colServer.Name = "colServer";
            this.colServer.ReadOnly = true;
            // 
            // colIP3
            // 
            this.colIP3.HeaderText = "IP 1";
            this.colIP3.Name = "colIP3";
            // 
            // colIP2
            // 
            this.colIP2.HeaderText = "IP 2";
            this.colIP2.Name = "colIP2";
            // 
            // colIP1
            // 
            this.colIP1.HeaderText = "IP 3";
            this.colIP1.Name = "colIP1";
            // 
            // colIP0
            // 
            this.colIP0.HeaderText = "IP 4";
            this.colIP0.Name = "colIP0";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.lbTotalInput);
            this.tabPage4.Controls.Add(this.tbTotalInput);
            this.tabPage4.Controls.Add(this.lbTotalOutput);
            this.tabPage4.Controls.Add(this.tbTotalOutput);
            this.tabPage4.Controls.Add(this.lbCommandInterval);
            this.tabPage4.Controls.Add(this.tbCommandInterval);
            this.tabPage4.Controls.Add(this.lbDevice);
            this.tabPage4.Controls.Add(this.cbDevice);
            this.tabPage4.Controls.Add(this.dgvMBRequest);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(520, 238);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Modbus";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // lbTotalInput
            // 
            this.lbTotalInput.AutoSize = true;
            this.lbTotalInput.Location = new System.Drawing.Point(16, 19);
            this.lbTotalInput.Name = "lbTotalInput";
            this.lbTotalInput.TabIndex = 0;
            this.lbTotalInput.Text = "Total Input (byte)";
            // 
            // tbTotalInput
            // 
            this.tbTotalInput.Location = new System.Drawing.Point(136, 16);
            this.tbTotalInput.Name = "tbTotalInput";
            this.tbTotalInput.Size = new System.Drawing.Size(80, 20);
            this.tbTotalInput.TabIndex = 1;
            // 
            // lbTotalOutput
            // 
            this.lbTotalOutput.AutoSize = true;
            this.lbTotalOutput.Location = new System.Drawing.Point(16, 51);
            this.lbTotalOutput.Name = "lbTotalOutput";
            this.lbTotalOutput.TabIndex = 2;
            this.lbTotalOutput.Text = "Total Output (byte)";
            // 
            // tbTotalOutput
            // 
            this.tbTotalOutput.Location = new System.Drawing.Point(136, 48);
            this.tbTotalOutput.Name = "tbTotalOutput";
            this.tbTotalOutput.Size = new System.Drawing.Size(80, 20);
            this.tbTotalOutput.TabIndex = 3;
            // 
            // lbCommandInterval
            // 
            this.lbCommandInterval.AutoSize = true;
            this.lbCommandInterval.Location = new System.Drawing.Point(16, 83);
            this.lbCommandInterval.Name = "lbCommandInterval";
            this.lbCommandInterval.TabIndex = 4;
            this.lbCommandInterval.Text = "Command Interval (ms)";
            // 
            // tbCommandInterval
            // 
            this.tbCommandInterval.Location = new System.Drawing.Point(136, 80);
            this.tbCommandInterval.Name = "tbCommandInterval";
            this.tbCommandInterval.Size = new System.Drawing.Size(80, 20);
            this.tbCommandInterval.TabIndex = 5;
            // 
            // lbDevice
            // 
            this.lbDevice.AutoSize = true;
            this.lbDevice.Location = new System.Drawing.Point(256, 19);
            this.lbDevice.Name = "lbDevice";
            this.lbDevice.TabIndex = 6;
            this.lbDevice.Text = "Device Option";
            // 
            // cbDevice
            // 
            this.cbDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDevice.FormattingEnabled = true;
            this.cbDevice.Items.AddRange(new object[] {
            "RTU",
            "TCP.0",
            "TCP.1",
            "TCP.2",
            "TCP.3",
            "TCP.4",
            "TCP.5",
            "TCP.6",
            "TCP.7"});
            this.cbDevice.Location = new System.Drawing.Point(356, 16);
            this.cbDevice.Name = "cbDevice";
            this.cbDevice.Size = new System.Drawing.Size(121, 21);
            this.cbDevice.TabIndex = 7;
            // 
            // dgvMBRequest
            // 
            this.dgvMBRequest.AllowUserToAddRows = false;
            this.dgvMBRequest.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMBRequest.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDeviceOption,
            this.colId,
            this.colFunctionCode,
            this.colStartAddress,
            this.colCount});
            this.dgvMBRequest.Location = new System.Drawing.Point(6, 112);
            this.dgvMBRequest.Name = "dgvMBRequest";
            this.dgvMBRequest.ReadOnly = true;
            this.dgvMBRequest.RowHeadersVisible = false;
            this.dgvMBRequest.Size = new System.Drawing.Size(508, 120);
            this.dgvMBRequest.TabIndex = 8;
            // 
            // colDeviceOption
            // 
            this.colDeviceOption.HeaderText = "Device Option";
            this.colDeviceOption.Name = "colDeviceOption";
            // 
            // colId
            // 
            this.colId.HeaderText = "ID (dec)";
            this.colId.Name = "colId";
            // 
            // colFunctionCode
            // 
            this.colFunctionCode.HeaderText = "Function code (dec)";
            this.colFunctionCode.Name = "colFunctionCode";
            // 
            // colStartAddress
            // 
            this.colStartAddress.HeaderText = "Start Address (dec)";
            this.colStartAddress.Name = "colStartAddress";
            // 
            // colCount
            // 
            this.colCount.HeaderText = "Count (dec)";
            this.colCount.Name = "colCount";
            // 
            // btLoad
            // 
            this.btLoad.Location = new System.Drawing.Point(384, 284);
            this.btLoad.Name = "btLoad";
            this.btLoad.Size = new System.Drawing.Size(75, 23);
            this.btLoad.TabIndex = 1;
            this.btLoad.Text = "Load";
            this.btLoad.UseVisualStyleBackColor = true;
            this.btLoad.Click += new System.EventHandler(this.btLoad_Click);
            // 
            // btSave
            // 
            this.btSave.Location = new System.Drawing.Point(465, 284);
            this.btSave.Name = "btSave";
            this.btSave.Size = new System.Drawing.Size(75, 23);
            this.btSave.TabIndex = 2;
            this.btSave.Text = "Save";
            this.btSave.UseVisualStyleBackColor = true;
            this.btSave.Click += new System.EventHandler(this.btSave_Click);
            // 
            // Configure
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(552, 319);
            this.Controls.Add(this.btSave);
            this.Controls.Add(this.btLoad);
            this.Controls.Add(this.tabControl1);
            this.Name = "Configure";
            this.Text = "Configure";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTCPSVRIP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMBRequest)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Label lbAddressType;
        private System.Windows.Forms.ComboBox cbAddressType;
        private System.Windows.Forms.Label lbIP;
        private System.Windows.Forms.TextBox tbIP3;
        private System.Windows.Forms.TextBox tbIP2;
        private System.Windows.Forms.TextBox tbIP1;
        private System.Windows.Forms.TextBox tbIP0;
        private System.Windows.Forms.Label lbMask;
        private System.Windows.Forms.TextBox tbMask3;
        private System.Windows.Forms.TextBox tbMask2;
        private System.Windows.Forms.TextBox tbMask1;
        private System.Windows.Forms.TextBox tbMask0;
        private System.Windows.Forms.Label lbGW;
        private System.Windows.Forms.TextBox tbGW3;
        private System.Windows.Forms.TextBox tbGW2;
        private System.Windows.Forms.TextBox tbGW1;
        private System.Windows.Forms.TextBox tbGW0;
        private System.Windows.Forms.Label lbBaudRate;
        private System.Windows.Forms.ComboBox cbBaudRate;
        private System.Windows.Forms.Label lbDataBits;
        private System.Windows.Forms.ComboBox cbDataBits;
        private System.Windows.Forms.Label lbParity;
        private System.Windows.Forms.ComboBox cbParity;
        private System.Windows.Forms.Label lbStopBits;
        private System.Windows.Forms.ComboBox cbStopBits;
        private System.Windows.Forms.CheckBox chkModbusEnable;
        private System.Windows.Forms.DataGridView dgvTCPSVRIP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colServer;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIP3;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIP2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIP1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIP0;
        private System.Windows.Forms.Label lbTotalInput;
        private System.Windows.Forms.TextBox tbTotalInput;
        private System.Windows.Forms.Label lbTotalOutput;
        private System.Windows.Forms.TextBox tbTotalOutput;
        private System.Windows.Forms.Label lbCommandInterval;
        private System.Windows.Forms.TextBox tbCommandInterval;
        private System.Windows.Forms.Label lbDevice;
        private System.Windows.Forms.ComboBox cbDevice;
        private System.Windows.Forms.DataGridView dgvMBRequest;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDeviceOption;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFunctionCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStartAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCount;
        private System.Windows.Forms.Button btLoad;
        private System.Windows.Forms.Button btSave;
    }
}
