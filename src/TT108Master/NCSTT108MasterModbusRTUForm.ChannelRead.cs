/*
 * Reads one measurement channel's live values and configuration from the Modbus slave, stores them
 * in that channel's data model, and refreshes the channel's settings page. ReadChannelParameters
 * makes two requests. It first reads 11 input registers at iNumber*1000+18 for state, limits,
 * temperatures and AD counts. It then reads 16 holding registers at iNumber*1000 for sensor codes,
 * unit, range and calibration floats. After each request, the sent and received frames are
 * appended as hex to the traffic window while its button reads "Stop". Model writes and control
 * updates go through Invoke on the form's thread, after which the matching channelParametersForm
 * re-runs its own change handlers.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace EasyModbusClientExample.TT108Master
{
    public partial class NCSTT108MasterModbusRTUForm : Form
    {
        #region private Public function
        /// <summary>
        /// 讀取Modbus上通道的參數
        /// </summary>
        /// <param name="iNumber">第幾個通道</param>
        /// <returns></returns>
        private bool ReadChannelParameters(int iNumber)
        {
            // Starts true and is set to false if either read returns the wrong number of
            // registers. A failed first read does not stop the holding-register read or the page
            // refresh further down.
            bool bResult = true;
            #region 取得outputregister的值
            // Each channel owns a block of 1000 register addresses, and the live values start 18
            // past the block start. For example, channel 3 reads input registers 3018 through
            // 3028.
            int OutputRegister_StartIndex = (iNumber * 1000) + 18;
            // The 11 returned words are used by fixed position below: 0 is the state word, 1 to 8
            // are four floats stored as register pairs, and 9 and 10 are AD counts.
            int[] readOutputRegisterValues = modbusClient.ReadInputRegisters(OutputRegister_StartIndex, 11);

            // Logs the request on the form's thread. Invoke waits for the delegate to finish, so
            // the log line is written before the reply check below. xmtDatas is read right after
            // ReadInputRegisters returns and before the holding-register request, so it is printed
            // while the client still holds this request.
            this.Invoke(new EventHandler(delegate
            {
                // Logging is on only while the traffic window exists, is not disposed, and its
                // button caption is exactly "Stop". Any other caption suppresses both the Tx and
                // Rx lines for this request.
                if (comTraffic != null && !comTraffic.IsDisposed && comTraffic.btnStop.Text == "Stop")
                {
                    // Each value is printed as two uppercase hex digits, values are joined with
                    // single spaces, and each frame ends with CRLF.
                    comTraffic.rtxtBoxMsg.Text += "Tx:  " + string.Join(" ", modbusClient.xmtDatas.Select(n => n.ToString("X2"))) + "\r\n";
                }
            }));
            // Anything other than exactly 11 values skips both the Rx log and the model update for
            // live values. The model then keeps whatever values it held before this call.
            if (readOutputRegisterValues.Length == 11)
            {
                #region Display register data
                // The Rx line is built only under the same logging condition as the Tx line, from
                // the client's rcvDatas left by the request just made.
                if (comTraffic != null && !comTraffic.IsDisposed && comTraffic.btnStop.Text == "Stop")
                {
                    //Set display dara string
                    string strDisplayRcvMsg = "Rx:  ";
                    // Entries 0 to 2 of rcvDatas are printed as single bytes in the slave address,
                    // function code and byte count positions of the reply frame. The 0xff mask
                    // keeps only their low byte.
                    Byte dataSlaveAddr = (Byte)(modbusClient.rcvDatas[0] & 0xff);
                    Byte dataFuncCode = (Byte)(modbusClient.rcvDatas[1] & 0xff);
                    Byte dataByteCnt = (Byte)(modbusClient.rcvDatas[2] & 0xff);
                    Byte _h0, _h1;
                    // Each register entry is split into its high byte (bits 8 to 15) then its low
                    // byte. The hex shows each 16-bit register as two bytes, high first. Entry 3
                    // is the first of the 11 registers and is appended together with the header.
                    _h0 = (Byte)(modbusClient.rcvDatas[3] >> 8 & 0xFF);
                    _h1 = (Byte)(modbusClient.rcvDatas[3] & 0xFF);
                    strDisplayRcvMsg += $"{dataSlaveAddr.ToString("X2")} {dataFuncCode.ToString("X2")} {dataByteCnt.ToString("X2")} {_h0.ToString("X2")} {_h1.ToString("X2")} ";
                    _h0 = (Byte)(modbusClient.rcvDatas[4] >> 8 & 0xFF);
                    _h1 = (Byte)(modbusClient.rcvDatas[4] & 0xFF);
                    Byte _h2 = (Byte)(modbusClient.rcvDatas[5] >> 8 & 0xFF);
                    Byte _h3 = (Byte)(modbusClient.rcvDatas[5] & 0xFF);
                    // The remaining registers are appended two at a time, four hex bytes per step:
                    // entries 4-5, then 6-7, 8-9, 10-11 and 12-13. Together with entry 3 this
                    // covers all 11 registers.
                    strDisplayRcvMsg += $"{_h0.ToString("X2")} {_h1.ToString("X2")} {_h2.ToString("X2")} {_h3.ToString("X2")} ";
                    _h0 = (Byte)(modbusClient.rcvDatas[6] >> 8 & 0xFF);
                    _h1 = (Byte)(modbusClient.rcvDatas[6] & 0xFF);
                    _h2 = (Byte)(modbusClient.rcvDatas[7] >> 8 & 0xFF);
                    _h3 = (Byte)(modbusClient.rcvDatas[7] & 0xFF);
                    strDisplayRcvMsg += $"{_h0.ToString("X2")} {_h1.ToString("X2")} {_h2.ToString("X2")} {_h3.ToString("X2")} ";
                    _h0 = (Byte)(modbusClient.rcvDatas[8] >> 8 & 0xFF);
                    _h1 = (Byte)(modbusClient.rcvDatas[8] & 0xFF);
                    _h2 = (Byte)(modbusClient.rcvDatas[9] >> 8 & 0xFF);
                    _h3 = (Byte)(modbusClient.rcvDatas[9] & 0xFF);
                    strDisplayRcvMsg += $"{_h0.ToString("X2")} {_h1.ToString("X2")} {_h2.ToString("X2")} {_h3.ToString("X2")} ";
                    _h0 = (Byte)(modbusClient.rcvDatas[10] >> 8 & 0xFF);
                    _h1 = (Byte)(modbusClient.rcvDatas[10] & 0xFF);
                    _h2 = (Byte)(modbusClient.rcvDatas[11] >> 8 & 0xFF);
                    _h3 = (Byte)(modbusClient.rcvDatas[11] & 0xFF);
                    strDisplayRcvMsg += $"{_h0.ToString("X2")} {_h1.ToString("X2")} {_h2.ToString("X2")} {_h3.ToString("X2")} ";
                    _h0 = (Byte)(modbusClient.rcvDatas[12] >> 8 & 0xFF);
                    _h1 = (Byte)(modbusClient.rcvDatas[12] & 0xFF);
                    _h2 = (Byte)(modbusClient.rcvDatas[13] >> 8 & 0xFF);
                    _h3 = (Byte)(modbusClient.rcvDatas[13] & 0xFF);
                    strDisplayRcvMsg += $"{_h0.ToString("X2")} {_h1.ToString("X2")} {_h2.ToString("X2")} {_h3.ToString("X2")} ";
                    // Entries 14 and 15 follow the 11 register entries and are printed as single
                    // low bytes rather than split. In a Modbus RTU reply, the two bytes after the
                    // data carry the CRC.
                    _h0 = (Byte)(modbusClient.rcvDatas[14] & 0xFF);
                    _h1 = (Byte)(modbusClient.rcvDatas[15] & 0xFF);
                    strDisplayRcvMsg += $"{_h0.ToString("X2")} {_h1.ToString("X2")}\r\n";

                    // Appends the finished line on the form's thread. The window is checked again
                    // inside the delegate, but the caption is not checked a second time.
                    this.Invoke(new EventHandler(delegate
                    {
                        if (comTraffic != null && !comTraffic.IsDisposed)
                            comTraffic.rtxtBoxMsg.Text += strDisplayRcvMsg;
                    }));
                }
                #endregion
                // Writes the decoded live values into the model entry for this channel, on the
                // form's thread. mapChannelParametersDataModel is indexed with the same iNumber
                // that selected the register address.
                this.Invoke(new EventHandler(delegate
                {
                    // Masking with 0xffff keeps the low 16 bits, so the int from the client
                    // becomes an unsigned state word between 0 and 65535.
                    mapChannelParametersDataModel[iNumber].ChannelState = (ushort)(readOutputRegisterValues[0] & 0xffff);
                    // TwoRegistersConvertFloat turns each consecutive register pair into one
                    // float, with the lower index passed first. Pairs 1-2 and 3-4 give the sensor
                    // upper and lower limits, 5-6 the temperature, and 7-8 the cold-end
                    // temperature.
                    mapChannelParametersDataModel[iNumber].UpperLimitOfSensor = TwoRegistersConvertFloat(readOutputRegisterValues[1], readOutputRegisterValues[2]);
                    mapChannelParametersDataModel[iNumber].LowerLimitOfSensor = TwoRegistersConvertFloat(readOutputRegisterValues[3], readOutputRegisterValues[4]);
                    mapChannelParametersDataModel[iNumber].TemperatureValue = TwoRegistersConvertFloat(readOutputRegisterValues[5], readOutputRegisterValues[6]);
                    mapChannelParametersDataModel[iNumber].TemperatureValueOfColdEnd = TwoRegistersConvertFloat(readOutputRegisterValues[7], readOutputRegisterValues[8]);
                    // Registers 9 and 10 are kept as raw 16-bit counts in the same way as the
                    // state word, with no float conversion.
                    mapChannelParametersDataModel[iNumber].ADValue = (ushort)(readOutputRegisterValues[9] & 0xffff);
                    mapChannelParametersDataModel[iNumber].ADValueOfColdEnd = (ushort)(readOutputRegisterValues[10] & 0xffff);
                }));
            }
            else
            {
                // Marks the call as failed but continues to the holding-register read, so the
                // channel's configuration can still be refreshed when only the live-value read
                // went wrong.
                bResult = false;
            }
            #endregion

            #region 取得holdingregister的值
            // Configuration starts at the first address of the channel's block. For example,
            // channel 3 reads holding registers 3000 through 3015, which ends just below the input
            // range that starts at 3018.
            int HoldingRegister_StartIndex = (iNumber * 1000);
            // The 16 words hold the sensor type, wire, cold-junction and unit codes in 0 to 3,
            // followed by six floats stored as register pairs in 4 to 15.
            int[] readHoldingRegisterValues = modbusClient.ReadHoldingRegisters(HoldingRegister_StartIndex, 16);

            // Same Tx logging as for the input-register request, now printing the holding-register
            // request the client has just sent.
            this.Invoke(new EventHandler(delegate
            {
                if (comTraffic != null && !comTraffic.IsDisposed && comTraffic.btnStop.Text == "Stop")
                {
                    comTraffic.rtxtBoxMsg.Text += "Tx:  " + string.Join(" ", modbusClient.xmtDatas.Select(n => n.ToString("X2"))) + "\r\n";
                }
            }));
            // Exactly 16 values are required. Otherwise the model keeps its previous configuration
            // and the four bUpdate flags below are not raised.
            if (readHoldingRegisterValues.Length == 16)
            {
                #region Display register data
                // The reply line is again built only while logging is on, from the rcvDatas left
                // by the holding-register request.
                if (comTraffic != null && !comTraffic.IsDisposed && comTraffic.btnStop.Text == "Stop")
                {
                    //Set display dara string
                    string strDisplayRcvMsg = "Rx:  ";
                    // Here the three header bytes are appended on their own. Entries 3 to 6 are
                    // then appended one register at a time, and entries 7 to 18 two registers at a
                    // time.
                    Byte dataSlaveAddr = (Byte)(modbusClient.rcvDatas[0] & 0xff);
                    Byte dataFuncCode = (Byte)(modbusClient.rcvDatas[1] & 0xff);
                    Byte dataByteCnt = (Byte)(modbusClient.rcvDatas[2] & 0xff);
                    strDisplayRcvMsg += $"{dataSlaveAddr.ToString("X2")} {dataFuncCode.ToString("X2")} {dataByteCnt.ToString("X2")} ";
                    Byte _h0, _h1;
                    // The 16 register entries occupy rcvDatas 3 through 18, and each is split high
                    // byte first, as in the input-register reply.
                    _h0 = (Byte)(modbusClient.rcvDatas[3] >> 8 & 0xFF);
                    _h1 = (Byte)(modbusClient.rcvDatas[3] & 0xFF);
                    strDisplayRcvMsg += $"{_h0.ToString("X2")} {_h1.ToString("X2")} ";
                    _h0 = (Byte)(modbusClient.rcvDatas[4] >> 8 & 0xFF);
                    _h1 = (Byte)(modbusClient.rcvDatas[4] & 0xFF);
                    strDisplayRcvMsg += $"{_h0.ToString("X2")} {_h1.ToString("X2")} ";
                    _h0 = (Byte)(modbusClient.rcvDatas[5] >> 8 & 0xFF);
                    _h1 = (Byte)(modbusClient.rcvDatas[5] & 0xFF);
                    strDisplayRcvMsg += $"{_h0.ToString("X2")} {_h1.ToString("X2")} ";
                    _h0 = (Byte)(modbusClient.rcvDatas[6] >> 8 & 0xFF);
                    _h1 = (Byte)(modbusClient.rcvDatas[6] & 0xFF);
                    strDisplayRcvMsg += $"{_h0.ToString("X2")} {_h1.ToString("X2")} ";
                    _h0 = (Byte)(modbusClient.rcvDatas[7] >> 8 & 0xFF);
                    _h1 = (Byte)(modbusClient.rcvDatas[7] & 0xFF);
                    // From entry 7 the registers are appended in pairs: 7-8, 9-10, 11-12, 13-14,
                    // 15-16 and 17-18.
                    Byte _h2 = (Byte)(modbusClient.rcvDatas[8] >> 8 & 0xFF);
                    Byte _h3 = (Byte)(modbusClient.rcvDatas[8] & 0xFF);
                    strDisplayRcvMsg += $"{_h0.ToString("X2")} {_h1.ToString("X2")} {_h2.ToString("X2")} {_h3.ToString("X2")} ";
                    _h0 = (Byte)(modbusClient.rcvDatas[9] >> 8 & 0xFF);
                    _h1 = (Byte)(modbusClient.rcvDatas[9] & 0xFF);
                    _h2 = (Byte)(modbusClient.rcvDatas[10] >> 8 & 0xFF);
                    _h3 = (Byte)(modbusClient.rcvDatas[10] & 0xFF);
                    strDisplayRcvMsg += $"{_h0.ToString("X2")} {_h1.ToString("X2")} {_h2.ToString("X2")} {_h3.ToString("X2")} ";
                    _h0 = (Byte)(modbusClient.rcvDatas[11] >> 8 & 0xFF);
                    _h1 = (Byte)(modbusClient.rcvDatas[11] & 0xFF);
                    _h2 = (Byte)(modbusClient.rcvDatas[12] >> 8 & 0xFF);
                    _h3 = (Byte)(modbusClient.rcvDatas[12] & 0xFF);
                    strDisplayRcvMsg += $"{_h0.ToString("X2")} {_h1.ToString("X2")} {_h2.ToString("X2")} {_h3.ToString("X2")} ";
                    _h0 = (Byte)(modbusClient.rcvDatas[13] >> 8 & 0xFF);
                    _h1 = (Byte)(modbusClient.rcvDatas[13] & 0xFF);
                    _h2 = (Byte)(modbusClient.rcvDatas[14] >> 8 & 0xFF);
                    _h3 = (Byte)(modbusClient.rcvDatas[14] & 0xFF);
                    strDisplayRcvMsg += $"{_h0.ToString("X2")} {_h1.ToString("X2")} {_h2.ToString("X2")} {_h3.ToString("X2")} ";
                    _h0 = (Byte)(modbusClient.rcvDatas[15] >> 8 & 0xFF);
                    _h1 = (Byte)(modbusClient.rcvDatas[15] & 0xFF);
                    _h2 = (Byte)(modbusClient.rcvDatas[16] >> 8 & 0xFF);
                    _h3 = (Byte)(modbusClient.rcvDatas[16] & 0xFF);
                    strDisplayRcvMsg += $"{_h0.ToString("X2")} {_h1.ToString("X2")} {_h2.ToString("X2")} {_h3.ToString("X2")} ";
                    _h0 = (Byte)(modbusClient.rcvDatas[17] >> 8 & 0xFF);
                    _h1 = (Byte)(modbusClient.rcvDatas[17] & 0xFF);
                    _h2 = (Byte)(modbusClient.rcvDatas[18] >> 8 & 0xFF);
                    _h3 = (Byte)(modbusClient.rcvDatas[18] & 0xFF);
                    strDisplayRcvMsg += $"{_h0.ToString("X2")} {_h1.ToString("X2")} {_h2.ToString("X2")} {_h3.ToString("X2")} ";
                    // Entries 19 and 20 follow the 16 register entries and are printed as single
                    // low bytes, like entries 14 and 15 of the input-register reply.
                    _h0 = (Byte)(modbusClient.rcvDatas[19] & 0xFF);
                    _h1 = (Byte)(modbusClient.rcvDatas[20] & 0xFF);
                    strDisplayRcvMsg += $"{_h0.ToString("X2")} {_h1.ToString("X2")}\r\n";

                    // Appends the reply line on the form's thread after checking again that the
                    // window has not been disposed.
                    this.Invoke(new EventHandler(delegate
                    {
                        if (comTraffic != null && !comTraffic.IsDisposed)
                            comTraffic.rtxtBoxMsg.Text += strDisplayRcvMsg;
                    }));
                }
                #endregion
                // Writes the decoded configuration into the channel's model on the form's thread.
                // Invoke waits for this delegate, so the flags below are set only once these
                // writes are done.
                this.Invoke(new EventHandler(delegate
                {
                    // Only the low byte of registers 0 to 2 is kept. For example, a register value
                    // of 0x0103 is stored as 0x03.
                    mapChannelParametersDataModel[iNumber].SensorType_Combobox = (byte)(readHoldingRegisterValues[0] & 0xff);
                    byte bySensorWireValue = (byte)(readHoldingRegisterValues[1] & 0xff);
                    mapChannelParametersDataModel[iNumber].SensorWire_Combobox = bySensorWireValue;
                    mapChannelParametersDataModel[iNumber].ColdJunctionType_Combobox = (byte)(readHoldingRegisterValues[2] & 0xff);
                    // The unit register keeps all 16 bits, because unit codes such as 1243 or 1281
                    // do not fit in a byte.
                    ushort iSensorUnitValue = (ushort)(readHoldingRegisterValues[3] & 0xffff);
                    mapChannelParametersDataModel[iNumber].SensorUnit_Combobox = iSensorUnitValue;
                    // The code is read back from the model entry just written, so strUnit is
                    // derived from the same value stored in SensorUnit_Combobox.
                    ushort iSensorUnit = mapChannelParametersDataModel[iNumber].SensorUnit_Combobox;
                    // Empty is the default, so any unit code not matched below leaves
                    // strSensorUnit as an empty string.
                    string strUnit = "";
                    // The conditions are tested in order and the first match sets the display
                    // string: UNIT_CELSIUS, then 1002, 1003, 1000, 1243 and 1281. Code 1000 uses
                    // the literal "K" instead of a named string.
                    if (iSensorUnit == UNIT_CELSIUS) strUnit = STR_UNIT_CELSIUS;
                    else if (iSensorUnit == 1002) strUnit = STR_UNIT_FAHRENHEIT;
                    else if (iSensorUnit == 1003) strUnit = STR_UNIT_RANKINE;
                    else if (iSensorUnit == 1000) strUnit = "K";
                    else if (iSensorUnit == 1243) strUnit = STR_UNIT_MV;
                    else if (iSensorUnit == 1281) strUnit = STR_UNIT_OHM;
                    // Stored next to the numeric code so that display code can use the text
                    // without repeating this mapping.
                    mapChannelParametersDataModel[iNumber].strSensorUnit = strUnit;
                    // The six floats come from consecutive pairs: 4-5 upper range, 6-7 lower
                    // range, 8-9 minimum span, 10-11 temperature deviation, 12-13 high calibration
                    // and 14-15 low calibration.
                    mapChannelParametersDataModel[iNumber].UpperLimitOfRange = TwoRegistersConvertFloat(readHoldingRegisterValues[4], readHoldingRegisterValues[5]);
                    mapChannelParametersDataModel[iNumber].LowerLimitOfRange = TwoRegistersConvertFloat(readHoldingRegisterValues[6], readHoldingRegisterValues[7]);
                    mapChannelParametersDataModel[iNumber].MinSpanOfRange = TwoRegistersConvertFloat(readHoldingRegisterValues[8], readHoldingRegisterValues[9]);
                    mapChannelParametersDataModel[iNumber].TemperatureDeviationValue = TwoRegistersConvertFloat(readHoldingRegisterValues[10], readHoldingRegisterValues[11]);
                    mapChannelParametersDataModel[iNumber].HighValueOfCalibration = TwoRegistersConvertFloat(readHoldingRegisterValues[12], readHoldingRegisterValues[13]);
                    mapChannelParametersDataModel[iNumber].LowValueOfCalibration = TwoRegistersConvertFloat(readHoldingRegisterValues[14], readHoldingRegisterValues[15]);
                }));
                // Set on the calling thread after Invoke has returned, so when they become true
                // the model already holds the new configuration. They are raised only when the
                // holding read succeeds, whatever the input-register read returned.
                bUpdateDataViaCom = true;
                bUpdateDataUnitViaCom = true;
                bUpdateDataColdJunctionViaCom = true;
                bUpdateDataWireViaCom = true;
            }
            else
            {
                // Marks failure, but the page refresh below still runs.
                bResult = false;
            }
            #endregion

            #region 把Controll更新到對應的通道頁面去 
            // The refresh runs on every call, even after a failed read. In that case the page
            // re-processes whatever the model already held.
            this.Invoke(new EventHandler(delegate
            {
                // Channels 1 to 8 each have their own page field. Any other iNumber falls to the
                // default case and no page is touched, although the reads above still used
                // iNumber*1000 as the base address.
                switch (iNumber)
                {
                    case 1:
                        // The page's handlers are called directly, with the control as sender and
                        // an empty EventArgs. Their logic runs even though no selection changed.
                        channelParametersForm1.cmbSensorType_SelectedIndexChanged(channelParametersForm1.cmbSensorType, new EventArgs());
                        // Read after the sensor-type handler returns, so the cold-junction box
                        // gets a color matching the Enabled state left by that call: Window when
                        // enabled, ControlDark when disabled.
                        channelParametersForm1.cmbColdJunctionType.BackColor = channelParametersForm1.cmbColdJunctionType.Enabled == true ? SystemColors.Window : SystemColors.ControlDark;
                        // The unit and wire handlers run after the sensor type, in that order,
                        // matching the order the codes were stored in the model.
                        channelParametersForm1.cmbSensorUnit_SelectedIndexChanged(channelParametersForm1.cmbSensorUnit, new EventArgs());
                        channelParametersForm1.cmbSensorWire_SelectedIndexChanged(channelParametersForm1.cmbSensorWire, new EventArgs());

                        // The current text of each numeric box is copied into its str field before
                        // the TextChanged handlers below are called. During those calls, each str
                        // field equals its box's text.
                        channelParametersForm1.strUpperLimitOfRange = channelParametersForm1.textBoxUpperLimitOfRange.Text;
                        channelParametersForm1.strLowerLimitOfRange = channelParametersForm1.textBoxLowerLimitOfRange.Text;
                        channelParametersForm1.strTemperatureDeviation = channelParametersForm1.textBoxTemperatureDeviationValue.Text;
                        channelParametersForm1.strHighCalibration = channelParametersForm1.textBoxHighValueOfCalibration.Text;
                        channelParametersForm1.strLowCalibration = channelParametersForm1.textBoxLowValueOfCalibration.Text;
                        // The TextChanged handlers run in the same order as the fields were
                        // copied: upper range, lower range, deviation, high calibration, then low
                        // calibration.
                        channelParametersForm1.textBoxUpperLimitOfRange_TextChanged(channelParametersForm1.textBoxUpperLimitOfRange, new EventArgs());
                        channelParametersForm1.textBoxLowerLimitOfRange_TextChanged(channelParametersForm1.textBoxLowerLimitOfRange, new EventArgs());
                        channelParametersForm1.textBoxTemperatureDeviationValue_TextChanged(channelParametersForm1.textBoxTemperatureDeviationValue, new EventArgs());
                        channelParametersForm1.textBoxHighValueOfCalibration_TextChanged(channelParametersForm1.textBoxHighValueOfCalibration, new EventArgs());
                        channelParametersForm1.textBoxLowValueOfCalibration_TextChanged(channelParametersForm1.textBoxLowValueOfCalibration, new EventArgs());

                        // Background colors are reset last, so any color the handlers above
                        // assigned to these eight controls is replaced by Window. The
                        // cold-junction box is not in this list and keeps its Enabled-based color.
                        channelParametersForm1.cmbSensorType.BackColor = SystemColors.Window;
                        channelParametersForm1.cmbSensorWire.BackColor = SystemColors.Window;
                        channelParametersForm1.cmbSensorUnit.BackColor = SystemColors.Window;
                        channelParametersForm1.textBoxUpperLimitOfRange.BackColor = SystemColors.Window;
                        channelParametersForm1.textBoxLowerLimitOfRange.BackColor = SystemColors.Window;
                        channelParametersForm1.textBoxTemperatureDeviationValue.BackColor = SystemColors.Window;
                        channelParametersForm1.textBoxHighValueOfCalibration.BackColor = SystemColors.Window;
                        channelParametersForm1.textBoxLowValueOfCalibration.BackColor = SystemColors.Window;
                        break;
                    // Same sequence as channel 1, applied to channelParametersForm2. A change made
                    // to one case has to be copied to all eight cases.
                    case 2:
                        channelParametersForm2.cmbSensorType_SelectedIndexChanged(channelParametersForm2.cmbSensorType, new EventArgs());
                        // As for channel 1, the color is chosen after the sensor-type handler has
                        // updated the box's Enabled state.
                        channelParametersForm2.cmbColdJunctionType.BackColor = channelParametersForm2.cmbColdJunctionType.Enabled == true ? SystemColors.Window : SystemColors.ControlDark;
                        channelParametersForm2.cmbSensorUnit_SelectedIndexChanged(channelParametersForm2.cmbSensorUnit, new EventArgs());
                        channelParametersForm2.cmbSensorWire_SelectedIndexChanged(channelParametersForm2.cmbSensorWire, new EventArgs());

                        // The fields are captured before the TextChanged handlers for this page
                        // run.
                        channelParametersForm2.strUpperLimitOfRange = channelParametersForm2.textBoxUpperLimitOfRange.Text;
                        channelParametersForm2.strLowerLimitOfRange = channelParametersForm2.textBoxLowerLimitOfRange.Text;
                        channelParametersForm2.strTemperatureDeviation = channelParametersForm2.textBoxTemperatureDeviationValue.Text;
                        channelParametersForm2.strHighCalibration = channelParametersForm2.textBoxHighValueOfCalibration.Text;
                        channelParametersForm2.strLowCalibration = channelParametersForm2.textBoxLowValueOfCalibration.Text;
                        channelParametersForm2.textBoxUpperLimitOfRange_TextChanged(channelParametersForm2.textBoxUpperLimitOfRange, new EventArgs());
                        channelParametersForm2.textBoxLowerLimitOfRange_TextChanged(channelParametersForm2.textBoxLowerLimitOfRange, new EventArgs());
                        channelParametersForm2.textBoxTemperatureDeviationValue_TextChanged(channelParametersForm2.textBoxTemperatureDeviationValue, new EventArgs());
                        channelParametersForm2.textBoxHighValueOfCalibration_TextChanged(channelParametersForm2.textBoxHighValueOfCalibration, new EventArgs());
                        channelParametersForm2.textBoxLowValueOfCalibration_TextChanged(channelParametersForm2.textBoxLowValueOfCalibration, new EventArgs());

                        // The final color reset does not include the cold-junction box.
                        channelParametersForm2.cmbSensorType.BackColor = SystemColors.Window;
                        channelParametersForm2.cmbSensorWire.BackColor = SystemColors.Window;
                        channelParametersForm2.cmbSensorUnit.BackColor = SystemColors.Window;
                        channelParametersForm2.textBoxUpperLimitOfRange.BackColor = SystemColors.Window;
                        channelParametersForm2.textBoxLowerLimitOfRange.BackColor = SystemColors.Window;
                        channelParametersForm2.textBoxTemperatureDeviationValue.BackColor = SystemColors.Window;
                        channelParametersForm2.textBoxHighValueOfCalibration.BackColor = SystemColors.Window;
                        channelParametersForm2.textBoxLowValueOfCalibration.BackColor = SystemColors.Window;
                        break;
                    // Channel 3 runs the same steps on channelParametersForm3.
                    case 3:
                        channelParametersForm3.cmbSensorType_SelectedIndexChanged(channelParametersForm3.cmbSensorType, new EventArgs());
                        channelParametersForm3.cmbColdJunctionType.BackColor = channelParametersForm3.cmbColdJunctionType.Enabled == true ? SystemColors.Window : SystemColors.ControlDark;
                        channelParametersForm3.cmbSensorUnit_SelectedIndexChanged(channelParametersForm3.cmbSensorUnit, new EventArgs());
                        channelParametersForm3.cmbSensorWire_SelectedIndexChanged(channelParametersForm3.cmbSensorWire, new EventArgs());

                        // The str fields are copied from the boxes before the handlers run.
                        channelParametersForm3.strUpperLimitOfRange = channelParametersForm3.textBoxUpperLimitOfRange.Text;
                        channelParametersForm3.strLowerLimitOfRange = channelParametersForm3.textBoxLowerLimitOfRange.Text;
                        channelParametersForm3.strTemperatureDeviation = channelParametersForm3.textBoxTemperatureDeviationValue.Text;
                        channelParametersForm3.strHighCalibration = channelParametersForm3.textBoxHighValueOfCalibration.Text;
                        channelParametersForm3.strLowCalibration = channelParametersForm3.textBoxLowValueOfCalibration.Text;
                        channelParametersForm3.textBoxUpperLimitOfRange_TextChanged(channelParametersForm3.textBoxUpperLimitOfRange, new EventArgs());
                        channelParametersForm3.textBoxLowerLimitOfRange_TextChanged(channelParametersForm3.textBoxLowerLimitOfRange, new EventArgs());
                        channelParametersForm3.textBoxTemperatureDeviationValue_TextChanged(channelParametersForm3.textBoxTemperatureDeviationValue, new EventArgs());
                        channelParametersForm3.textBoxHighValueOfCalibration_TextChanged(channelParametersForm3.textBoxHighValueOfCalibration, new EventArgs());
                        channelParametersForm3.textBoxLowValueOfCalibration_TextChanged(channelParametersForm3.textBoxLowValueOfCalibration, new EventArgs());

                        channelParametersForm3.cmbSensorType.BackColor = SystemColors.Window;
                        channelParametersForm3.cmbSensorWire.BackColor = SystemColors.Window;
                        channelParametersForm3.cmbSensorUnit.BackColor = SystemColors.Window;
                        channelParametersForm3.textBoxUpperLimitOfRange.BackColor = SystemColors.Window;
                        channelParametersForm3.textBoxLowerLimitOfRange.BackColor = SystemColors.Window;
                        channelParametersForm3.textBoxTemperatureDeviationValue.BackColor = SystemColors.Window;
                        channelParametersForm3.textBoxHighValueOfCalibration.BackColor = SystemColors.Window;
                        channelParametersForm3.textBoxLowValueOfCalibration.BackColor = SystemColors.Window;
                        break;
                    // Channel 4 runs the same steps on channelParametersForm4.
                    case 4:
                        channelParametersForm4.cmbSensorType_SelectedIndexChanged(channelParametersForm4.cmbSensorType, new EventArgs());
                        channelParametersForm4.cmbColdJunctionType.BackColor = channelParametersForm4.cmbColdJunctionType.Enabled == true ? SystemColors.Window : SystemColors.ControlDark;
                        channelParametersForm4.cmbSensorUnit_SelectedIndexChanged(channelParametersForm4.cmbSensorUnit, new EventArgs());
                        channelParametersForm4.cmbSensorWire_SelectedIndexChanged(channelParametersForm4.cmbSensorWire, new EventArgs());

                        // The text is copied into the str fields before the TextChanged handlers
                        // below are called.
                        channelParametersForm4.strUpperLimitOfRange = channelParametersForm4.textBoxUpperLimitOfRange.Text;
                        channelParametersForm4.strLowerLimitOfRange = channelParametersForm4.textBoxLowerLimitOfRange.Text;
                        channelParametersForm4.strTemperatureDeviation = channelParametersForm4.textBoxTemperatureDeviationValue.Text;
                        channelParametersForm4.strHighCalibration = channelParametersForm4.textBoxHighValueOfCalibration.Text;
                        channelParametersForm4.strLowCalibration = channelParametersForm4.textBoxLowValueOfCalibration.Text;
                        channelParametersForm4.textBoxUpperLimitOfRange_TextChanged(channelParametersForm4.textBoxUpperLimitOfRange, new EventArgs());
                        channelParametersForm4.textBoxLowerLimitOfRange_TextChanged(channelParametersForm4.textBoxLowerLimitOfRange, new EventArgs());
                        channelParametersForm4.textBoxTemperatureDeviationValue_TextChanged(channelParametersForm4.textBoxTemperatureDeviationValue, new EventArgs());
                        channelParametersForm4.textBoxHighValueOfCalibration_TextChanged(channelParametersForm4.textBoxHighValueOfCalibration, new EventArgs());
                        channelParametersForm4.textBoxLowValueOfCalibration_TextChanged(channelParametersForm4.textBoxLowValueOfCalibration, new EventArgs());

                        channelParametersForm4.cmbSensorType.BackColor = SystemColors.Window;
                        channelParametersForm4.cmbSensorWire.BackColor = SystemColors.Window;
                        channelParametersForm4.cmbSensorUnit.BackColor = SystemColors.Window;
                        channelParametersForm4.textBoxUpperLimitOfRange.BackColor = SystemColors.Window;
                        channelParametersForm4.textBoxLowerLimitOfRange.BackColor = SystemColors.Window;
                        channelParametersForm4.textBoxTemperatureDeviationValue.BackColor = SystemColors.Window;
                        channelParametersForm4.textBoxHighValueOfCalibration.BackColor = SystemColors.Window;
                        channelParametersForm4.textBoxLowValueOfCalibration.BackColor = SystemColors.Window;
                        break;
                    // Channel 5 runs the same steps on channelParametersForm5.
                    case 5:
                        channelParametersForm5.cmbSensorType_SelectedIndexChanged(channelParametersForm5.cmbSensorType, new EventArgs());
                        channelParametersForm5.cmbColdJunctionType.BackColor = channelParametersForm5.cmbColdJunctionType.Enabled == true ? SystemColors.Window : SystemColors.ControlDark;
                        channelParametersForm5.cmbSensorUnit_SelectedIndexChanged(channelParametersForm5.cmbSensorUnit, new EventArgs());
                        channelParametersForm5.cmbSensorWire_SelectedIndexChanged(channelParametersForm5.cmbSensorWire, new EventArgs());

                        // The text is captured before the handlers, as for the other channels.
                        channelParametersForm5.strUpperLimitOfRange = channelParametersForm5.textBoxUpperLimitOfRange.Text;
                        channelParametersForm5.strLowerLimitOfRange = channelParametersForm5.textBoxLowerLimitOfRange.Text;
                        channelParametersForm5.strTemperatureDeviation = channelParametersForm5.textBoxTemperatureDeviationValue.Text;
                        channelParametersForm5.strHighCalibration = channelParametersForm5.textBoxHighValueOfCalibration.Text;
                        channelParametersForm5.strLowCalibration = channelParametersForm5.textBoxLowValueOfCalibration.Text;
                        channelParametersForm5.textBoxUpperLimitOfRange_TextChanged(channelParametersForm5.textBoxUpperLimitOfRange, new EventArgs());
                        channelParametersForm5.textBoxLowerLimitOfRange_TextChanged(channelParametersForm5.textBoxLowerLimitOfRange, new EventArgs());
                        channelParametersForm5.textBoxTemperatureDeviationValue_TextChanged(channelParametersForm5.textBoxTemperatureDeviationValue, new EventArgs());
                        channelParametersForm5.textBoxHighValueOfCalibration_TextChanged(channelParametersForm5.textBoxHighValueOfCalibration, new EventArgs());
                        channelParametersForm5.textBoxLowValueOfCalibration_TextChanged(channelParametersForm5.textBoxLowValueOfCalibration, new EventArgs());

                        channelParametersForm5.cmbSensorType.BackColor = SystemColors.Window;
                        channelParametersForm5.cmbSensorWire.BackColor = SystemColors.Window;
                        channelParametersForm5.cmbSensorUnit.BackColor = SystemColors.Window;
                        channelParametersForm5.textBoxUpperLimitOfRange.BackColor = SystemColors.Window;
                        channelParametersForm5.textBoxLowerLimitOfRange.BackColor = SystemColors.Window;
                        channelParametersForm5.textBoxTemperatureDeviationValue.BackColor = SystemColors.Window;
                        channelParametersForm5.textBoxHighValueOfCalibration.BackColor = SystemColors.Window;
                        channelParametersForm5.textBoxLowValueOfCalibration.BackColor = SystemColors.Window;
                        break;
                    // Channel 6 runs the same steps on channelParametersForm6.
                    case 6:
                        channelParametersForm6.cmbSensorType_SelectedIndexChanged(channelParametersForm6.cmbSensorType, new EventArgs());
                        channelParametersForm6.cmbColdJunctionType.BackColor = channelParametersForm6.cmbColdJunctionType.Enabled == true ? SystemColors.Window : SystemColors.ControlDark;
                        channelParametersForm6.cmbSensorUnit_SelectedIndexChanged(channelParametersForm6.cmbSensorUnit, new EventArgs());
                        channelParametersForm6.cmbSensorWire_SelectedIndexChanged(channelParametersForm6.cmbSensorWire, new EventArgs());

                        // The str fields are filled before the handler calls.
                        channelParametersForm6.strUpperLimitOfRange = channelParametersForm6.textBoxUpperLimitOfRange.Text;
                        channelParametersForm6.strLowerLimitOfRange = channelParametersForm6.textBoxLowerLimitOfRange.Text;
                        channelParametersForm6.strTemperatureDeviation = channelParametersForm6.textBoxTemperatureDeviationValue.Text;
                        channelParametersForm6.strHighCalibration = channelParametersForm6.textBoxHighValueOfCalibration.Text;
                        channelParametersForm6.strLowCalibration = channelParametersForm6.textBoxLowValueOfCalibration.Text;
                        channelParametersForm6.textBoxUpperLimitOfRange_TextChanged(channelParametersForm6.textBoxUpperLimitOfRange, new EventArgs());
                        channelParametersForm6.textBoxLowerLimitOfRange_TextChanged(channelParametersForm6.textBoxLowerLimitOfRange, new EventArgs());
                        channelParametersForm6.textBoxTemperatureDeviationValue_TextChanged(channelParametersForm6.textBoxTemperatureDeviationValue, new EventArgs());
                        channelParametersForm6.textBoxHighValueOfCalibration_TextChanged(channelParametersForm6.textBoxHighValueOfCalibration, new EventArgs());
                        channelParametersForm6.textBoxLowValueOfCalibration_TextChanged(channelParametersForm6.textBoxLowValueOfCalibration, new EventArgs());

                        channelParametersForm6.cmbSensorType.BackColor = SystemColors.Window;
                        channelParametersForm6.cmbSensorWire.BackColor = SystemColors.Window;
                        channelParametersForm6.cmbSensorUnit.BackColor = SystemColors.Window;
                        channelParametersForm6.textBoxUpperLimitOfRange.BackColor = SystemColors.Window;
                        channelParametersForm6.textBoxLowerLimitOfRange.BackColor = SystemColors.Window;
                        channelParametersForm6.textBoxTemperatureDeviationValue.BackColor = SystemColors.Window;
                        channelParametersForm6.textBoxHighValueOfCalibration.BackColor = SystemColors.Window;
                        channelParametersForm6.textBoxLowValueOfCalibration.BackColor = SystemColors.Window;
                        break;
                    // Channel 7 runs the same steps on channelParametersForm7.
                    case 7:
                        channelParametersForm7.cmbSensorType_SelectedIndexChanged(channelParametersForm7.cmbSensorType, new EventArgs());
                        channelParametersForm7.cmbColdJunctionType.BackColor = channelParametersForm7.cmbColdJunctionType.Enabled == true ? SystemColors.Window : SystemColors.ControlDark;
                        channelParametersForm7.cmbSensorUnit_SelectedIndexChanged(channelParametersForm7.cmbSensorUnit, new EventArgs());
                        channelParametersForm7.cmbSensorWire_SelectedIndexChanged(channelParametersForm7.cmbSensorWire, new EventArgs());

                        // The str fields are captured before the handlers, as above.
                        channelParametersForm7.strUpperLimitOfRange = channelParametersForm7.textBoxUpperLimitOfRange.Text;
                        channelParametersForm7.strLowerLimitOfRange = channelParametersForm7.textBoxLowerLimitOfRange.Text;
                        channelParametersForm7.strTemperatureDeviation = channelParametersForm7.textBoxTemperatureDeviationValue.Text;
                        channelParametersForm7.strHighCalibration = channelParametersForm7.textBoxHighValueOfCalibration.Text;
                        channelParametersForm7.strLowCalibration = channelParametersForm7.textBoxLowValueOfCalibration.Text;
                        channelParametersForm7.textBoxUpperLimitOfRange_TextChanged(channelParametersForm7.textBoxUpperLimitOfRange, new EventArgs());
                        channelParametersForm7.textBoxLowerLimitOfRange_TextChanged(channelParametersForm7.textBoxLowerLimitOfRange, new EventArgs());
                        channelParametersForm7.textBoxTemperatureDeviationValue_TextChanged(channelParametersForm7.textBoxTemperatureDeviationValue, new EventArgs());
                        channelParametersForm7.textBoxHighValueOfCalibration_TextChanged(channelParametersForm7.textBoxHighValueOfCalibration, new EventArgs());
                        channelParametersForm7.textBoxLowValueOfCalibration_TextChanged(channelParametersForm7.textBoxLowValueOfCalibration, new EventArgs());

                        channelParametersForm7.cmbSensorType.BackColor = SystemColors.Window;
                        channelParametersForm7.cmbSensorWire.BackColor = SystemColors.Window;
                        channelParametersForm7.cmbSensorUnit.BackColor = SystemColors.Window;
                        channelParametersForm7.textBoxUpperLimitOfRange.BackColor = SystemColors.Window;
                        channelParametersForm7.textBoxLowerLimitOfRange.BackColor = SystemColors.Window;
                        channelParametersForm7.textBoxTemperatureDeviationValue.BackColor = SystemColors.Window;
                        channelParametersForm7.textBoxHighValueOfCalibration.BackColor = SystemColors.Window;
                        channelParametersForm7.textBoxLowValueOfCalibration.BackColor = SystemColors.Window;
                        break;
                    // Channel 8 is the last page field, and it receives the same sequence.
                    case 8:
                        channelParametersForm8.cmbSensorType_SelectedIndexChanged(channelParametersForm8.cmbSensorType, new EventArgs());
                        channelParametersForm8.cmbColdJunctionType.BackColor = channelParametersForm8.cmbColdJunctionType.Enabled == true ? SystemColors.Window : SystemColors.ControlDark;
                        channelParametersForm8.cmbSensorUnit_SelectedIndexChanged(channelParametersForm8.cmbSensorUnit, new EventArgs());
                        channelParametersForm8.cmbSensorWire_SelectedIndexChanged(channelParametersForm8.cmbSensorWire, new EventArgs());

                        // The text is copied before the handlers, as above.
                        channelParametersForm8.strUpperLimitOfRange = channelParametersForm8.textBoxUpperLimitOfRange.Text;
                        channelParametersForm8.strLowerLimitOfRange = channelParametersForm8.textBoxLowerLimitOfRange.Text;
                        channelParametersForm8.strTemperatureDeviation = channelParametersForm8.textBoxTemperatureDeviationValue.Text;
                        channelParametersForm8.strHighCalibration = channelParametersForm8.textBoxHighValueOfCalibration.Text;
                        channelParametersForm8.strLowCalibration = channelParametersForm8.textBoxLowValueOfCalibration.Text;
                        channelParametersForm8.textBoxUpperLimitOfRange_TextChanged(channelParametersForm8.textBoxUpperLimitOfRange, new EventArgs());
                        channelParametersForm8.textBoxLowerLimitOfRange_TextChanged(channelParametersForm8.textBoxLowerLimitOfRange, new EventArgs());
                        channelParametersForm8.textBoxTemperatureDeviationValue_TextChanged(channelParametersForm8.textBoxTemperatureDeviationValue, new EventArgs());
                        channelParametersForm8.textBoxHighValueOfCalibration_TextChanged(channelParametersForm8.textBoxHighValueOfCalibration, new EventArgs());
                        channelParametersForm8.textBoxLowValueOfCalibration_TextChanged(channelParametersForm8.textBoxLowValueOfCalibration, new EventArgs());

                        channelParametersForm8.cmbSensorType.BackColor = SystemColors.Window;
                        channelParametersForm8.cmbSensorWire.BackColor = SystemColors.Window;
                        channelParametersForm8.cmbSensorUnit.BackColor = SystemColors.Window;
                        channelParametersForm8.textBoxUpperLimitOfRange.BackColor = SystemColors.Window;
                        channelParametersForm8.textBoxLowerLimitOfRange.BackColor = SystemColors.Window;
                        channelParametersForm8.textBoxTemperatureDeviationValue.BackColor = SystemColors.Window;
                        channelParametersForm8.textBoxHighValueOfCalibration.BackColor = SystemColors.Window;
                        channelParametersForm8.textBoxLowValueOfCalibration.BackColor = SystemColors.Window;
                        break;
                    // Channel numbers outside 1 to 8 refresh no page.
                    default:
                        break;
                }
            }));
            #endregion
            // True only when both reads returned the expected number of registers. There is no
            // try/catch here, so an exception from the reads, Invoke or the handlers passes to the
            // caller before this line runs.
            return bResult;
        }
        #endregion private Public function
    }
}
