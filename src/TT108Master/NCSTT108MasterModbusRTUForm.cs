/*
 * Builds the main window around an EasyModbus client and nine page forms. The constructor creates
 * one channel model and one page for each channel number 1 to 8, plus a device-identification
 * model and its page. The Load handler then builds the navigation tree and binds every page to its
 * model in a fixed order. Combo boxes get their DataTable, ValueMember, DisplayMember and model
 * callback before any SelectedValue, and text boxes get bindings that show four decimals. Only
 * after all bindings exist does FollowDataSourceChanges hook model and list change events, so the
 * page controls keep tracking the models. Small handlers refill the identification page's
 * per-channel type and unit boxes from the channel models, and a helper trims trailing zero bytes
 * from a buffer.
 */
using System.Windows.Forms;
using EasyModbus;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using EasyModbusClientExample.TT108Master.DataModel;

namespace EasyModbusClientExample.TT108Master
{
    public partial class NCSTT108MasterModbusRTUForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// 单位文字与通道页面单位列表的显示文字一致，GetUpperLowerRange按文字匹配单位
        /// </summary>
        public const string STR_UNIT_CELSIUS = "°C";
        public const string STR_UNIT_FAHRENHEIT = "°F";
        public const string STR_UNIT_RANKINE = "°R";
        public const string STR_UNIT_OHM = "Ohm";
        public const string STR_UNIT_MV = "mV";
        public const uint UNIT_CELSIUS = 1001;

        /// <summary>
        /// Created once in the constructor and kept for the form's lifetime; it is not in the page
        /// list that Load passes to FollowDataSourceChanges, so its controls get no model-follow
        /// handlers from there.
        /// </summary>
        private PortForm portForm;
        private bool bCmdRunning = false;
        private int iCmd = 0;
        private int iCmd_Write_Channel_Type = 0;
        /// <summary>
        /// Stays null after the constructor and Load; neither of them starts a thread.
        /// </summary>
        private Thread m_threadAutoCommand;
        private string strCurrentNodeName = "";
        private bool bKillDoubleTrriger = false;
        private TreeNode LastNode;

        //接收通道参数，触发事件更改标志位
        public bool bUpdateDataViaCom = false;
        public bool bUpdateDataWireViaCom = false;
        public bool bUpdateDataColdJunctionViaCom = false;
        public bool bUpdateDataUnitViaCom = false;
        //接收串口参数，触发事件更改标志位
        public bool bUpdateDataSlaveIDViaCom = false;
        public bool bUpdateDataBaudrateViaCom = false;
        public bool bUpdateDataDatabitViaCom = false;
        public bool bUpdateDataParityViaCom = false;
        public bool bUpdateDataStopbitsViaCom = false;

        /// <summary>
        /// Public so other forms can reach it; every identification-page binding and combo callback
        /// made in CreateVariableAssociationOfDeviceIdentification points at this instance.
        /// </summary>
        public DeviceIdentificationDataModel deviceIdentificationDataModel;
        /// <summary>
        /// A second, independent instance built in the constructor; it is given no binding or
        /// callback here, so writing to it changes nothing on screen.
        /// </summary>
        private DeviceIdentificationDataModel deviceIdentificationDataModelDuplicate;
        public DeviceIdentificationForm deviceidentificationForm;

        /// <summary>
        /// Creates every model and page up front but binds nothing; binding waits for Load, so the
        /// pages show defaults until then.
        /// </summary>
        public NCSTT108MasterModbusRTUForm()
        {
            InitializeComponent();

            // Default-constructed; no port is opened here.
            modbusClient = new ModbusClient();

            // Keys run 1 to 8 to match channel numbers, so mapChannelParametersDataModel[i] takes
            // the page number directly; a key of 0 or 9 throws KeyNotFoundException.
            mapChannelParametersDataModel = new Dictionary<int, ChannelParametersDataModel>();
            // Each channel gets its own model object, so the eight pages never share list tables
            // or values.
            for (int i = 1; i <= 8; i++)
                mapChannelParametersDataModel.Add(i, new ChannelParametersDataModel());
            // Built before the pages so that Load can bind the identification page to it.
            deviceIdentificationDataModel = new DeviceIdentificationDataModel();
            deviceIdentificationDataModelDuplicate = new DeviceIdentificationDataModel();

            // Eight instances of the same page class; which channel a page shows is decided only
            // by the bindings made in CreateVariableAssociationOfChannelParameters.
            channelParametersForm1 = new ChannelParametersForm3();
            channelParametersForm2 = new ChannelParametersForm3();
            channelParametersForm3 = new ChannelParametersForm3();
            channelParametersForm4 = new ChannelParametersForm3();
            channelParametersForm5 = new ChannelParametersForm3();
            channelParametersForm6 = new ChannelParametersForm3();
            channelParametersForm7 = new ChannelParametersForm3();
            channelParametersForm8 = new ChannelParametersForm3();
            // Also passed to FollowDataSourceChanges in Load, together with the eight channel
            // pages.
            deviceidentificationForm = new DeviceIdentificationForm();

            portForm = new PortForm();
        }

        /// <summary>
        /// Runs once, before the window is first shown; every step that needs the pages bound
        /// happens here rather than in the constructor.
        /// </summary>
        private void NCSTT108MasterModbusRTUForm_Load(object sender, EventArgs e)
        {
            //创建树形菜单
            DataTable dt = CreateDataTable();
            // CreateNode receives the table, the root and the starting key "0"; ExpandAll
            // afterwards opens every level, so all nodes are visible when the form appears.
            TreeNode rootNode = CreateRootNode();
            CreateNode(dt, rootNode, "0");
            treeView1.ExpandAll();

            // Binding must come before the loop below: FollowDataSourceChanges only walks bindings
            // and combo data sources that already exist, so anything bound after it would not
            // follow model changes.
            CreateVariableAssociationOfChannelParameters();
            CreateVariableAssociationOfDeviceIdentification();
            // The eight channel pages and the identification page; each call recurses through all
            // of that page's child controls.
            foreach (Form page in new Form[] { channelParametersForm1, channelParametersForm2, channelParametersForm3, channelParametersForm4,
                channelParametersForm5, channelParametersForm6, channelParametersForm7, channelParametersForm8, deviceidentificationForm })
                FollowDataSourceChanges(page);

            //端口未连接
            toolStripStatusLabel1.Text = "端口";
            toolStripStatusLabel1.BackColor = Color.Red;
        }

        /// <summary>
        /// Mono的数据绑定与.NET不同：Binding不响应INotifyPropertyChanged，绑定列表增删行后下拉框丢失选中项。
        /// 这里让页面控件跟随模型属性的变化，下拉框的选中项跟随列表的当前位置
        /// </summary>
        private static void FollowDataSourceChanges(Control control)
        {
            // Only bindings present at call time are hooked. Every binding's DataSource must
            // implement INotifyPropertyChanged, or the cast throws InvalidCastException.
            foreach (Binding binding in control.DataBindings)
            {
                ((INotifyPropertyChanged)binding.DataSource).PropertyChanged += (s, e) =>
                {
                    // Only a notification whose PropertyName equals the bound field refreshes the
                    // control; ReadValue copies the model value into the control, applying the F4
                    // format where formatting was enabled.
                    if (e.PropertyName == binding.BindingMemberInfo.BindingField)
                        binding.ReadValue();
                };
            }
            // The as casts give null for any control that is not a combo box or whose DataSource
            // is not a DataTable, so only DataTable-backed combo boxes get a list handler.
            ComboBox comboBox = control as ComboBox;
            DataTable table = comboBox?.DataSource as DataTable;
            if (table != null)
            {
                // Listens on the table's DefaultView, which is the view a combo box lists for a
                // DataTable, so adding or removing rows triggers a resync.
                table.DefaultView.ListChanged += (s, e) =>
                {
                    // BindingContext[table] is the CurrencyManager for this table in the combo's
                    // binding context, and Position is the row it treats as current. Example:
                    // after rows change, Position is 2 but SelectedIndex has dropped to -1, so the
                    // index is set back to 2.
                    int iPosition = comboBox.BindingContext[table].Position;
                    if (comboBox.SelectedIndex != iPosition)
                        comboBox.SelectedIndex = iPosition;
                };
            }
            // Recursion reaches nested containers, so a text box inside a group box on a page is
            // hooked as well.
            foreach (Control child in control.Controls)
                FollowDataSourceChanges(child);
        }

