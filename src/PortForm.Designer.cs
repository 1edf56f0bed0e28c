namespace EasyModbusClientExample
{
    partial class PortForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.cbbSelectComPort = new System.Windows.Forms.ComboBox();
            this.txtBaudrate = new System.Windows.Forms.TextBox();
            this.lblBaudrate = new System.Windows.Forms.Label();
            this.cbbStopbits = new System.Windows.Forms.ComboBox();
            this.cbbParity = new System.Windows.Forms.ComboBox();
            this.lblStopbits = new System.Windows.Forms.Label();
            this.lblParity = new System.Windows.Forms.Label();
            this.txtSlaveAddressInput = new System.Windows.Forms.TextBox();
            this.txtSlaveAddress = new System.Windows.Forms.Label();
            this.txtCOMPort = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.comboBoxBaudRate = new System.Windows.Forms.ComboBox();
            this.comboBoxSlaveID = new System.Windows.Forms.ComboBox();
            this.cbbDataBits = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbbSelectComPort
            // 
            this.cbbSelectComPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbSelectComPort.FormattingEnabled = true;
            this.cbbSelectComPort.Location = new System.Drawing.Point(77, 17);
            this.cbbSelectComPort.Name = "cbbSelectComPort";
            this.cbbSelectComPort.Size = new System.Drawing.Size(161, 20);
            this.cbbSelectComPort.TabIndex = 59;
            // 
            // txtBaudrate
            // 
            this.txtBaudrate.Location = new System.Drawing.Point(84, 68);
            this.txtBaudrate.Name = "txtBaudrate";
            this.txtBaudrate.Size = new System.Drawing.Size(56, 21);
            this.txtBaudrate.TabIndex = 68;
            this.txtBaudrate.Text = "9600";
            this.txtBaudrate.Visible = false;
            // 
            // lblBaudrate
            // 
            this.lblBaudrate.Location = new System.Drawing.Point(6, 69);
            this.lblBaudrate.Name = "lblBaudrate";
            this.lblBaudrate.Size = new System.Drawing.Size(56, 18);
            this.lblBaudrate.TabIndex = 67;
            this.lblBaudrate.Text = "波特率：";
            // 
            // cbbStopbits
            // 
            this.cbbStopbits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbStopbits.Enabled = false;
            this.cbbStopbits.FormattingEnabled = true;
            this.cbbStopbits.Items.AddRange(new object[] {
            "1",
            "2"});
            this.cbbStopbits.Location = new System.Drawing.Point(77, 147);
            this.cbbStopbits.Name = "cbbStopbits";
            this.cbbStopbits.Size = new System.Drawing.Size(161, 20);
            this.cbbStopbits.TabIndex = 66;
            this.cbbStopbits.SelectedIndexChanged += new System.EventHandler(this.cbbStopbits_SelectedIndexChanged);
            // 
            // cbbParity
            // 
            this.cbbParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbParity.FormattingEnabled = true;
            this.cbbParity.Items.AddRange(new object[] {
            "Even",
            "Odd",
            "None"});
            this.cbbParity.Location = new System.Drawing.Point(77, 121);
            this.cbbParity.Name = "cbbParity";
            this.cbbParity.Size = new System.Drawing.Size(161, 20);
            this.cbbParity.TabIndex = 65;
            this.cbbParity.SelectedIndexChanged += new System.EventHandler(this.cbbParity_SelectedIndexChanged);
            // 
            // lblStopbits
            // 
            this.lblStopbits.Location = new System.Drawing.Point(6, 147);
            this.lblStopbits.Name = "lblStopbits";
            this.lblStopbits.Size = new System.Drawing.Size(56, 18);
            this.lblStopbits.TabIndex = 64;
            this.lblStopbits.Text = "停止位：";
            // 
            // lblParity
            // 
            this.lblParity.Location = new System.Drawing.Point(6, 121);
            this.lblParity.Name = "lblParity";
            this.lblParity.Size = new System.Drawing.Size(56, 18);
            this.lblParity.TabIndex = 63;
            this.lblParity.Text = "校验位：";
            // 
            // txtSlaveAddressInput
            // 
            this.txtSlaveAddressInput.Location = new System.Drawing.Point(167, 43);
            this.txtSlaveAddressInput.Name = "txtSlaveAddressInput";
            this.txtSlaveAddressInput.Size = new System.Drawing.Size(56, 21);
            this.txtSlaveAddressInput.TabIndex = 61;
            this.txtSlaveAddressInput.Text = "1";
            this.txtSlaveAddressInput.Visible = false;
            // 
            // txtSlaveAddress
            // 
            this.txtSlaveAddress.Location = new System.Drawing.Point(6, 43);
            this.txtSlaveAddress.Name = "txtSlaveAddress";
            this.txtSlaveAddress.Size = new System.Drawing.Size(56, 18);
            this.txtSlaveAddress.TabIndex = 60;
            this.txtSlaveAddress.Text = "从站ID：";
            // 
            // txtCOMPort
            // 
            this.txtCOMPort.Location = new System.Drawing.Point(6, 17);
            this.txtCOMPort.Name = "txtCOMPort";
            this.txtCOMPort.Size = new System.Drawing.Size(56, 18);
            this.txtCOMPort.TabIndex = 58;
            this.txtCOMPort.Text = "端口号：";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(182, 173);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(56, 24);
            this.btnOK.TabIndex = 69;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // comboBoxBaudRate
            // 
            this.comboBoxBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBaudRate.FormattingEnabled = true;
            this.comboBoxBaudRate.Location = new System.Drawing.Point(77, 69);
            this.comboBoxBaudRate.Name = "comboBoxBaudRate";
            this.comboBoxBaudRate.Size = new System.Drawing.Size(161, 20);
            this.comboBoxBaudRate.TabIndex = 70;
            // 
            // comboBoxSlaveID
            // 
            this.comboBoxSlaveID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSlaveID.FormattingEnabled = true;
            this.comboBoxSlaveID.Location = new System.Drawing.Point(77, 43);
            this.comboBoxSlaveID.Name = "comboBoxSlaveID";
            this.comboBoxSlaveID.Size = new System.Drawing.Size(161, 20);
            this.comboBoxSlaveID.TabIndex = 71;
            // 
            // cbbDataBits
            // 
            this.cbbDataBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbDataBits.Enabled = false;
            this.cbbDataBits.FormattingEnabled = true;
            this.cbbDataBits.Items.AddRange(new object[] {
            "8",
            "9"});
            this.cbbDataBits.Location = new System.Drawing.Point(77, 95);
            this.cbbDataBits.Name = "cbbDataBits";
            this.cbbDataBits.Size = new System.Drawing.Size(161, 20);
            this.cbbDataBits.TabIndex = 66;
            this.cbbDataBits.SelectedIndexChanged += new System.EventHandler(this.cbbDataBits_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 95);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 18);
            this.label1.TabIndex = 64;
            this.label1.Text = "数据位：";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comboBoxSlaveID);
            this.groupBox1.Controls.Add(this.txtCOMPort);
            this.groupBox1.Controls.Add(this.comboBoxBaudRate);
            this.groupBox1.Controls.Add(this.txtSlaveAddress);
            this.groupBox1.Controls.Add(this.btnOK);
            this.groupBox1.Controls.Add(this.txtSlaveAddressInput);
            this.groupBox1.Controls.Add(this.cbbSelectComPort);
            this.groupBox1.Controls.Add(this.lblParity);
            this.groupBox1.Controls.Add(this.txtBaudrate);
            this.groupBox1.Controls.Add(this.lblStopbits);
            this.groupBox1.Controls.Add(this.lblBaudrate);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cbbDataBits);
            this.groupBox1.Controls.Add(this.cbbParity);
            this.groupBox1.Controls.Add(this.cbbStopbits);
            this.groupBox1.Location = new System.Drawing.Point(12, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(247, 206);
            this.groupBox1.TabIndex = 72;
            this.groupBox1.TabStop = false;
            // 
            // PortForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(270, 216);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "PortForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "端口设置";
            this.Load += new System.EventHandler(this.PortForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.ComboBox cbbSelectComPort;

        public System.Windows.Forms.TextBox txtBaudrate;
        public System.Windows.Forms.Label lblBaudrate;
        public System.Windows.Forms.ComboBox cbbStopbits;
        public System.Windows.Forms.ComboBox cbbParity;
        public System.Windows.Forms.Label lblStopbits;
        public System.Windows.Forms.Label lblParity;
        public System.Windows.Forms.TextBox txtSlaveAddressInput;
        public System.Windows.Forms.Label txtSlaveAddress;

        public System.Windows.Forms.Label txtCOMPort;

        public System.Windows.Forms.Button btnOK;

        public System.Windows.Forms.ComboBox comboBoxBaudRate;
        public System.Windows.Forms.ComboBox comboBoxSlaveID;
        public System.Windows.Forms.ComboBox cbbDataBits;
        public System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
