using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EasyModbusClientExample.TT108Master
{
    partial class DeviceIdentificationForm
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.labelFormName = new Label();
            this.label1 = new Label();
            this.textBoxManufacture = new TextBox();
            this.label2 = new Label();
            this.textBoxProductDesignation = new TextBox();
            this.label3 = new Label();
            this.textBoxDeviceVersion = new TextBox();
            this.label4 = new Label();
            this.cmbSlaveID = new ComboBox();
            this.label5 = new Label();
            this.cmbBaudRate = new ComboBox();
            this.label6 = new Label();
            this.cmbDataBits = new ComboBox();
            this.label7 = new Label();
            this.cmbParityMode = new ComboBox();
            this.label8 = new Label();
            this.cmbStopBits = new ComboBox();
            this.label9 = new Label();
            this.textBoxTemperatureValueOfChannel_1 = new TextBox();
            this.textBoxTypeOfChannel_1 = new TextBox();
            this.textBoxUnitOfChannel_1 = new TextBox();
            this.label10 = new Label();
            this.textBoxTemperatureValueOfChannel_2 = new TextBox();
            this.textBoxTypeOfChannel_2 = new TextBox();
            this.textBoxUnitOfChannel_2 = new TextBox();
            this.label11 = new Label();
            this.textBoxTemperatureValueOfChannel_3 = new TextBox();
            this.textBoxTypeOfChannel_3 = new TextBox();
            this.textBoxUnitOfChannel_3 = new TextBox();
            this.label12 = new Label();
            this.textBoxTemperatureValueOfChannel_4 = new TextBox();
            this.textBoxTypeOfChannel_4 = new TextBox();
            this.textBoxUnitOfChannel_4 = new TextBox();
            this.label13 = new Label();
            this.textBoxTemperatureValueOfChannel_5 = new TextBox();
            this.textBoxTypeOfChannel_5 = new TextBox();
            this.textBoxUnitOfChannel_5 = new TextBox();
            this.label14 = new Label();
            this.textBoxTemperatureValueOfChannel_6 = new TextBox();
            this.textBoxTypeOfChannel_6 = new TextBox();
            this.textBoxUnitOfChannel_6 = new TextBox();
            this.label15 = new Label();
            this.textBoxTemperatureValueOfChannel_7 = new TextBox();
            this.textBoxTypeOfChannel_7 = new TextBox();
            this.textBoxUnitOfChannel_7 = new TextBox();
            this.label16 = new Label();
            this.textBoxTemperatureValueOfChannel_8 = new TextBox();
            this.textBoxTypeOfChannel_8 = new TextBox();
            this.textBoxUnitOfChannel_8 = new TextBox();
            this.label17 = new Label();
            this.textBoxColdEndTemperatureValue = new TextBox();
            this.textBoxColdEndUnit = new TextBox();
            this.label18 = new Label();
            this.textBoxMaxCollectedValue = new TextBox();
            this.label19 = new Label();
            this.textBoxMinCollectedValue = new TextBox();
            this.label20 = new Label();
            this.textBoxAverageCollectedValue = new TextBox();
            this.panelUpload = new Panel();
            this.comboBoxPhysicalTag = new ComboBox();
            this.UploadlabelTag = new Label();
            this.UploadlabelTagDescription = new Label();
            this.UploadlabelLocalization = new Label();
            this.UploadlabelApplication = new Label();
            this.UploadlabelAlgorithm = new Label();
            this.UploadlabelESP_1 = new Label();
            this.UploadlabelESP_2 = new Label();
            this.UploadlabelESP_3 = new Label();
            this.UploadlabelESP_4 = new Label();
            this.UploadlabelESP_5 = new Label();
            this.UploadlabelESP_6 = new Label();
            this.UploadlabelESP_7 = new Label();
            this.UploadlabelESP_8 = new Label();
            this.UploadlabelESP_9 = new Label();
            this.UploadlabelESP_10 = new Label();
            this.UploadlabelESP_11 = new Label();
            this.UploadlabelESP_12 = new Label();
            this.UploadlabelESP_13 = new Label();
            this.UploadlabelESP_14 = new Label();
            this.UploadlabelESP_15 = new Label();
            this.UploadlabelESP_16 = new Label();
            this.UploadlabelULRV = new Label();
            this.UploadlabelUURV = new Label();
            this.UploadnSelectedLevel = new NumericUpDown();
            this.groupBox1.SuspendLayout();
            this.panelUpload.SuspendLayout();
            ((ISupportInitialize)(this.UploadnSelectedLevel)).BeginInit();
            this.SuspendLayout();
            // 
            // labelFormName
            // 
            this.labelFormName.BackColor = Color.Cyan;
            this.labelFormName.BorderStyle = BorderStyle.FixedSingle;
            this.labelFormName.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.labelFormName.Location = new Point(1, 32);
            this.labelFormName.Name = "labelFormName";
            this.labelFormName.Size = new Size(730, 24);
            this.labelFormName.TabIndex = 0;
            this.labelFormName.Text = "    》    》    设备标识(Device Identification)";
            this.labelFormName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.BackColor = SystemColors.ControlDark;
            this.label1.BorderStyle = BorderStyle.FixedSingle;
            this.label1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new Point(2, 57);
            this.label1.Name = "label1";
            this.label1.Size = new Size(300, 23);
            this.label1.TabIndex = 1;
            this.label1.Text = "制造商(Manufacturer)";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // textBoxManufacture
            // 
            this.textBoxManufacture.BackColor = SystemColors.ControlDark;
            this.textBoxManufacture.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxManufacture.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxManufacture.Location = new Point(303, 57);
            this.textBoxManufacture.Name = "textBoxManufacture";
            this.textBoxManufacture.ReadOnly = true;
            this.textBoxManufacture.Size = new Size(428, 23);
            this.textBoxManufacture.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.BackColor = SystemColors.ControlDark;
            this.label2.BorderStyle = BorderStyle.FixedSingle;
            this.label2.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new Point(2, 81);
            this.label2.Name = "label2";
            this.label2.Size = new Size(300, 23);
            this.label2.TabIndex = 3;
            this.label2.Text = "产品名称(Product designation)";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // textBoxProductDesignation
            // 
            this.textBoxProductDesignation.BackColor = SystemColors.ControlDark;
            this.textBoxProductDesignation.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxProductDesignation.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxProductDesignation.Location = new Point(303, 81);
            this.textBoxProductDesignation.Name = "textBoxProductDesignation";
            this.textBoxProductDesignation.ReadOnly = true;
            this.textBoxProductDesignation.Size = new Size(428, 23);
            this.textBoxProductDesignation.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.BackColor = SystemColors.ControlDark;
            this.label3.BorderStyle = BorderStyle.FixedSingle;
            this.label3.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new Point(2, 105);
            this.label3.Name = "label3";
            this.label3.Size = new Size(300, 23);
            this.label3.TabIndex = 5;
            this.label3.Text = "版本(Device version)";
            this.label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // textBoxDeviceVersion
            // 
            this.textBoxDeviceVersion.BackColor = SystemColors.ControlDark;
            this.textBoxDeviceVersion.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxDeviceVersion.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxDeviceVersion.Location = new Point(303, 105);
            this.textBoxDeviceVersion.Name = "textBoxDeviceVersion";
            this.textBoxDeviceVersion.ReadOnly = true;
            this.textBoxDeviceVersion.Size = new Size(428, 23);
            this.textBoxDeviceVersion.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.BackColor = SystemColors.ControlDark;
            this.label4.BorderStyle = BorderStyle.FixedSingle;
            this.label4.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new Point(2, 129);
            this.label4.Name = "label4";
            this.label4.Size = new Size(300, 23);
            this.label4.TabIndex = 7;
            this.label4.Text = "从站ID(Slave ID)";
            this.label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cmbSlaveID
            // 
            this.cmbSlaveID.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSlaveID.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cmbSlaveID.FormattingEnabled = true;
            this.cmbSlaveID.Location = new Point(303, 129);
            this.cmbSlaveID.Name = "cmbSlaveID";
            this.cmbSlaveID.Size = new Size(240, 25);
            this.cmbSlaveID.TabIndex = 8;
            this.cmbSlaveID.SelectedIndexChanged += new EventHandler(this.cmbSlaveID_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.BackColor = SystemColors.ControlDark;
            this.label5.BorderStyle = BorderStyle.FixedSingle;
            this.label5.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new Point(2, 153);
            this.label5.Name = "label5";
            this.label5.Size = new Size(300, 23);
            this.label5.TabIndex = 9;
            this.label5.Text = "波特率(Baud rate)";
            this.label5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cmbBaudRate
            // 
            this.cmbBaudRate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbBaudRate.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cmbBaudRate.FormattingEnabled = true;
            this.cmbBaudRate.Location = new Point(303, 153);
            this.cmbBaudRate.Name = "cmbBaudRate";
            this.cmbBaudRate.Size = new Size(240, 25);
            this.cmbBaudRate.TabIndex = 10;
            this.cmbBaudRate.SelectedIndexChanged += new EventHandler(this.cmbBaudRate_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.BackColor = SystemColors.ControlDark;
            this.label6.BorderStyle = BorderStyle.FixedSingle;
            this.label6.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new Point(2, 177);
            this.label6.Name = "label6";
            this.label6.Size = new Size(300, 23);
            this.label6.TabIndex = 11;
            this.label6.Text = "数据位(Data bits)";
            this.label6.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cmbDataBits
            // 
            this.cmbDataBits.BackColor = SystemColors.ControlDark;
            this.cmbDataBits.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDataBits.Enabled = false;
            this.cmbDataBits.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cmbDataBits.FormattingEnabled = true;
            this.cmbDataBits.Location = new Point(303, 177);
            this.cmbDataBits.Name = "cmbDataBits";
            this.cmbDataBits.Size = new Size(240, 25);
            this.cmbDataBits.TabIndex = 12;
            this.cmbDataBits.SelectedIndexChanged += new EventHandler(this.cmbDataBits_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.BackColor = SystemColors.ControlDark;
            this.label7.BorderStyle = BorderStyle.FixedSingle;
            this.label7.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new Point(2, 201);
            this.label7.Name = "label7";
            this.label7.Size = new Size(300, 23);
            this.label7.TabIndex = 13;
            this.label7.Text = "校验位(Parity)";
            this.label7.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cmbParityMode
            // 
            this.cmbParityMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbParityMode.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cmbParityMode.FormattingEnabled = true;
            this.cmbParityMode.Location = new Point(303, 201);
            this.cmbParityMode.Name = "cmbParityMode";
            this.cmbParityMode.Size = new Size(240, 25);
            this.cmbParityMode.TabIndex = 14;
            this.cmbParityMode.SelectedIndexChanged += new EventHandler(this.cmbParityMode_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.BackColor = SystemColors.ControlDark;
            this.label8.BorderStyle = BorderStyle.FixedSingle;
            this.label8.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new Point(2, 225);
            this.label8.Name = "label8";
            this.label8.Size = new Size(300, 23);
            this.label8.TabIndex = 15;
            this.label8.Text = "停止位(Stop bits)";
            this.label8.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cmbStopBits
            // 
            this.cmbStopBits.BackColor = SystemColors.ControlDark;
            this.cmbStopBits.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbStopBits.Enabled = false;
            this.cmbStopBits.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cmbStopBits.FormattingEnabled = true;
            this.cmbStopBits.Location = new Point(303, 225);
            this.cmbStopBits.Name = "cmbStopBits";
            this.cmbStopBits.Size = new Size(240, 25);
            this.cmbStopBits.TabIndex = 16;
            this.cmbStopBits.SelectedIndexChanged += new EventHandler(this.cmbStopBits_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.BackColor = SystemColors.ControlDark;
            this.label9.BorderStyle = BorderStyle.FixedSingle;
            this.label9.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new Point(2, 249);
            this.label9.Name = "label9";
            this.label9.Size = new Size(300, 23);
            this.label9.TabIndex = 17;
            this.label9.Text = "通道1温度(Temperature of channel 1)";
            this.label9.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // textBoxTemperatureValueOfChannel_1
            // 
            this.textBoxTemperatureValueOfChannel_1.BackColor = Color.CadetBlue;
            this.textBoxTemperatureValueOfChannel_1.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxTemperatureValueOfChannel_1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxTemperatureValueOfChannel_1.Location = new Point(303, 249);
            this.textBoxTemperatureValueOfChannel_1.Name = "textBoxTemperatureValueOfChannel_1";
            this.textBoxTemperatureValueOfChannel_1.ReadOnly = true;
            this.textBoxTemperatureValueOfChannel_1.Size = new Size(240, 23);
            this.textBoxTemperatureValueOfChannel_1.TabIndex = 18;
            // 
            // textBoxTypeOfChannel_1
            // 
            this.textBoxTypeOfChannel_1.BackColor = SystemColors.ControlDark;
            this.textBoxTypeOfChannel_1.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxTypeOfChannel_1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxTypeOfChannel_1.Location = new Point(543, 249);
            this.textBoxTypeOfChannel_1.Name = "textBoxTypeOfChannel_1";
            this.textBoxTypeOfChannel_1.ReadOnly = true;
            this.textBoxTypeOfChannel_1.Size = new Size(110, 23);
            this.textBoxTypeOfChannel_1.TabIndex = 19;
            // 
            // textBoxUnitOfChannel_1
            // 
            this.textBoxUnitOfChannel_1.BackColor = SystemColors.ControlDark;
            this.textBoxUnitOfChannel_1.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxUnitOfChannel_1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxUnitOfChannel_1.Location = new Point(653, 249);
            this.textBoxUnitOfChannel_1.Name = "textBoxUnitOfChannel_1";
            this.textBoxUnitOfChannel_1.ReadOnly = true;
            this.textBoxUnitOfChannel_1.Size = new Size(78, 23);
            this.textBoxUnitOfChannel_1.TabIndex = 20;
            // 
            // label10
            // 
            this.label10.BackColor = SystemColors.ControlDark;
            this.label10.BorderStyle = BorderStyle.FixedSingle;
            this.label10.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new Point(2, 273);
            this.label10.Name = "label10";
            this.label10.Size = new Size(300, 23);
            this.label10.TabIndex = 21;
            this.label10.Text = "通道2温度(Temperature of channel 2)";
            this.label10.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // textBoxTemperatureValueOfChannel_2
            // 
            this.textBoxTemperatureValueOfChannel_2.BackColor = Color.CadetBlue;
            this.textBoxTemperatureValueOfChannel_2.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxTemperatureValueOfChannel_2.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxTemperatureValueOfChannel_2.Location = new Point(303, 273);
            this.textBoxTemperatureValueOfChannel_2.Name = "textBoxTemperatureValueOfChannel_2";
            this.textBoxTemperatureValueOfChannel_2.ReadOnly = true;
            this.textBoxTemperatureValueOfChannel_2.Size = new Size(240, 23);
            this.textBoxTemperatureValueOfChannel_2.TabIndex = 22;
            // 
            // textBoxTypeOfChannel_2
            // 
            this.textBoxTypeOfChannel_2.BackColor = SystemColors.ControlDark;
            this.textBoxTypeOfChannel_2.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxTypeOfChannel_2.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxTypeOfChannel_2.Location = new Point(543, 273);
            this.textBoxTypeOfChannel_2.Name = "textBoxTypeOfChannel_2";
            this.textBoxTypeOfChannel_2.ReadOnly = true;
            this.textBoxTypeOfChannel_2.Size = new Size(110, 23);
            this.textBoxTypeOfChannel_2.TabIndex = 23;
            // 
            // textBoxUnitOfChannel_2
            // 
            this.textBoxUnitOfChannel_2.BackColor = SystemColors.ControlDark;
            this.textBoxUnitOfChannel_2.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxUnitOfChannel_2.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxUnitOfChannel_2.Location = new Point(653, 273);
            this.textBoxUnitOfChannel_2.Name = "textBoxUnitOfChannel_2";
            this.textBoxUnitOfChannel_2.ReadOnly = true;
            this.textBoxUnitOfChannel_2.Size = new Size(78, 23);
            this.textBoxUnitOfChannel_2.TabIndex = 24;
            // 
            // label11
            // 
            this.label11.BackColor = SystemColors.ControlDark;
            this.label11.BorderStyle = BorderStyle.FixedSingle;
            this.label11.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new Point(2, 297);
            this.label11.Name = "label11";
            this.label11.Size = new Size(300, 23);
            this.label11.TabIndex = 25;
            this.label11.Text = "通道3温度(Temperature of channel 3)";
            this.label11.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // textBoxTemperatureValueOfChannel_3
            // 
            this.textBoxTemperatureValueOfChannel_3.BackColor = Color.CadetBlue;
            this.textBoxTemperatureValueOfChannel_3.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxTemperatureValueOfChannel_3.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxTemperatureValueOfChannel_3.Location = new Point(303, 297);
            this.textBoxTemperatureValueOfChannel_3.Name = "textBoxTemperatureValueOfChannel_3";
            this.textBoxTemperatureValueOfChannel_3.ReadOnly = true;
            this.textBoxTemperatureValueOfChannel_3.Size = new Size(240, 23);
            this.textBoxTemperatureValueOfChannel_3.TabIndex = 26;
            // 
            // textBoxTypeOfChannel_3
            // 
            this.textBoxTypeOfChannel_3.BackColor = SystemColors.ControlDark;
            this.textBoxTypeOfChannel_3.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxTypeOfChannel_3.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxTypeOfChannel_3.Location = new Point(543, 297);
            this.textBoxTypeOfChannel_3.Name = "textBoxTypeOfChannel_3";
            this.textBoxTypeOfChannel_3.ReadOnly = true;
            this.textBoxTypeOfChannel_3.Size = new Size(110, 23);
            this.textBoxTypeOfChannel_3.TabIndex = 27;
            // 
            // textBoxUnitOfChannel_3
            // 
            this.textBoxUnitOfChannel_3.BackColor = SystemColors.ControlDark;
            this.textBoxUnitOfChannel_3.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxUnitOfChannel_3.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxUnitOfChannel_3.Location = new Point(653, 297);
            this.textBoxUnitOfChannel_3.Name = "textBoxUnitOfChannel_3";
            this.textBoxUnitOfChannel_3.ReadOnly = true;
            this.textBoxUnitOfChannel_3.Size = new Size(78, 23);
            this.textBoxUnitOfChannel_3.TabIndex = 28;
            // 
            // label12
            // 
            this.label12.BackColor = SystemColors.ControlDark;
            this.label12.BorderStyle = BorderStyle.FixedSingle;
            this.label12.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label12.Location = new Point(2, 321);
            this.label12.Name = "label12";
            this.label12.Size = new Size(300, 23);
            this.label12.TabIndex = 29;
            this.label12.Text = "通道4温度(Temperature of channel 4)";
            this.label12.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // textBoxTemperatureValueOfChannel_4
            // 
            this.textBoxTemperatureValueOfChannel_4.BackColor = Color.CadetBlue;
            this.textBoxTemperatureValueOfChannel_4.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxTemperatureValueOfChannel_4.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxTemperatureValueOfChannel_4.Location = new Point(303, 321);
            this.textBoxTemperatureValueOfChannel_4.Name = "textBoxTemperatureValueOfChannel_4";
            this.textBoxTemperatureValueOfChannel_4.ReadOnly = true;
            this.textBoxTemperatureValueOfChannel_4.Size = new Size(240, 23);
            this.textBoxTemperatureValueOfChannel_4.TabIndex = 30;
            // 
            // textBoxTypeOfChannel_4
            // 
            this.textBoxTypeOfChannel_4.BackColor = SystemColors.ControlDark;
            this.textBoxTypeOfChannel_4.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxTypeOfChannel_4.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxTypeOfChannel_4.Location = new Point(543, 321);
            this.textBoxTypeOfChannel_4.Name = "textBoxTypeOfChannel_4";
            this.textBoxTypeOfChannel_4.ReadOnly = true;
            this.textBoxTypeOfChannel_4.Size = new Size(110, 23);
            this.textBoxTypeOfChannel_4.TabIndex = 31;
            // 
            // textBoxUnitOfChannel_4
            // 
            this.textBoxUnitOfChannel_4.BackColor = SystemColors.ControlDark;
            this.textBoxUnitOfChannel_4.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxUnitOfChannel_4.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxUnitOfChannel_4.Location = new Point(653, 321);
            this.textBoxUnitOfChannel_4.Name = "textBoxUnitOfChannel_4";
            this.textBoxUnitOfChannel_4.ReadOnly = true;
            this.textBoxUnitOfChannel_4.Size = new Size(78, 23);
            this.textBoxUnitOfChannel_4.TabIndex = 32;
            // 
            // label13
            // 
            this.label13.BackColor = SystemColors.ControlDark;
            this.label13.BorderStyle = BorderStyle.FixedSingle;
            this.label13.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label13.Location = new Point(2, 345);
            this.label13.Name = "label13";
            this.label13.Size = new Size(300, 23);
            this.label13.TabIndex = 33;
            this.label13.Text = "通道5温度(Temperature of channel 5)";
            this.label13.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // textBoxTemperatureValueOfChannel_5
            // 
            this.textBoxTemperatureValueOfChannel_5.BackColor = Color.CadetBlue;
            this.textBoxTemperatureValueOfChannel_5.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxTemperatureValueOfChannel_5.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxTemperatureValueOfChannel_5.Location = new Point(303, 345);
            this.textBoxTemperatureValueOfChannel_5.Name = "textBoxTemperatureValueOfChannel_5";
            this.textBoxTemperatureValueOfChannel_5.ReadOnly = true;
            this.textBoxTemperatureValueOfChannel_5.Size = new Size(240, 23);
            this.textBoxTemperatureValueOfChannel_5.TabIndex = 34;
            // 
            // textBoxTypeOfChannel_5
            // 
            this.textBoxTypeOfChannel_5.BackColor = SystemColors.ControlDark;
            this.textBoxTypeOfChannel_5.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxTypeOfChannel_5.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxTypeOfChannel_5.Location = new Point(543, 345);
            this.textBoxTypeOfChannel_5.Name = "textBoxTypeOfChannel_5";
            this.textBoxTypeOfChannel_5.ReadOnly = true;
            this.textBoxTypeOfChannel_5.Size = new Size(110, 23);
            this.textBoxTypeOfChannel_5.TabIndex = 35;
            // 
            // textBoxUnitOfChannel_5
            // 
            this.textBoxUnitOfChannel_5.BackColor = SystemColors.ControlDark;
            this.textBoxUnitOfChannel_5.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxUnitOfChannel_5.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxUnitOfChannel_5.Location = new Point(653, 345);
            this.textBoxUnitOfChannel_5.Name = "textBoxUnitOfChannel_5";
            this.textBoxUnitOfChannel_5.ReadOnly = true;
            this.textBoxUnitOfChannel_5.Size = new Size(78, 23);
            this.textBoxUnitOfChannel_5.TabIndex = 36;
            // 
            // label14
            // 
            this.label14.BackColor = SystemColors.ControlDark;
            this.label14.BorderStyle = BorderStyle.FixedSingle;
            this.label14.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label14.Location = new Point(2, 369);
            this.label14.Name = "label14";
            this.label14.Size = new Size(300, 23);
            this.label14.TabIndex = 37;
            this.label14.Text = "通道6温度(Temperature of channel 6)";
            this.label14.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // textBoxTemperatureValueOfChannel_6
            // 
            this.textBoxTemperatureValueOfChannel_6.BackColor = Color.CadetBlue;
            this.textBoxTemperatureValueOfChannel_6.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxTemperatureValueOfChannel_6.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxTemperatureValueOfChannel_6.Location = new Point(303, 369);
            this.textBoxTemperatureValueOfChannel_6.Name = "textBoxTemperatureValueOfChannel_6";
            this.textBoxTemperatureValueOfChannel_6.ReadOnly = true;
            this.textBoxTemperatureValueOfChannel_6.Size = new Size(240, 23);
            this.textBoxTemperatureValueOfChannel_6.TabIndex = 38;
            // 
            // textBoxTypeOfChannel_6
            // 
            this.textBoxTypeOfChannel_6.BackColor = SystemColors.ControlDark;
            this.textBoxTypeOfChannel_6.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxTypeOfChannel_6.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxTypeOfChannel_6.Location = new Point(543, 369);
            this.textBoxTypeOfChannel_6.Name = "textBoxTypeOfChannel_6";
            this.textBoxTypeOfChannel_6.ReadOnly = true;
            this.textBoxTypeOfChannel_6.Size = new Size(110, 23);
            this.textBoxTypeOfChannel_6.TabIndex = 39;
            // 
            // textBoxUnitOfChannel_6
            // 
            this.textBoxUnitOfChannel_6.BackColor = SystemColors.ControlDark;
            this.textBoxUnitOfChannel_6.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxUnitOfChannel_6.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxUnitOfChannel_6.Location = new Point(653, 369);
            this.textBoxUnitOfChannel_6.Name = "textBoxUnitOfChannel_6";
            this.textBoxUnitOfChannel_6.ReadOnly = true;
            this.textBoxUnitOfChannel_6.Size = new Size(78, 23);
            this.textBoxUnitOfChannel_6.TabIndex = 40;
            // 
            // label15
            // 
            this.label15.BackColor = SystemColors.ControlDark;
            this.label15.BorderStyle = BorderStyle.FixedSingle;
            this.label15.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label15.Location = new Point(2, 393);
            this.label15.Name = "label15";
            this.label15.Size = new Size(300, 23);
            this.label15.TabIndex = 41;
            this.label15.Text = "通道7温度(Temperature of channel 7)";
            this.label15.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // textBoxTemperatureValueOfChannel_7
            // 
            this.textBoxTemperatureValueOfChannel_7.BackColor = Color.CadetBlue;
            this.textBoxTemperatureValueOfChannel_7.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxTemperatureValueOfChannel_7.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxTemperatureValueOfChannel_7.Location = new Point(303, 393);
            this.textBoxTemperatureValueOfChannel_7.Name = "textBoxTemperatureValueOfChannel_7";
            this.textBoxTemperatureValueOfChannel_7.ReadOnly = true;
            this.textBoxTemperatureValueOfChannel_7.Size = new Size(240, 23);
            this.textBoxTemperatureValueOfChannel_7.TabIndex = 42;
            // 
            // textBoxTypeOfChannel_7
            // 
            this.textBoxTypeOfChannel_7.BackColor = SystemColors.ControlDark;
            this.textBoxTypeOfChannel_7.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxTypeOfChannel_7.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxTypeOfChannel_7.Location = new Point(543, 393);
            this.textBoxTypeOfChannel_7.Name = "textBoxTypeOfChannel_7";
            this.textBoxTypeOfChannel_7.ReadOnly = true;
            this.textBoxTypeOfChannel_7.Size = new Size(110, 23);
            this.textBoxTypeOfChannel_7.TabIndex = 43;
            // 
            // textBoxUnitOfChannel_7
            // 
            this.textBoxUnitOfChannel_7.BackColor = SystemColors.ControlDark;
            this.textBoxUnitOfChannel_7.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxUnitOfChannel_7.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxUnitOfChannel_7.Location = new Point(653, 393);
            this.textBoxUnitOfChannel_7.Name = "textBoxUnitOfChannel_7";
            this.textBoxUnitOfChannel_7.ReadOnly = true;
            this.textBoxUnitOfChannel_7.Size = new Size(78, 23);
            this.textBoxUnitOfChannel_7.TabIndex = 44;
            // 
            // label16
            // 
            this.label16.BackColor = SystemColors.ControlDark;
            this.label16.BorderStyle = BorderStyle.FixedSingle;
            this.label16.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label16.Location = new Point(2, 417);
            this.label16.Name = "label16";
            this.label16.Size = new Size(300, 23);
            this.label16.TabIndex = 45;
            this.label16.Text = "通道8温度(Temperature of channel 8)";
            this.label16.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // textBoxTemperatureValueOfChannel_8
            // 
            this.textBoxTemperatureValueOfChannel_8.BackColor = Color.CadetBlue;
            this.textBoxTemperatureValueOfChannel_8.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxTemperatureValueOfChannel_8.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxTemperatureValueOfChannel_8.Location = new Point(303, 417);
            this.textBoxTemperatureValueOfChannel_8.Name = "textBoxTemperatureValueOfChannel_8";
            this.textBoxTemperatureValueOfChannel_8.ReadOnly = true;
            this.textBoxTemperatureValueOfChannel_8.Size = new Size(240, 23);
            this.textBoxTemperatureValueOfChannel_8.TabIndex = 46;
            // 
            // textBoxTypeOfChannel_8
            // 
            this.textBoxTypeOfChannel_8.BackColor = SystemColors.ControlDark;
            this.textBoxTypeOfChannel_8.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxTypeOfChannel_8.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxTypeOfChannel_8.Location = new Point(543, 417);
            this.textBoxTypeOfChannel_8.Name = "textBoxTypeOfChannel_8";
            this.textBoxTypeOfChannel_8.ReadOnly = true;
            this.textBoxTypeOfChannel_8.Size = new Size(110, 23);
            this.textBoxTypeOfChannel_8.TabIndex = 47;
            // 
            // textBoxUnitOfChannel_8
            // 
            this.textBoxUnitOfChannel_8.BackColor = SystemColors.ControlDark;
            this.textBoxUnitOfChannel_8.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxUnitOfChannel_8.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxUnitOfChannel_8.Location = new Point(653, 417);
            this.textBoxUnitOfChannel_8.Name = "textBoxUnitOfChannel_8";
            this.textBoxUnitOfChannel_8.ReadOnly = true;
            this.textBoxUnitOfChannel_8.Size = new Size(78, 23);
            this.textBoxUnitOfChannel_8.TabIndex = 48;
            // 
            // label17
            // 
            this.label17.BackColor = SystemColors.ControlDark;
            this.label17.BorderStyle = BorderStyle.FixedSingle;
            this.label17.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label17.Location = new Point(2, 441);
            this.label17.Name = "label17";
            this.label17.Size = new Size(300, 23);
            this.label17.TabIndex = 49;
            this.label17.Text = "冷端温度(Temperature of cold end)";
            this.label17.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // textBoxColdEndTemperatureValue
            // 
            this.textBoxColdEndTemperatureValue.BackColor = Color.CadetBlue;
            this.textBoxColdEndTemperatureValue.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxColdEndTemperatureValue.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxColdEndTemperatureValue.Location = new Point(303, 441);
            this.textBoxColdEndTemperatureValue.Name = "textBoxColdEndTemperatureValue";
            this.textBoxColdEndTemperatureValue.ReadOnly = true;
            this.textBoxColdEndTemperatureValue.Size = new Size(240, 23);
            this.textBoxColdEndTemperatureValue.TabIndex = 50;
            // 
            // textBoxColdEndUnit
            // 
            this.textBoxColdEndUnit.BackColor = SystemColors.ControlDark;
            this.textBoxColdEndUnit.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxColdEndUnit.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxColdEndUnit.Location = new Point(543, 441);
            this.textBoxColdEndUnit.Name = "textBoxColdEndUnit";
            this.textBoxColdEndUnit.ReadOnly = true;
            this.textBoxColdEndUnit.Size = new Size(188, 23);
            this.textBoxColdEndUnit.TabIndex = 51;
            this.textBoxColdEndUnit.Text = "°C";
            // 
            // label18
            // 
            this.label18.BackColor = SystemColors.ControlDark;
            this.label18.BorderStyle = BorderStyle.FixedSingle;
            this.label18.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label18.Location = new Point(2, 465);
            this.label18.Name = "label18";
            this.label18.Size = new Size(300, 23);
            this.label18.TabIndex = 52;
            this.label18.Text = "最大值(Maximum)";
            this.label18.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // textBoxMaxCollectedValue
            // 
            this.textBoxMaxCollectedValue.BackColor = Color.CadetBlue;
            this.textBoxMaxCollectedValue.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxMaxCollectedValue.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxMaxCollectedValue.Location = new Point(303, 465);
            this.textBoxMaxCollectedValue.Name = "textBoxMaxCollectedValue";
            this.textBoxMaxCollectedValue.ReadOnly = true;
            this.textBoxMaxCollectedValue.Size = new Size(240, 23);
            this.textBoxMaxCollectedValue.TabIndex = 53;
            // 
            // label19
            // 
            this.label19.BackColor = SystemColors.ControlDark;
            this.label19.BorderStyle = BorderStyle.FixedSingle;
            this.label19.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label19.Location = new Point(2, 489);
            this.label19.Name = "label19";
            this.label19.Size = new Size(300, 23);
            this.label19.TabIndex = 54;
            this.label19.Text = "最小值(Minimum)";
            this.label19.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // textBoxMinCollectedValue
            // 
            this.textBoxMinCollectedValue.BackColor = Color.CadetBlue;
            this.textBoxMinCollectedValue.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxMinCollectedValue.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxMinCollectedValue.Location = new Point(303, 489);
            this.textBoxMinCollectedValue.Name = "textBoxMinCollectedValue";
            this.textBoxMinCollectedValue.ReadOnly = true;
            this.textBoxMinCollectedValue.Size = new Size(240, 23);
            this.textBoxMinCollectedValue.TabIndex = 55;
            // 
            // label20
            // 
            this.label20.BackColor = SystemColors.ControlDark;
            this.label20.BorderStyle = BorderStyle.FixedSingle;
            this.label20.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label20.Location = new Point(2, 513);
            this.label20.Name = "label20";
            this.label20.Size = new Size(300, 23);
            this.label20.TabIndex = 56;
            this.label20.Text = "平均值(Average)";
            this.label20.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // textBoxAverageCollectedValue
            // 
            this.textBoxAverageCollectedValue.BackColor = Color.CadetBlue;
            this.textBoxAverageCollectedValue.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxAverageCollectedValue.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxAverageCollectedValue.Location = new Point(303, 513);
            this.textBoxAverageCollectedValue.Name = "textBoxAverageCollectedValue";
            this.textBoxAverageCollectedValue.ReadOnly = true;
            this.textBoxAverageCollectedValue.Size = new Size(240, 23);
            this.textBoxAverageCollectedValue.TabIndex = 57;
            // 
            // comboBoxPhysicalTag
            // 
            this.comboBoxPhysicalTag.FormattingEnabled = true;
            this.comboBoxPhysicalTag.Location = new Point(3, 3);
            this.comboBoxPhysicalTag.Name = "comboBoxPhysicalTag";
            this.comboBoxPhysicalTag.Size = new Size(121, 20);
            this.comboBoxPhysicalTag.TabIndex = 0;
            // 
            // UploadlabelTag
            // 
            this.UploadlabelTag.Location = new Point(3, 26);
            this.UploadlabelTag.Name = "UploadlabelTag";
            this.UploadlabelTag.Size = new Size(121, 20);
            this.UploadlabelTag.TabIndex = 1;
            // 
            // UploadlabelTagDescription
            // 
            this.UploadlabelTagDescription.Location = new Point(3, 46);
            this.UploadlabelTagDescription.Name = "UploadlabelTagDescription";
            this.UploadlabelTagDescription.Size = new Size(121, 20);
            this.UploadlabelTagDescription.TabIndex = 2;
            // 
            // UploadlabelLocalization
            // 
            this.UploadlabelLocalization.Location = new Point(3, 66);
            this.UploadlabelLocalization.Name = "UploadlabelLocalization";
            this.UploadlabelLocalization.Size = new Size(121, 20);
            this.UploadlabelLocalization.TabIndex = 3;
            // 
            // UploadlabelApplication
            // 
            this.UploadlabelApplication.Location = new Point(3, 86);
            this.UploadlabelApplication.Name = "UploadlabelApplication";
            this.UploadlabelApplication.Size = new Size(121, 20);
            this.UploadlabelApplication.TabIndex = 4;
            // 
            // UploadlabelAlgorithm
            // 
            this.UploadlabelAlgorithm.Location = new Point(3, 106);
            this.UploadlabelAlgorithm.Name = "UploadlabelAlgorithm";
            this.UploadlabelAlgorithm.Size = new Size(121, 20);
            this.UploadlabelAlgorithm.TabIndex = 5;
            // 
            // UploadlabelESP_1
            // 
            this.UploadlabelESP_1.Location = new Point(3, 126);
            this.UploadlabelESP_1.Name = "UploadlabelESP_1";
            this.UploadlabelESP_1.Size = new Size(121, 20);
            this.UploadlabelESP_1.TabIndex = 6;
            // 
            // UploadlabelESP_2
            // 
            this.UploadlabelESP_2.Location = new Point(3, 146);
            this.UploadlabelESP_2.Name = "UploadlabelESP_2";
            this.UploadlabelESP_2.Size = new Size(121, 20);
            this.UploadlabelESP_2.TabIndex = 7;
            // 
            // UploadlabelESP_3
            // 
            this.UploadlabelESP_3.Location = new Point(3, 166);
            this.UploadlabelESP_3.Name = "UploadlabelESP_3";
            this.UploadlabelESP_3.Size = new Size(121, 20);
            this.UploadlabelESP_3.TabIndex = 8;
            // 
            // UploadlabelESP_4
            // 
            this.UploadlabelESP_4.Location = new Point(3, 186);
            this.UploadlabelESP_4.Name = "UploadlabelESP_4";
            this.UploadlabelESP_4.Size = new Size(121, 20);
            this.UploadlabelESP_4.TabIndex = 9;
            // 
            // UploadlabelESP_5
            // 
            this.UploadlabelESP_5.Location = new Point(3, 206);
            this.UploadlabelESP_5.Name = "UploadlabelESP_5";
            this.UploadlabelESP_5.Size = new Size(121, 20);
            this.UploadlabelESP_5.TabIndex = 10;
            // 
            // UploadlabelESP_6
            // 
            this.UploadlabelESP_6.Location = new Point(3, 226);
            this.UploadlabelESP_6.Name = "UploadlabelESP_6";
            this.UploadlabelESP_6.Size = new Size(121, 20);
            this.UploadlabelESP_6.TabIndex = 11;
            // 
            // UploadlabelESP_7
            // 
            this.UploadlabelESP_7.Location = new Point(3, 246);
            this.UploadlabelESP_7.Name = "UploadlabelESP_7";
            this.UploadlabelESP_7.Size = new Size(121, 20);
            this.UploadlabelESP_7.TabIndex = 12;
            // 
            // UploadlabelESP_8
            // 
            this.UploadlabelESP_8.Location = new Point(3, 266);
            this.UploadlabelESP_8.Name = "UploadlabelESP_8";
            this.UploadlabelESP_8.Size = new Size(121, 20);
            this.UploadlabelESP_8.TabIndex = 13;
            // 
            // UploadlabelESP_9
            // 
            this.UploadlabelESP_9.Location = new Point(3, 286);
            this.UploadlabelESP_9.Name = "UploadlabelESP_9";
            this.UploadlabelESP_9.Size = new Size(121, 20);
            this.UploadlabelESP_9.TabIndex = 14;
            // 
            // UploadlabelESP_10
            // 
            this.UploadlabelESP_10.Location = new Point(3, 306);
            this.UploadlabelESP_10.Name = "UploadlabelESP_10";
            this.UploadlabelESP_10.Size = new Size(121, 20);
            this.UploadlabelESP_10.TabIndex = 15;
            // 
            // UploadlabelESP_11
            // 
            this.UploadlabelESP_11.Location = new Point(3, 326);
            this.UploadlabelESP_11.Name = "UploadlabelESP_11";
            this.UploadlabelESP_11.Size = new Size(121, 20);
            this.UploadlabelESP_11.TabIndex = 16;
            // 
            // UploadlabelESP_12
            // 
            this.UploadlabelESP_12.Location = new Point(3, 346);
            this.UploadlabelESP_12.Name = "UploadlabelESP_12";
            this.UploadlabelESP_12.Size = new Size(121, 20);
            this.UploadlabelESP_12.TabIndex = 17;
            // 
            // UploadlabelESP_13
            // 
            this.UploadlabelESP_13.Location = new Point(3, 366);
            this.UploadlabelESP_13.Name = "UploadlabelESP_13";
            this.UploadlabelESP_13.Size = new Size(121, 20);
            this.UploadlabelESP_13.TabIndex = 18;
            // 
            // UploadlabelESP_14
            // 
            this.UploadlabelESP_14.Location = new Point(3, 386);
            this.UploadlabelESP_14.Name = "UploadlabelESP_14";
            this.UploadlabelESP_14.Size = new Size(121, 20);
            this.UploadlabelESP_14.TabIndex = 19;
            // 
            // UploadlabelESP_15
            // 
            this.UploadlabelESP_15.Location = new Point(3, 406);
            this.UploadlabelESP_15.Name = "UploadlabelESP_15";
            this.UploadlabelESP_15.Size = new Size(121, 20);
            this.UploadlabelESP_15.TabIndex = 20;
            // 
            // UploadlabelESP_16
            // 
            this.UploadlabelESP_16.Location = new Point(3, 426);
            this.UploadlabelESP_16.Name = "UploadlabelESP_16";
            this.UploadlabelESP_16.Size = new Size(121, 20);
            this.UploadlabelESP_16.TabIndex = 21;
            // 
            // UploadlabelULRV
            // 
            this.UploadlabelULRV.Location = new Point(3, 446);
            this.UploadlabelULRV.Name = "UploadlabelULRV";
            this.UploadlabelULRV.Size = new Size(121, 20);
            this.UploadlabelULRV.TabIndex = 22;
            // 
            // UploadlabelUURV
            // 
            this.UploadlabelUURV.Location = new Point(3, 466);
            this.UploadlabelUURV.Name = "UploadlabelUURV";
            this.UploadlabelUURV.Size = new Size(121, 20);
            this.UploadlabelUURV.TabIndex = 23;
            // 
            // UploadnSelectedLevel
            // 
            this.UploadnSelectedLevel.Location = new Point(3, 486);
            this.UploadnSelectedLevel.Name = "UploadnSelectedLevel";
            this.UploadnSelectedLevel.Size = new Size(121, 21);
            this.UploadnSelectedLevel.TabIndex = 24;
            // 
            // panelUpload
            // 
            this.panelUpload.Controls.AddRange(new Control[] {
            this.comboBoxPhysicalTag,
            this.UploadlabelTag,
            this.UploadlabelTagDescription,
            this.UploadlabelLocalization,
            this.UploadlabelApplication,
            this.UploadlabelAlgorithm,
            this.UploadlabelESP_1,
            this.UploadlabelESP_2,
            this.UploadlabelESP_3,
            this.UploadlabelESP_4,
            this.UploadlabelESP_5,
            this.UploadlabelESP_6,
            this.UploadlabelESP_7,
            this.UploadlabelESP_8,
            this.UploadlabelESP_9,
            this.UploadlabelESP_10,
            this.UploadlabelESP_11,
            this.UploadlabelESP_12,
            this.UploadlabelESP_13,
            this.UploadlabelESP_14,
            this.UploadlabelESP_15,
            this.UploadlabelESP_16,
            this.UploadlabelULRV,
            this.UploadlabelUURV,
            this.UploadnSelectedLevel});
            this.panelUpload.Location = new Point(750, 57);
            this.panelUpload.Name = "panelUpload";
            this.panelUpload.Size = new Size(130, 520);
            this.panelUpload.TabIndex = 58;
            this.panelUpload.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.labelFormName);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.textBoxManufacture);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.textBoxProductDesignation);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.textBoxDeviceVersion);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cmbSlaveID);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.cmbBaudRate);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.cmbDataBits);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.cmbParityMode);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.cmbStopBits);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.textBoxTemperatureValueOfChannel_1);
            this.groupBox1.Controls.Add(this.textBoxTypeOfChannel_1);
            this.groupBox1.Controls.Add(this.textBoxUnitOfChannel_1);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.textBoxTemperatureValueOfChannel_2);
            this.groupBox1.Controls.Add(this.textBoxTypeOfChannel_2);
            this.groupBox1.Controls.Add(this.textBoxUnitOfChannel_2);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.textBoxTemperatureValueOfChannel_3);
            this.groupBox1.Controls.Add(this.textBoxTypeOfChannel_3);
            this.groupBox1.Controls.Add(this.textBoxUnitOfChannel_3);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.textBoxTemperatureValueOfChannel_4);
            this.groupBox1.Controls.Add(this.textBoxTypeOfChannel_4);
            this.groupBox1.Controls.Add(this.textBoxUnitOfChannel_4);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.textBoxTemperatureValueOfChannel_5);
            this.groupBox1.Controls.Add(this.textBoxTypeOfChannel_5);
            this.groupBox1.Controls.Add(this.textBoxUnitOfChannel_5);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.textBoxTemperatureValueOfChannel_6);
            this.groupBox1.Controls.Add(this.textBoxTypeOfChannel_6);
            this.groupBox1.Controls.Add(this.textBoxUnitOfChannel_6);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.textBoxTemperatureValueOfChannel_7);
            this.groupBox1.Controls.Add(this.textBoxTypeOfChannel_7);
            this.groupBox1.Controls.Add(this.textBoxUnitOfChannel_7);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.textBoxTemperatureValueOfChannel_8);
            this.groupBox1.Controls.Add(this.textBoxTypeOfChannel_8);
            this.groupBox1.Controls.Add(this.textBoxUnitOfChannel_8);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.textBoxColdEndTemperatureValue);
            this.groupBox1.Controls.Add(this.textBoxColdEndUnit);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.textBoxMaxCollectedValue);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.textBoxMinCollectedValue);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.textBoxAverageCollectedValue);
            this.groupBox1.Controls.Add(this.panelUpload);
            this.groupBox1.Location = new Point(4, -7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(815, 605);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // DeviceIdentificationForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(822, 600);
            this.Controls.Add(this.groupBox1);
            this.Name = "DeviceIdentificationForm";
            this.Text = "DeviceIdentification";
            ((ISupportInitialize)(this.UploadnSelectedLevel)).EndInit();
            this.panelUpload.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private GroupBox groupBox1;
        public Label labelFormName;
        private Label label1;
        public TextBox textBoxManufacture;
        private Label label2;
        public TextBox textBoxProductDesignation;
        private Label label3;
        public TextBox textBoxDeviceVersion;
        private Label label4;
        public ComboBox cmbSlaveID;
        private Label label5;
        public ComboBox cmbBaudRate;
        private Label label6;
        public ComboBox cmbDataBits;
        private Label label7;
        public ComboBox cmbParityMode;
        private Label label8;
        public ComboBox cmbStopBits;
        private Label label9;
        public TextBox textBoxTemperatureValueOfChannel_1;
        public TextBox textBoxTypeOfChannel_1;
        public TextBox textBoxUnitOfChannel_1;
        private Label label10;
        public TextBox textBoxTemperatureValueOfChannel_2;
        public TextBox textBoxTypeOfChannel_2;
        public TextBox textBoxUnitOfChannel_2;
        private Label label11;
        public TextBox textBoxTemperatureValueOfChannel_3;
        public TextBox textBoxTypeOfChannel_3;
        public TextBox textBoxUnitOfChannel_3;
        private Label label12;
        public TextBox textBoxTemperatureValueOfChannel_4;
        public TextBox textBoxTypeOfChannel_4;
        public TextBox textBoxUnitOfChannel_4;
        private Label label13;
        public TextBox textBoxTemperatureValueOfChannel_5;
        public TextBox textBoxTypeOfChannel_5;
        public TextBox textBoxUnitOfChannel_5;
        private Label label14;
        public TextBox textBoxTemperatureValueOfChannel_6;
        public TextBox textBoxTypeOfChannel_6;
        public TextBox textBoxUnitOfChannel_6;
        private Label label15;
        public TextBox textBoxTemperatureValueOfChannel_7;
        public TextBox textBoxTypeOfChannel_7;
        public TextBox textBoxUnitOfChannel_7;
        private Label label16;
        public TextBox textBoxTemperatureValueOfChannel_8;
        public TextBox textBoxTypeOfChannel_8;
        public TextBox textBoxUnitOfChannel_8;
        private Label label17;
        public TextBox textBoxColdEndTemperatureValue;
        public TextBox textBoxColdEndUnit;
        private Label label18;
        public TextBox textBoxMaxCollectedValue;
        private Label label19;
        public TextBox textBoxMinCollectedValue;
        private Label label20;
        public TextBox textBoxAverageCollectedValue;
        private Panel panelUpload;
        public ComboBox comboBoxPhysicalTag;
        public Label UploadlabelTag;
        public Label UploadlabelTagDescription;
        public Label UploadlabelLocalization;
        public Label UploadlabelApplication;
        public Label UploadlabelAlgorithm;
        public Label UploadlabelESP_1;
        public Label UploadlabelESP_2;
        public Label UploadlabelESP_3;
        public Label UploadlabelESP_4;
        public Label UploadlabelESP_5;
        public Label UploadlabelESP_6;
        public Label UploadlabelESP_7;
        public Label UploadlabelESP_8;
        public Label UploadlabelESP_9;
        public Label UploadlabelESP_10;
        public Label UploadlabelESP_11;
        public Label UploadlabelESP_12;
        public Label UploadlabelESP_13;
        public Label UploadlabelESP_14;
        public Label UploadlabelESP_15;
        public Label UploadlabelESP_16;
        public Label UploadlabelULRV;
        public Label UploadlabelUURV;
        public NumericUpDown UploadnSelectedLevel;
    }
}
