/*
 * Holds the state of one temperature-reading device for data binding: identity strings, eight
 * channel temperatures, a cold-end reading, collected max/min/average values, tag and range
 * strings, and serial-link choices for slave ID, baud rate, data bits, parity and stop bits. Each
 * property setter raises PropertyChanged through one private helper, except the five DataTable
 * setters. The five link setters also call public Action callbacks, so outside code can react to a
 * new choice. The constructor fills one DataTable of selectable rows per link setting. MemberCopy
 * pushes a fixed subset of fields into another instance through its setters, and Equals compares
 * that same subset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace EasyModbusClientExample.TT108Master.DataModel
{
    public class DeviceIdentificationDataModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Raises PropertyChanged with the given name. The name must match the property's name
        /// exactly, or a binding listening for that property is not refreshed.
        /// </summary>
        private void NotifyPropertyChanged(string name)
        {
            // With no subscriber the event is null, so the check skips raising instead of throwing
            // a NullReferenceException.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Initial identity text, reported until a setter replaces it. These three strings are
        /// copied by MemberCopy and compared by Equals.
        /// </summary>
        private string _Manufacture = "Dalsavio Inc.";
        private string _ProductDesignation = "NCS-TT108";
        private string _DeviceVersion = "01.00";

        /// <summary>
        /// All eight channels start at 25, so a fresh instance reports the same value on each
        /// channel until a reading is assigned.
        /// </summary>
        private float _TemperatureValueOfChannel_1 = 25;
        private float _TemperatureValueOfChannel_2 = 25;
        private float _TemperatureValueOfChannel_3 = 25;
        private float _TemperatureValueOfChannel_4 = 25;
        private float _TemperatureValueOfChannel_5 = 25;
        private float _TemperatureValueOfChannel_6 = 25;
        private float _TemperatureValueOfChannel_7 = 25;
        private float _TemperatureValueOfChannel_8 = 25;

        /// <summary>
        /// The plain cold-end value takes part in MemberCopy and Equals, but the display variant
        /// does not. Two instances that Equals treats as equal can therefore still differ in the
        /// display value.
        /// </summary>
        private float _ColdEndTemperatureValue = 25;
        private float _ColdEndTemperatureValueDisplay = 25;

        /// <summary>
        /// Default range values: the average 225 equals (650 + (-200)) / 2, the midpoint of the
        /// default max and min. Nothing here recomputes it when max or min change.
        /// </summary>
        private float _MaxCollectedValue = 650;
        private float _MinCollectedValue = -200;
        private float _AverageCollectedValue = 225;

        public string Manufacture
        {
            get { return this._Manufacture; }
            // Assigns and notifies on every set, even when the value is unchanged, so bound views
            // refresh on each write. The identity, temperature and tag/range string setters below
            // follow the same pattern.
            set
            {
                this._Manufacture = value;
                NotifyPropertyChanged("Manufacture");
            }
        }

        public string ProductDesignation
        {
            get { return this._ProductDesignation; }
            set
            {
                this._ProductDesignation = value;
                NotifyPropertyChanged("ProductDesignation");
            }
        }

        public string DeviceVersion
        {
            get { return this._DeviceVersion; }
            set
            {
                this._DeviceVersion = value;
                NotifyPropertyChanged("DeviceVersion");
            }
        }

        /// <summary>
        /// Each channel property notifies under its own exact name. Renaming a property without
        /// changing its string stops notification for it.
        /// </summary>
        public float TemperatureValueOfChannel_1
        {
            get { return this._TemperatureValueOfChannel_1; }
            set
            {
                this._TemperatureValueOfChannel_1 = value;
                NotifyPropertyChanged("TemperatureValueOfChannel_1");
            }
        }

        public float TemperatureValueOfChannel_2
        {
            get { return this._TemperatureValueOfChannel_2; }
            set
            {
                this._TemperatureValueOfChannel_2 = value;
                NotifyPropertyChanged("TemperatureValueOfChannel_2");
            }
        }

        public float TemperatureValueOfChannel_3
        {
            get { return this._TemperatureValueOfChannel_3; }
            set
            {
                this._TemperatureValueOfChannel_3 = value;
                NotifyPropertyChanged("TemperatureValueOfChannel_3");
            }
        }

        public float TemperatureValueOfChannel_4
        {
            get { return this._TemperatureValueOfChannel_4; }
            set
            {
                this._TemperatureValueOfChannel_4 = value;
                NotifyPropertyChanged("TemperatureValueOfChannel_4");
            }
        }

        public float TemperatureValueOfChannel_5
        {
            get { return this._TemperatureValueOfChannel_5; }
            set
            {
                this._TemperatureValueOfChannel_5 = value;
                NotifyPropertyChanged("TemperatureValueOfChannel_5");
            }
        }

        public float TemperatureValueOfChannel_6
        {
            get { return this._TemperatureValueOfChannel_6; }
            set
            {
                this._TemperatureValueOfChannel_6 = value;
                NotifyPropertyChanged("TemperatureValueOfChannel_6");
            }
        }

        public float TemperatureValueOfChannel_7
        {
            get { return this._TemperatureValueOfChannel_7; }
            set
            {
                this._TemperatureValueOfChannel_7 = value;
                NotifyPropertyChanged("TemperatureValueOfChannel_7");
            }
        }

        public float TemperatureValueOfChannel_8
        {
            get { return this._TemperatureValueOfChannel_8; }
            set
            {
                this._TemperatureValueOfChannel_8 = value;
                NotifyPropertyChanged("TemperatureValueOfChannel_8");
            }
        }

        public float ColdEndTemperatureValue
        {
            get { return this._ColdEndTemperatureValue; }
            set
            {
                this._ColdEndTemperatureValue = value;
                NotifyPropertyChanged("ColdEndTemperatureValue");
            }
        }

        /// <summary>
        /// Only outside code writes this; neither MemberCopy nor Equals reads or sets it.
        /// </summary>
        public float ColdEndTemperatureValueDisplay
        {
            get { return this._ColdEndTemperatureValueDisplay; }
            set
            {
                this._ColdEndTemperatureValueDisplay = value;
                NotifyPropertyChanged("ColdEndTemperatureValueDisplay");
            }
        }

        public float MaxCollectedValue
        {
            get { return this._MaxCollectedValue; }
            set
            {
                this._MaxCollectedValue = value;
                NotifyPropertyChanged("MaxCollectedValue");
            }
        }

        public float MinCollectedValue
        {
            get { return this._MinCollectedValue; }
            set
            {
                this._MinCollectedValue = value;
                NotifyPropertyChanged("MinCollectedValue");
            }
        }

        public float AverageCollectedValue
        {
            get { return this._AverageCollectedValue; }
            set
            {
                this._AverageCollectedValue = value;
                NotifyPropertyChanged("AverageCollectedValue");
            }
        }

        /// <summary>
        /// 位号、描述、位置、应用、算法、各通道量程及设备编号（上传标签显示）
        /// </summary>
        private string _strTAG_NO = "";
        private string _strTAG_DESC = "";
        private string _strLocalization = "";
        private string _strApplication = "";
        private string _strAlgorithm = "";
        private string _strESP1_LRV = "";
        private string _strESP1_URV = "";
        private string _strESP2_LRV = "";
        private string _strESP2_URV = "";
        private string _strESP3_LRV = "";
        private string _strESP3_URV = "";
        private string _strESP4_LRV = "";
        private string _strESP4_URV = "";
        private string _strESP5_LRV = "";
        private string _strESP5_URV = "";
        private string _strESP6_LRV = "";
        private string _strESP6_URV = "";
        private string _strESP7_LRV = "";
        private string _strESP7_URV = "";
        private string _strESP8_LRV = "";
        private string _strESP8_URV = "";
        private string _strULRV = "";
        private string _strUURV = "";
        /// <summary>
        /// Equipment number, starting at 0. Like the tag and range strings above, it is not copied
        /// by MemberCopy or compared by Equals.
        /// </summary>
        private int _iEquip_No = 0;

        /// <summary>
        /// The tag and range values are kept as strings with empty defaults, so no number parsing
        /// or range check happens here. Any text, including null, is stored and announced.
        /// </summary>
        public string strTAG_NO
        {
            get { return this._strTAG_NO; }
            set
            {
                this._strTAG_NO = value;
                NotifyPropertyChanged("strTAG_NO");
            }
        }

        public string strTAG_DESC
        {
            get { return this._strTAG_DESC; }
            set
            {
                this._strTAG_DESC = value;
                NotifyPropertyChanged("strTAG_DESC");
            }
        }

        public string strLocalization
        {
            get { return this._strLocalization; }
            set
            {
                this._strLocalization = value;
                NotifyPropertyChanged("strLocalization");
            }
        }

        public string strApplication
        {
            get { return this._strApplication; }
            set
            {
                this._strApplication = value;
                NotifyPropertyChanged("strApplication");
            }
        }

        public string strAlgorithm
        {
            get { return this._strAlgorithm; }
            set
            {
                this._strAlgorithm = value;
                NotifyPropertyChanged("strAlgorithm");
            }
        }

        public string strESP1_LRV
        {
            get { return this._strESP1_LRV; }
            set
            {
                this._strESP1_LRV = value;
                NotifyPropertyChanged("strESP1_LRV");
            }
        }

        public string strESP1_URV
        {
            get { return this._strESP1_URV; }
            set
            {
                this._strESP1_URV = value;
                NotifyPropertyChanged("strESP1_URV");
            }
        }

        public string strESP2_LRV
        {
            get { return this._strESP2_LRV; }
            set
            {
                this._strESP2_LRV = value;
                NotifyPropertyChanged("strESP2_LRV");
            }
        }

        public string strESP2_URV
        {
            get { return this._strESP2_URV; }
            set
            {
                this._strESP2_URV = value;
                NotifyPropertyChanged("strESP2_URV");
            }
        }

        public string strESP3_LRV
        {
            get { return this._strESP3_LRV; }
            set
            {
                this._strESP3_LRV = value;
                NotifyPropertyChanged("strESP3_LRV");
            }
        }

        public string strESP3_URV
        {
            get { return this._strESP3_URV; }
            set
            {
                this._strESP3_URV = value;
                NotifyPropertyChanged("strESP3_URV");
            }
        }

        public string strESP4_LRV
        {
            get { return this._strESP4_LRV; }
            set
            {
                this._strESP4_LRV = value;
                NotifyPropertyChanged("strESP4_LRV");
            }
        }

        public string strESP4_URV
        {
            get { return this._strESP4_URV; }
            set
            {
                this._strESP4_URV = value;
                NotifyPropertyChanged("strESP4_URV");
            }
        }

        public string strESP5_LRV
        {
            get { return this._strESP5_LRV; }
            set
            {
                this._strESP5_LRV = value;
                NotifyPropertyChanged("strESP5_LRV");
            }
        }

        public string strESP5_URV
        {
            get { return this._strESP5_URV; }
            set
            {
                this._strESP5_URV = value;
                NotifyPropertyChanged("strESP5_URV");
            }
        }

        public string strESP6_LRV
        {
            get { return this._strESP6_LRV; }
            set
            {
                this._strESP6_LRV = value;
                NotifyPropertyChanged("strESP6_LRV");
            }
        }

        public string strESP6_URV
        {
            get { return this._strESP6_URV; }
            set
            {
                this._strESP6_URV = value;
                NotifyPropertyChanged("strESP6_URV");
            }
        }

        public string strESP7_LRV
        {
            get { return this._strESP7_LRV; }
            set
            {
                this._strESP7_LRV = value;
                NotifyPropertyChanged("strESP7_LRV");
            }
        }

        public string strESP7_URV
        {
            get { return this._strESP7_URV; }
            set
            {
                this._strESP7_URV = value;
                NotifyPropertyChanged("strESP7_URV");
            }
        }

        public string strESP8_LRV
        {
            get { return this._strESP8_LRV; }
            set
            {
                this._strESP8_LRV = value;
                NotifyPropertyChanged("strESP8_LRV");
            }
        }

        public string strESP8_URV
        {
            get { return this._strESP8_URV; }
            set
            {
                this._strESP8_URV = value;
                NotifyPropertyChanged("strESP8_URV");
            }
        }

        public string strULRV
        {
            get { return this._strULRV; }
            set
            {
                this._strULRV = value;
                NotifyPropertyChanged("strULRV");
            }
        }

        public string strUURV
        {
            get { return this._strUURV; }
            set
            {
                this._strUURV = value;
                NotifyPropertyChanged("strUURV");
            }
        }

        /// <summary>
        /// Notifies on every set, with no check on sign or range.
        /// </summary>
        public int iEquip_No
        {
            get { return this._iEquip_No; }
            set
            {
                this._iEquip_No = value;
                NotifyPropertyChanged("iEquip_No");
            }
        }

        /// <summary>
        /// Slave ID choice. The constructor builds the table with IDs 1 to 247, and the default 1
        /// is its first row.
        /// </summary>
        private DataTable _SlaveID_DataTable = null;
        private byte _SlaveID_Combobox = 1;
        /// <summary>
        /// Public callback fields that outside code assigns. Each combobox setter calls its
        /// callback synchronously, before raising PropertyChanged, and skips the call while the
        /// field is null.
        /// </summary>
        public Action<byte> action_SlaveID_Combobox = null;

        private DataTable _BaudRate_DataTable = null;
        /// <summary>
        /// The default 19200 is the last of the six baud-rate rows the constructor adds.
        /// </summary>
        private UInt32 _BaudRate_Combobox = 19200;
        public Action<UInt32> action_BaudRate_Combobox = null;


        private DataTable _DataBits_DataTable = null;
        /// <summary>
        /// The default 0 is the ID of the data-bits row whose Name is 8.
        /// </summary>
        private UInt16 _DataBits_Combobox = 0;
        public Action<UInt16> action_DataBits_Combobox = null;


        private DataTable _ParityMode_DataTable = null;
        /// <summary>
        /// The default 0 is the ID of the parity row named NONE.
        /// </summary>
        private UInt16 _ParityMode_Combobox = 0;
        public Action<UInt16> action_ParityMode_Combobox = null;


        private DataTable _StopBits_DataTable = null;
        /// <summary>
        /// The default 0 is the ID of the stop-bits row whose Name is 1.
        /// </summary>
        private UInt16 _StopBits_Combobox = 0;
        public Action<UInt16> action_StopBits_Combobox = null;


        /// <summary>
        /// Copies the link settings, identity strings, channel temperatures, cold-end value and
        /// max/min/average into device through its public setters, so device raises PropertyChanged
        /// for each and its own link callbacks run. The tag and range strings, iEquip_No, the
        /// display cold-end value, the tables and the callbacks stay as they were. The ref
        /// parameter is never reassigned here.
        /// </summary>
        public void MemberCopy(ref DeviceIdentificationDataModel device)
        {
            // A null target is ignored rather than raising an exception.
            if (device == null)
                return;

            // Link values go first. BaudRate, DataBits, ParityMode and StopBits invoke the
            // target's callbacks even when the value already matches, while SlaveID does so only
            // if it differs from the target's current value.
            device.SlaveID_Combobox = this._SlaveID_Combobox;
            device.BaudRate_Combobox = this._BaudRate_Combobox;
            device.DataBits_Combobox = this._DataBits_Combobox;
            device.ParityMode_Combobox = this._ParityMode_Combobox;
            device.StopBits_Combobox = this._StopBits_Combobox;

            device.Manufacture = this._Manufacture;
            device.ProductDesignation = this._ProductDesignation;
            device.DeviceVersion = this._DeviceVersion;

            device.TemperatureValueOfChannel_1 = this._TemperatureValueOfChannel_1;
            device.TemperatureValueOfChannel_2 = this._TemperatureValueOfChannel_2;
            device.TemperatureValueOfChannel_3 = this._TemperatureValueOfChannel_3;
            device.TemperatureValueOfChannel_4 = this._TemperatureValueOfChannel_4;
            device.TemperatureValueOfChannel_5 = this._TemperatureValueOfChannel_5;
            device.TemperatureValueOfChannel_6 = this._TemperatureValueOfChannel_6;
            device.TemperatureValueOfChannel_7 = this._TemperatureValueOfChannel_7;
            device.TemperatureValueOfChannel_8 = this._TemperatureValueOfChannel_8;

            // ColdEndTemperatureValueDisplay is left out here, the same as in Equals.
            device.ColdEndTemperatureValue = this._ColdEndTemperatureValue;
            device.MaxCollectedValue = this._MaxCollectedValue;
            device.MinCollectedValue = this._MinCollectedValue;
            device.AverageCollectedValue = this._AverageCollectedValue;
        }

        /// <summary>
        /// Value equality over exactly the fields MemberCopy writes. After a.MemberCopy(ref b),
        /// a.Equals(b) holds unless a callback on b changes a field or a float field is NaN.
        /// </summary>
        public override bool Equals(object obj)
        {
            // Requires the exact runtime type, so an instance of a derived type never equals a
            // base instance, even when their fields are equal.
            if (obj == null || this.GetType() != obj.GetType())
                return false;

            DeviceIdentificationDataModel temp = (DeviceIdentificationDataModel)obj;
            // Strings compare by value with ==, and floats compare exactly: 25.0f and 25.01f
            // differ, and a NaN field makes an instance unequal even to itself.
            bool isEqual = (
                            (this._SlaveID_Combobox == temp._SlaveID_Combobox) &&
                            (this._BaudRate_Combobox == temp._BaudRate_Combobox) &&
                            (this._DataBits_Combobox == temp._DataBits_Combobox) &&
                            (this._ParityMode_Combobox == temp._ParityMode_Combobox) &&
                            (this._StopBits_Combobox == temp._StopBits_Combobox) &&
                            (this._Manufacture == temp._Manufacture) &&
                            (this._ProductDesignation == temp._ProductDesignation) &&
                            (this._DeviceVersion == temp._DeviceVersion) &&
                            (this._TemperatureValueOfChannel_1 == temp._TemperatureValueOfChannel_1) &&
                            (this._TemperatureValueOfChannel_2 == temp._TemperatureValueOfChannel_2) &&
                            (this._TemperatureValueOfChannel_3 == temp._TemperatureValueOfChannel_3) &&
                            (this._TemperatureValueOfChannel_4 == temp._TemperatureValueOfChannel_4) &&
                            (this._TemperatureValueOfChannel_5 == temp._TemperatureValueOfChannel_5) &&
                            (this._TemperatureValueOfChannel_6 == temp._TemperatureValueOfChannel_6) &&
                            (this._TemperatureValueOfChannel_7 == temp._TemperatureValueOfChannel_7) &&
                            (this._TemperatureValueOfChannel_8 == temp._TemperatureValueOfChannel_8) &&
                            (this._ColdEndTemperatureValue == temp._ColdEndTemperatureValue) &&
                            (this._MaxCollectedValue == temp._MaxCollectedValue) &&
                            (this._MinCollectedValue == temp._MinCollectedValue) &&
                            (this._AverageCollectedValue == temp._AverageCollectedValue) 
                            );
            return isEqual;
        }






        /// <summary>
        /// The table setters do not raise PropertyChanged, so bindings are not told when a table is
        /// replaced.
        /// </summary>
        public DataTable SlaveID_DataTable
        {
            get { return this._SlaveID_DataTable; }
            set
            {
                this._SlaveID_DataTable = value;
            }
        }

        public byte SlaveID_Combobox
        {
            get { return this._SlaveID_Combobox; }
            set
            {
                // The callback runs only on an actual change, so re-selecting the current ID does
                // not call it; PropertyChanged is raised either way. An ID outside 1 to 247 is not
                // rejected.
                if (this._SlaveID_Combobox != value)
                {
                    this._SlaveID_Combobox = value;
                    action_SlaveID_Combobox?.Invoke(value);
                }
                NotifyPropertyChanged("SlaveID_Combobox");
            }
        }

        public DataTable BaudRate_DataTable
        {
            get { return this._BaudRate_DataTable; }
            set
            {
                this._BaudRate_DataTable = value;
            }
        }

        public UInt32 BaudRate_Combobox
        {
            get { return this._BaudRate_Combobox; }
            set
            {
                // Unlike SlaveID, the callback runs on every set, including repeats of the current
                // value. DataBits, ParityMode and StopBits behave the same way.
                this._BaudRate_Combobox = value;
                action_BaudRate_Combobox?.Invoke(value);
                NotifyPropertyChanged("BaudRate_Combobox");
            }
        }

        public DataTable DataBits_DataTable
        {
            get { return this._DataBits_DataTable; }
            set
            {
                this._DataBits_DataTable = value;
            }
        }

        public UInt16 DataBits_Combobox
        {
            get { return this._DataBits_Combobox; }
            set
            {
                this._DataBits_Combobox = value;
                action_DataBits_Combobox?.Invoke(value);
                NotifyPropertyChanged("DataBits_Combobox");
            }
        }

        public DataTable ParityMode_DataTable
        {
            get { return this._ParityMode_DataTable; }
            set
            {
                this._ParityMode_DataTable = value;
            }
        }

        public UInt16 ParityMode_Combobox
        {
            get { return this._ParityMode_Combobox; }
            set
            {
                this._ParityMode_Combobox = value;
                action_ParityMode_Combobox?.Invoke(value);
                NotifyPropertyChanged("ParityMode_Combobox");
            }
        }

        public DataTable StopBits_DataTable
        {
            get { return this._StopBits_DataTable; }
            set
            {
                this._StopBits_DataTable = value;
            }
        }
        
        public UInt16 StopBits_Combobox
        {
            get { return this._StopBits_Combobox; }
            set
            {
                this._StopBits_Combobox = value;
                action_StopBits_Combobox?.Invoke(value);
                NotifyPropertyChanged("StopBits_Combobox");
            }
        }

        /// <summary>
        /// Raised by the private helper for every property except the five DataTable properties.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;




        /// <summary>
        /// Builds the selection tables at once, so all five table properties are non-null after
        /// construction until a caller assigns null.
        /// </summary>
        public DeviceIdentificationDataModel() :base()
        {
            CreateComboboxDataTable();

        }

        /// <summary>
        /// Creates the five tables, each with an ID column and a Name column. The ID values match
        /// the defaults of the combobox fields, while the Name values are the text or numbers to
        /// show.
        /// </summary>
        private void CreateComboboxDataTable()
        {
            #region "Create DataTable For[SlaveaID] ComboBox"
            _SlaveID_DataTable = new DataTable();
            _SlaveID_DataTable.Columns.Add("ID", typeof(byte));
            _SlaveID_DataTable.Columns.Add("Name", typeof(byte));
            // Adds 247 rows, IDs 1 through 247. The DataTable converts the int loop value to byte
            // on assignment.
            for (int i = 1; i <= 247; i++)
            {
                System.Data.DataRow row = _SlaveID_DataTable.NewRow();
                row["ID"] = i;
                row["Name"] = i;
                _SlaveID_DataTable.Rows.Add(row);
            }
            #endregion

            #region "Create DataTable For[BaudRate] ComboBox"
            _BaudRate_DataTable = new DataTable();
            _BaudRate_DataTable.Columns.Add("ID", typeof(UInt32));
            _BaudRate_DataTable.Columns.Add("Name", typeof(UInt32));

            // Six rows in ascending order, with ID and Name equal, so the shown value and the ID
            // value are the same number.
            List<UInt32> BaudRate = new List<uint>() { 1200, 2400, 4800, 9600, 14400, 19200 };
            for (int i = 0; i < BaudRate.Count; i++)
            {
                System.Data.DataRow row = _BaudRate_DataTable.NewRow();
                row["ID"] = BaudRate[i];
                row["Name"] = BaudRate[i];
                _BaudRate_DataTable.Rows.Add(row);
            }

            #endregion

            #region "Create DataTable For[Data Bits] ComboBox " ;
            _DataBits_DataTable = new DataTable();
            _DataBits_DataTable.Columns.Add("ID", typeof(UInt16));
            _DataBits_DataTable.Columns.Add("Name", typeof(UInt16));

            // Here ID and Name differ: the row named 9 carries ID 4096, so code that reads ID gets
            // 4096 rather than 9.
            System.Data.DataRow DatabitsRow1 = _DataBits_DataTable.NewRow();
            DatabitsRow1["ID"] = 0;
            DatabitsRow1["Name"] = 8;
            _DataBits_DataTable.Rows.Add(DatabitsRow1);

            System.Data.DataRow DatabitsRow2 = _DataBits_DataTable.NewRow();
            DatabitsRow2["ID"] = 4096;
            DatabitsRow2["Name"] = 9;
            _DataBits_DataTable.Rows.Add(DatabitsRow2);
            #endregion

            #region "Create DataTable ComboBox"
            // Name is a string column here, unlike in the other tables, so the parity rows show
            // text while their IDs stay numeric.
            _ParityMode_DataTable = new DataTable();
            _ParityMode_DataTable.Columns.Add("ID", typeof(UInt16));
            _ParityMode_DataTable.Columns.Add("Name", typeof(string));

            System.Data.DataRow ParityRow1 = _ParityMode_DataTable.NewRow();
            ParityRow1["ID"] = 0;
            ParityRow1["Name"] = "NONE";
            _ParityMode_DataTable.Rows.Add(ParityRow1);

            System.Data.DataRow ParityRow2 = _ParityMode_DataTable.NewRow();
            ParityRow2["ID"] = 0x600;
            ParityRow2["Name"] = "ODD";
            _ParityMode_DataTable.Rows.Add(ParityRow2);

            System.Data.DataRow ParityRow3 = _ParityMode_DataTable.NewRow();
            ParityRow3["ID"] = 0x400;
            ParityRow3["Name"] = "EVEN";
            _ParityMode_DataTable.Rows.Add(ParityRow3);
            #endregion

            #region "Create DataTable ComboBox"
            _StopBits_DataTable = new DataTable();
            _StopBits_DataTable.Columns.Add("ID", typeof(UInt16));
            _StopBits_DataTable.Columns.Add("Name", typeof(UInt16));

            // Row order sets the list order: ID 0 (shown as 1) comes first, then ID 0x2000 (shown
            // as 2).
            System.Data.DataRow StopbitsRow1 = _StopBits_DataTable.NewRow();
            StopbitsRow1["ID"] = 0;
            StopbitsRow1["Name"] = 1;
            _StopBits_DataTable.Rows.Add(StopbitsRow1);

            System.Data.DataRow StopbitsRow2 = _StopBits_DataTable.NewRow();
            StopbitsRow2["ID"] = 0x2000;
            StopbitsRow2["Name"] = 2;
            _StopBits_DataTable.Rows.Add(StopbitsRow2);
            #endregion

            return;
        }


    }
}
