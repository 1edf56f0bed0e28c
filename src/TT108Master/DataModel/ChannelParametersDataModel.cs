/*
 * Holds one measurement channel's settings and readings as change-notifying properties that a
 * bound screen can display. The constructor fills four ID/Name lookup tables whose IDs are the
 * values the matching `*_Combobox` properties hold. Setting a `*_Combobox` property runs its
 * public callback field instead of raising PropertyChanged; most numeric setters raise
 * PropertyChanged instead. `ChannelState` splits a 16-bit code into a state byte and a limit byte
 * and rebuilds the readable `strChannelState` text. `MemberCopy` pushes values through the public
 * setters, so the target's callbacks and change events fire, and `Equals` compares a fixed subset
 * of fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;

namespace EasyModbusClientExample.TT108Master.DataModel
{
    /// <summary>
    /// Implements INotifyPropertyChanged so bindings refresh when a property setter calls
    /// NotifyPropertyChanged with that property's exact name.
    /// </summary>
    public class ChannelParametersDataModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged only when at least one handler is attached; the name string must
        /// match the property name exactly, or bound controls will not refresh.
        /// </summary>
        private void NotifyPropertyChanged(String name)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Each instance builds its own lookup tables here, so every copy made by MemberCopy() gets
        /// fresh tables rather than sharing this instance's.
        /// </summary>
        public ChannelParametersDataModel()
        {
            CreateComboboxDataTable();
        }

        #region Member Copy Function
        /// <summary>
        /// this function is to copy the current values to device
        /// </summary>
        public void MemberCopy(ref ChannelParametersDataModel device)
        {
            // A null target is skipped silently. The parameter is only read and never reassigned,
            // so the caller's reference stays pointing at the same object.
            if (device == null) return;

            // The range limits go through their setters and raise PropertyChanged on the target;
            // the BeforeSet pair has plain setters and raises nothing.
            device.UpperLimitOfRange = this._UpperLimitOfRange;
            device.LowerLimitOfRange = this._LowerLimitOfRange;
            device.fUpperRangeBeforeSet = this._fUpperRangeBeforeSet;
            device.fLowerRangeBeforeSet = this._fLowerRangeBeforeSet;

            // Callbacks are copied before the `*_Combobox` values are set below. Each of those
            // setters then invokes the callback just copied, so the target's handlers see the new
            // IDs. Swapping this order would fire the target's old callbacks instead.
            device.action_SensorType_Combobox = action_SensorType_Combobox;
            device.action_SensorWire_Combobox = action_SensorWire_Combobox; 
            device.action_ColdJunctionType_Combobox = action_ColdJunctionType_Combobox;
            device.action_SensorUnit_Combobox = action_SensorUnit_Combobox;
            device.strSensorUnit = _strSensorUnit;

            // UpperLimitOfRange and LowerLimitOfRange are assigned a second time in this block, so
            // their PropertyChanged events fire twice on the target.
            device.SensorType_Combobox = this._SensorType_Combobox;
            device.SensorWire_Combobox = this._SensorWire_Combobox;
            device.ColdJunctionType_Combobox = this._ColdJunctionType_Combobox;
            device.SensorUnit_Combobox = this._SensorUnit_Combobox;
            device.UpperLimitOfRange = this._UpperLimitOfRange;
            device.LowerLimitOfRange = this._LowerLimitOfRange;
            device.MinSpanOfRange = this._MinSpanOfRange;
            device.TemperatureDeviationValue = this._TemperatureDeviationValue;
            device.HighValueOfCalibration = this._HighValueOfCalibration;
            device.LowValueOfCalibration = this._LowValueOfCalibration;
            // Setting ChannelState through its setter makes the target rebuild its own
            // `strChannelState` from the code, so the text is derived rather than copied.
            device.ChannelState = this._ChannelState;
            device.UpperLimitOfSensor = this._UpperLimitOfSensor;
            device.LowerLimitOfSensor = this._LowerLimitOfSensor;
            device.TemperatureValue = this._TemperatureValue;
            device.TemperatureValueOfColdEnd = this._TemperatureValueOfColdEnd;
            device.ADValue = this._ADValue;
            device.ADValueOfColdEnd = this._ADValueOfColdEnd;
        }

        /// <summary>
        /// Returns a new instance carrying the same values and callback delegates. The copy keeps
        /// its own constructor-built tables and has no PropertyChanged subscribers, because event
        /// handlers are not copied.
        /// </summary>
        public ChannelParametersDataModel MemberCopy()
        {
            ChannelParametersDataModel mModuleCopyTemp = new ChannelParametersDataModel();

            mModuleCopyTemp.UpperLimitOfRange = this._UpperLimitOfRange;
            mModuleCopyTemp.LowerLimitOfRange = this._LowerLimitOfRange;
            mModuleCopyTemp.fUpperRangeBeforeSet = this._fUpperRangeBeforeSet;
            mModuleCopyTemp.fLowerRangeBeforeSet = this._fLowerRangeBeforeSet;

            // The same delegate objects are assigned, so both instances invoke the same callback
            // targets.
            mModuleCopyTemp.action_SensorType_Combobox = action_SensorType_Combobox;
            mModuleCopyTemp.action_SensorWire_Combobox = action_SensorWire_Combobox;
            mModuleCopyTemp.action_ColdJunctionType_Combobox = action_ColdJunctionType_Combobox;
            mModuleCopyTemp.action_SensorUnit_Combobox = action_SensorUnit_Combobox;
            mModuleCopyTemp.strSensorUnit = _strSensorUnit;

            mModuleCopyTemp.SensorType_Combobox = this._SensorType_Combobox;
            mModuleCopyTemp.SensorWire_Combobox = this._SensorWire_Combobox;
            mModuleCopyTemp.ColdJunctionType_Combobox = this._ColdJunctionType_Combobox;
            mModuleCopyTemp.SensorUnit_Combobox = this._SensorUnit_Combobox;
            mModuleCopyTemp.UpperLimitOfRange = this._UpperLimitOfRange;
            mModuleCopyTemp.LowerLimitOfRange = this._LowerLimitOfRange;
            mModuleCopyTemp.MinSpanOfRange = this._MinSpanOfRange;
            mModuleCopyTemp.TemperatureDeviationValue = this._TemperatureDeviationValue;
            mModuleCopyTemp.HighValueOfCalibration = this._HighValueOfCalibration;
            mModuleCopyTemp.LowValueOfCalibration = this._LowValueOfCalibration;
            // As in the ref overload, this rebuilds the copy's state text from the code.
            mModuleCopyTemp.ChannelState = this._ChannelState;
            mModuleCopyTemp.UpperLimitOfSensor = this._UpperLimitOfSensor;
            mModuleCopyTemp.LowerLimitOfSensor = this._LowerLimitOfSensor;
            mModuleCopyTemp.TemperatureValue = this._TemperatureValue;
            mModuleCopyTemp.TemperatureValueOfColdEnd = this._TemperatureValueOfColdEnd;
            mModuleCopyTemp.ADValue = this._ADValue;
            mModuleCopyTemp.ADValueOfColdEnd = this._ADValueOfColdEnd;
            return mModuleCopyTemp;
        }
        #endregion

        #region Member Compare Function
        /// <summary>
        /// Two instances are equal when the selector IDs, ranges, calibration values, sensor
        /// limits, state code, temperatures and AD counts match. The BeforeSet pair, the unit text,
        /// the state text, the lookup tables and the callbacks take no part in the comparison.
        /// </summary>
        public override bool Equals(object obj)
        {
            // Requires the exact same runtime type, so an instance of a derived class never equals
            // a base instance.
            if (obj == null || GetType() != obj.GetType()) return false;
            ChannelParametersDataModel that = (ChannelParametersDataModel)obj;

            // Floats are compared with `==`, so values must be bit-for-bit equal after any
            // conversion; for example, 0.1f and a value computed as 0.3f - 0.2f can differ.
            bool bTempEquals = (this._SensorType_Combobox == that._SensorType_Combobox) &&
                                (this._SensorWire_Combobox == that._SensorWire_Combobox) &&
                                (this._ColdJunctionType_Combobox == that._ColdJunctionType_Combobox) &&
                                (this._SensorUnit_Combobox == that._SensorUnit_Combobox) &&
                                (this._UpperLimitOfRange == that.UpperLimitOfRange) &&
                                (this._LowerLimitOfRange == that.LowerLimitOfRange) &&
                                (this._MinSpanOfRange == that.MinSpanOfRange) &&
                                (this._TemperatureDeviationValue == that.TemperatureDeviationValue) &&
                                (this._HighValueOfCalibration == that.HighValueOfCalibration) &&
                                (this._LowValueOfCalibration == that.LowValueOfCalibration) &&
                                (this._ChannelState == that.ChannelState) &&
                                (this._UpperLimitOfSensor == that.UpperLimitOfSensor) &&
                                (this._LowerLimitOfSensor == that.LowerLimitOfSensor) &&
                                (this._TemperatureValue == that.TemperatureValue) &&
                                (this._TemperatureValueOfColdEnd == that.TemperatureValueOfColdEnd) &&
                                (this._ADValue == that.ADValue) &&
                                (this._ADValueOfColdEnd == that.ADValueOfColdEnd);
            return bTempEquals;
        }
        #endregion


        #region Private Filed
        /// <summary>
        /// Each selector is kept as a trio: its lookup table, the selected ID, and an optional
        /// callback run whenever the ID is set.
        /// </summary>
        private DataTable _SensorType_DataTable = null;
        /// <summary>
        /// The default ID 1 matches the first row added to the sensor-type table.
        /// </summary>
        private byte _SensorType_Combobox = 1;
        public Action<byte> action_SensorType_Combobox = null;

        private DataTable _SensorWire_DataTable = null;
        /// <summary>
        /// The default ID 2 matches the first of the two rows in the wire table, whose IDs are 2
        /// and 3.
        /// </summary>
        private byte _SensorWire_Combobox = 2;
        public Action<byte> action_SensorWire_Combobox = null;

        private DataTable _ColdJunctionType_DataTable = null;
        /// <summary>
        /// The default ID 1 matches the first cold-junction row.
        /// </summary>
        private byte _ColdJunctionType_Combobox = 1;
        public Action<byte> action_ColdJunctionType_Combobox = null;

        /// <summary>
        /// This unit text is stored separately from `_SensorUnit_Combobox`, and changing the ID
        /// does not update it.
        /// </summary>
        private string _strSensorUnit = "Ohm";
        private DataTable _SensorUnit_DataTable = null;
        /// <summary>
        /// The default 1281 equals the ID of the only row added to the unit table.
        /// </summary>
        private ushort _SensorUnit_Combobox = 1281;
        public Action<ushort> action_SensorUnit_Combobox = null;

        /// <summary>
        /// The defaults give a 0 to 500 range, matching the BeforeSet pair and the sensor limits
        /// below.
        /// </summary>
        private float _UpperLimitOfRange = 500;
        private float _LowerLimitOfRange = 0;

        private float _fUpperRangeBeforeSet = 500;   //modify user define
        private float _fLowerRangeBeforeSet = 0;   //modify user define

        private float _MinSpanOfRange = 0;
        private float _TemperatureDeviationValue = 0;

        private float _HighValueOfCalibration = 100;
        private float _LowValueOfCalibration = 0;

        /// <summary>
        /// The high byte holds a state code and the low byte holds a limit code; see the
        /// ChannelState setter.
        /// </summary>
        private UInt16 _ChannelState = 0;
        /// <summary>
        /// This text remains until ChannelState is first set. The setter then writes the state name
        /// before the limit name, for example "ENABLE_CHANNEL | NO_LIM" for code 0.
        /// </summary>
        private string _strChannelState = "NO_LIM | ENABLE_CHANNEL";

        private float _UpperLimitOfSensor = 500;
        private float _LowerLimitOfSensor = 0;

        private float _TemperatureValue = 25;
        private float _TemperatureValueOfColdEnd = 25;
        private UInt16 _ADValue = 0;
        private UInt16 _ADValueOfColdEnd = 0;
        #endregion

        #region Combobox Function
        /// <summary>
        /// Builds four two-column tables (ID, Name), each column typed to match its selector
        /// property. Called only from the constructor.
        /// </summary>
        private void CreateComboboxDataTable()
        {
            _SensorType_DataTable = new System.Data.DataTable();
            _SensorType_DataTable.Columns.Add("ID", typeof(byte));
            _SensorType_DataTable.Columns.Add("Name", typeof(string));

            // The sensor types use IDs 1 through 15; each key becomes one row, with its text in
            // the Name column.
            System.Collections.Generic.Dictionary<byte, string> dict = new System.Collections.Generic.Dictionary<byte, string>();

            dict.Add(1, "500Ohm");
            dict.Add(2, "4000Ohm");
            dict.Add(3, "RTD_Cu50");
            dict.Add(4, "RTD_Cu100");
            dict.Add(5, "RTD_Pt100");
            dict.Add(6, "RTD_Pt1000");
            dict.Add(7, "100mv");
            dict.Add(8, "TC_type_B");
            dict.Add(9, "TC_type_E");
            dict.Add(10, "TC_type_J");
            dict.Add(11, "TC_type_K");
            dict.Add(12, "TC_type_N");
            dict.Add(13, "TC_type_R");
            dict.Add(14, "TC_type_S");
            dict.Add(15, "TC_type_T");

            // Copies each key and its text into a new row, giving the table 15 rows.
            foreach (var item in dict.Keys)
            {
                DataRow dr = _SensorType_DataTable.NewRow();
                dr["ID"] = item;
                dr["Name"] = dict[item];
                _SensorType_DataTable.Rows.Add(dr);
            }

            // The wire table gets exactly two rows, with IDs 2 and 3.
            _SensorWire_DataTable = new System.Data.DataTable();
            _SensorWire_DataTable.Columns.Add("ID", typeof(byte));
            _SensorWire_DataTable.Columns.Add("Name", typeof(string));

            DataRow drSensorWire2 = _SensorWire_DataTable.NewRow();
            drSensorWire2["ID"] = 2;
            drSensorWire2["Name"] = "2线制";
            _SensorWire_DataTable.Rows.Add(drSensorWire2);

            DataRow drSensorWire3 = _SensorWire_DataTable.NewRow();
            drSensorWire3["ID"] = 3;
            drSensorWire3["Name"] = "3线制";
            _SensorWire_DataTable.Rows.Add(drSensorWire3);

            // The cold-junction table gets two rows: ID 1 is added first, then ID 0.
            _ColdJunctionType_DataTable = new System.Data.DataTable();
            _ColdJunctionType_DataTable.Columns.Add("ID", typeof(byte));
            _ColdJunctionType_DataTable.Columns.Add("Name", typeof(string));

            DataRow drInnerColdJunc = _ColdJunctionType_DataTable.NewRow();
            drInnerColdJunc["ID"] = 1;
            drInnerColdJunc["Name"] = "内部测量";
            _ColdJunctionType_DataTable.Rows.Add(drInnerColdJunc);

            DataRow drInnerColdJuncRefused = _ColdJunctionType_DataTable.NewRow();
            drInnerColdJuncRefused["ID"] = 0;
            drInnerColdJuncRefused["Name"] = "冷端禁止";
            _ColdJunctionType_DataTable.Rows.Add(drInnerColdJuncRefused);

            // The ID column is UInt16 here, unlike the byte columns above, to match the ushort
            // SensorUnit_Combobox.
            _SensorUnit_DataTable = new System.Data.DataTable();
            _SensorUnit_DataTable.Columns.Add("ID", typeof(UInt16));
            _SensorUnit_DataTable.Columns.Add("Name", typeof(string));

            Dictionary<UInt16, string> dictTempSensor = new Dictionary<UInt16, string>();

            dictTempSensor.Add(1281, "Ohm");
            foreach (var item in dictTempSensor.Keys)
            {
                DataRow dr = _SensorUnit_DataTable.NewRow();
                dr["ID"] = item;
                dr["Name"] = dictTempSensor[item];
                _SensorUnit_DataTable.Rows.Add(dr);
            }
        }
        /// <summary>
        /// The setter replaces the table outright. The selected ID is not checked against the new
        /// table's rows.
        /// </summary>
        public DataTable SensorType_DataTable
        {
            get { return _SensorType_DataTable; }
            set { _SensorType_DataTable = value; }
        }
        /// <summary>
        /// The value is stored first and then passed to the callback, so the callback can read the
        /// new value back through the getter. No PropertyChanged is raised, and the callback runs
        /// even when the value has not changed.
        /// </summary>
        public byte SensorType_Combobox
        {
            set
            {
                _SensorType_Combobox = value;
                if (action_SensorType_Combobox != null)
                    action_SensorType_Combobox(value);
            }
            get { return _SensorType_Combobox; }
        }

        public DataTable SensorWire_DataTable
        {
            get { return _SensorWire_DataTable; }
            set { _SensorWire_DataTable = value; }
        }
        /// <summary>
        /// Stores the value, then runs the wire callback if one is set. No PropertyChanged is
        /// raised.
        /// </summary>
        public byte SensorWire_Combobox
        {
            set
            {
                _SensorWire_Combobox = value;
                if (action_SensorWire_Combobox != null) action_SensorWire_Combobox(value);
            }
            get { return _SensorWire_Combobox; }
        }

        public DataTable ColdJunctionType_DataTable
        {
            get { return _ColdJunctionType_DataTable; }
            set { _ColdJunctionType_DataTable = value; }
        }
        /// <summary>
        /// Stores the value, then runs the cold-junction callback if one is set. No PropertyChanged
        /// is raised.
        /// </summary>
        public byte ColdJunctionType_Combobox
        {
            set
            {
                _ColdJunctionType_Combobox = value;
                if (action_ColdJunctionType_Combobox != null)
                    action_ColdJunctionType_Combobox(value);
            }
            get { return _ColdJunctionType_Combobox; }
        }

        /// <summary>
        /// Plain storage with no notification, so a bound control will not see changes made here.
        /// </summary>
        public string strSensorUnit
        {
            get { return _strSensorUnit; }
            set { _strSensorUnit = value; }
        }
        public DataTable SensorUnit_DataTable
        {
            set { _SensorUnit_DataTable = value; }
            get { return _SensorUnit_DataTable; }
        }
        /// <summary>
        /// Stores the value, then runs the unit callback if one is set. `strSensorUnit` is left
        /// unchanged.
        /// </summary>
        public UInt16 SensorUnit_Combobox
        {
            set
            {
                _SensorUnit_Combobox = value;
                if (action_SensorUnit_Combobox != null) action_SensorUnit_Combobox(value);
            }
            get { return _SensorUnit_Combobox; }
        }
        #endregion

        #region RTD_Properties
        /// <summary>
        /// Raises PropertyChanged on every set, even for an unchanged value. Nothing checks this
        /// value against LowerLimitOfRange.
        /// </summary>
        public float UpperLimitOfRange
        {
            get
            {
                return _UpperLimitOfRange;
            }
            set
            {
                _UpperLimitOfRange = value;
                NotifyPropertyChanged("UpperLimitOfRange");
            }
        }

        public float LowerLimitOfRange
        {
            get
            {
                return _LowerLimitOfRange;
            }
            set
            {
                _LowerLimitOfRange = value;
                NotifyPropertyChanged("LowerLimitOfRange");
            }
        }

        /// <summary>
        /// Unlike the range properties, the BeforeSet pair raises no PropertyChanged, so bound
        /// controls do not refresh when it changes.
        /// </summary>
        public float fUpperRangeBeforeSet
        {
            get
            {
                return _fUpperRangeBeforeSet;
            }
            set
            {
                _fUpperRangeBeforeSet = value;
            }
        }

        public float fLowerRangeBeforeSet
        {
            get
            {
                return _fLowerRangeBeforeSet;
            }
            set
            {
                _fLowerRangeBeforeSet = value;
            }
        }

        /// <summary>
        /// Plain stored value that raises PropertyChanged on every set; no range check is applied.
        /// </summary>
        public float MinSpanOfRange
        {
            get
            {
                return _MinSpanOfRange;
            }
            set
            {
                _MinSpanOfRange = value;
                NotifyPropertyChanged("MinSpanOfRange");
            }
        }

        public float TemperatureDeviationValue
        {
            get
            {
                return _TemperatureDeviationValue;
            }
            set
            {
                _TemperatureDeviationValue = value;
                NotifyPropertyChanged("TemperatureDeviationValue");
            }
        }

        public float HighValueOfCalibration
        {
            get
            {
                return _HighValueOfCalibration;
            }
            set
            {
                _HighValueOfCalibration = value;
                NotifyPropertyChanged("HighValueOfCalibration");
            }
        }

        public float LowValueOfCalibration
        {
            get
            {
                return _LowValueOfCalibration;
            }
            set
            {
                _LowValueOfCalibration = value;
                NotifyPropertyChanged("LowValueOfCalibration");
            }
        }
        /// <summary>
        /// Limit codes, read from the low byte of ChannelState. A byte with any other value shows
        /// as "Unknown".
        /// </summary>
        public const Byte NO_LIM = 0;
        public const Byte LOW_LIM = 1;
        public const Byte HIGH_LIM = 2;

        public const string strNO_LIM = "NO_LIM";
        public const string strLOW_LIM = "LOW_LIM";
        public const string strHIGH_LIM = "HIGH_LIM";
        public const string strUnknown = "Unknown";

        /// <summary>
        /// State codes, read from the high byte of ChannelState. AD_DA_Error shares the value 1
        /// with LOW_LIM, but the two are read from different bytes, so they never collide.
        /// </summary>
        public const Byte Enable_Channel = 0;
        public const Byte AD_DA_Error = 1;
        public const Byte Disable_Channel = 8;
        public const Byte Open_Channel = 9;
        public const Byte Short_Circuit = 10;
        public const Byte Communication_Exception = 11;
        public const Byte Over_Range = 15;
        public const Byte Under_Range = 16;

        public const string strEnable_Channel = "ENABLE_CHANNEL";
        public const string strAD_DA_Error = "AD/DA_ERROR";
        public const string strDisable_Channel = "DISABLE_CHANNEL";
        public const string strOpen_Channel = "OPEN_CHANNEL";
        public const string strShort_Circuit = "SHORT_CIRCUIT";
        public const string strOver_Range = "OVER_RANGE";
        public const string strUnder_Range = "UNDER_RANGE";
        public const string strCommunication_Exception = "COM_EXCEPTION";

        /// <summary>
        /// Setting this value also rebuilds `strChannelState` from the two bytes of the code.
        /// </summary>
        public UInt16 ChannelState
        {
            get
            {
                return _ChannelState;
            }
            set
            {
                _ChannelState = value;

                // For example, 0x0901 splits into uiStage1 = 9 (Open_Channel) and uiStage2 = 1
                // (LOW_LIM), giving "OPEN_CHANNEL | LOW_LIM".
                Byte uiStage1 = (Byte)((_ChannelState & 0xFF00) >> 8);
                Byte uiStage2 = (Byte)((_ChannelState & 0xFF));

                string strStage1 = strUnknown;
                // A state byte that matches no constant keeps "Unknown". For example, 0x0C00 gives
                // "Unknown | NO_LIM".
                switch (uiStage1)
                {
                    case Disable_Channel:
                        strStage1 = strDisable_Channel;
                        break;
                    case Open_Channel:
                        strStage1 = strOpen_Channel;
                        break;
                    case Short_Circuit:
                        strStage1 = strShort_Circuit;
                        break;
                    case Communication_Exception:
                        strStage1 = strCommunication_Exception;
                        break;
                    case Over_Range:
                        strStage1 = strOver_Range;
                        break;
                    case Under_Range:
                        strStage1 = strUnder_Range;
                        break;
                    case Enable_Channel:
                        strStage1 = strEnable_Channel;
                        break;
                    case AD_DA_Error:
                        strStage1 = strAD_DA_Error;
                        break;
                    default:
                        break;
                }

                string strStage2 = strUnknown;
                // Only the low-byte values 0, 1 and 2 are named; for example, 0x0003 gives
                // "ENABLE_CHANNEL | Unknown".
                switch(uiStage2)
                {
                    case NO_LIM:
                        strStage2 = strNO_LIM;
                        break;
                    case LOW_LIM:
                        strStage2 = strLOW_LIM;
                        break;
                    case HIGH_LIM:
                        strStage2 = strHIGH_LIM;
                        break;
                    default:
                        break;
                }
                
                // The text is rebuilt on every set, even when the value is unchanged. Both
                // "ChannelState" and "strChannelState" are raised, so a screen bound to the text
                // shows the new state.
                _strChannelState = strStage1 + " | " + strStage2;
                NotifyPropertyChanged("ChannelState");
                NotifyPropertyChanged("strChannelState");
            }
        }

        /// <summary>
        /// A direct set overwrites the derived text; the next ChannelState set replaces it again.
        /// </summary>
        public string strChannelState
        {
            get
            {
                return _strChannelState;
            }
            set
            {
                _strChannelState = value;
                NotifyPropertyChanged("strChannelState");
            }
        }
        /// <summary>
        /// Plain stored value with change notification. It is not linked to UpperLimitOfRange; only
        /// MemberCopy gives the two the same starting pattern.
        /// </summary>
        public float UpperLimitOfSensor
        {
            get
            {
                return _UpperLimitOfSensor;
            }
            set
            {
                _UpperLimitOfSensor = value;
                NotifyPropertyChanged("UpperLimitOfSensor");
            }
        }

        public float LowerLimitOfSensor
        {
            get
            {
                return _LowerLimitOfSensor;
            }
            set
            {
                _LowerLimitOfSensor = value;
                NotifyPropertyChanged("LowerLimitOfSensor");
            }
        }

        /// <summary>
        /// Defaults to 25, like the cold-end temperature. Each set raises PropertyChanged for
        /// binding.
        /// </summary>
        public float TemperatureValue
        {
            get
            {
                return _TemperatureValue;
            }
            set
            {
                _TemperatureValue = value;
                NotifyPropertyChanged("TemperatureValue");
            }
        }
        public float TemperatureValueOfColdEnd
        {
            get
            {
                return _TemperatureValueOfColdEnd;
            }
            set
            {
                _TemperatureValueOfColdEnd = value;
                NotifyPropertyChanged("TemperatureValueOfColdEnd");
            }
        }

        /// <summary>
        /// Raw 16-bit readings, covering 0 to 65535, each raising PropertyChanged when set.
        /// </summary>
        public UInt16 ADValue
        {
            get
            {
                return _ADValue;
            }
            set
            {
                _ADValue = value;
                NotifyPropertyChanged("ADValue");
            }
        }
        public UInt16 ADValueOfColdEnd
        {
            get
            {
                return _ADValueOfColdEnd;
            }
            set
            {
                _ADValueOfColdEnd = value;
                NotifyPropertyChanged("ADValueOfColdEnd");
            }
        }

        #endregion
    }
}
