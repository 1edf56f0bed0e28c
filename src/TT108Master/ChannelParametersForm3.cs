/*
 * Shows and edits the parameters of one measurement channel inside a host
 * NCSTT108MasterModbusRTUForm, and keeps its controls in step with the host's per-channel model
 * mapChannelParametersDataModel[_iNumber]. Buttons hand work to the host's handlers. The combo
 * handlers work in one of two directions, chosen by the host's ...ViaCom flags. When a flag is
 * set, the value arrived from the device: the control is set from the model, coloured Window, and
 * the flag is cleared. Otherwise the user's choice is written into the model and the control stays
 * yellow. A sensor-type change cascades through wire list, cold-junction state, unit list, unit
 * labels and range limits, and nothing runs until Load sets formLoaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace EasyModbusClientExample.TT108Master
{
    public class ChannelParametersForm3 : Form
    {
        /// <summary>
        /// Key into the host's mapChannelParametersDataModel. It must be set through iNumber before
        /// any handler runs, because every model read and write in this form indexes with it.
        /// </summary>
        int _iNumber;
        public ChannelParametersForm3()
        {
            InitializeComponent();
        }
        public int iNumber
        {
            get { return _iNumber; }
            set { _iNumber = value; }
        }

        /// <summary>
        /// Refuses to calibrate while the high-value box is red, meaning its TextChanged handler
        /// found the text unparsable or outside the type/unit range. The message goes to the host's
        /// status label. The designer creates this button hidden.
        /// </summary>
        private void btnHighCalibraton_Click(object sender, EventArgs e)
        {
            NCSTT108MasterModbusRTUForm frm = this.ParentForm as NCSTT108MasterModbusRTUForm;
            if (frm == null)
                return;
            if (textBoxHighValueOfCalibration.BackColor == Color.Red)
            {
                frm.toolStripStatusLabel2.Text = "数据超限";
                return;
            }
            frm.func_HighCalibration(sender, e);
        }

        /// <summary>
        /// Same gate as the high-calibration button, applied to the low-value box before calling
        /// the host's func_LowCalibration.
        /// </summary>
        private void btnLowCalibration_Click(object sender, EventArgs e)
        {
            NCSTT108MasterModbusRTUForm frm = this.ParentForm as NCSTT108MasterModbusRTUForm;
            if (frm == null)
                return;
            if (textBoxLowValueOfCalibration.BackColor == Color.Red)
            {
                frm.toolStripStatusLabel2.Text = "数据超限";
                return;
            }
            frm.func_LowCalibration(sender, e);
        }

        /// <summary>
        /// The "Read" button reuses the host's toolStripButton1 handler, and the "Write" button
        /// below reuses toolStripButton2, so reading and writing follow the host's toolbar logic.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            NCSTT108MasterModbusRTUForm frm = this.ParentForm as NCSTT108MasterModbusRTUForm;
            if (frm == null)
                return;
            frm.toolStripButton1_Click(sender, e);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            NCSTT108MasterModbusRTUForm frm = this.ParentForm as NCSTT108MasterModbusRTUForm;
            if (frm == null)
                return;
            frm.toolStripButton2_Click(sender, e);
        }

        /// <summary>
        /// 读取通道参数后刷新页面：绑定不会主动轮询模型，所以各组控件重新读取模型的值
        /// </summary>
        public void btnUpload_Click(object sender, EventArgs e)
        {
            // The five groups are independent and can be refreshed in any order. Only the
            // transducer group copies combo text instead of re-reading a binding.
            UpdateChannelParameters();
            UpdateTransducerBlockInformation();
            UpdateBlockResource();
            UpdateMultiVarMeasurBlock();
            UpdateAlarmResource();
        }

        /// <summary>
        /// 组态参数：量程上下限、最小跨度、偏差、校准值
        /// </summary>
        public void UpdateChannelParameters()
        {
            // The null-conditional skips any box that has no "Text" binding, so an unbound box
            // keeps its current text instead of throwing.
            textBoxUpperLimitOfRange.DataBindings["Text"]?.ReadValue();
            textBoxLowerLimitOfRange.DataBindings["Text"]?.ReadValue();
            textBoxMinimumSpanOfRange.DataBindings["Text"]?.ReadValue();
            textBoxTemperatureDeviationValue.DataBindings["Text"]?.ReadValue();
            textBoxHighValueOfCalibration.DataBindings["Text"]?.ReadValue();
            textBoxLowValueOfCalibration.DataBindings["Text"]?.ReadValue();
        }

        /// <summary>
        /// 传感器类型、线制、单位（下拉框由模型的回调选中）
        /// </summary>
        public void UpdateTransducerBlockInformation()
        {
            // These boxes have no binding here. They mirror whatever the combos currently display,
            // so call this after the combos have been set from the model.
            textBoxSensorType.Text = cmbSensorType.Text;
            textBoxSensorWire.Text = cmbSensorWire.Text;
            textBoxSensorUnit.Text = cmbSensorUnit.Text;
        }

        /// <summary>
        /// 传感器上下限
        /// </summary>
        public void UpdateBlockResource()
        {
            textBoxUpperLimitOfSensor.DataBindings["Text"]?.ReadValue();
            textBoxLowerLimitOfSensor.DataBindings["Text"]?.ReadValue();
        }

        /// <summary>
        /// 测量值：温度、冷端温度、AD值
        /// </summary>
        public void UpdateMultiVarMeasurBlock()
        {
            textBoxTemperatureValue.DataBindings["Text"]?.ReadValue();
            textBoxTemperatureValueOfColdEnd.DataBindings["Text"]?.ReadValue();
            textBoxADValue.DataBindings["Text"]?.ReadValue();
            textBoxADValueOfCold.DataBindings["Text"]?.ReadValue();
        }

        /// <summary>
        /// 通道状态
        /// </summary>
        public void UpdateAlarmResource()
        {
            textBoxChannelState.DataBindings["Text"]?.ReadValue();
        }
       
        /// <summary>
        /// Last index each combo handler acted on. A handler reacts only when the index differs,
        /// which filters the repeated SelectedIndexChanged events raised while lists are rebuilt.
        /// Setting one of them to -1 forces the next call to act.
        /// </summary>
        int iSelectedOld_SensorType = 0;
        int iSelectedOld_SensorWire = 0;
        int iSelectedOld_SensorColdJunction = 0;
        int iSelectedOld_SensorUnit = 0;
        /// <summary>
        /// Public so it can be triggered from outside. The (byte) cast on SelectedValue requires
        /// the list's value member to hold bytes; any other boxed type throws InvalidCastException.
        /// </summary>
        public void cmbSensorType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!formLoaded)
                return;

            NCSTT108MasterModbusRTUForm frm = this.ParentForm as NCSTT108MasterModbusRTUForm;
            if (frm == null)
                return;
        

            ComboBox cmbTemp = sender as ComboBox;

            if (cmbTemp != null)
            {
                if (iSelectedOld_SensorType != cmbTemp.SelectedIndex && cmbTemp.SelectedIndex != -1)
                {
                    // Yellow marks a pending edit. The device branch below immediately restores
                    // Window.
                    cmbTemp.BackColor = Color.Yellow;

                    // Updated before SelectedValue is reassigned, so a re-entrant event for the
                    // same index sees no change and does nothing.
                    iSelectedOld_SensorType = cmbTemp.SelectedIndex;

                    if (frm.bUpdateDataViaCom)
                    {
                        cmbTemp.BackColor = SystemColors.Window;
                        cmbTemp.SelectedValue = frm.mapChannelParametersDataModel[this._iNumber].SensorType_Combobox;
                    }
                    else
                        frm.mapChannelParametersDataModel[this._iNumber].SensorType_Combobox = (byte)cmbTemp.SelectedValue;

                    //更改线制
                    SetWireByType(frm);

                    // Runs after SetWireByType, so the rebuilt wire box ends up yellow whatever
                    // colour the wire handler gave it during the rebuild.
                    cmbSensorWire.BackColor = Color.Yellow;

                    //更改冷端补偿
                    SetColdByType(frm);

                    //更改单位
                    SetUnitByType(frm);

                    // Refreshes the unit captions from the unit list that SetUnitByType just
                    // rebuilt.
                    UpdateUnits(cmbSensorUnit.Text);

                    // Forces the unit handler to act even if the new list puts the same index
                    // under the selection. For example, index 0 both before and after a change
                    // from RTD to TC still recomputes the range limits for the new type.
                    iSelectedOld_SensorUnit = -1;
                    cmbSensorUnit_SelectedIndexChanged(cmbSensorUnit, new System.EventArgs());
                }
                // Moves keyboard focus off the combo to the read-only textBox24.
                textBox24.Focus();
            }
            // Cleared even when the index did not change, so each device update is consumed by
            // exactly one event.
            frm.bUpdateDataViaCom = false;//接收通道参数，触发事件更改标志位
        }

        /// <summary>
        /// The designer sets DrawMode.OwnerDrawFixed, so items appear only through this handler.
        /// The index guard covers the -1 passed when nothing is selected or the list is empty.
        /// GetItemText honours the combo's DisplayMember.
        /// </summary>
        private void cmbSensorType_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0 || e.Index >= cmbSensorType.Items.Count) return;
            e.DrawBackground();
            e.DrawFocusRectangle();
            String txt = cmbSensorType.GetItemText(cmbSensorType.Items[e.Index]);
            using (StringFormat sf = new StringFormat())
            { e.Graphics.DrawString(txt, e.Font, Brushes.Black, e.Bounds, sf); }
        }

        public void cmbSensorWire_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!formLoaded)
                return;

            NCSTT108MasterModbusRTUForm frm = this.ParentForm as NCSTT108MasterModbusRTUForm;
            if (frm == null)
                return;

            ComboBox cmbTemp = sender as ComboBox;
            if (cmbTemp != null)
            {
                // The Rows.Count == 1 branch makes the handler act even without an index change.
                // Example: after a TC type the table holds only ID 2, the index stays 0, and the
                // model still receives 2.
                if ((iSelectedOld_SensorWire != cmbTemp.SelectedIndex && cmbTemp.SelectedIndex != -1) || frm.mapChannelParametersDataModel[this._iNumber].SensorWire_DataTable.Rows.Count == 1)//线制切换时改变
                {
                    cmbTemp.BackColor = Color.Yellow;

                    iSelectedOld_SensorWire = cmbTemp.SelectedIndex;

                    if (frm.bUpdateDataWireViaCom)
                    {
                        cmbTemp.SelectedValue = frm.mapChannelParametersDataModel[this._iNumber].SensorWire_Combobox;
                        cmbTemp.BackColor = SystemColors.Window;
                    }
                    else
                        frm.mapChannelParametersDataModel[this._iNumber].SensorWire_Combobox = (byte)cmbTemp.SelectedValue;
                }
                textBox24.Focus();
            }
            frm.bUpdateDataWireViaCom = false;//接收通道参数，触发事件更改标志位
        }

        private void cmbSensorWire_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0 || e.Index >= cmbSensorWire.Items.Count) return;
            e.DrawBackground();
            e.DrawFocusRectangle();
            String txt = cmbSensorWire.GetItemText(cmbSensorWire.Items[e.Index]);
            using (StringFormat sf = new StringFormat())
            { e.Graphics.DrawString(txt, e.Font, Brushes.Black, e.Bounds, sf); }
        }

        /// <summary>
        /// Same two-way sync as the type handler, without a single-row rule. The restored colour
        /// depends on Enabled, because SetColdByType disables this box for non-TC types.
        /// </summary>
        private void cmbColdJunctionType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!formLoaded)
                return;
            NCSTT108MasterModbusRTUForm frm = this.ParentForm as NCSTT108MasterModbusRTUForm;
            if (frm == null)
                return;
            ComboBox cmbTemp = sender as ComboBox;
            if (cmbTemp != null)
            {
                if (iSelectedOld_SensorColdJunction != cmbTemp.SelectedIndex && cmbTemp.SelectedIndex != -1)
                {
                    cmbTemp.BackColor = Color.Yellow;                                

                    iSelectedOld_SensorColdJunction = cmbTemp.SelectedIndex;

                    if (frm.bUpdateDataColdJunctionViaCom)
                    {
                            cmbTemp.SelectedValue = frm.mapChannelParametersDataModel[this._iNumber].ColdJunctionType_Combobox;
                            cmbTemp.BackColor = cmbTemp.Enabled ? SystemColors.Window : SystemColors.ControlDark;
                    }
                    else
                        frm.mapChannelParametersDataModel[this._iNumber].ColdJunctionType_Combobox = (byte)cmbTemp.SelectedValue;
                }
            }
            frm.bUpdateDataColdJunctionViaCom = false;//接收通道参数，触发事件更改标志位
        }
        private void cmbColdJunctionType_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0 || e.Index >= cmbColdJunctionType.Items.Count) return;
            e.DrawBackground();
            e.DrawFocusRectangle();
            String txt = cmbColdJunctionType.GetItemText(cmbColdJunctionType.Items[e.Index]);
            using (StringFormat sf = new StringFormat())
            { e.Graphics.DrawString(txt, e.Font, Brushes.Black, e.Bounds, sf); }
        }

        /// <summary>
        /// The outer test also passes for a one-row unit table. The inner test still requires a
        /// real index change, so a single-row list only acts after iSelectedOld_SensorUnit has been
        /// reset to -1, as the type handler does. Units are stored as UInt16, while the other
        /// combos store bytes.
        /// </summary>
        public void cmbSensorUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!formLoaded)
                return;
            NCSTT108MasterModbusRTUForm frm = this.ParentForm as NCSTT108MasterModbusRTUForm;
            if (frm == null)
                return;
            ComboBox cmbTemp = sender as ComboBox;
            if (cmbTemp != null)
            {
                if ((iSelectedOld_SensorUnit != cmbTemp.SelectedIndex && cmbTemp.SelectedIndex != -1) || frm.mapChannelParametersDataModel[this._iNumber].SensorUnit_DataTable.Rows.Count == 1)
                {
                    if (iSelectedOld_SensorUnit != cmbTemp.SelectedIndex)
                    {
                        cmbTemp.BackColor = Color.Yellow;                        
                        iSelectedOld_SensorUnit = cmbTemp.SelectedIndex;

                        //更改单位，上下限跟着变化
                        frm.mapChannelParametersDataModel[this._iNumber].SensorUnit_Combobox = (UInt16)cmbTemp.SelectedValue;

                        UpdateUnits(cmbSensorUnit.Text);

                        // Defaults for the current type/unit pair. They are written to the model
                        // only on a user change, never on a device update.
                        float upper = 0, lower = 0;
                        frm.GetUpperLowerRange(ref upper, ref lower, cmbSensorType.Text, cmbSensorUnit.Text);

                        if (frm.bUpdateDataUnitViaCom)
                        {
                            cmbTemp.BackColor = SystemColors.Window;
                        }
                        else
                        {
                            frm.mapChannelParametersDataModel[this._iNumber].UpperLimitOfRange = upper;
                            frm.mapChannelParametersDataModel[this._iNumber].LowerLimitOfRange = lower;

                            // Resets the deviation to 0 and recolours its box through its handler.
                            // That handler also clears bUpdateDataColdJunctionViaCom.
                            frm.mapChannelParametersDataModel[iNumber].TemperatureDeviationValue = 0;
                            textBoxTemperatureDeviationValue_TextChanged(textBoxTemperatureDeviationValue, new System.EventArgs());
                        }
                    }
                }
                textBox24.Focus();
            }
            frm.bUpdateDataUnitViaCom = false;//接收通道参数，触发事件更改标志位
        }
        private void cmbSensorUnit_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0 || e.Index >= cmbSensorUnit.Items.Count) return;
            e.DrawBackground();
            e.DrawFocusRectangle();
            String txt = cmbSensorUnit.GetItemText(cmbSensorUnit.Items[e.Index]);
            using (StringFormat sf = new StringFormat())
            { e.Graphics.DrawString(txt, e.Font, Brushes.Black, e.Bounds, sf); }
        }

        /// <summary>
        /// Holds the text last seen by the upper-limit handler, valid or not. Yellow appears only
        /// when valid text differs from it.
        /// </summary>
        public String strUpperLimitOfRange = "850.0000";
        /// <summary>
        /// Checks the text against the whole range returned for the current type and unit. With
        /// bounds -200..850: "900" or "abc" turns red, and "500" after "850.0000" turns yellow.
        /// TryParse uses the current culture.
        /// </summary>
        public void textBoxUpperLimitOfRange_TextChanged(object sender, EventArgs e)
        {
            if (!formLoaded)
                return;
            NCSTT108MasterModbusRTUForm frm = this.ParentForm as NCSTT108MasterModbusRTUForm;
            if (frm == null)
                return;

            float Upper = 0, Lower = 0;
            frm.GetUpperLowerRange(ref Upper, ref Lower, cmbSensorType.Text, cmbSensorUnit.Text);
            TextBox textValue = sender as TextBox;
            if (textValue != null)
            {
                float temp;
                bool bFloat = float.TryParse(textValue.Text, out temp);
                // The IsNaN test is needed because every comparison with NaN is false, so "NaN"
                // text would otherwise pass the bounds check.
                if (float.IsNaN(temp) || bFloat == false || temp > Upper || temp < Lower)
                {
                    textValue.BackColor = Color.Red;
                    strUpperLimitOfRange = textValue.Text;
                }
                else
                {
                    if (textValue.Text != strUpperLimitOfRange)
                    {
                        textValue.BackColor = Color.Yellow;
                    }
                    strUpperLimitOfRange = textValue.Text;//发送值跟随窗体值
                }
            }
        }

        public String strLowerLimitOfRange = "-200.0000";
        /// <summary>
        /// Same rule as the upper-limit handler, applied to the lower-limit box and
        /// strLowerLimitOfRange.
        /// </summary>
        public void textBoxLowerLimitOfRange_TextChanged(object sender, EventArgs e)
        {
            if (!formLoaded)
                return;
            NCSTT108MasterModbusRTUForm frm = this.ParentForm as NCSTT108MasterModbusRTUForm;
            if (frm == null)
                return;

            float Upper = 0, Lower = 0;
            frm.GetUpperLowerRange(ref Upper, ref Lower, cmbSensorType.Text, cmbSensorUnit.Text);
            TextBox textValue = sender as TextBox;
            if (textValue != null)
            {
                float temp;
                bool bFloat = float.TryParse(textValue.Text, out temp);
                if (float.IsNaN(temp) || bFloat == false || temp > Upper || temp < Lower)
                {
                    textValue.BackColor = Color.Red;
                    strLowerLimitOfRange = textValue.Text;
                }
                else
                {
                    if (textValue.Text != strLowerLimitOfRange)
                    {
                        textValue.BackColor = Color.Yellow;
                    }
                    strLowerLimitOfRange = textValue.Text;//发送值跟随窗体值
                }
            }
        }

        public String strTemperatureDeviation = "0.0000";
        /// <summary>
        /// Performs no range check. It colours the box Window when the cold-junction flag is set
        /// and yellow otherwise, and it always clears that flag.
        /// </summary>
        public void textBoxTemperatureDeviationValue_TextChanged(object sender, EventArgs e)
        {
            if (!formLoaded)
                return;
            NCSTT108MasterModbusRTUForm frm = this.ParentForm as NCSTT108MasterModbusRTUForm;
            if (frm == null)
                return;

            TextBox textValue = sender as TextBox;
            if (textValue != null)
            {
                if (frm.bUpdateDataColdJunctionViaCom)
                {
                    textValue.BackColor = SystemColors.Window;
                }
                else
                {
                    textValue.BackColor = Color.Yellow;
                }
            }
            frm.bUpdateDataColdJunctionViaCom = false;
        }

        public String strHighCalibration = "100.0000";
        /// <summary>
        /// Unlike the range handlers, the stored string changes only for valid text that differs
        /// from it, so red input never replaces the last good value. For example, "1" then "x"
        /// leaves strHighCalibration at "1".
        /// </summary>
        public void textBoxHighValueOfCalibration_TextChanged(object sender, EventArgs e)
        {
            if (!formLoaded)
                return;
            NCSTT108MasterModbusRTUForm frm = this.ParentForm as NCSTT108MasterModbusRTUForm;
            if (frm == null)
                return;
            float Upper = 0, Lower = 0;
            frm.GetUpperLowerRange(ref Upper, ref Lower, cmbSensorType.Text, cmbSensorUnit.Text);
            TextBox textValue = sender as TextBox;
            if (textValue != null)
            {
                
                float temp;
                bool bFloat=float.TryParse(textValue.Text, out temp);
                if (float.IsNaN(temp) || bFloat == false || temp > Upper || temp < Lower)
                {
                    textValue.BackColor = Color.Red;
                }
                else
                {
                    if (textValue.Text != strHighCalibration)
                    {
                        strHighCalibration = textValue.Text;
                        textValue.BackColor = Color.Yellow;
                    }                   
                }
            }
        }

        public String strLowCalibration = "100.0000";
        /// <summary>
        /// Same rule as the high-calibration handler, applied to strLowCalibration.
        /// </summary>
        public void textBoxLowValueOfCalibration_TextChanged(object sender, EventArgs e)
        {
            if (!formLoaded)
                return;
            NCSTT108MasterModbusRTUForm frm = this.ParentForm as NCSTT108MasterModbusRTUForm;
            if (frm == null)
                return;
            float Upper = 0, Lower = 0;
            frm.GetUpperLowerRange(ref Upper, ref Lower, cmbSensorType.Text, cmbSensorUnit.Text);
            TextBox textValue = sender as TextBox;
            if (textValue != null)
            {
                float temp;
                bool bFloat = float.TryParse(textValue.Text, out temp);
                if (float.IsNaN(temp) || bFloat == false || temp > Upper || temp < Lower)
                {
                    textValue.BackColor = Color.Red;
                }
                else
                {
                    if (textValue.Text != strLowCalibration)
                    {
                        strLowCalibration = textValue.Text;
                        textValue.BackColor = Color.Yellow;
                    }
                }
            }
        }

        /// <summary>
        /// Stays false until Load, so every handler ignores events raised earlier, for example
        /// while controls are bound or lists are filled.
        /// </summary>
        private Boolean formLoaded = false;
        /// <summary>
        /// The flag is set first so the selections below reach the handlers. The lists must already
        /// hold items, because SelectedIndex = 0 on an empty combo throws. Since the iSelectedOld_*
        /// fields start at 0, index 0 counts as a change only where a one-row table triggers the
        /// wire or unit handler.
        /// </summary>
        private void ChannelParametersForm3_Load(object sender, EventArgs e)
        {
            formLoaded = true;

            cmbSensorType.SelectedIndex = 0;
            cmbSensorWire.SelectedIndex=0;
            cmbColdJunctionType.SelectedIndex = 0;
            cmbSensorUnit.SelectedIndex=0;
        }

        #region 设置参数,及界面参数
        /// <summary>
        /// Rebuilds the model's wire table from the displayed type text, matched case-insensitively
        /// as a substring: TC or MV types get ID 2 only, and all others get IDs 2 and 3. It then
        /// selects 2 and finally syncs with the model in the direction the type flag gives.
        /// </summary>
        private void SetWireByType(NCSTT108MasterModbusRTUForm frm)
        {
            //只有2线制
            if (( cmbSensorType.Text.ToUpper().Contains("TC") || cmbSensorType.Text.ToUpper().Contains("MV")))
            {
                frm.mapChannelParametersDataModel[_iNumber].SensorWire_DataTable.Rows.Clear();
                DataRow row = frm.mapChannelParametersDataModel[_iNumber].SensorWire_DataTable.NewRow();
                row["ID"] = 2;
                row["Name"] = "2线制";
                frm.mapChannelParametersDataModel[_iNumber].SensorWire_DataTable.Rows.Add(row);
                cmbSensorWire.SelectedValue = (byte)2;
            }
            else
            {
                frm.mapChannelParametersDataModel[_iNumber].SensorWire_DataTable.Rows.Clear();
                DataRow row1 = frm.mapChannelParametersDataModel[_iNumber].SensorWire_DataTable.NewRow();
                row1["ID"] = 2;
                row1["Name"] = "2线制";
                frm.mapChannelParametersDataModel[_iNumber].SensorWire_DataTable.Rows.Add(row1);
                DataRow rown = frm.mapChannelParametersDataModel[_iNumber].SensorWire_DataTable.NewRow();
                rown["ID"] = 3;
                rown["Name"] = "3线制";
                frm.mapChannelParametersDataModel[_iNumber].SensorWire_DataTable.Rows.Add(rown);

                cmbSensorWire.SelectedValue = (byte)2;
            }


            if (frm.bUpdateDataViaCom)
            {
                cmbSensorWire.SelectedValue = frm.mapChannelParametersDataModel[_iNumber].SensorWire_Combobox;
            }
            else
            {
                byte oldValue = (byte)cmbSensorWire.SelectedValue;
                frm.mapChannelParametersDataModel[_iNumber].SensorWire_Combobox = (byte)cmbSensorWire.SelectedValue;
                // Maps the wire value to its row position in the order the rows were added: 2
                // becomes index 0 and 3 becomes index 1.
                iSelectedOld_SensorWire = oldValue == 2 ? 0 : 1;
            }
        }

        /// <summary>
        /// Only a TC type enables the cold-junction combo, shown yellow. Others disable it and
        /// shade it ControlDark. The model value is then synced in the direction the type flag
        /// gives.
        /// </summary>
        private void SetColdByType(NCSTT108MasterModbusRTUForm frm)
        {
            if (cmbSensorType.Text.ToUpper().Contains("TC"))
            {
                cmbColdJunctionType.Enabled = true;
                cmbColdJunctionType.BackColor = Color.Yellow;
            }
            else
            {
                cmbColdJunctionType.BackColor = SystemColors.ControlDark;
                cmbColdJunctionType.Enabled = false;
            }

            if (frm.bUpdateDataViaCom)
                cmbColdJunctionType.SelectedValue = frm.mapChannelParametersDataModel[_iNumber].ColdJunctionType_Combobox;
            else
                frm.mapChannelParametersDataModel[_iNumber].ColdJunctionType_Combobox = (byte)cmbColdJunctionType.SelectedValue;
        }

        /// <summary>
        /// RTD and TC share four temperature units with IDs 1000 to 1003, OHM gets 1281 and MV gets
        /// 1243. RTD/TC is tested first, so a type text containing both TC and MV takes that
        /// branch. Any other type leaves the unit table unchanged.
        /// </summary>
        private void SetUnitByType(NCSTT108MasterModbusRTUForm frm)
        {
            if (cmbSensorType.Text.ToUpper().Contains("RTD")|| cmbSensorType.Text.ToUpper().Contains("TC"))//RTD\TC
            {
                frm.mapChannelParametersDataModel[_iNumber].SensorUnit_DataTable.Rows.Clear();

                Dictionary<UInt16, String> dicTemp = new Dictionary<ushort, string>() { { 1000, "K" }, { 1001, "°C" }, { 1002, "°F" }, { 1003, "°R" } };
                foreach (UInt16 index in dicTemp.Keys)
                {
                    DataRow rowUnit = frm.mapChannelParametersDataModel[_iNumber].SensorUnit_DataTable.NewRow();
                    rowUnit["ID"] = index;
                    rowUnit["Name"] = dicTemp[index];
                    frm.mapChannelParametersDataModel[_iNumber].SensorUnit_DataTable.Rows.Add(rowUnit);
                }

                if (frm.bUpdateDataViaCom)
                    cmbSensorUnit.SelectedValue = frm.mapChannelParametersDataModel[_iNumber].SensorUnit_Combobox;
                else
                {
                    // If the selection already holds the default unit, the unit handler is called
                    // directly. After that the model is set to 1001 whatever was selected.
                    if (NCSTT108MasterModbusRTUForm.UNIT_CELSIUS == (UInt16)cmbSensorUnit.SelectedValue)
                    {
                        cmbSensorUnit_SelectedIndexChanged(cmbSensorUnit, new System.EventArgs());
                    }
                    frm.mapChannelParametersDataModel[_iNumber].SensorUnit_Combobox = 1001;
                }
            }
            else if (cmbSensorType.Text.ToUpper().Contains("OHM"))
            {
                frm.mapChannelParametersDataModel[_iNumber].SensorUnit_DataTable.Rows.Clear();

                Dictionary<UInt16, String> dicTemp = new Dictionary<ushort, string>() { { 1281, "Ohm" } };
                foreach (UInt16 index in dicTemp.Keys)
                {
                    DataRow rowUnit = frm.mapChannelParametersDataModel[_iNumber].SensorUnit_DataTable.NewRow();
                    rowUnit["ID"] = index;
                    rowUnit["Name"] = dicTemp[index];
                    frm.mapChannelParametersDataModel[_iNumber].SensorUnit_DataTable.Rows.Add(rowUnit);
                }

                if (frm.bUpdateDataViaCom)
                    cmbSensorUnit.SelectedValue = frm.mapChannelParametersDataModel[_iNumber].SensorUnit_Combobox;
                else
                {
                    if (1281 == (UInt16)cmbSensorUnit.SelectedValue)
                    {
                        cmbSensorUnit_SelectedIndexChanged(cmbSensorUnit, new System.EventArgs());
                    }
                    frm.mapChannelParametersDataModel[_iNumber].SensorUnit_Combobox = 1281;
                }
            }
            else if (cmbSensorType.Text.ToUpper().Contains("MV"))
            {
                frm.mapChannelParametersDataModel[_iNumber].SensorUnit_DataTable.Rows.Clear();

                Dictionary<UInt16, String> dicTemp = new Dictionary<ushort, string>() { { 1243, "mV" } };
                foreach (UInt16 index in dicTemp.Keys)
                {
                    DataRow rowUnit = frm.mapChannelParametersDataModel[_iNumber].SensorUnit_DataTable.NewRow();
                    rowUnit["ID"] = index;
                    rowUnit["Name"] = dicTemp[index];
                    frm.mapChannelParametersDataModel[_iNumber].SensorUnit_DataTable.Rows.Add(rowUnit);
                }

                if (frm.bUpdateDataViaCom)
                    cmbSensorUnit.SelectedValue = frm.mapChannelParametersDataModel[_iNumber].SensorUnit_Combobox;
                else
                {
                    if (1243 == (UInt16)cmbSensorUnit.SelectedValue)
                    {
                        cmbSensorUnit_SelectedIndexChanged(cmbSensorUnit, new System.EventArgs());
                    }
                    frm.mapChannelParametersDataModel[_iNumber].SensorUnit_Combobox = 1243;
                }
            }
        }

        /// <summary>
        /// Control.Invoke runs the block synchronously on the UI thread and throws if the window
        /// handle does not exist yet. Every unit caption copies the unit combo's text.
        /// </summary>
        private void UpdateUnits(string strUnit)
        {
            this.Invoke((EventHandler)((object c, EventArgs e) =>
            {
                //变更单位后，上下限跟着变化
                this.textBoxUpperRange.Text = cmbSensorUnit.Text;
                this.textBoxLowerRange.Text = cmbSensorUnit.Text;
                this.textBoxMinSpan.Text = cmbSensorUnit.Text;
                this.textBoxTemDeviation.Text = cmbSensorUnit.Text;
                this.textBoxCalibrationHigh.Text = cmbSensorUnit.Text;
                this.textBoxCalibrationLow.Text = cmbSensorUnit.Text;
                this.textBoxSensorUpper.Text = cmbSensorUnit.Text;
                this.textBoxSensorLower.Text = cmbSensorUnit.Text;

                textBoxTem.Text = cmbSensorUnit.Text;

                // Compared in upper case, so "Ohm" and "mV" match. Non-temperature units relabel
                // the measured value, and the cold-end unit stays ℃.
                if (cmbSensorUnit.Text.ToUpper() == "OHM" || cmbSensorUnit.Text.ToUpper() == "MV")
                {
                    label17.Text = "采集值(Collected value)";
                    textBoxCold.Text = "℃";
                }
                else
                {
                    label17.Text = "温度值(Temperature value)";
                    textBoxCold.Text = cmbSensorUnit.Text;
                }
            }));
        }
        #endregion

        #region 窗体设计器生成的代码
        private IContainer components = null;

        /// <summary>
        /// components stays null in this form, so only the base class disposes the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It hooks every Click, TextChanged, DrawItem and SelectedIndexChanged
        /// handler above, makes the combos owner-drawn drop-down lists, and creates the calibration
        /// and minimum-span rows hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBox20 = new TextBox();
            this.textBoxUpperRange = new TextBox();
            this.label15 = new Label();
            this.label9 = new Label();
            this.label8 = new Label();
            this.label6 = new Label();
            this.label4 = new Label();
            this.textBoxChannelState = new TextBox();
            this.textBoxLowerLimitOfSensor = new TextBox();
            this.textBoxSensorUpper = new TextBox();
            this.label16 = new Label();
            this.textBox21 = new TextBox();
            this.label13 = new Label();
            this.label12 = new Label();
            this.textBoxSensorLower = new TextBox();
            this.panel1 = new Panel();
            this.btnLowCalibration = new Button();
            this.textBoxLowerRange = new TextBox();
            this.label3 = new Label();
            this.textBoxLowerLimitOfRange = new TextBox();
            this.btnHighCalibraton = new Button();
            this.textBox5 = new TextBox();
            this.label2 = new Label();
            this.cmbSensorWire = new ComboBox();
            this.cmbSensorUnit = new ComboBox();
            this.cmbColdJunctionType = new ComboBox();
            this.textBoxTemDeviation = new TextBox();
            this.textBox1 = new TextBox();
            this.textBox12 = new TextBox();
            this.cmbSensorType = new ComboBox();
            this.btnUpdate = new Button();
            this.labelFormName = new Label();
            this.btnOK = new Button();
            this.textBox11 = new TextBox();
            this.label1 = new Label();
            this.textBoxTem = new TextBox();
            this.textBoxCold = new TextBox();
            this.textBox24 = new TextBox();
            this.textBoxSensorType = new TextBox();
            this.textBoxSensorWire = new TextBox();
            this.textBoxSensorUnit = new TextBox();
            this.label11 = new Label();
            this.textBoxUpperLimitOfSensor = new TextBox();
            this.textBoxLowValueOfCalibration = new TextBox();
            this.textBoxUpperLimitOfRange = new TextBox();
            this.textBoxHighValueOfCalibration = new TextBox();
            this.textBoxTemperatureDeviationValue = new TextBox();
            this.textBoxMinimumSpanOfRange = new TextBox();
            this.label5 = new Label();
            this.groupBox1 = new GroupBox();
            this.textBoxCalibrationLow = new TextBox();
            this.textBoxCalibrationHigh = new TextBox();
            this.label10 = new Label();
            this.textBoxMinSpan = new TextBox();
            this.label7 = new Label();
            this.label14 = new Label();
            this.label20 = new Label();
            this.label19 = new Label();
            this.label18 = new Label();
            this.textBoxADValueOfCold = new TextBox();
            this.label17 = new Label();
            this.textBoxADValue = new TextBox();
            this.textBoxTemperatureValueOfColdEnd = new TextBox();
            this.textBoxTemperatureValue = new TextBox();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox20
            // 
            this.textBox20.BackColor = SystemColors.ControlDark;
            this.textBox20.BorderStyle = BorderStyle.FixedSingle;
            this.textBox20.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBox20.Location = new Point(543, 225);
            this.textBox20.Name = "textBox20";
            this.textBox20.ReadOnly = true;
            this.textBox20.Size = new Size(188, 23);
            this.textBox20.TabIndex = 20;
            // 
            // textBoxUpperRange
            // 
            this.textBoxUpperRange.BackColor = SystemColors.ControlDark;
            this.textBoxUpperRange.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxUpperRange.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxUpperRange.Location = new Point(543, 153);
            this.textBoxUpperRange.Name = "textBoxUpperRange";
            this.textBoxUpperRange.ReadOnly = true;
            this.textBoxUpperRange.Size = new Size(188, 23);
            this.textBoxUpperRange.TabIndex = 43;
            this.textBoxUpperRange.Text = "Ohm";
            // 
            // label15
            // 
            this.label15.BackColor = SystemColors.ControlDark;
            this.label15.BorderStyle = BorderStyle.FixedSingle;
            this.label15.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label15.Location = new Point(2, 249);
            this.label15.Name = "label15";
            this.label15.Size = new Size(300, 23);
            this.label15.TabIndex = 6;
            this.label15.Text = "传感器上限(Upper limit of sensor)";
            this.label15.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.BackColor = SystemColors.ControlDark;
            this.label9.BorderStyle = BorderStyle.FixedSingle;
            this.label9.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new Point(2, 129);
            this.label9.Name = "label9";
            this.label9.Size = new Size(300, 23);
            this.label9.TabIndex = 10;
            this.label9.Text = "传感器单位(Sensor unit)";
            this.label9.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.BackColor = SystemColors.ControlDark;
            this.label8.BorderStyle = BorderStyle.FixedSingle;
            this.label8.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new Point(2, 105);
            this.label8.Name = "label8";
            this.label8.Size = new Size(300, 23);
            this.label8.TabIndex = 8;
            this.label8.Text = "冷端补偿类型(Cold end compensation type)";
            this.label8.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.BackColor = SystemColors.ControlDark;
            this.label6.BorderStyle = BorderStyle.FixedSingle;
            this.label6.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new Point(2, 81);
            this.label6.Name = "label6";
            this.label6.Size = new Size(300, 23);
            this.label6.TabIndex = 9;
            this.label6.Text = "传感器线制(Sensor wire)";
            this.label6.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.BackColor = SystemColors.ControlDark;
            this.label4.BorderStyle = BorderStyle.FixedSingle;
            this.label4.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new Point(2, 273);
            this.label4.Name = "label4";
            this.label4.Size = new Size(300, 23);
            this.label4.TabIndex = 7;
            this.label4.Text = "传感器下限(Lower limit of sensor)";
            this.label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // textBoxChannelState
            // 
            this.textBoxChannelState.BackColor = SystemColors.ControlDark;
            this.textBoxChannelState.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxChannelState.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxChannelState.Location = new Point(303, 225);
            this.textBoxChannelState.Name = "textBoxChannelState";
            this.textBoxChannelState.ReadOnly = true;
            this.textBoxChannelState.Size = new Size(240, 23);
            this.textBoxChannelState.TabIndex = 18;
            this.textBoxChannelState.Text = "Dalsavio Inc.";
            // 
            // textBoxLowerLimitOfSensor
            // 
            this.textBoxLowerLimitOfSensor.BackColor = SystemColors.ControlDark;
            this.textBoxLowerLimitOfSensor.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxLowerLimitOfSensor.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxLowerLimitOfSensor.Location = new Point(303, 273);
            this.textBoxLowerLimitOfSensor.Name = "textBoxLowerLimitOfSensor";
            this.textBoxLowerLimitOfSensor.ReadOnly = true;
            this.textBoxLowerLimitOfSensor.Size = new Size(240, 23);
            this.textBoxLowerLimitOfSensor.TabIndex = 19;
            this.textBoxLowerLimitOfSensor.Text = "01.00";
            // 
            // textBoxSensorUpper
            // 
            this.textBoxSensorUpper.BackColor = SystemColors.ControlDark;
            this.textBoxSensorUpper.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxSensorUpper.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxSensorUpper.Location = new Point(543, 249);
            this.textBoxSensorUpper.Name = "textBoxSensorUpper";
            this.textBoxSensorUpper.ReadOnly = true;
            this.textBoxSensorUpper.Size = new Size(188, 23);
            this.textBoxSensorUpper.TabIndex = 22;
            this.textBoxSensorUpper.Text = "Ohm";
            // 
            // label16
            // 
            this.label16.BackColor = SystemColors.ControlDark;
            this.label16.BorderStyle = BorderStyle.FixedSingle;
            this.label16.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label16.Location = new Point(3, 517);
            this.label16.Name = "label16";
            this.label16.Size = new Size(300, 23);
            this.label16.TabIndex = 14;
            this.label16.Text = "两点校准低点值(Low value)";
            this.label16.TextAlign = ContentAlignment.MiddleLeft;
            this.label16.Visible = false;
            // 
            // textBox21
            // 
            this.textBox21.BackColor = SystemColors.ControlDark;
            this.textBox21.BorderStyle = BorderStyle.FixedSingle;
            this.textBox21.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBox21.Location = new Point(543, 345);
            this.textBox21.Name = "textBox21";
            this.textBox21.ReadOnly = true;
            this.textBox21.Size = new Size(188, 23);
            this.textBox21.TabIndex = 21;
            // 
            // label13
            // 
            this.label13.BackColor = SystemColors.ControlDark;
            this.label13.BorderStyle = BorderStyle.FixedSingle;
            this.label13.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label13.Location = new Point(3, 494);
            this.label13.Name = "label13";
            this.label13.Size = new Size(300, 23);
            this.label13.TabIndex = 14;
            this.label13.Text = "两点校准高点值(High value)";
            this.label13.TextAlign = ContentAlignment.MiddleLeft;
            this.label13.Visible = false;
            // 
            // label12
            // 
            this.label12.BackColor = SystemColors.ControlDark;
            this.label12.BorderStyle = BorderStyle.FixedSingle;
            this.label12.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label12.Location = new Point(2, 201);
            this.label12.Name = "label12";
            this.label12.Size = new Size(300, 23);
            this.label12.TabIndex = 14;
            this.label12.Text = "采集偏差值(Collected deviation value)";
            this.label12.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // textBoxSensorLower
            // 
            this.textBoxSensorLower.BackColor = SystemColors.ControlDark;
            this.textBoxSensorLower.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxSensorLower.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxSensorLower.Location = new Point(543, 273);
            this.textBoxSensorLower.Name = "textBoxSensorLower";
            this.textBoxSensorLower.ReadOnly = true;
            this.textBoxSensorLower.Size = new Size(188, 23);
            this.textBoxSensorLower.TabIndex = 21;
            this.textBoxSensorLower.Text = "Ohm";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.textBoxUpperRange);
            this.panel1.Controls.Add(this.btnLowCalibration);
            this.panel1.Controls.Add(this.textBoxLowerRange);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.textBoxLowerLimitOfRange);
            this.panel1.Controls.Add(this.btnHighCalibraton);
            this.panel1.Controls.Add(this.textBox5);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.cmbSensorWire);
            this.panel1.Controls.Add(this.cmbSensorUnit);
            this.panel1.Controls.Add(this.cmbColdJunctionType);
            this.panel1.Controls.Add(this.textBoxTemDeviation);
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Controls.Add(this.textBox12);
            this.panel1.Controls.Add(this.cmbSensorType);
            this.panel1.Controls.Add(this.btnUpdate);
            this.panel1.Controls.Add(this.labelFormName);
            this.panel1.Controls.Add(this.btnOK);
            this.panel1.Controls.Add(this.textBox11);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.textBoxSensorLower);
            this.panel1.Controls.Add(this.textBoxTem);
            this.panel1.Controls.Add(this.textBoxCold);
            this.panel1.Controls.Add(this.textBox21);
            this.panel1.Controls.Add(this.textBox24);
            this.panel1.Controls.Add(this.textBox20);
            this.panel1.Controls.Add(this.textBoxSensorUpper);
            this.panel1.Location = new Point(1, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(748, 493);
            this.panel1.TabIndex = 34;
            // 
            // btnLowCalibration
            // 
            this.btnLowCalibration.Location = new Point(105, 445);
            this.btnLowCalibration.Name = "btnLowCalibration";
            this.btnLowCalibration.Size = new Size(100, 30);
            this.btnLowCalibration.TabIndex = 36;
            this.btnLowCalibration.Text = "低校准";
            this.btnLowCalibration.UseVisualStyleBackColor = true;
            this.btnLowCalibration.Visible = false;
            this.btnLowCalibration.Click += new EventHandler(this.btnLowCalibration_Click);
            // 
            // textBoxLowerRange
            // 
            this.textBoxLowerRange.BackColor = SystemColors.ControlDark;
            this.textBoxLowerRange.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxLowerRange.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxLowerRange.Location = new Point(543, 177);
            this.textBoxLowerRange.Name = "textBoxLowerRange";
            this.textBoxLowerRange.ReadOnly = true;
            this.textBoxLowerRange.Size = new Size(188, 23);
            this.textBoxLowerRange.TabIndex = 44;
            this.textBoxLowerRange.Text = "Ohm";
            // 
            // label3
            // 
            this.label3.BorderStyle = BorderStyle.FixedSingle;
            this.label3.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new Point(543, 7);
            this.label3.Name = "label3";
            this.label3.Size = new Size(188, 24);
            this.label3.TabIndex = 42;
            this.label3.Text = "单位(Unit)";
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // textBoxLowerLimitOfRange
            // 
            this.textBoxLowerLimitOfRange.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxLowerLimitOfRange.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxLowerLimitOfRange.Location = new Point(302, 177);
            this.textBoxLowerLimitOfRange.Name = "textBoxLowerLimitOfRange";
            this.textBoxLowerLimitOfRange.Size = new Size(240, 23);
            this.textBoxLowerLimitOfRange.TabIndex = 45;
            this.textBoxLowerLimitOfRange.Text = "0";
            this.textBoxLowerLimitOfRange.TextChanged += new EventHandler(this.textBoxLowerLimitOfRange_TextChanged);
            // 
            // btnHighCalibraton
            // 
            this.btnHighCalibraton.Location = new Point(-1, 445);
            this.btnHighCalibraton.Name = "btnHighCalibraton";
            this.btnHighCalibraton.Size = new Size(100, 30);
            this.btnHighCalibraton.TabIndex = 36;
            this.btnHighCalibraton.Text = "高校准";
            this.btnHighCalibraton.UseVisualStyleBackColor = true;
            this.btnHighCalibraton.Visible = false;
            this.btnHighCalibraton.Click += new EventHandler(this.btnHighCalibraton_Click);
            // 
            // textBox5
            // 
            this.textBox5.BackColor = SystemColors.ControlDark;
            this.textBox5.BorderStyle = BorderStyle.FixedSingle;
            this.textBox5.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBox5.Location = new Point(543, 57);
            this.textBox5.Name = "textBox5";
            this.textBox5.ReadOnly = true;
            this.textBox5.Size = new Size(188, 23);
            this.textBox5.TabIndex = 23;
            // 
            // label2
            // 
            this.label2.BorderStyle = BorderStyle.FixedSingle;
            this.label2.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new Point(302, 7);
            this.label2.Name = "label2";
            this.label2.Size = new Size(240, 24);
            this.label2.TabIndex = 41;
            this.label2.Text = "值(Value)";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // cmbSensorWire
            // 
            this.cmbSensorWire.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbSensorWire.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSensorWire.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cmbSensorWire.FormattingEnabled = true;
            this.cmbSensorWire.Location = new Point(302, 80);
            this.cmbSensorWire.Name = "cmbSensorWire";
            this.cmbSensorWire.Size = new Size(240, 24);
            this.cmbSensorWire.TabIndex = 35;
            this.cmbSensorWire.DrawItem += new DrawItemEventHandler(this.cmbSensorWire_DrawItem);
            this.cmbSensorWire.SelectedIndexChanged += new EventHandler(this.cmbSensorWire_SelectedIndexChanged);
            // 
            // cmbSensorUnit
            // 
            this.cmbSensorUnit.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbSensorUnit.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSensorUnit.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cmbSensorUnit.FormattingEnabled = true;
            this.cmbSensorUnit.Location = new Point(302, 128);
            this.cmbSensorUnit.Name = "cmbSensorUnit";
            this.cmbSensorUnit.Size = new Size(240, 24);
            this.cmbSensorUnit.TabIndex = 35;
            this.cmbSensorUnit.DrawItem += new DrawItemEventHandler(this.cmbSensorUnit_DrawItem);
            this.cmbSensorUnit.SelectedIndexChanged += new EventHandler(this.cmbSensorUnit_SelectedIndexChanged);
            // 
            // cmbColdJunctionType
            // 
            this.cmbColdJunctionType.BackColor = SystemColors.ControlDark;
            this.cmbColdJunctionType.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbColdJunctionType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbColdJunctionType.Enabled = false;
            this.cmbColdJunctionType.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cmbColdJunctionType.FormattingEnabled = true;
            this.cmbColdJunctionType.Location = new Point(302, 104);
            this.cmbColdJunctionType.Name = "cmbColdJunctionType";
            this.cmbColdJunctionType.Size = new Size(240, 24);
            this.cmbColdJunctionType.TabIndex = 35;
            this.cmbColdJunctionType.DrawItem += new DrawItemEventHandler(this.cmbColdJunctionType_DrawItem);
            this.cmbColdJunctionType.SelectedIndexChanged += new EventHandler(this.cmbColdJunctionType_SelectedIndexChanged);
            // 
            // textBoxTemDeviation
            // 
            this.textBoxTemDeviation.BackColor = SystemColors.ControlDark;
            this.textBoxTemDeviation.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxTemDeviation.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxTemDeviation.Location = new Point(543, 201);
            this.textBoxTemDeviation.Name = "textBoxTemDeviation";
            this.textBoxTemDeviation.ReadOnly = true;
            this.textBoxTemDeviation.Size = new Size(188, 23);
            this.textBoxTemDeviation.TabIndex = 27;
            this.textBoxTemDeviation.Text = "Ohm";
            // 
            // textBox1
            // 
            this.textBox1.BackColor = SystemColors.ControlDark;
            this.textBox1.BorderStyle = BorderStyle.FixedSingle;
            this.textBox1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBox1.Location = new Point(543, 81);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new Size(188, 23);
            this.textBox1.TabIndex = 23;
            // 
            // textBox12
            // 
            this.textBox12.BackColor = SystemColors.ControlDark;
            this.textBox12.BorderStyle = BorderStyle.FixedSingle;
            this.textBox12.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBox12.Location = new Point(543, 129);
            this.textBox12.Name = "textBox12";
            this.textBox12.ReadOnly = true;
            this.textBox12.Size = new Size(188, 23);
            this.textBox12.TabIndex = 25;
            // 
            // cmbSensorType
            // 
            this.cmbSensorType.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbSensorType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSensorType.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cmbSensorType.FormattingEnabled = true;
            this.cmbSensorType.Location = new Point(302, 56);
            this.cmbSensorType.Name = "cmbSensorType";
            this.cmbSensorType.Size = new Size(240, 24);
            this.cmbSensorType.TabIndex = 35;
            this.cmbSensorType.DrawItem += new DrawItemEventHandler(this.cmbSensorType_DrawItem);
            this.cmbSensorType.SelectedIndexChanged += new EventHandler(this.cmbSensorType_SelectedIndexChanged);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new Point(542, 398);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new Size(90, 28);
            this.btnUpdate.TabIndex = 3;
            this.btnUpdate.Text = "读取(Read)";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new EventHandler(this.btnUpdate_Click);
            // 
            // labelFormName
            // 
            this.labelFormName.BackColor = Color.Cyan;
            this.labelFormName.BorderStyle = BorderStyle.FixedSingle;
            this.labelFormName.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.labelFormName.Location = new Point(1, 32);
            this.labelFormName.Name = "labelFormName";
            this.labelFormName.Size = new Size(730, 24);
            this.labelFormName.TabIndex = 11;
            this.labelFormName.Text = "    》    》    通道 3 参数(Parameters of channel 3)";
            this.labelFormName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(641, 398);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(90, 28);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "写入(Write)";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // textBox11
            // 
            this.textBox11.BackColor = SystemColors.ControlDark;
            this.textBox11.BorderStyle = BorderStyle.FixedSingle;
            this.textBox11.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBox11.Location = new Point(543, 105);
            this.textBox11.Name = "textBox11";
            this.textBox11.ReadOnly = true;
            this.textBox11.Size = new Size(188, 23);
            this.textBox11.TabIndex = 24;
            // 
            // label1
            // 
            this.label1.BorderStyle = BorderStyle.FixedSingle;
            this.label1.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new Point(1, 7);
            this.label1.Name = "label1";
            this.label1.Size = new Size(300, 24);
            this.label1.TabIndex = 5;
            this.label1.Text = "参数(Parameter)";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // textBoxTem
            // 
            this.textBoxTem.BackColor = Color.CadetBlue;
            this.textBoxTem.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxTem.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxTem.Location = new Point(543, 297);
            this.textBoxTem.Name = "textBoxTem";
            this.textBoxTem.ReadOnly = true;
            this.textBoxTem.Size = new Size(188, 23);
            this.textBoxTem.TabIndex = 21;
            this.textBoxTem.Text = "Ohm";
            // 
            // textBoxCold
            // 
            this.textBoxCold.BackColor = Color.CadetBlue;
            this.textBoxCold.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxCold.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxCold.Location = new Point(543, 321);
            this.textBoxCold.Name = "textBoxCold";
            this.textBoxCold.ReadOnly = true;
            this.textBoxCold.Size = new Size(188, 23);
            this.textBoxCold.TabIndex = 21;
            this.textBoxCold.Text = "℃";
            // 
            // textBox24
            // 
            this.textBox24.BackColor = SystemColors.ControlDark;
            this.textBox24.BorderStyle = BorderStyle.FixedSingle;
            this.textBox24.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBox24.Location = new Point(543, 369);
            this.textBox24.Name = "textBox24";
            this.textBox24.ReadOnly = true;
            this.textBox24.Size = new Size(188, 23);
            this.textBox24.TabIndex = 21;
            // 
            // textBoxSensorType
            // 
            this.textBoxSensorType.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxSensorType.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxSensorType.Location = new Point(303, 50);
            this.textBoxSensorType.Name = "textBoxSensorType";
            this.textBoxSensorType.Size = new Size(240, 23);
            this.textBoxSensorType.TabIndex = 28;
            this.textBoxSensorType.Text = "1";
            // 
            // textBoxSensorWire
            // 
            this.textBoxSensorWire.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxSensorWire.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxSensorWire.Location = new Point(303, 72);
            this.textBoxSensorWire.Name = "textBoxSensorWire";
            this.textBoxSensorWire.Size = new Size(240, 23);
            this.textBoxSensorWire.TabIndex = 28;
            this.textBoxSensorWire.Text = "1";
            // 
            // textBoxSensorUnit
            // 
            this.textBoxSensorUnit.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxSensorUnit.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxSensorUnit.Location = new Point(303, 117);
            this.textBoxSensorUnit.Name = "textBoxSensorUnit";
            this.textBoxSensorUnit.Size = new Size(240, 23);
            this.textBoxSensorUnit.TabIndex = 30;
            this.textBoxSensorUnit.Text = "8";
            // 
            // label11
            // 
            this.label11.BackColor = SystemColors.ControlDark;
            this.label11.BorderStyle = BorderStyle.FixedSingle;
            this.label11.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new Point(3, 540);
            this.label11.Name = "label11";
            this.label11.Size = new Size(300, 23);
            this.label11.TabIndex = 14;
            this.label11.Text = "范围最小跨度(Minimum span of range)";
            this.label11.TextAlign = ContentAlignment.MiddleLeft;
            this.label11.Visible = false;
            // 
            // textBoxUpperLimitOfSensor
            // 
            this.textBoxUpperLimitOfSensor.BackColor = SystemColors.ControlDark;
            this.textBoxUpperLimitOfSensor.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxUpperLimitOfSensor.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxUpperLimitOfSensor.Location = new Point(303, 249);
            this.textBoxUpperLimitOfSensor.Name = "textBoxUpperLimitOfSensor";
            this.textBoxUpperLimitOfSensor.ReadOnly = true;
            this.textBoxUpperLimitOfSensor.Size = new Size(240, 23);
            this.textBoxUpperLimitOfSensor.TabIndex = 32;
            this.textBoxUpperLimitOfSensor.Text = "ZENDAVO-TT108";
            // 
            // textBoxLowValueOfCalibration
            // 
            this.textBoxLowValueOfCalibration.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxLowValueOfCalibration.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxLowValueOfCalibration.Location = new Point(303, 517);
            this.textBoxLowValueOfCalibration.Name = "textBoxLowValueOfCalibration";
            this.textBoxLowValueOfCalibration.Size = new Size(240, 23);
            this.textBoxLowValueOfCalibration.TabIndex = 33;
            this.textBoxLowValueOfCalibration.Text = "1";
            this.textBoxLowValueOfCalibration.Visible = false;
            this.textBoxLowValueOfCalibration.TextChanged += new EventHandler(this.textBoxLowValueOfCalibration_TextChanged);
            // 
            // textBoxUpperLimitOfRange
            // 
            this.textBoxUpperLimitOfRange.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxUpperLimitOfRange.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxUpperLimitOfRange.Location = new Point(303, 153);
            this.textBoxUpperLimitOfRange.Name = "textBoxUpperLimitOfRange";
            this.textBoxUpperLimitOfRange.Size = new Size(240, 23);
            this.textBoxUpperLimitOfRange.TabIndex = 31;
            this.textBoxUpperLimitOfRange.Text = "100";
            this.textBoxUpperLimitOfRange.TextChanged += new EventHandler(this.textBoxUpperLimitOfRange_TextChanged);
            // 
            // textBoxHighValueOfCalibration
            // 
            this.textBoxHighValueOfCalibration.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxHighValueOfCalibration.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxHighValueOfCalibration.Location = new Point(303, 494);
            this.textBoxHighValueOfCalibration.Name = "textBoxHighValueOfCalibration";
            this.textBoxHighValueOfCalibration.Size = new Size(240, 23);
            this.textBoxHighValueOfCalibration.TabIndex = 33;
            this.textBoxHighValueOfCalibration.Text = "1";
            this.textBoxHighValueOfCalibration.Visible = false;
            this.textBoxHighValueOfCalibration.TextChanged += new EventHandler(this.textBoxHighValueOfCalibration_TextChanged);
            // 
            // textBoxTemperatureDeviationValue
            // 
            this.textBoxTemperatureDeviationValue.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxTemperatureDeviationValue.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxTemperatureDeviationValue.Location = new Point(303, 201);
            this.textBoxTemperatureDeviationValue.Name = "textBoxTemperatureDeviationValue";
            this.textBoxTemperatureDeviationValue.Size = new Size(240, 23);
            this.textBoxTemperatureDeviationValue.TabIndex = 33;
            this.textBoxTemperatureDeviationValue.Text = "1";
            this.textBoxTemperatureDeviationValue.TextChanged += new EventHandler(this.textBoxTemperatureDeviationValue_TextChanged);
            // 
            // textBoxMinimumSpanOfRange
            // 
            this.textBoxMinimumSpanOfRange.BackColor = SystemColors.ControlDark;
            this.textBoxMinimumSpanOfRange.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxMinimumSpanOfRange.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxMinimumSpanOfRange.Location = new Point(303, 540);
            this.textBoxMinimumSpanOfRange.Name = "textBoxMinimumSpanOfRange";
            this.textBoxMinimumSpanOfRange.ReadOnly = true;
            this.textBoxMinimumSpanOfRange.Size = new Size(240, 23);
            this.textBoxMinimumSpanOfRange.TabIndex = 33;
            this.textBoxMinimumSpanOfRange.Text = "1";
            this.textBoxMinimumSpanOfRange.Visible = false;
            // 
            // label5
            // 
            this.label5.BackColor = SystemColors.ControlDark;
            this.label5.BorderStyle = BorderStyle.FixedSingle;
            this.label5.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new Point(2, 57);
            this.label5.Name = "label5";
            this.label5.Size = new Size(300, 23);
            this.label5.TabIndex = 9;
            this.label5.Text = "传感器类型(Sensor type)";
            this.label5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.textBoxLowValueOfCalibration);
            this.groupBox1.Controls.Add(this.textBoxUpperLimitOfRange);
            this.groupBox1.Controls.Add(this.textBoxHighValueOfCalibration);
            this.groupBox1.Controls.Add(this.textBoxTemperatureDeviationValue);
            this.groupBox1.Controls.Add(this.textBoxMinimumSpanOfRange);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.textBoxUpperLimitOfSensor);
            this.groupBox1.Controls.Add(this.textBoxCalibrationLow);
            this.groupBox1.Controls.Add(this.textBoxCalibrationHigh);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.textBoxMinSpan);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.textBoxADValueOfCold);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.textBoxADValue);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.textBoxTemperatureValueOfColdEnd);
            this.groupBox1.Controls.Add(this.textBoxChannelState);
            this.groupBox1.Controls.Add(this.textBoxTemperatureValue);
            this.groupBox1.Controls.Add(this.textBoxLowerLimitOfSensor);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.textBoxSensorType);
            this.groupBox1.Controls.Add(this.textBoxSensorWire);
            this.groupBox1.Controls.Add(this.textBoxSensorUnit);
            this.groupBox1.Location = new Point(4, -7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(815, 565);
            this.groupBox1.TabIndex = 46;
            this.groupBox1.TabStop = false;
            // 
            // textBoxCalibrationLow
            // 
            this.textBoxCalibrationLow.BackColor = SystemColors.ControlDark;
            this.textBoxCalibrationLow.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxCalibrationLow.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxCalibrationLow.Location = new Point(543, 517);
            this.textBoxCalibrationLow.Name = "textBoxCalibrationLow";
            this.textBoxCalibrationLow.ReadOnly = true;
            this.textBoxCalibrationLow.Size = new Size(188, 23);
            this.textBoxCalibrationLow.TabIndex = 27;
            this.textBoxCalibrationLow.Text = "Ohm";
            this.textBoxCalibrationLow.Visible = false;
            // 
            // textBoxCalibrationHigh
            // 
            this.textBoxCalibrationHigh.BackColor = SystemColors.ControlDark;
            this.textBoxCalibrationHigh.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxCalibrationHigh.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxCalibrationHigh.Location = new Point(543, 494);
            this.textBoxCalibrationHigh.Name = "textBoxCalibrationHigh";
            this.textBoxCalibrationHigh.ReadOnly = true;
            this.textBoxCalibrationHigh.Size = new Size(188, 23);
            this.textBoxCalibrationHigh.TabIndex = 27;
            this.textBoxCalibrationHigh.Text = "Ohm";
            this.textBoxCalibrationHigh.Visible = false;
            // 
            // label10
            // 
            this.label10.BackColor = SystemColors.ControlDark;
            this.label10.BorderStyle = BorderStyle.FixedSingle;
            this.label10.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new Point(2, 177);
            this.label10.Name = "label10";
            this.label10.Size = new Size(300, 23);
            this.label10.TabIndex = 14;
            this.label10.Text = "范围下限(Lower range value)";
            this.label10.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // textBoxMinSpan
            // 
            this.textBoxMinSpan.BackColor = SystemColors.ControlDark;
            this.textBoxMinSpan.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxMinSpan.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxMinSpan.Location = new Point(543, 540);
            this.textBoxMinSpan.Name = "textBoxMinSpan";
            this.textBoxMinSpan.ReadOnly = true;
            this.textBoxMinSpan.Size = new Size(188, 23);
            this.textBoxMinSpan.TabIndex = 27;
            this.textBoxMinSpan.Text = "Ohm";
            this.textBoxMinSpan.Visible = false;
            // 
            // label7
            // 
            this.label7.BackColor = SystemColors.ControlDark;
            this.label7.BorderStyle = BorderStyle.FixedSingle;
            this.label7.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new Point(2, 153);
            this.label7.Name = "label7";
            this.label7.Size = new Size(300, 23);
            this.label7.TabIndex = 12;
            this.label7.Text = "范围上限(Upper range value)";
            this.label7.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label14
            // 
            this.label14.BackColor = SystemColors.ControlDark;
            this.label14.BorderStyle = BorderStyle.FixedSingle;
            this.label14.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label14.Location = new Point(2, 225);
            this.label14.Name = "label14";
            this.label14.Size = new Size(300, 23);
            this.label14.TabIndex = 17;
            this.label14.Text = "传感器通道状态(Channel state)";
            this.label14.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label20
            // 
            this.label20.BackColor = SystemColors.ControlDark;
            this.label20.BorderStyle = BorderStyle.FixedSingle;
            this.label20.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label20.Location = new Point(2, 369);
            this.label20.Name = "label20";
            this.label20.Size = new Size(300, 23);
            this.label20.TabIndex = 7;
            this.label20.Text = "冷端温度AD值(Value of AD cold end)";
            this.label20.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label19
            // 
            this.label19.BackColor = SystemColors.ControlDark;
            this.label19.BorderStyle = BorderStyle.FixedSingle;
            this.label19.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label19.Location = new Point(2, 345);
            this.label19.Name = "label19";
            this.label19.Size = new Size(300, 23);
            this.label19.TabIndex = 7;
            this.label19.Text = "AD值(Value of AD)";
            this.label19.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label18
            // 
            this.label18.BackColor = Color.CadetBlue;
            this.label18.BorderStyle = BorderStyle.FixedSingle;
            this.label18.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label18.Location = new Point(2, 321);
            this.label18.Name = "label18";
            this.label18.Size = new Size(300, 23);
            this.label18.TabIndex = 7;
            this.label18.Text = "冷端温度值(Temperature value of cold end)";
            this.label18.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // textBoxADValueOfCold
            // 
            this.textBoxADValueOfCold.BackColor = SystemColors.ControlDark;
            this.textBoxADValueOfCold.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxADValueOfCold.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxADValueOfCold.Location = new Point(303, 369);
            this.textBoxADValueOfCold.Name = "textBoxADValueOfCold";
            this.textBoxADValueOfCold.ReadOnly = true;
            this.textBoxADValueOfCold.Size = new Size(240, 23);
            this.textBoxADValueOfCold.TabIndex = 19;
            this.textBoxADValueOfCold.Text = "01.00";
            // 
            // label17
            // 
            this.label17.BackColor = Color.CadetBlue;
            this.label17.BorderStyle = BorderStyle.FixedSingle;
            this.label17.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label17.Location = new Point(2, 297);
            this.label17.Name = "label17";
            this.label17.Size = new Size(300, 23);
            this.label17.TabIndex = 7;
            this.label17.Text = "采集值(Collected value)";
            this.label17.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // textBoxADValue
            // 
            this.textBoxADValue.BackColor = SystemColors.ControlDark;
            this.textBoxADValue.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxADValue.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxADValue.Location = new Point(303, 345);
            this.textBoxADValue.Name = "textBoxADValue";
            this.textBoxADValue.ReadOnly = true;
            this.textBoxADValue.Size = new Size(240, 23);
            this.textBoxADValue.TabIndex = 19;
            this.textBoxADValue.Text = "01.00";
            // 
            // textBoxTemperatureValueOfColdEnd
            // 
            this.textBoxTemperatureValueOfColdEnd.BackColor = Color.CadetBlue;
            this.textBoxTemperatureValueOfColdEnd.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxTemperatureValueOfColdEnd.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxTemperatureValueOfColdEnd.Location = new Point(303, 321);
            this.textBoxTemperatureValueOfColdEnd.Name = "textBoxTemperatureValueOfColdEnd";
            this.textBoxTemperatureValueOfColdEnd.ReadOnly = true;
            this.textBoxTemperatureValueOfColdEnd.Size = new Size(240, 23);
            this.textBoxTemperatureValueOfColdEnd.TabIndex = 19;
            this.textBoxTemperatureValueOfColdEnd.Text = "01.00";
            // 
            // textBoxTemperatureValue
            // 
            this.textBoxTemperatureValue.BackColor = Color.CadetBlue;
            this.textBoxTemperatureValue.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxTemperatureValue.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxTemperatureValue.Location = new Point(303, 297);
            this.textBoxTemperatureValue.Name = "textBoxTemperatureValue";
            this.textBoxTemperatureValue.ReadOnly = true;
            this.textBoxTemperatureValue.Size = new Size(240, 23);
            this.textBoxTemperatureValue.TabIndex = 19;
            this.textBoxTemperatureValue.Text = "01.00";
            // 
            // ChannelParametersForm3
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(822, 562);
            this.Controls.Add(this.groupBox1);
            this.Name = "ChannelParametersForm3";
            this.Text = "ChannelParameters";
            this.Load += new EventHandler(this.ChannelParametersForm3_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private TextBox textBox20;
        private TextBox textBoxUpperRange;
        private Label label15;
        private Label label9;
        private Label label8;
        private Label label6;
        private Label label4;
        /// <summary>
        /// Controls declared public can be reached from other classes. The private ones are used
        /// only inside this form.
        /// </summary>
        public TextBox textBoxChannelState;
        public TextBox textBoxLowerLimitOfSensor;
        private TextBox textBoxSensorUpper;
        private Label label16;
        private TextBox textBox21;
        private Label label13;
        private Label label12;
        private TextBox textBoxSensorLower;
        private Panel panel1;
        private Button btnLowCalibration;
        private Button btnHighCalibraton;
        public ComboBox cmbSensorWire;
        public ComboBox cmbSensorUnit;
        public ComboBox cmbColdJunctionType;
        private TextBox textBox1;
        private TextBox textBox12;
        public ComboBox cmbSensorType;
        private Button btnUpdate;
        private Button btnOK;
        private TextBox textBox11;
        public TextBox textBoxSensorType;
        private Label label3;
        private Label label2;
        public TextBox textBoxSensorWire;
        public TextBox textBoxSensorUnit;
        private TextBox textBoxLowerRange;
        private TextBox textBoxCold;
        private TextBox textBoxTem;
        private Label label11;
        public TextBox textBoxLowerLimitOfRange;
        private TextBox textBox5;
        public TextBox textBoxUpperLimitOfSensor;
        public TextBox textBoxLowValueOfCalibration;
        public TextBox textBoxUpperLimitOfRange;
        public TextBox textBoxHighValueOfCalibration;
        public TextBox textBoxTemperatureDeviationValue;
        public TextBox textBoxMinimumSpanOfRange;
        private Label label5;
        private GroupBox groupBox1;
        private TextBox textBoxCalibrationLow;
        private TextBox textBoxCalibrationHigh;
        private TextBox textBoxTemDeviation;
        private Label label1;
        public Label labelFormName;
        private Label label10;
        private TextBox textBoxMinSpan;
        private Label label7;
        private Label label14;
        private Label label20;
        private Label label19;
        private Label label18;
        public TextBox textBoxADValueOfCold;
        private Label label17;
        public TextBox textBoxADValue;
        public TextBox textBoxTemperatureValueOfColdEnd;
        public TextBox textBoxTemperatureValue;
        /// <summary>
        /// Read-only box that the combo handlers move focus to after a selection.
        /// </summary>
        private TextBox textBox24;
        #endregion
    }
}