        /// <summary>
        /// 去掉缓冲区末尾连续的0字节
        /// </summary>
        private byte[] DeleteReverseContinuousZero(byte[] bytes)
        {
            // The length shrinks while the last kept byte is 0, and the iLength > 0 test stops on
            // an all-zero buffer. Example: {1, 0, 2, 0, 0} ends at iLength 3 and returns {1, 0,
            // 2}; zeros inside are kept. A null buffer throws at bytes.Length.
            int iLength = bytes.Length;
            while (iLength > 0 && bytes[iLength - 1] == 0)
                iLength--;
            // Always returns a new array, even when nothing was trimmed, so the caller's buffer is
            // never changed; empty or all-zero input gives a zero-length array.
            byte[] newBytes = new byte[iLength];
            Array.Copy(bytes, newBytes, iLength);
            return newBytes;
        }

        /// <summary>
        /// One repeated block per channel, with i set from 1 to 8, binds each page to the model
        /// with the same number. Setting SelectedValue on a ListControl whose ValueMember is empty
        /// throws, so each combo's SelectedValue comes last. Text boxes are cleared and rebound, so
        /// the method can run again.
        /// </summary>
        private void CreateVariableAssociationOfChannelParameters()
        {
            // i is the model key for this whole block; the page field and the callback suffix in
            // the block must name the same channel.
            int i = 1;
            // The combo lists this model's own DataTable, so each channel has its own rows and its
            // own CurrencyManager position.
            channelParametersForm1.cmbSensorType.DataSource = mapChannelParametersDataModel[i].SensorType_DataTable;
            channelParametersForm1.cmbSensorType.ValueMember = "ID";
            channelParametersForm1.cmbSensorType.DisplayMember = "Name";
            // The model keeps this per-channel callback; each block must pass the callback whose
            // suffix matches its channel, or another page's combo box would be driven.
            mapChannelParametersDataModel[i].action_SensorType_Combobox = action_SensorType_Combobox_1;
            // Selects the row whose ID is 1. Every page presets sensor type this way, while only
            // channel 2 also presets wire, cold junction and unit.
            channelParametersForm1.cmbSensorType.SelectedValue = 1;

            // The wire, cold-junction and unit lists follow the same order. On this page none of
            // them gets a SelectedValue here, so each keeps whatever selection assigning the
            // DataSource gave it.
            channelParametersForm1.cmbSensorWire.DataSource = mapChannelParametersDataModel[i].SensorWire_DataTable;
            channelParametersForm1.cmbSensorWire.ValueMember = "ID";
            channelParametersForm1.cmbSensorWire.DisplayMember = "Name";
            mapChannelParametersDataModel[i].action_SensorWire_Combobox = action_SensorWire_Combobox_1;

            channelParametersForm1.cmbColdJunctionType.DataSource = mapChannelParametersDataModel[i].ColdJunctionType_DataTable;
            channelParametersForm1.cmbColdJunctionType.ValueMember = "ID";
            channelParametersForm1.cmbColdJunctionType.DisplayMember = "Name";
            mapChannelParametersDataModel[i].action_ColdJunctionType_Combobox = action_ColdJunctionType_Combobox_1;

            channelParametersForm1.cmbSensorUnit.DataSource = mapChannelParametersDataModel[i].SensorUnit_DataTable;
            channelParametersForm1.cmbSensorUnit.ValueMember = "ID";
            channelParametersForm1.cmbSensorUnit.DisplayMember = "Name";
            mapChannelParametersDataModel[i].action_SensorUnit_Combobox = action_SensorUnit_Combobox_1;

            // DataBindings.Add throws ArgumentException when the control already has a Text
            // binding. Clearing first keeps a repeated call from failing, and each of these 13
            // Clear calls pairs with one Add below.
            channelParametersForm1.textBoxUpperLimitOfRange.DataBindings.Clear();
            channelParametersForm1.textBoxLowerLimitOfRange.DataBindings.Clear();
            channelParametersForm1.textBoxMinimumSpanOfRange.DataBindings.Clear();
            channelParametersForm1.textBoxTemperatureDeviationValue.DataBindings.Clear();
            channelParametersForm1.textBoxHighValueOfCalibration.DataBindings.Clear();
            channelParametersForm1.textBoxLowValueOfCalibration.DataBindings.Clear();
            channelParametersForm1.textBoxChannelState.DataBindings.Clear();
            channelParametersForm1.textBoxUpperLimitOfSensor.DataBindings.Clear();
            channelParametersForm1.textBoxLowerLimitOfSensor.DataBindings.Clear();
            channelParametersForm1.textBoxTemperatureValue.DataBindings.Clear();
            channelParametersForm1.textBoxTemperatureValueOfColdEnd.DataBindings.Clear();
            channelParametersForm1.textBoxADValue.DataBindings.Clear();
            channelParametersForm1.textBoxADValueOfCold.DataBindings.Clear();

            // With formatting enabled and format "F4", 12.5 shows as "12.5000", using the current
            // culture's decimal separator. OnValidation writes the parsed text back only when the
            // box validates, not on each keystroke; text that does not parse leaves the model
            // unchanged.
            channelParametersForm1.textBoxUpperLimitOfRange.DataBindings.Add("Text", mapChannelParametersDataModel[i], "UpperLimitOfRange", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm1.textBoxLowerLimitOfRange.DataBindings.Add("Text", mapChannelParametersDataModel[i], "LowerLimitOfRange", true, DataSourceUpdateMode.OnValidation, null, "F4");
            // Property names are matched by string at run time: textBoxMinimumSpanOfRange binds
            // MinSpanOfRange, so renaming the model property breaks this binding without a compile
            // error.
            channelParametersForm1.textBoxMinimumSpanOfRange.DataBindings.Add("Text", mapChannelParametersDataModel[i], "MinSpanOfRange", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm1.textBoxTemperatureDeviationValue.DataBindings.Add("Text", mapChannelParametersDataModel[i], "TemperatureDeviationValue", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm1.textBoxHighValueOfCalibration.DataBindings.Add("Text", mapChannelParametersDataModel[i], "HighValueOfCalibration", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm1.textBoxLowValueOfCalibration.DataBindings.Add("Text", mapChannelParametersDataModel[i], "LowValueOfCalibration", true, DataSourceUpdateMode.OnValidation, null, "F4");
            // The short overload has formatting off, so the value shows in its plain string form
            // with no F4.
            channelParametersForm1.textBoxChannelState.DataBindings.Add("Text", mapChannelParametersDataModel[i], "strChannelState");
            channelParametersForm1.textBoxUpperLimitOfSensor.DataBindings.Add("Text", mapChannelParametersDataModel[i], "UpperLimitOfSensor", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm1.textBoxLowerLimitOfSensor.DataBindings.Add("Text", mapChannelParametersDataModel[i], "LowerLimitOfSensor", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm1.textBoxTemperatureValue.DataBindings.Add("Text", mapChannelParametersDataModel[i], "TemperatureValue", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm1.textBoxTemperatureValueOfColdEnd.DataBindings.Add("Text", mapChannelParametersDataModel[i], "TemperatureValueOfColdEnd", true, DataSourceUpdateMode.OnValidation, null, "F4");
            // ADValue and ADValueOfColdEnd also use the short overload; note that the cold box's
            // name ends in Cold while the property ends in ColdEnd.
            channelParametersForm1.textBoxADValue.DataBindings.Add("Text", mapChannelParametersDataModel[i], "ADValue");
            channelParametersForm1.textBoxADValueOfCold.DataBindings.Add("Text", mapChannelParametersDataModel[i], "ADValueOfColdEnd");

            // Channel 2 is the only block that presets every combo: besides type ID 1 it selects
            // wire ID 2, cold-junction ID 1 and unit ID 0x0501.
            i = 2;
            channelParametersForm2.cmbSensorType.DataSource = mapChannelParametersDataModel[i].SensorType_DataTable;
            channelParametersForm2.cmbSensorType.ValueMember = "ID";
            channelParametersForm2.cmbSensorType.DisplayMember = "Name";
            mapChannelParametersDataModel[i].action_SensorType_Combobox = action_SensorType_Combobox_2;
            channelParametersForm2.cmbSensorType.SelectedValue = 1;

            channelParametersForm2.cmbSensorWire.DataSource = mapChannelParametersDataModel[i].SensorWire_DataTable;
            channelParametersForm2.cmbSensorWire.ValueMember = "ID";
            channelParametersForm2.cmbSensorWire.DisplayMember = "Name";
            mapChannelParametersDataModel[i].action_SensorWire_Combobox = action_SensorWire_Combobox_2;
            // Set right after the wire ValueMember is assigned, as the rule above requires;
            // channels 1 and 3 to 8 skip this line.
            channelParametersForm2.cmbSensorWire.SelectedValue = 2;

            channelParametersForm2.cmbColdJunctionType.DataSource = mapChannelParametersDataModel[i].ColdJunctionType_DataTable;
            channelParametersForm2.cmbColdJunctionType.ValueMember = "ID";
            channelParametersForm2.cmbColdJunctionType.DisplayMember = "Name";
            mapChannelParametersDataModel[i].action_ColdJunctionType_Combobox = action_ColdJunctionType_Combobox_2;
            // The cold-junction preset uses the same literal-ID lookup against this model's
            // ColdJunctionType_DataTable.
            channelParametersForm2.cmbColdJunctionType.SelectedValue = 1;

            channelParametersForm2.cmbSensorUnit.DataSource = mapChannelParametersDataModel[i].SensorUnit_DataTable;
            channelParametersForm2.cmbSensorUnit.ValueMember = "ID";
            channelParametersForm2.cmbSensorUnit.DisplayMember = "Name";
            mapChannelParametersDataModel[i].action_SensorUnit_Combobox = action_SensorUnit_Combobox_2;
            // The unit preset is written in hexadecimal; it must equal a value in the ID column of
            // SensorUnit_DataTable for a row to be selected.
            channelParametersForm2.cmbSensorUnit.SelectedValue = 0x0501;

            // The same 13 clears as channel 1, so rebinding channel 2 cannot hit the
            // duplicate-binding exception.
            channelParametersForm2.textBoxUpperLimitOfRange.DataBindings.Clear();
            channelParametersForm2.textBoxLowerLimitOfRange.DataBindings.Clear();
            channelParametersForm2.textBoxMinimumSpanOfRange.DataBindings.Clear();
            channelParametersForm2.textBoxTemperatureDeviationValue.DataBindings.Clear();
            channelParametersForm2.textBoxHighValueOfCalibration.DataBindings.Clear();
            channelParametersForm2.textBoxLowValueOfCalibration.DataBindings.Clear();
            channelParametersForm2.textBoxChannelState.DataBindings.Clear();
            channelParametersForm2.textBoxUpperLimitOfSensor.DataBindings.Clear();
            channelParametersForm2.textBoxLowerLimitOfSensor.DataBindings.Clear();
            channelParametersForm2.textBoxTemperatureValue.DataBindings.Clear();
            channelParametersForm2.textBoxTemperatureValueOfColdEnd.DataBindings.Clear();
            channelParametersForm2.textBoxADValue.DataBindings.Clear();
            channelParametersForm2.textBoxADValueOfCold.DataBindings.Clear();


            // Binds to mapChannelParametersDataModel[2]; like the other channels, edits flow back
            // to the model only through these OnValidation bindings.
            channelParametersForm2.textBoxUpperLimitOfRange.DataBindings.Add("Text", mapChannelParametersDataModel[i], "UpperLimitOfRange", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm2.textBoxLowerLimitOfRange.DataBindings.Add("Text", mapChannelParametersDataModel[i], "LowerLimitOfRange", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm2.textBoxMinimumSpanOfRange.DataBindings.Add("Text", mapChannelParametersDataModel[i], "MinSpanOfRange", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm2.textBoxTemperatureDeviationValue.DataBindings.Add("Text", mapChannelParametersDataModel[i], "TemperatureDeviationValue", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm2.textBoxHighValueOfCalibration.DataBindings.Add("Text", mapChannelParametersDataModel[i], "HighValueOfCalibration", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm2.textBoxLowValueOfCalibration.DataBindings.Add("Text", mapChannelParametersDataModel[i], "LowValueOfCalibration", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm2.textBoxChannelState.DataBindings.Add("Text", mapChannelParametersDataModel[i], "strChannelState");
            channelParametersForm2.textBoxUpperLimitOfSensor.DataBindings.Add("Text", mapChannelParametersDataModel[i], "UpperLimitOfSensor", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm2.textBoxLowerLimitOfSensor.DataBindings.Add("Text", mapChannelParametersDataModel[i], "LowerLimitOfSensor", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm2.textBoxTemperatureValue.DataBindings.Add("Text", mapChannelParametersDataModel[i], "TemperatureValue", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm2.textBoxTemperatureValueOfColdEnd.DataBindings.Add("Text", mapChannelParametersDataModel[i], "TemperatureValueOfColdEnd", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm2.textBoxADValue.DataBindings.Add("Text", mapChannelParametersDataModel[i], "ADValue");
            channelParametersForm2.textBoxADValueOfCold.DataBindings.Add("Text", mapChannelParametersDataModel[i], "ADValueOfColdEnd");


            // Channel 3 repeats channel 1's sequence with key 3 and the _3 callbacks, presetting
            // only the sensor type.
            i = 3;
            channelParametersForm3.cmbSensorType.DataSource = mapChannelParametersDataModel[i].SensorType_DataTable;
            channelParametersForm3.cmbSensorType.ValueMember = "ID";
            channelParametersForm3.cmbSensorType.DisplayMember = "Name";
            mapChannelParametersDataModel[i].action_SensorType_Combobox = action_SensorType_Combobox_3;
            channelParametersForm3.cmbSensorType.SelectedValue = 1;

            channelParametersForm3.cmbSensorWire.DataSource = mapChannelParametersDataModel[i].SensorWire_DataTable;
            channelParametersForm3.cmbSensorWire.ValueMember = "ID";
            channelParametersForm3.cmbSensorWire.DisplayMember = "Name";
            mapChannelParametersDataModel[i].action_SensorWire_Combobox = action_SensorWire_Combobox_3;

            channelParametersForm3.cmbColdJunctionType.DataSource = mapChannelParametersDataModel[i].ColdJunctionType_DataTable;
            channelParametersForm3.cmbColdJunctionType.ValueMember = "ID";
            channelParametersForm3.cmbColdJunctionType.DisplayMember = "Name";
            mapChannelParametersDataModel[i].action_ColdJunctionType_Combobox = action_ColdJunctionType_Combobox_3;

            channelParametersForm3.cmbSensorUnit.DataSource = mapChannelParametersDataModel[i].SensorUnit_DataTable;
            channelParametersForm3.cmbSensorUnit.ValueMember = "ID";
            channelParametersForm3.cmbSensorUnit.DisplayMember = "Name";
            mapChannelParametersDataModel[i].action_SensorUnit_Combobox = action_SensorUnit_Combobox_3;


            // Clears all 13 text boxes before rebinding them to model 3.
            channelParametersForm3.textBoxUpperLimitOfRange.DataBindings.Clear();
            channelParametersForm3.textBoxLowerLimitOfRange.DataBindings.Clear();
            channelParametersForm3.textBoxMinimumSpanOfRange.DataBindings.Clear();
            channelParametersForm3.textBoxTemperatureDeviationValue.DataBindings.Clear();
            channelParametersForm3.textBoxHighValueOfCalibration.DataBindings.Clear();
            channelParametersForm3.textBoxLowValueOfCalibration.DataBindings.Clear();
            channelParametersForm3.textBoxChannelState.DataBindings.Clear();
            channelParametersForm3.textBoxUpperLimitOfSensor.DataBindings.Clear();
            channelParametersForm3.textBoxLowerLimitOfSensor.DataBindings.Clear();
            channelParametersForm3.textBoxTemperatureValue.DataBindings.Clear();
            channelParametersForm3.textBoxTemperatureValueOfColdEnd.DataBindings.Clear();
            channelParametersForm3.textBoxADValue.DataBindings.Clear();
            channelParametersForm3.textBoxADValueOfCold.DataBindings.Clear();

            // These four-decimal bindings mirror channel 1; a field added to one page must be
            // added to all eight blocks by hand.
            channelParametersForm3.textBoxUpperLimitOfRange.DataBindings.Add("Text", mapChannelParametersDataModel[i], "UpperLimitOfRange", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm3.textBoxLowerLimitOfRange.DataBindings.Add("Text", mapChannelParametersDataModel[i], "LowerLimitOfRange", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm3.textBoxMinimumSpanOfRange.DataBindings.Add("Text", mapChannelParametersDataModel[i], "MinSpanOfRange", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm3.textBoxTemperatureDeviationValue.DataBindings.Add("Text", mapChannelParametersDataModel[i], "TemperatureDeviationValue", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm3.textBoxHighValueOfCalibration.DataBindings.Add("Text", mapChannelParametersDataModel[i], "HighValueOfCalibration", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm3.textBoxLowValueOfCalibration.DataBindings.Add("Text", mapChannelParametersDataModel[i], "LowValueOfCalibration", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm3.textBoxChannelState.DataBindings.Add("Text", mapChannelParametersDataModel[i], "strChannelState");
            channelParametersForm3.textBoxUpperLimitOfSensor.DataBindings.Add("Text", mapChannelParametersDataModel[i], "UpperLimitOfSensor", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm3.textBoxLowerLimitOfSensor.DataBindings.Add("Text", mapChannelParametersDataModel[i], "LowerLimitOfSensor", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm3.textBoxTemperatureValue.DataBindings.Add("Text", mapChannelParametersDataModel[i], "TemperatureValue", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm3.textBoxTemperatureValueOfColdEnd.DataBindings.Add("Text", mapChannelParametersDataModel[i], "TemperatureValueOfColdEnd", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm3.textBoxADValue.DataBindings.Add("Text", mapChannelParametersDataModel[i], "ADValue");
            channelParametersForm3.textBoxADValueOfCold.DataBindings.Add("Text", mapChannelParametersDataModel[i], "ADValueOfColdEnd");


            // Channel 4 block: key 4, the _4 callbacks, and only the sensor-type preset.
            i = 4;
            channelParametersForm4.cmbSensorType.DataSource = mapChannelParametersDataModel[i].SensorType_DataTable;
            channelParametersForm4.cmbSensorType.ValueMember = "ID";
            channelParametersForm4.cmbSensorType.DisplayMember = "Name";
            mapChannelParametersDataModel[i].action_SensorType_Combobox = action_SensorType_Combobox_4;
            // ID 1 again, so all eight pages start on the same sensor-type row.
            channelParametersForm4.cmbSensorType.SelectedValue = 1;

            channelParametersForm4.cmbSensorWire.DataSource = mapChannelParametersDataModel[i].SensorWire_DataTable;
            channelParametersForm4.cmbSensorWire.ValueMember = "ID";
            channelParametersForm4.cmbSensorWire.DisplayMember = "Name";
            mapChannelParametersDataModel[i].action_SensorWire_Combobox = action_SensorWire_Combobox_4;

            channelParametersForm4.cmbColdJunctionType.DataSource = mapChannelParametersDataModel[i].ColdJunctionType_DataTable;
            channelParametersForm4.cmbColdJunctionType.ValueMember = "ID";
            channelParametersForm4.cmbColdJunctionType.DisplayMember = "Name";
            mapChannelParametersDataModel[i].action_ColdJunctionType_Combobox = action_ColdJunctionType_Combobox_4;

            channelParametersForm4.cmbSensorUnit.DataSource = mapChannelParametersDataModel[i].SensorUnit_DataTable;
            channelParametersForm4.cmbSensorUnit.ValueMember = "ID";
            channelParametersForm4.cmbSensorUnit.DisplayMember = "Name";
            mapChannelParametersDataModel[i].action_SensorUnit_Combobox = action_SensorUnit_Combobox_4;

            // Each Clear here must have a matching Add below; a text box left out of the Clear
            // list would throw when its Add runs a second time.
            channelParametersForm4.textBoxUpperLimitOfRange.DataBindings.Clear();
            channelParametersForm4.textBoxLowerLimitOfRange.DataBindings.Clear();
            channelParametersForm4.textBoxMinimumSpanOfRange.DataBindings.Clear();
            channelParametersForm4.textBoxTemperatureDeviationValue.DataBindings.Clear();
            channelParametersForm4.textBoxHighValueOfCalibration.DataBindings.Clear();
            channelParametersForm4.textBoxLowValueOfCalibration.DataBindings.Clear();
            channelParametersForm4.textBoxChannelState.DataBindings.Clear();
            channelParametersForm4.textBoxUpperLimitOfSensor.DataBindings.Clear();
            channelParametersForm4.textBoxLowerLimitOfSensor.DataBindings.Clear();
            channelParametersForm4.textBoxTemperatureValue.DataBindings.Clear();
            channelParametersForm4.textBoxTemperatureValueOfColdEnd.DataBindings.Clear();
            channelParametersForm4.textBoxADValue.DataBindings.Clear();
            channelParametersForm4.textBoxADValueOfCold.DataBindings.Clear();

            // Every property named in these Adds must exist on the channel model under exactly
            // this spelling; a mismatch shows up only at run time.
            channelParametersForm4.textBoxUpperLimitOfRange.DataBindings.Add("Text", mapChannelParametersDataModel[i], "UpperLimitOfRange", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm4.textBoxLowerLimitOfRange.DataBindings.Add("Text", mapChannelParametersDataModel[i], "LowerLimitOfRange", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm4.textBoxMinimumSpanOfRange.DataBindings.Add("Text", mapChannelParametersDataModel[i], "MinSpanOfRange", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm4.textBoxTemperatureDeviationValue.DataBindings.Add("Text", mapChannelParametersDataModel[i], "TemperatureDeviationValue", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm4.textBoxHighValueOfCalibration.DataBindings.Add("Text", mapChannelParametersDataModel[i], "HighValueOfCalibration", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm4.textBoxLowValueOfCalibration.DataBindings.Add("Text", mapChannelParametersDataModel[i], "LowValueOfCalibration", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm4.textBoxChannelState.DataBindings.Add("Text", mapChannelParametersDataModel[i], "strChannelState");
            channelParametersForm4.textBoxUpperLimitOfSensor.DataBindings.Add("Text", mapChannelParametersDataModel[i], "UpperLimitOfSensor", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm4.textBoxLowerLimitOfSensor.DataBindings.Add("Text", mapChannelParametersDataModel[i], "LowerLimitOfSensor", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm4.textBoxTemperatureValue.DataBindings.Add("Text", mapChannelParametersDataModel[i], "TemperatureValue", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm4.textBoxTemperatureValueOfColdEnd.DataBindings.Add("Text", mapChannelParametersDataModel[i], "TemperatureValueOfColdEnd", true, DataSourceUpdateMode.OnValidation, null, "F4");
            // No format string, so raw values appear unformatted beside the F4 fields.
            channelParametersForm4.textBoxADValue.DataBindings.Add("Text", mapChannelParametersDataModel[i], "ADValue");
            channelParametersForm4.textBoxADValueOfCold.DataBindings.Add("Text", mapChannelParametersDataModel[i], "ADValueOfColdEnd");


            // Channel 5 block, same shape as channel 4 with key 5 and the _5 callbacks.
            i = 5;

            channelParametersForm5.cmbSensorType.DataSource = mapChannelParametersDataModel[i].SensorType_DataTable;
            channelParametersForm5.cmbSensorType.ValueMember = "ID";
            channelParametersForm5.cmbSensorType.DisplayMember = "Name";
            mapChannelParametersDataModel[i].action_SensorType_Combobox = action_SensorType_Combobox_5;
            // Sensor-type preset only; wire, cold junction and unit keep their default selection.
            channelParametersForm5.cmbSensorType.SelectedValue = 1;

            channelParametersForm5.cmbSensorWire.DataSource = mapChannelParametersDataModel[i].SensorWire_DataTable;
            channelParametersForm5.cmbSensorWire.ValueMember = "ID";
            channelParametersForm5.cmbSensorWire.DisplayMember = "Name";
            mapChannelParametersDataModel[i].action_SensorWire_Combobox = action_SensorWire_Combobox_5;

            channelParametersForm5.cmbColdJunctionType.DataSource = mapChannelParametersDataModel[i].ColdJunctionType_DataTable;
            channelParametersForm5.cmbColdJunctionType.ValueMember = "ID";
            channelParametersForm5.cmbColdJunctionType.DisplayMember = "Name";
            mapChannelParametersDataModel[i].action_ColdJunctionType_Combobox = action_ColdJunctionType_Combobox_5;

            channelParametersForm5.cmbSensorUnit.DataSource = mapChannelParametersDataModel[i].SensorUnit_DataTable;
            channelParametersForm5.cmbSensorUnit.ValueMember = "ID";
            channelParametersForm5.cmbSensorUnit.DisplayMember = "Name";
            mapChannelParametersDataModel[i].action_SensorUnit_Combobox = action_SensorUnit_Combobox_5;

            // Same 13 clears, so this block can run again safely.
            channelParametersForm5.textBoxUpperLimitOfRange.DataBindings.Clear();
            channelParametersForm5.textBoxLowerLimitOfRange.DataBindings.Clear();
            channelParametersForm5.textBoxMinimumSpanOfRange.DataBindings.Clear();
            channelParametersForm5.textBoxTemperatureDeviationValue.DataBindings.Clear();
            channelParametersForm5.textBoxHighValueOfCalibration.DataBindings.Clear();
            channelParametersForm5.textBoxLowValueOfCalibration.DataBindings.Clear();
            channelParametersForm5.textBoxChannelState.DataBindings.Clear();
            channelParametersForm5.textBoxUpperLimitOfSensor.DataBindings.Clear();
            channelParametersForm5.textBoxLowerLimitOfSensor.DataBindings.Clear();
            channelParametersForm5.textBoxTemperatureValue.DataBindings.Clear();
            channelParametersForm5.textBoxTemperatureValueOfColdEnd.DataBindings.Clear();
            channelParametersForm5.textBoxADValue.DataBindings.Clear();
            channelParametersForm5.textBoxADValueOfCold.DataBindings.Clear();

            // Two-way bindings with F4 format and OnValidation, as on the other channel pages.
            channelParametersForm5.textBoxUpperLimitOfRange.DataBindings.Add("Text", mapChannelParametersDataModel[i], "UpperLimitOfRange", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm5.textBoxLowerLimitOfRange.DataBindings.Add("Text", mapChannelParametersDataModel[i], "LowerLimitOfRange", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm5.textBoxMinimumSpanOfRange.DataBindings.Add("Text", mapChannelParametersDataModel[i], "MinSpanOfRange", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm5.textBoxTemperatureDeviationValue.DataBindings.Add("Text", mapChannelParametersDataModel[i], "TemperatureDeviationValue", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm5.textBoxHighValueOfCalibration.DataBindings.Add("Text", mapChannelParametersDataModel[i], "HighValueOfCalibration", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm5.textBoxLowValueOfCalibration.DataBindings.Add("Text", mapChannelParametersDataModel[i], "LowValueOfCalibration", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm5.textBoxChannelState.DataBindings.Add("Text", mapChannelParametersDataModel[i], "strChannelState");
            channelParametersForm5.textBoxUpperLimitOfSensor.DataBindings.Add("Text", mapChannelParametersDataModel[i], "UpperLimitOfSensor", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm5.textBoxLowerLimitOfSensor.DataBindings.Add("Text", mapChannelParametersDataModel[i], "LowerLimitOfSensor", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm5.textBoxTemperatureValue.DataBindings.Add("Text", mapChannelParametersDataModel[i], "TemperatureValue", true, DataSourceUpdateMode.OnValidation, null, "F4");
            // The cold-end temperature is formatted with F4 like the main temperature value, while
            // the cold-end AD value below is not formatted.
            channelParametersForm5.textBoxTemperatureValueOfColdEnd.DataBindings.Add("Text", mapChannelParametersDataModel[i], "TemperatureValueOfColdEnd", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm5.textBoxADValue.DataBindings.Add("Text", mapChannelParametersDataModel[i], "ADValue");
            channelParametersForm5.textBoxADValueOfCold.DataBindings.Add("Text", mapChannelParametersDataModel[i], "ADValueOfColdEnd");


            // Channel 6 block: key 6, the _6 callbacks and the same binding list.
            i = 6;
            channelParametersForm6.cmbSensorType.DataSource = mapChannelParametersDataModel[i].SensorType_DataTable;
            channelParametersForm6.cmbSensorType.ValueMember = "ID";
            channelParametersForm6.cmbSensorType.DisplayMember = "Name";
            mapChannelParametersDataModel[i].action_SensorType_Combobox = action_SensorType_Combobox_6;
            // The same literal type ID as every other channel; it is not read back from the model.
            channelParametersForm6.cmbSensorType.SelectedValue = 1;

            channelParametersForm6.cmbSensorWire.DataSource = mapChannelParametersDataModel[i].SensorWire_DataTable;
            channelParametersForm6.cmbSensorWire.ValueMember = "ID";
            channelParametersForm6.cmbSensorWire.DisplayMember = "Name";
            mapChannelParametersDataModel[i].action_SensorWire_Combobox = action_SensorWire_Combobox_6;

            channelParametersForm6.cmbColdJunctionType.DataSource = mapChannelParametersDataModel[i].ColdJunctionType_DataTable;
            channelParametersForm6.cmbColdJunctionType.ValueMember = "ID";
            channelParametersForm6.cmbColdJunctionType.DisplayMember = "Name";
            mapChannelParametersDataModel[i].action_ColdJunctionType_Combobox = action_ColdJunctionType_Combobox_6;

            channelParametersForm6.cmbSensorUnit.DataSource = mapChannelParametersDataModel[i].SensorUnit_DataTable;
            channelParametersForm6.cmbSensorUnit.ValueMember = "ID";
            channelParametersForm6.cmbSensorUnit.DisplayMember = "Name";
            mapChannelParametersDataModel[i].action_SensorUnit_Combobox = action_SensorUnit_Combobox_6;

            // Clearing before Add keeps repeated calls from throwing ArgumentException on Text.
            channelParametersForm6.textBoxUpperLimitOfRange.DataBindings.Clear();
            channelParametersForm6.textBoxLowerLimitOfRange.DataBindings.Clear();
            channelParametersForm6.textBoxMinimumSpanOfRange.DataBindings.Clear();
            channelParametersForm6.textBoxTemperatureDeviationValue.DataBindings.Clear();
            channelParametersForm6.textBoxHighValueOfCalibration.DataBindings.Clear();
            channelParametersForm6.textBoxLowValueOfCalibration.DataBindings.Clear();
            channelParametersForm6.textBoxChannelState.DataBindings.Clear();
            channelParametersForm6.textBoxUpperLimitOfSensor.DataBindings.Clear();
            channelParametersForm6.textBoxLowerLimitOfSensor.DataBindings.Clear();
            channelParametersForm6.textBoxTemperatureValue.DataBindings.Clear();
            channelParametersForm6.textBoxTemperatureValueOfColdEnd.DataBindings.Clear();
            channelParametersForm6.textBoxADValue.DataBindings.Clear();
            channelParametersForm6.textBoxADValueOfCold.DataBindings.Clear();


            // Bound to mapChannelParametersDataModel[6]; FollowDataSourceChanges in Load later
            // hooks each of these bindings to the model's PropertyChanged.
            channelParametersForm6.textBoxUpperLimitOfRange.DataBindings.Add("Text", mapChannelParametersDataModel[i], "UpperLimitOfRange", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm6.textBoxLowerLimitOfRange.DataBindings.Add("Text", mapChannelParametersDataModel[i], "LowerLimitOfRange", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm6.textBoxMinimumSpanOfRange.DataBindings.Add("Text", mapChannelParametersDataModel[i], "MinSpanOfRange", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm6.textBoxTemperatureDeviationValue.DataBindings.Add("Text", mapChannelParametersDataModel[i], "TemperatureDeviationValue", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm6.textBoxHighValueOfCalibration.DataBindings.Add("Text", mapChannelParametersDataModel[i], "HighValueOfCalibration", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm6.textBoxLowValueOfCalibration.DataBindings.Add("Text", mapChannelParametersDataModel[i], "LowValueOfCalibration", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm6.textBoxChannelState.DataBindings.Add("Text", mapChannelParametersDataModel[i], "strChannelState");
            channelParametersForm6.textBoxUpperLimitOfSensor.DataBindings.Add("Text", mapChannelParametersDataModel[i], "UpperLimitOfSensor", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm6.textBoxLowerLimitOfSensor.DataBindings.Add("Text", mapChannelParametersDataModel[i], "LowerLimitOfSensor", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm6.textBoxTemperatureValue.DataBindings.Add("Text", mapChannelParametersDataModel[i], "TemperatureValue", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm6.textBoxTemperatureValueOfColdEnd.DataBindings.Add("Text", mapChannelParametersDataModel[i], "TemperatureValueOfColdEnd", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm6.textBoxADValue.DataBindings.Add("Text", mapChannelParametersDataModel[i], "ADValue");
            channelParametersForm6.textBoxADValueOfCold.DataBindings.Add("Text", mapChannelParametersDataModel[i], "ADValueOfColdEnd");


            // Channel 7 block, following the same order as the others with key 7 and the _7
            // callbacks.
            i = 7;
            channelParametersForm7.cmbSensorType.DataSource = mapChannelParametersDataModel[i].SensorType_DataTable;
            channelParametersForm7.cmbSensorType.ValueMember = "ID";
            channelParametersForm7.cmbSensorType.DisplayMember = "Name";
            mapChannelParametersDataModel[i].action_SensorType_Combobox = action_SensorType_Combobox_7;
            // Preset after ValueMember, like every page.
            channelParametersForm7.cmbSensorType.SelectedValue = 1;

            channelParametersForm7.cmbSensorWire.DataSource = mapChannelParametersDataModel[i].SensorWire_DataTable;
            channelParametersForm7.cmbSensorWire.ValueMember = "ID";
            channelParametersForm7.cmbSensorWire.DisplayMember = "Name";
            mapChannelParametersDataModel[i].action_SensorWire_Combobox = action_SensorWire_Combobox_7;

            channelParametersForm7.cmbColdJunctionType.DataSource = mapChannelParametersDataModel[i].ColdJunctionType_DataTable;
            channelParametersForm7.cmbColdJunctionType.ValueMember = "ID";
            channelParametersForm7.cmbColdJunctionType.DisplayMember = "Name";
            mapChannelParametersDataModel[i].action_ColdJunctionType_Combobox = action_ColdJunctionType_Combobox_7;

            channelParametersForm7.cmbSensorUnit.DataSource = mapChannelParametersDataModel[i].SensorUnit_DataTable;
            channelParametersForm7.cmbSensorUnit.ValueMember = "ID";
            channelParametersForm7.cmbSensorUnit.DisplayMember = "Name";
            mapChannelParametersDataModel[i].action_SensorUnit_Combobox = action_SensorUnit_Combobox_7;


            // All 13 text boxes are cleared before rebinding.
            channelParametersForm7.textBoxUpperLimitOfRange.DataBindings.Clear();
            channelParametersForm7.textBoxLowerLimitOfRange.DataBindings.Clear();
            channelParametersForm7.textBoxMinimumSpanOfRange.DataBindings.Clear();
            channelParametersForm7.textBoxTemperatureDeviationValue.DataBindings.Clear();
            channelParametersForm7.textBoxHighValueOfCalibration.DataBindings.Clear();
            channelParametersForm7.textBoxLowValueOfCalibration.DataBindings.Clear();
            channelParametersForm7.textBoxChannelState.DataBindings.Clear();
            channelParametersForm7.textBoxUpperLimitOfSensor.DataBindings.Clear();
            channelParametersForm7.textBoxLowerLimitOfSensor.DataBindings.Clear();
            channelParametersForm7.textBoxTemperatureValue.DataBindings.Clear();
            channelParametersForm7.textBoxTemperatureValueOfColdEnd.DataBindings.Clear();
            channelParametersForm7.textBoxADValue.DataBindings.Clear();
            channelParametersForm7.textBoxADValueOfCold.DataBindings.Clear();

            // Four-decimal, validate-on-leave bindings to model 7.
            channelParametersForm7.textBoxUpperLimitOfRange.DataBindings.Add("Text", mapChannelParametersDataModel[i], "UpperLimitOfRange", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm7.textBoxLowerLimitOfRange.DataBindings.Add("Text", mapChannelParametersDataModel[i], "LowerLimitOfRange", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm7.textBoxMinimumSpanOfRange.DataBindings.Add("Text", mapChannelParametersDataModel[i], "MinSpanOfRange", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm7.textBoxTemperatureDeviationValue.DataBindings.Add("Text", mapChannelParametersDataModel[i], "TemperatureDeviationValue", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm7.textBoxHighValueOfCalibration.DataBindings.Add("Text", mapChannelParametersDataModel[i], "HighValueOfCalibration", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm7.textBoxLowValueOfCalibration.DataBindings.Add("Text", mapChannelParametersDataModel[i], "LowValueOfCalibration", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm7.textBoxChannelState.DataBindings.Add("Text", mapChannelParametersDataModel[i], "strChannelState");
            channelParametersForm7.textBoxUpperLimitOfSensor.DataBindings.Add("Text", mapChannelParametersDataModel[i], "UpperLimitOfSensor", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm7.textBoxLowerLimitOfSensor.DataBindings.Add("Text", mapChannelParametersDataModel[i], "LowerLimitOfSensor", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm7.textBoxTemperatureValue.DataBindings.Add("Text", mapChannelParametersDataModel[i], "TemperatureValue", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm7.textBoxTemperatureValueOfColdEnd.DataBindings.Add("Text", mapChannelParametersDataModel[i], "TemperatureValueOfColdEnd", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm7.textBoxADValue.DataBindings.Add("Text", mapChannelParametersDataModel[i], "ADValue");
            channelParametersForm7.textBoxADValueOfCold.DataBindings.Add("Text", mapChannelParametersDataModel[i], "ADValueOfColdEnd");


            // Channel 8, the last block; key 8 is the highest key the constructor created.
            i = 8;
            channelParametersForm8.cmbSensorType.DataSource = mapChannelParametersDataModel[i].SensorType_DataTable;
            channelParametersForm8.cmbSensorType.ValueMember = "ID";
            channelParametersForm8.cmbSensorType.DisplayMember = "Name";
            mapChannelParametersDataModel[i].action_SensorType_Combobox = action_SensorType_Combobox_8;
            // Sensor-type preset only, as on channels 1 and 3 to 7.
            channelParametersForm8.cmbSensorType.SelectedValue = 1;

            channelParametersForm8.cmbSensorWire.DataSource = mapChannelParametersDataModel[i].SensorWire_DataTable;
            channelParametersForm8.cmbSensorWire.ValueMember = "ID";
            channelParametersForm8.cmbSensorWire.DisplayMember = "Name";
            mapChannelParametersDataModel[i].action_SensorWire_Combobox = action_SensorWire_Combobox_8;

            channelParametersForm8.cmbColdJunctionType.DataSource = mapChannelParametersDataModel[i].ColdJunctionType_DataTable;
            channelParametersForm8.cmbColdJunctionType.ValueMember = "ID";
            channelParametersForm8.cmbColdJunctionType.DisplayMember = "Name";
            mapChannelParametersDataModel[i].action_ColdJunctionType_Combobox = action_ColdJunctionType_Combobox_8;

            channelParametersForm8.cmbSensorUnit.DataSource = mapChannelParametersDataModel[i].SensorUnit_DataTable;
            channelParametersForm8.cmbSensorUnit.ValueMember = "ID";
            channelParametersForm8.cmbSensorUnit.DisplayMember = "Name";
            mapChannelParametersDataModel[i].action_SensorUnit_Combobox = action_SensorUnit_Combobox_8;

            // Final set of clears; the same 13 controls as every other page.
            channelParametersForm8.textBoxUpperLimitOfRange.DataBindings.Clear();
            channelParametersForm8.textBoxLowerLimitOfRange.DataBindings.Clear();
            channelParametersForm8.textBoxMinimumSpanOfRange.DataBindings.Clear();
            channelParametersForm8.textBoxTemperatureDeviationValue.DataBindings.Clear();
            channelParametersForm8.textBoxHighValueOfCalibration.DataBindings.Clear();
            channelParametersForm8.textBoxLowValueOfCalibration.DataBindings.Clear();
            channelParametersForm8.textBoxChannelState.DataBindings.Clear();
            channelParametersForm8.textBoxUpperLimitOfSensor.DataBindings.Clear();
            channelParametersForm8.textBoxLowerLimitOfSensor.DataBindings.Clear();
            channelParametersForm8.textBoxTemperatureValue.DataBindings.Clear();
            channelParametersForm8.textBoxTemperatureValueOfColdEnd.DataBindings.Clear();
            channelParametersForm8.textBoxADValue.DataBindings.Clear();
            channelParametersForm8.textBoxADValueOfCold.DataBindings.Clear();

            // Model 8 bindings; once this method returns, Load passes each page to
            // FollowDataSourceChanges.
            channelParametersForm8.textBoxUpperLimitOfRange.DataBindings.Add("Text", mapChannelParametersDataModel[i], "UpperLimitOfRange", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm8.textBoxLowerLimitOfRange.DataBindings.Add("Text", mapChannelParametersDataModel[i], "LowerLimitOfRange", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm8.textBoxMinimumSpanOfRange.DataBindings.Add("Text", mapChannelParametersDataModel[i], "MinSpanOfRange", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm8.textBoxTemperatureDeviationValue.DataBindings.Add("Text", mapChannelParametersDataModel[i], "TemperatureDeviationValue", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm8.textBoxHighValueOfCalibration.DataBindings.Add("Text", mapChannelParametersDataModel[i], "HighValueOfCalibration", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm8.textBoxLowValueOfCalibration.DataBindings.Add("Text", mapChannelParametersDataModel[i], "LowValueOfCalibration", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm8.textBoxChannelState.DataBindings.Add("Text", mapChannelParametersDataModel[i], "strChannelState");
            channelParametersForm8.textBoxUpperLimitOfSensor.DataBindings.Add("Text", mapChannelParametersDataModel[i], "UpperLimitOfSensor", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm8.textBoxLowerLimitOfSensor.DataBindings.Add("Text", mapChannelParametersDataModel[i], "LowerLimitOfSensor", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm8.textBoxTemperatureValue.DataBindings.Add("Text", mapChannelParametersDataModel[i], "TemperatureValue", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm8.textBoxTemperatureValueOfColdEnd.DataBindings.Add("Text", mapChannelParametersDataModel[i], "TemperatureValueOfColdEnd", true, DataSourceUpdateMode.OnValidation, null, "F4");
            channelParametersForm8.textBoxADValue.DataBindings.Add("Text", mapChannelParametersDataModel[i], "ADValue");
            // Ends the per-channel blocks; no combo on pages 3 to 8 besides sensor type gets an
            // explicit selection.
            channelParametersForm8.textBoxADValueOfCold.DataBindings.Add("Text", mapChannelParametersDataModel[i], "ADValueOfColdEnd");
        }

        /// <summary>
        /// 设备标识页面与deviceIdentificationDataModel的绑定，顺序同通道页面：DataSource、ValueMember、
        /// DisplayMember、回调，最后SelectedValue
        /// </summary>
        private void CreateVariableAssociationOfDeviceIdentification()
        {
            // The identification model owns these DataTables, so the list rows and the preselected
            // value come from the same object.
            deviceidentificationForm.cmbSlaveID.DataSource = deviceIdentificationDataModel.SlaveID_DataTable;
            deviceidentificationForm.cmbSlaveID.ValueMember = "ID";
            deviceidentificationForm.cmbSlaveID.DisplayMember = "Name";
            // The callback is stored before the preset; the setters further down write
            // SelectedValue directly, so the model can move this combo box without a binding.
            deviceIdentificationDataModel.action_SlaveID_Combobox = action_SlaveID_Combobox;
            // Reads the model's current slave ID after the callback is in place, so the box opens
            // on the value the model already holds.
            deviceidentificationForm.cmbSlaveID.SelectedValue = deviceIdentificationDataModel.SlaveID_Combobox;

            deviceidentificationForm.cmbBaudRate.DataSource = deviceIdentificationDataModel.BaudRate_DataTable;
            deviceidentificationForm.cmbBaudRate.ValueMember = "ID";
            deviceidentificationForm.cmbBaudRate.DisplayMember = "Name";
            deviceIdentificationDataModel.action_BaudRate_Combobox = action_BaudRate_Combobox;
            // Same pattern for the baud rate: list first, then ValueMember and DisplayMember, then
            // callback, then the current model value.
            deviceidentificationForm.cmbBaudRate.SelectedValue = deviceIdentificationDataModel.BaudRate_Combobox;

            deviceidentificationForm.cmbDataBits.DataSource = deviceIdentificationDataModel.DataBits_DataTable;
            deviceidentificationForm.cmbDataBits.ValueMember = "ID";
            deviceidentificationForm.cmbDataBits.DisplayMember = "Name";
            deviceIdentificationDataModel.action_DataBits_Combobox = action_DataBits_Combobox;
            // The data-bits preset reads DataBits_Combobox from the model in the same way.
            deviceidentificationForm.cmbDataBits.SelectedValue = deviceIdentificationDataModel.DataBits_Combobox;

            deviceidentificationForm.cmbParityMode.DataSource = deviceIdentificationDataModel.ParityMode_DataTable;
            deviceidentificationForm.cmbParityMode.ValueMember = "ID";
            deviceidentificationForm.cmbParityMode.DisplayMember = "Name";
            deviceIdentificationDataModel.action_ParityMode_Combobox = action_ParityMode_Combobox;
            // Parity mode is preselected from the model's ParityMode_Combobox value.
            deviceidentificationForm.cmbParityMode.SelectedValue = deviceIdentificationDataModel.ParityMode_Combobox;

            deviceidentificationForm.cmbStopBits.DataSource = deviceIdentificationDataModel.StopBits_DataTable;
            deviceidentificationForm.cmbStopBits.ValueMember = "ID";
            deviceidentificationForm.cmbStopBits.DisplayMember = "Name";
            deviceIdentificationDataModel.action_StopBits_Combobox = action_StopBits_Combobox;
            // Stop bits is the last combo wired; after this only text bindings follow.
            deviceidentificationForm.cmbStopBits.SelectedValue = deviceIdentificationDataModel.StopBits_Combobox;

            // The short overload gives unformatted text and the default OnValidation mode, so a
            // user edit in these three boxes is written back to the model.
            deviceidentificationForm.textBoxManufacture.DataBindings.Add("Text", deviceIdentificationDataModel, "Manufacture");
            deviceidentificationForm.textBoxProductDesignation.DataBindings.Add("Text", deviceIdentificationDataModel, "ProductDesignation");
            deviceidentificationForm.textBoxDeviceVersion.DataBindings.Add("Text", deviceIdentificationDataModel, "DeviceVersion");
            // DataSourceUpdateMode.Never means edits never reach the model, while ReadValue,
            // hooked later by FollowDataSourceChanges, still pushes model values in with four
            // decimals.
            deviceidentificationForm.textBoxTemperatureValueOfChannel_1.DataBindings.Add("Text", deviceIdentificationDataModel, "TemperatureValueOfChannel_1", true, DataSourceUpdateMode.Never, null, "F4");
            deviceidentificationForm.textBoxTemperatureValueOfChannel_2.DataBindings.Add("Text", deviceIdentificationDataModel, "TemperatureValueOfChannel_2", true, DataSourceUpdateMode.Never, null, "F4");
            deviceidentificationForm.textBoxTemperatureValueOfChannel_3.DataBindings.Add("Text", deviceIdentificationDataModel, "TemperatureValueOfChannel_3", true, DataSourceUpdateMode.Never, null, "F4");
            deviceidentificationForm.textBoxTemperatureValueOfChannel_4.DataBindings.Add("Text", deviceIdentificationDataModel, "TemperatureValueOfChannel_4", true, DataSourceUpdateMode.Never, null, "F4");
            deviceidentificationForm.textBoxTemperatureValueOfChannel_5.DataBindings.Add("Text", deviceIdentificationDataModel, "TemperatureValueOfChannel_5", true, DataSourceUpdateMode.Never, null, "F4");
            deviceidentificationForm.textBoxTemperatureValueOfChannel_6.DataBindings.Add("Text", deviceIdentificationDataModel, "TemperatureValueOfChannel_6", true, DataSourceUpdateMode.Never, null, "F4");
            deviceidentificationForm.textBoxTemperatureValueOfChannel_7.DataBindings.Add("Text", deviceIdentificationDataModel, "TemperatureValueOfChannel_7", true, DataSourceUpdateMode.Never, null, "F4");
            deviceidentificationForm.textBoxTemperatureValueOfChannel_8.DataBindings.Add("Text", deviceIdentificationDataModel, "TemperatureValueOfChannel_8", true, DataSourceUpdateMode.Never, null, "F4");
            // Binds the property named ColdEndTemperatureValueDisplay; like every name here it is
            // resolved by string at run time.
            deviceidentificationForm.textBoxColdEndTemperatureValue.DataBindings.Add("Text", deviceIdentificationDataModel, "ColdEndTemperatureValueDisplay", true, DataSourceUpdateMode.Never, null, "F4");
            // The max, min and average values are display-only too, shown with four decimals.
            deviceidentificationForm.textBoxMaxCollectedValue.DataBindings.Add("Text", deviceIdentificationDataModel, "MaxCollectedValue", true, DataSourceUpdateMode.Never, null, "F4");
            deviceidentificationForm.textBoxMinCollectedValue.DataBindings.Add("Text", deviceIdentificationDataModel, "MinCollectedValue", true, DataSourceUpdateMode.Never, null, "F4");
            deviceidentificationForm.textBoxAverageCollectedValue.DataBindings.Add("Text", deviceIdentificationDataModel, "AverageCollectedValue", true, DataSourceUpdateMode.Never, null, "F4");
        }

        /// <summary>
        /// Each setter writes the model's value straight into SelectedValue, and the combo box then
        /// selects the row whose ID matches. The value is boxed as its own type: byte here, UInt32
        /// and UInt16 below.
        /// </summary>
        private void action_SlaveID_Combobox(byte ivalue) { deviceidentificationForm.cmbSlaveID.SelectedValue = ivalue; }
        /// <summary>
        /// Takes a UInt32, matching the baud-rate callback that
        /// CreateVariableAssociationOfDeviceIdentification stores in the model.
        /// </summary>
        private void action_BaudRate_Combobox(UInt32 ivalue) { deviceidentificationForm.cmbBaudRate.SelectedValue = ivalue; }
        /// <summary>
        /// The data-bits, parity and stop-bits setters share the UInt16 signature.
        /// </summary>
        private void action_DataBits_Combobox(UInt16 ivalue) { deviceidentificationForm.cmbDataBits.SelectedValue = ivalue; }
        private void action_ParityMode_Combobox(UInt16 ivalue) { deviceidentificationForm.cmbParityMode.SelectedValue = ivalue; }
        private void action_StopBits_Combobox(UInt16 ivalue) { deviceidentificationForm.cmbStopBits.SelectedValue = ivalue; }

        /// <summary>
        /// 通道传感器类型的名称，取自该通道模型的类型表
        /// </summary>
        public string GetSensorTypeName(int iNumber)
        {
            // Builds a DataTable.Select filter; for example, SensorType_Combobox 3 gives "ID=3".
            // An iNumber outside 1 to 8 throws KeyNotFoundException before the filter is built.
            DataRow[] rows = mapChannelParametersDataModel[iNumber].SensorType_DataTable.Select("ID=" + mapChannelParametersDataModel[iNumber].SensorType_Combobox);
            // If IDs repeat, the first row wins; no match returns an empty string rather than
            // null, so the result can go straight into a Text property.
            return rows.Length > 0 ? rows[0]["Name"].ToString() : "";
        }

        /// <summary>
        /// 设备标识页面上通道N温度旁的类型组：传感器类型名称和单位
        /// </summary>
        private void ShowTypeGroup(int iNumber, TextBox textBoxType, TextBox textBoxUnit)
        {
            // The type name comes from the channel's own type table through GetSensorTypeName.
            textBoxType.Text = GetSensorTypeName(iNumber);
            // The unit text comes from the model's strSensorUnit, not from the unit combo's
            // display text.
            textBoxUnit.Text = mapChannelParametersDataModel[iNumber].strSensorUnit;
        }
        /// <summary>
        /// Each handler ignores sender and refreshes fixed boxes for one channel, so the number,
        /// the model key and both text boxes named in the call must all refer to the same channel.
        /// </summary>
        private void comboBoxGroupOfType_1_SelectedIndexChanged(object sender, EventArgs e) { ShowTypeGroup(1, deviceidentificationForm.textBoxTypeOfChannel_1, deviceidentificationForm.textBoxUnitOfChannel_1); }
        /// <summary>
        /// Channel 2's group fills textBoxTypeOfChannel_2 and textBoxUnitOfChannel_2 from model 2.
        /// </summary>
        private void comboBoxGroupOfType_2_SelectedIndexChanged(object sender, EventArgs e) { ShowTypeGroup(2, deviceidentificationForm.textBoxTypeOfChannel_2, deviceidentificationForm.textBoxUnitOfChannel_2); }
        private void comboBoxGroupOfType_3_SelectedIndexChanged(object sender, EventArgs e) { ShowTypeGroup(3, deviceidentificationForm.textBoxTypeOfChannel_3, deviceidentificationForm.textBoxUnitOfChannel_3); }
        private void comboBoxGroupOfType_4_SelectedIndexChanged(object sender, EventArgs e) { ShowTypeGroup(4, deviceidentificationForm.textBoxTypeOfChannel_4, deviceidentificationForm.textBoxUnitOfChannel_4); }
        /// <summary>
        /// Same as the others with channel 5 and model key 5.
        /// </summary>
        private void comboBoxGroupOfType_5_SelectedIndexChanged(object sender, EventArgs e) { ShowTypeGroup(5, deviceidentificationForm.textBoxTypeOfChannel_5, deviceidentificationForm.textBoxUnitOfChannel_5); }
        private void comboBoxGroupOfType_6_SelectedIndexChanged(object sender, EventArgs e) { ShowTypeGroup(6, deviceidentificationForm.textBoxTypeOfChannel_6, deviceidentificationForm.textBoxUnitOfChannel_6); }
        private void comboBoxGroupOfType_7_SelectedIndexChanged(object sender, EventArgs e) { ShowTypeGroup(7, deviceidentificationForm.textBoxTypeOfChannel_7, deviceidentificationForm.textBoxUnitOfChannel_7); }
        /// <summary>
        /// The last of the eight; channel 8 is the highest key the constructor creates, so a ninth
        /// handler would need a ninth model entry.
        /// </summary>
        private void comboBoxGroupOfType_8_SelectedIndexChanged(object sender, EventArgs e) { ShowTypeGroup(8, deviceidentificationForm.textBoxTypeOfChannel_8, deviceidentificationForm.textBoxUnitOfChannel_8); }
    }
}
