/*
 * Keeps a panel's serial-setting combos in step with a data model held by the parent master form,
 * and shows that model's cold-end temperature. Each SelectedIndexChanged handler tells a selection
 * made by a communication read from one made by the user. The reader must set the parent's
 * matching bUpdate…ViaCom flag before it changes the selection, and the handler clears that flag
 * afterwards. A user change is copied into the model and turns the combo yellow, which marks it as
 * not yet sent. A parity change also resets the data-bits and stop-bits selections.
 * UpdateColdUnitAndValue converts the stored Celsius cold-end value for display.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EasyModbusClientExample.TT108Master.DataModel;

namespace EasyModbusClientExample.TT108Master
{
    public partial class DeviceIdentificationForm : Form
    {
        public DeviceIdentificationForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 串口参数下拉框：通讯读取时（bUpdate...ViaCom置位）模型的回调已选中读取值，下拉框恢复原色；
        /// 否则模型取下拉框的值，下拉框变黄等待写入。标志位用后清除。
        /// </summary>
        public void cmbSlaveID_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ParentForm is non-null only while this form is hosted inside another form. When the
            // host is not the master form, every handler here returns at once, and neither the
            // model nor any flag is touched.
            NCSTT108MasterModbusRTUForm frm = this.ParentForm as NCSTT108MasterModbusRTUForm;
            if (frm == null)
                return;
            ComboBox cmbTemp = sender as ComboBox;
            // SelectedIndex -1 means nothing is selected, for example while the list is being
            // cleared or rebound. The model is left alone then, but the flag below is still
            // cleared.
            if (cmbTemp != null && cmbTemp.SelectedIndex != -1)
            {
                // Example: the reader sets the flag, the model's SlaveID_Combobox is 5, and it
                // then selects 5. The values match, so the combo loses its highlight. If the flag
                // is clear, or the selection differs from the model, the change is treated as the
                // user's and goes yellow.
                if (frm.bUpdateDataSlaveIDViaCom && (byte)cmbTemp.SelectedValue == frm.deviceIdentificationDataModel.SlaveID_Combobox)
                    cmbTemp.BackColor = SystemColors.Window;
                else
                {
                    frm.deviceIdentificationDataModel.SlaveID_Combobox = (byte)cmbTemp.SelectedValue;
                    cmbTemp.BackColor = Color.Yellow;
                }
            }
            // One flag covers one selection change, so a reader that changes the selection twice
            // must set the flag twice. If a read selects the value already shown, no
            // SelectedIndexChanged fires and the flag stays set until the next change.
            frm.bUpdateDataSlaveIDViaCom = false;//接收串口参数，触发事件更改标志位
        }

        public void cmbBaudRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            NCSTT108MasterModbusRTUForm frm = this.ParentForm as NCSTT108MasterModbusRTUForm;
            if (frm == null)
                return;
            ComboBox cmbTemp = sender as ComboBox;
            if (cmbTemp != null && cmbTemp.SelectedIndex != -1)
            {
                if (frm.bUpdateDataBaudrateViaCom && (UInt32)cmbTemp.SelectedValue == frm.deviceIdentificationDataModel.BaudRate_Combobox)
                    cmbTemp.BackColor = SystemColors.Window;
                else
                {
                    frm.deviceIdentificationDataModel.BaudRate_Combobox = (UInt32)cmbTemp.SelectedValue;
                    cmbTemp.BackColor = Color.Yellow;
                }
            }
            frm.bUpdateDataBaudrateViaCom = false;
        }

        /// <summary>
        /// 数据位随校验位变化，下拉框禁用，恢复色为ControlDark
        /// </summary>
        public void cmbDataBits_SelectedIndexChanged(object sender, EventArgs e)
        {
            NCSTT108MasterModbusRTUForm frm = this.ParentForm as NCSTT108MasterModbusRTUForm;
            if (frm == null)
                return;
            ComboBox cmbTemp = sender as ComboBox;
            if (cmbTemp != null && cmbTemp.SelectedIndex != -1)
            {
                // Unlike the slave ID and baud rate, a matching read restores ControlDark here.
                // This is the same colour the stop-bits handler uses.
                if (frm.bUpdateDataDatabitViaCom && (UInt16)cmbTemp.SelectedValue == frm.deviceIdentificationDataModel.DataBits_Combobox)
                    cmbTemp.BackColor = SystemColors.ControlDark;
                else
                {
                    frm.deviceIdentificationDataModel.DataBits_Combobox = (UInt16)cmbTemp.SelectedValue;
                    cmbTemp.BackColor = Color.Yellow;
                }
            }
            frm.bUpdateDataDatabitViaCom = false;
        }

        /// <summary>
        /// 与端口设置相同，一个字符保持11位：无校验为8位数据、2位停止位，奇/偶校验为8位数据、1位停止位
        /// </summary>
        public void cmbParityMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            NCSTT108MasterModbusRTUForm frm = this.ParentForm as NCSTT108MasterModbusRTUForm;
            if (frm == null)
                return;
            ComboBox cmbTemp = sender as ComboBox;
            if (cmbTemp != null && cmbTemp.SelectedIndex != -1)
            {
                if (frm.bUpdateDataParityViaCom && (UInt16)cmbTemp.SelectedValue == frm.deviceIdentificationDataModel.ParityMode_Combobox)
                    cmbTemp.BackColor = SystemColors.Window;
                else
                {
                    // The model is updated first, so the stop-bits choice below reads the new
                    // parity value.
                    frm.deviceIdentificationDataModel.ParityMode_Combobox = (UInt16)cmbTemp.SelectedValue;
                    cmbTemp.BackColor = Color.Yellow;
                    // Setting SelectedValue from code raises SelectedIndexChanged on cmbDataBits
                    // when the selection actually changes. With its read flag clear, that handler
                    // copies the value into the model and turns the combo yellow, so data bits are
                    // marked for writing along with parity.
                    cmbDataBits.SelectedValue = (UInt16)0;
                    // Parity value 0 selects 0x2000 in the stop-bits combo, and any other parity
                    // value selects 0. For example, switching parity from 0 to 2 selects 0.
                    cmbStopBits.SelectedValue = frm.deviceIdentificationDataModel.ParityMode_Combobox == 0 ? (UInt16)0x2000 : (UInt16)0;
                }
            }
            frm.bUpdateDataParityViaCom = false;
        }

        public void cmbStopBits_SelectedIndexChanged(object sender, EventArgs e)
        {
            NCSTT108MasterModbusRTUForm frm = this.ParentForm as NCSTT108MasterModbusRTUForm;
            if (frm == null)
                return;
            ComboBox cmbTemp = sender as ComboBox;
            if (cmbTemp != null && cmbTemp.SelectedIndex != -1)
            {
                // As with data bits, a matching read restores ControlDark rather than Window.
                if (frm.bUpdateDataStopbitsViaCom && (UInt16)cmbTemp.SelectedValue == frm.deviceIdentificationDataModel.StopBits_Combobox)
                    cmbTemp.BackColor = SystemColors.ControlDark;
                else
                {
                    frm.deviceIdentificationDataModel.StopBits_Combobox = (UInt16)cmbTemp.SelectedValue;
                    cmbTemp.BackColor = Color.Yellow;
                }
            }
            frm.bUpdateDataStopbitsViaCom = false;
        }

        /// <summary>
        /// 冷端温度(℃)按通道顺序第一个热电偶通道的类型和单位换算显示，没有热电偶通道时显示℃
        /// </summary>
        public void UpdateColdUnitAndValue()
        {
            NCSTT108MasterModbusRTUForm frm = this.ParentForm as NCSTT108MasterModbusRTUForm;
            if (frm == null)
                return;
            // These defaults stand when no channel qualifies: an empty type name and the Celsius
            // unit and label.
            string strType = "";
            uint uUnit = NCSTT108MasterModbusRTUForm.UNIT_CELSIUS;
            string strUnit = NCSTT108MasterModbusRTUForm.STR_UNIT_CELSIUS;
            // Channels 1–8 are scanned in order and the first match wins. A thermocouple on
            // channel 2 therefore outranks one on channel 7.
            for (int i = 1; i <= 8; i++)
            {
                string strName = frm.GetSensorTypeName(i);
                // ToUpper makes the match case-insensitive, so "tc" and "Tc" also count. Any name
                // containing those two letters anywhere qualifies.
                if (strName.ToUpper().Contains("TC"))
                {
                    // This lookup needs a dictionary entry for channel i. That entry supplies the
                    // unit used for both the conversion and the label.
                    ChannelParametersDataModel model = frm.mapChannelParametersDataModel[i];
                    strType = strName;
                    uUnit = model.SensorUnit_Combobox;
                    strUnit = model.strSensorUnit;
                    break;
                }
            }
            // The stored value is always taken as Celsius and converted into the chosen channel's
            // unit. With no thermocouple channel, both units are Celsius and the type is empty.
            // Only the display property is written, and ColdEndTemperatureValue itself is left
            // unchanged.
            frm.deviceIdentificationDataModel.ColdEndTemperatureValueDisplay = frm.ConvertValue(strType, frm.deviceIdentificationDataModel.ColdEndTemperatureValue, NCSTT108MasterModbusRTUForm.UNIT_CELSIUS, uUnit);
            textBoxColdEndUnit.Text = strUnit;
        }
    }
}
