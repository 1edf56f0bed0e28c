/*
 * Sends one channel's edited parameters to the device over Modbus. Which fields to send is decided
 * by yellow highlights on the controls of eight per-channel parameter forms. The values themselves
 * come from mapChannelParametersDataModel, so the model must be up to date before a write. Each
 * field becomes a single-register or two-register write at an address derived from the channel
 * number, sent in a fixed order. After each write, the UI thread appends the transmitted and
 * received frames to the traffic window if capture is running, then clears that control's
 * highlight. High calibration goes through its own method, which always writes.
 */
using EasyModbus;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EasyModbusClientExample.TT108Master.Communication;
using EasyModbusClientExample.TT108Master.DataModel;
using System.Drawing;

namespace EasyModbusClientExample.TT108Master
{
    public partial class NCSTT108MasterModbusRTUForm : Form
    {
        /// <summary>
        /// Both write methods send through this one client. The log step then reads its xmtDatas
        /// and rcvDatasFC43, so the log shows whatever the client holds when the UI thread runs the
        /// logging delegate.
        /// </summary>
        public ModbusClient modbusClient;
        /// <summary>
        /// One parameter form per channel. Every switch on iNumber maps channel n to
        /// channelParametersFormn, and the BackColor of those forms' controls is the change marker
        /// that the write methods read and reset.
        /// </summary>
        public ChannelParametersForm3 channelParametersForm1;
        public ChannelParametersForm3 channelParametersForm2;
        public ChannelParametersForm3 channelParametersForm3;
        public ChannelParametersForm3 channelParametersForm4;
        public ChannelParametersForm3 channelParametersForm5;
        public ChannelParametersForm3 channelParametersForm6;
        public ChannelParametersForm3 channelParametersForm7;
        public ChannelParametersForm3 channelParametersForm8;
        /// <summary>
        /// Keyed by channel number. The write methods take the values to send from here, never from
        /// the controls, so an edit must reach this model before the write runs.
        /// </summary>
        public Dictionary<int, ChannelParametersDataModel> mapChannelParametersDataModel;
        /// <summary>
        /// May be null or disposed at any time. Every log step checks both before touching it, so
        /// writes still go ahead without a traffic window.
        /// </summary>
        private CommunicationTrafficForm comTraffic;
        /// <summary>
        /// Sends the highlighted fields of channel iNumber. It blocks on each Modbus exchange and
        /// on each Invoke. A caller off the UI thread waits until the UI thread has run each
        /// logging delegate.
        /// </summary>
        private bool WriteChannelParams(int iNumber)
        {
            // Every path that reaches the end returns true. A failing write surfaces as an
            // exception from the client, not as false.
            bool bIsSuccess = true;
            // One flag per write block below. Each flag is true only when the matching control is
            // yellow at the moment of the check.
            bool writeSensorTypeReg = false;
            bool writeSensorWireReg = false;
            bool writeColdJunctionReg = false;
            bool writeSensorUnitReg = false;
            bool writeUpperLimitReg = false;
            bool writeLowerLimitReg = false;
            bool writeDeviationReg = false;

            // An iNumber outside 1–8 matches no case. All flags stay false, so nothing is written
            // for it.
            switch (iNumber)
            {
                // A field is written only if its control is still yellow. The yellow highlight is
                // the only marker of an unsent change in this method. The model values below are
                // sent as they are, so they must already match the controls.
                case 1:
                    // Color equality compares more than the RGB value. A control set to
                    // Color.Yellow matches, but one set to the same colour built with
                    // Color.FromArgb does not. Whatever marks a field as changed must therefore
                    // assign Color.Yellow itself.
                    writeSensorTypeReg = channelParametersForm1.cmbSensorType.BackColor == Color.Yellow;
                    writeSensorWireReg = channelParametersForm1.cmbSensorWire.BackColor == Color.Yellow;
                    writeColdJunctionReg = channelParametersForm1.cmbColdJunctionType.BackColor == Color.Yellow;
                    writeSensorUnitReg = channelParametersForm1.cmbSensorUnit.BackColor == Color.Yellow;
                    writeUpperLimitReg = channelParametersForm1.textBoxUpperLimitOfRange.BackColor == Color.Yellow;
                    writeLowerLimitReg = channelParametersForm1.textBoxLowerLimitOfRange.BackColor == Color.Yellow;
                    writeDeviationReg = channelParametersForm1.textBoxTemperatureDeviationValue.BackColor == Color.Yellow;
                    break;
                // Cases 2–8 repeat the same seven checks against their own forms. A new field
                // needs a check in every case and a matching write block below.
                case 2:
                    writeSensorTypeReg = channelParametersForm2.cmbSensorType.BackColor == Color.Yellow;
                    writeSensorWireReg = channelParametersForm2.cmbSensorWire.BackColor == Color.Yellow;
                    writeColdJunctionReg = channelParametersForm2.cmbColdJunctionType.BackColor == Color.Yellow;
                    writeSensorUnitReg = channelParametersForm2.cmbSensorUnit.BackColor == Color.Yellow;
                    writeUpperLimitReg = channelParametersForm2.textBoxUpperLimitOfRange.BackColor == Color.Yellow;
                    writeLowerLimitReg = channelParametersForm2.textBoxLowerLimitOfRange.BackColor == Color.Yellow;
                    writeDeviationReg = channelParametersForm2.textBoxTemperatureDeviationValue.BackColor == Color.Yellow;
                    break;
                case 3:
                    writeSensorTypeReg = channelParametersForm3.cmbSensorType.BackColor == Color.Yellow;
                    writeSensorWireReg = channelParametersForm3.cmbSensorWire.BackColor == Color.Yellow;
                    writeColdJunctionReg = channelParametersForm3.cmbColdJunctionType.BackColor == Color.Yellow;
                    writeSensorUnitReg = channelParametersForm3.cmbSensorUnit.BackColor == Color.Yellow;
                    writeUpperLimitReg = channelParametersForm3.textBoxUpperLimitOfRange.BackColor == Color.Yellow;
                    writeLowerLimitReg = channelParametersForm3.textBoxLowerLimitOfRange.BackColor == Color.Yellow;
                    writeDeviationReg = channelParametersForm3.textBoxTemperatureDeviationValue.BackColor == Color.Yellow;
                    break;
                case 4:
                    writeSensorTypeReg = channelParametersForm4.cmbSensorType.BackColor == Color.Yellow;
                    writeSensorWireReg = channelParametersForm4.cmbSensorWire.BackColor == Color.Yellow;
                    writeColdJunctionReg = channelParametersForm4.cmbColdJunctionType.BackColor == Color.Yellow;
                    writeSensorUnitReg = channelParametersForm4.cmbSensorUnit.BackColor == Color.Yellow;
                    writeUpperLimitReg = channelParametersForm4.textBoxUpperLimitOfRange.BackColor == Color.Yellow;
                    writeLowerLimitReg = channelParametersForm4.textBoxLowerLimitOfRange.BackColor == Color.Yellow;
                    writeDeviationReg = channelParametersForm4.textBoxTemperatureDeviationValue.BackColor == Color.Yellow;
                    break;
                case 5:
                    writeSensorTypeReg = channelParametersForm5.cmbSensorType.BackColor == Color.Yellow;
                    writeSensorWireReg = channelParametersForm5.cmbSensorWire.BackColor == Color.Yellow;
                    writeColdJunctionReg = channelParametersForm5.cmbColdJunctionType.BackColor == Color.Yellow;
                    writeSensorUnitReg = channelParametersForm5.cmbSensorUnit.BackColor == Color.Yellow;
                    writeUpperLimitReg = channelParametersForm5.textBoxUpperLimitOfRange.BackColor == Color.Yellow;
                    writeLowerLimitReg = channelParametersForm5.textBoxLowerLimitOfRange.BackColor == Color.Yellow;
                    writeDeviationReg = channelParametersForm5.textBoxTemperatureDeviationValue.BackColor == Color.Yellow;
                    break;
                case 6:
                    writeSensorTypeReg = channelParametersForm6.cmbSensorType.BackColor == Color.Yellow;
                    writeSensorWireReg = channelParametersForm6.cmbSensorWire.BackColor == Color.Yellow;
                    writeColdJunctionReg = channelParametersForm6.cmbColdJunctionType.BackColor == Color.Yellow;
                    writeSensorUnitReg = channelParametersForm6.cmbSensorUnit.BackColor == Color.Yellow;
                    writeUpperLimitReg = channelParametersForm6.textBoxUpperLimitOfRange.BackColor == Color.Yellow;
                    writeLowerLimitReg = channelParametersForm6.textBoxLowerLimitOfRange.BackColor == Color.Yellow;
                    writeDeviationReg = channelParametersForm6.textBoxTemperatureDeviationValue.BackColor == Color.Yellow;
                    break;
                case 7:
                    writeSensorTypeReg = channelParametersForm7.cmbSensorType.BackColor == Color.Yellow;
                    writeSensorWireReg = channelParametersForm7.cmbSensorWire.BackColor == Color.Yellow;
                    writeColdJunctionReg = channelParametersForm7.cmbColdJunctionType.BackColor == Color.Yellow;
                    writeSensorUnitReg = channelParametersForm7.cmbSensorUnit.BackColor == Color.Yellow;
                    writeUpperLimitReg = channelParametersForm7.textBoxUpperLimitOfRange.BackColor == Color.Yellow;
                    writeLowerLimitReg = channelParametersForm7.textBoxLowerLimitOfRange.BackColor == Color.Yellow;
                    writeDeviationReg = channelParametersForm7.textBoxTemperatureDeviationValue.BackColor == Color.Yellow;
                    break;
                case 8:
                    writeSensorTypeReg = channelParametersForm8.cmbSensorType.BackColor == Color.Yellow;
                    writeSensorWireReg = channelParametersForm8.cmbSensorWire.BackColor == Color.Yellow;
                    writeColdJunctionReg = channelParametersForm8.cmbColdJunctionType.BackColor == Color.Yellow;
                    writeSensorUnitReg = channelParametersForm8.cmbSensorUnit.BackColor == Color.Yellow;
                    writeUpperLimitReg = channelParametersForm8.textBoxUpperLimitOfRange.BackColor == Color.Yellow;
                    writeLowerLimitReg = channelParametersForm8.textBoxLowerLimitOfRange.BackColor == Color.Yellow;
                    writeDeviationReg = channelParametersForm8.textBoxTemperatureDeviationValue.BackColor == Color.Yellow;
                    break;
            }

            // Each channel owns a block of registers starting at 1000 × channel number. For
            // channel 3 that block is 3000: type 3000, wire 3001, cold junction 3002, unit 3003,
            // upper limit 3004–3005, lower limit 3006–3007, deviation 3010–3011. High calibration
            // sits at 3012–3013 in the method below.
            int iSensorTypeRegFrom = 1000 * iNumber;
            int iSensorWireRegFrom = 1000 * iNumber + 1;
            int ColdJunctionRegFrom = 1000 * iNumber + 2;
            int iSensorUnitRegFrom = 1000 * iNumber + 3;
            int iUpperLimitRegFrom = 1000 * iNumber + 4;
            int iLowerLimitRegFrom = 1000 * iNumber + 6;
            int iDeviationRegFrom = 1000 * iNumber + 10;
            // These lookups run before any write and for any iNumber. The dictionary must hold an
            // entry for the channel, or a KeyNotFoundException is thrown before anything is sent.
            int iSensorType = mapChannelParametersDataModel[iNumber].SensorType_Combobox;
            int iSensorWire = mapChannelParametersDataModel[iNumber].SensorWire_Combobox;
            int iColdJunctionType = mapChannelParametersDataModel[iNumber].ColdJunctionType_Combobox;
            int iSensorUnit = mapChannelParametersDataModel[iNumber].SensorUnit_Combobox;

            // Each element holds one 16-bit register value built from two bytes, so it always lies
            // between 0 and 65535 whatever the sign of the source value.
            int[] UpperLimitOfRange = new int[2];
            // The 4-byte value is split into two 16-bit registers, high word first. On
            // little-endian Windows, bytes[3] is the most significant byte. A bit pattern of
            // 0x12345678 therefore becomes [0] = 0x1234 and [1] = 0x5678. Swapping the two words
            // would make the device read a different number.
            byte[] bytes = BitConverter.GetBytes(mapChannelParametersDataModel[iNumber].UpperLimitOfRange);
            UpperLimitOfRange[0] = bytes[3];
            UpperLimitOfRange[0] = UpperLimitOfRange[0] << 8;
            UpperLimitOfRange[0] = UpperLimitOfRange[0] | bytes[2];
            // For a bit pattern of 0xFFFFFFF6, GetBytes gives F6 FF FF FF. Element 0 becomes
            // 0xFFFF and element 1 becomes 0xFFF6.
            UpperLimitOfRange[1] = bytes[1];
            UpperLimitOfRange[1] = UpperLimitOfRange[1] << 8;
            // No masking is needed: each byte is 0–255, and the shift leaves the low eight bits
            // zero before the OR.
            UpperLimitOfRange[1] = UpperLimitOfRange[1] | bytes[0];

            int[] LowerLimitOfRange = new int[2];
            // bytes is reassigned to a new array. The upper-limit words are already stored as
            // values in their own array, so they are not affected.
            bytes = BitConverter.GetBytes(mapChannelParametersDataModel[iNumber].LowerLimitOfRange);
            // Same high-word-first split as the upper limit. Both words go out in a single
            // WriteMultipleRegisters call to 1000·n+6, so the device never holds half of a new
            // value.
            LowerLimitOfRange[0] = bytes[3];
            LowerLimitOfRange[0] = LowerLimitOfRange[0] << 8;
            LowerLimitOfRange[0] = LowerLimitOfRange[0] | bytes[2];
            LowerLimitOfRange[1] = bytes[1];
            LowerLimitOfRange[1] = LowerLimitOfRange[1] << 8;
            LowerLimitOfRange[1] = LowerLimitOfRange[1] | bytes[0];

            int[] TemperatureDeviationValue = new int[2];
            // All three conversions run on every call, even when none of their fields is
            // highlighted.
            bytes = BitConverter.GetBytes(mapChannelParametersDataModel[iNumber].TemperatureDeviationValue);
            // Same high-word-first split. The deviation occupies 1000·n+10 and 1000·n+11, leaving
            // a gap after the lower limit at +6/+7.
            TemperatureDeviationValue[0] = bytes[3];
            TemperatureDeviationValue[0] = TemperatureDeviationValue[0] << 8;
            TemperatureDeviationValue[0] = TemperatureDeviationValue[0] | bytes[2];
            TemperatureDeviationValue[1] = bytes[1];
            TemperatureDeviationValue[1] = TemperatureDeviationValue[1] << 8;
            TemperatureDeviationValue[1] = TemperatureDeviationValue[1] | bytes[0];

            //向Test Meter写入参数
            if (writeSensorTypeReg)
            {
                // Each field is a separate Modbus transaction, sent in the fixed order type, wire,
                // cold junction, unit, upper, lower, deviation. If one write throws, the earlier
                // ones have already reached the device and been un-highlighted. The later ones
                // stay yellow, so a retry resends only those.
                modbusClient.WriteSingleRegister(iSensorTypeRegFrom, iSensorType);
                // Invoke is synchronous. The Tx/Rx log therefore reads xmtDatas and rcvDatasFC43
                // before the next write replaces them. With BeginInvoke, the log could show a
                // later frame. The marshal is also needed because the controls belong to the UI
                // thread.
                this.Invoke((EventHandler)delegate
                {
                    // Frames are logged only while the traffic window exists, is not disposed, and
                    // its button reads "Stop". That button text is the capture-running state. Any
                    // other text pauses logging without closing the window.
                    if (comTraffic != null && !comTraffic.IsDisposed && comTraffic.btnStop.Text == "Stop")
                    {
                        // X2 prints each byte as two upper-case hex digits joined by spaces; for
                        // example, bytes 1, 6 and 0x0B become "01 06 0B". Appending to Text
                        // assigns the whole accumulated string again, so the log grows with every
                        // write.
                        comTraffic.rtxtBoxMsg.Text += "Tx:  " + String.Join(" ", modbusClient.xmtDatas.Select(n => n.ToString("X2"))) + "\r\n";
                    }

                    // The filtered copy is built even when capture is off, so
                    // DeleteReverseContinuousZero runs after every write.
                    byte[] tmp = DeleteReverseContinuousZero(modbusClient.rcvDatasFC43);//读取到的返回值需要过滤掉额外添加字节
                    if (comTraffic != null && !comTraffic.IsDisposed && comTraffic.btnStop.Text == "Stop")
                    {
                        // Rx is appended in the same delegate right after Tx, so each request line
                        // sits directly above its reply.
                        comTraffic.rtxtBoxMsg.Text += "Rx:  " + String.Join(" ", tmp.Select(n => n.ToString("X2"))) + "\r\n";
                    }

                    // The highlight is cleared only after WriteSingleRegister has returned. A
                    // field stays marked as changed until its write has gone through.
                    switch (iNumber)
                    {
                        // Only the control that was just written is reset. Other yellow fields
                        // stay marked until their own block runs.
                        case 1:
                            channelParametersForm1.cmbSensorType.BackColor = SystemColors.Window;
                            break;
                        case 2:
                            channelParametersForm2.cmbSensorType.BackColor = SystemColors.Window;
                            break;
                        case 3:
                            channelParametersForm3.cmbSensorType.BackColor = SystemColors.Window;
                            break;
                        case 4:
                            channelParametersForm4.cmbSensorType.BackColor = SystemColors.Window;
                            break;
                        case 5:
                            channelParametersForm5.cmbSensorType.BackColor = SystemColors.Window;
                            break;
                        case 6:
                            channelParametersForm6.cmbSensorType.BackColor = SystemColors.Window;
                            break;
                        case 7:
                            channelParametersForm7.cmbSensorType.BackColor = SystemColors.Window;
                            break;
                        case 8:
                            channelParametersForm8.cmbSensorType.BackColor = SystemColors.Window;
                            break;
                    }
                });
            }

            // Checked after the sensor-type block. Example: on channel 2 with only wire and unit
            // yellow, the sequence is write 2001, log, clear wire; then write 2003, log, clear
            // unit.
            if (writeSensorWireReg)
            {
                modbusClient.WriteSingleRegister(iSensorWireRegFrom, iSensorWire);
                // Same synchronous log-and-clear step as the sensor-type block; only the control
                // being reset differs.
                this.Invoke((EventHandler)delegate
                {
                    if (comTraffic != null && !comTraffic.IsDisposed && comTraffic.btnStop.Text == "Stop")
                    {
                        comTraffic.rtxtBoxMsg.Text += "Tx:  " + String.Join(" ", modbusClient.xmtDatas.Select(n => n.ToString("X2"))) + "\r\n";
                    }

                    byte[] tmp = DeleteReverseContinuousZero(modbusClient.rcvDatasFC43);//读取到的返回值需要过滤掉额外添加字节
                    if (comTraffic != null && !comTraffic.IsDisposed && comTraffic.btnStop.Text == "Stop")
                    {
                        comTraffic.rtxtBoxMsg.Text += "Rx:  " + String.Join(" ", tmp.Select(n => n.ToString("X2"))) + "\r\n";
                    }

                    switch (iNumber)
                    {
                        case 1:
                            channelParametersForm1.cmbSensorWire.BackColor = SystemColors.Window;
                            break;
                        case 2:
                            channelParametersForm2.cmbSensorWire.BackColor = SystemColors.Window;
                            break;
                        case 3:
                            channelParametersForm3.cmbSensorWire.BackColor = SystemColors.Window;
                            break;
                        case 4:
                            channelParametersForm4.cmbSensorWire.BackColor = SystemColors.Window;
                            break;
                        case 5:
                            channelParametersForm5.cmbSensorWire.BackColor = SystemColors.Window;
                            break;
                        case 6:
                            channelParametersForm6.cmbSensorWire.BackColor = SystemColors.Window;
                            break;
                        case 7:
                            channelParametersForm7.cmbSensorWire.BackColor = SystemColors.Window;
                            break;
                        case 8:
                            channelParametersForm8.cmbSensorWire.BackColor = SystemColors.Window;
                            break;
                    }
                });
            }

            // Cold junction goes third, at 1000·n+2, after type and wire have been sent and
            // logged.
            if (writeColdJunctionReg)
            {
                // Written whenever highlighted, even if the combo is disabled.
                modbusClient.WriteSingleRegister(ColdJunctionRegFrom, iColdJunctionType);
                this.Invoke((EventHandler)delegate
                {
                    if (comTraffic != null && !comTraffic.IsDisposed && comTraffic.btnStop.Text == "Stop")
                    {
                        comTraffic.rtxtBoxMsg.Text += "Tx:  " + String.Join(" ", modbusClient.xmtDatas.Select(n => n.ToString("X2"))) + "\r\n";
                    }

                    byte[] tmp = DeleteReverseContinuousZero(modbusClient.rcvDatasFC43);//读取到的返回值需要过滤掉额外添加字节
                    if (comTraffic != null && !comTraffic.IsDisposed && comTraffic.btnStop.Text == "Stop")
                    {
                        comTraffic.rtxtBoxMsg.Text += "Rx:  " + String.Join(" ", tmp.Select(n => n.ToString("X2"))) + "\r\n";
                    }

                    // A disabled cold-junction combo gets ControlDark back instead of Window, so
                    // clearing the highlight keeps its disabled look.
                    switch (iNumber)
                    {
                        case 1:
                            channelParametersForm1.cmbColdJunctionType.BackColor = channelParametersForm1.cmbColdJunctionType.Enabled ? SystemColors.Window : SystemColors.ControlDark;
                            break;
                        case 2:
                            channelParametersForm2.cmbColdJunctionType.BackColor = channelParametersForm2.cmbColdJunctionType.Enabled ? SystemColors.Window : SystemColors.ControlDark;
                            break;
                        case 3:
                            channelParametersForm3.cmbColdJunctionType.BackColor = channelParametersForm3.cmbColdJunctionType.Enabled ? SystemColors.Window : SystemColors.ControlDark;
                            break;
                        case 4:
                            channelParametersForm4.cmbColdJunctionType.BackColor = channelParametersForm4.cmbColdJunctionType.Enabled ? SystemColors.Window : SystemColors.ControlDark;
                            break;
                        case 5:
                            channelParametersForm5.cmbColdJunctionType.BackColor = channelParametersForm5.cmbColdJunctionType.Enabled ? SystemColors.Window : SystemColors.ControlDark;
                            break;
                        case 6:
                            channelParametersForm6.cmbColdJunctionType.BackColor = channelParametersForm6.cmbColdJunctionType.Enabled ? SystemColors.Window : SystemColors.ControlDark;
                            break;
                        case 7:
                            channelParametersForm7.cmbColdJunctionType.BackColor = channelParametersForm7.cmbColdJunctionType.Enabled ? SystemColors.Window : SystemColors.ControlDark;
                            break;
                        case 8:
                            channelParametersForm8.cmbColdJunctionType.BackColor = channelParametersForm8.cmbColdJunctionType.Enabled ? SystemColors.Window : SystemColors.ControlDark;
                            break;
                    }
                });
            }

            // Unit goes after cold junction, at 1000·n+3. The order of these blocks is the order
            // in which requests reach the device.
            if (writeSensorUnitReg)
            {
                // WriteSingleRegister sends one Modbus function 06 request carrying the unit value
                // as a single register.
                modbusClient.WriteSingleRegister(iSensorUnitRegFrom, iSensorUnit);
                this.Invoke((EventHandler)delegate
                {
                    if (comTraffic != null && !comTraffic.IsDisposed && comTraffic.btnStop.Text == "Stop")
                    {
                        comTraffic.rtxtBoxMsg.Text += "Tx:  " + String.Join(" ", modbusClient.xmtDatas.Select(n => n.ToString("X2"))) + "\r\n";
                    }

                    byte[] tmp = DeleteReverseContinuousZero(modbusClient.rcvDatasFC43);//读取到的返回值需要过滤掉额外添加字节
                    if (comTraffic != null && !comTraffic.IsDisposed && comTraffic.btnStop.Text == "Stop")
                    {
                        comTraffic.rtxtBoxMsg.Text += "Rx:  " + String.Join(" ", tmp.Select(n => n.ToString("X2"))) + "\r\n";
                    }

                    switch (iNumber)
                    {
                        case 1:
                            channelParametersForm1.cmbSensorUnit.BackColor = SystemColors.Window;
                            break;
                        case 2:
                            channelParametersForm2.cmbSensorUnit.BackColor = SystemColors.Window;
                            break;
                        case 3:
                            channelParametersForm3.cmbSensorUnit.BackColor = SystemColors.Window;
                            break;
                        case 4:
                            channelParametersForm4.cmbSensorUnit.BackColor = SystemColors.Window;
                            break;
                        case 5:
                            channelParametersForm5.cmbSensorUnit.BackColor = SystemColors.Window;
                            break;
                        case 6:
                            channelParametersForm6.cmbSensorUnit.BackColor = SystemColors.Window;
                            break;
                        case 7:
                            channelParametersForm7.cmbSensorUnit.BackColor = SystemColors.Window;
                            break;
                        case 8:
                            channelParametersForm8.cmbSensorUnit.BackColor = SystemColors.Window;
                            break;
                    }
                });
            }

            // Example: on channel 5 the upper limit writes registers 5004 and 5005 in one function
            // 16 request.
            if (writeUpperLimitReg)
            {
                // The two words in UpperLimitOfRange land in 1000·n+4 and 1000·n+5 in one request.
                modbusClient.WriteMultipleRegisters(iUpperLimitRegFrom, UpperLimitOfRange);
                // From here on, the logged Tx frames are multiple-register requests carrying both
                // words of the value.
                this.Invoke((EventHandler)delegate 
                {
                    if (comTraffic != null && !comTraffic.IsDisposed && comTraffic.btnStop.Text == "Stop")
                    {
                        comTraffic.rtxtBoxMsg.Text += "Tx:  " + String.Join(" ", modbusClient.xmtDatas.Select(n => n.ToString("X2"))) + "\r\n";
                    }

                    byte[] tmp = DeleteReverseContinuousZero(modbusClient.rcvDatasFC43);//读取到的返回值需要过滤掉额外添加字节
                    if (comTraffic != null && !comTraffic.IsDisposed && comTraffic.btnStop.Text == "Stop")
                    {
                        comTraffic.rtxtBoxMsg.Text += "Rx:  " + String.Join(" ", tmp.Select(n => n.ToString("X2"))) + "\r\n";
                    }

                    // Clears only the upper-limit box. The lower-limit and deviation boxes keep
                    // their own highlights until their writes return.
                    switch (iNumber)
                    {
                        case 1:
                            channelParametersForm1.textBoxUpperLimitOfRange.BackColor = SystemColors.Window;
                            break;
                        case 2:
                            channelParametersForm2.textBoxUpperLimitOfRange.BackColor = SystemColors.Window;
                            break;
                        case 3:
                            channelParametersForm3.textBoxUpperLimitOfRange.BackColor = SystemColors.Window;
                            break;
                        case 4:
                            channelParametersForm4.textBoxUpperLimitOfRange.BackColor = SystemColors.Window;
                            break;
                        case 5:
                            channelParametersForm5.textBoxUpperLimitOfRange.BackColor = SystemColors.Window;
                            break;
                        case 6:
                            channelParametersForm6.textBoxUpperLimitOfRange.BackColor = SystemColors.Window;
                            break;
                        case 7:
                            channelParametersForm7.textBoxUpperLimitOfRange.BackColor = SystemColors.Window;
                            break;
                        case 8:
                            channelParametersForm8.textBoxUpperLimitOfRange.BackColor = SystemColors.Window;
                            break;
                    }
                });
            }

            // On channel 5 this writes 5006 and 5007. It runs only after the upper-limit log and
            // reset have finished.
            if (writeLowerLimitReg)
            {
                // Goes to 1000·n+6 and 1000·n+7.
                modbusClient.WriteMultipleRegisters(iLowerLimitRegFrom, LowerLimitOfRange);
                this.Invoke((EventHandler)delegate
                {
                    if (comTraffic != null && !comTraffic.IsDisposed && comTraffic.btnStop.Text == "Stop")
                    {
                        comTraffic.rtxtBoxMsg.Text += "Tx:  " + String.Join(" ", modbusClient.xmtDatas.Select(n => n.ToString("X2"))) + "\r\n";
                    }

                    byte[] tmp = DeleteReverseContinuousZero(modbusClient.rcvDatasFC43);//读取到的返回值需要过滤掉额外添加字节
                    if (comTraffic != null && !comTraffic.IsDisposed && comTraffic.btnStop.Text == "Stop")
                    {
                        comTraffic.rtxtBoxMsg.Text += "Rx:  " + String.Join(" ", tmp.Select(n => n.ToString("X2"))) + "\r\n";
                    }

                    // Channel n clears the lower-limit box on form n only.
                    switch (iNumber)
                    {
                        case 1:
                            channelParametersForm1.textBoxLowerLimitOfRange.BackColor = SystemColors.Window;
                            break;
                        case 2:
                            channelParametersForm2.textBoxLowerLimitOfRange.BackColor = SystemColors.Window;
                            break;
                        case 3:
                            channelParametersForm3.textBoxLowerLimitOfRange.BackColor = SystemColors.Window;
                            break;
                        case 4:
                            channelParametersForm4.textBoxLowerLimitOfRange.BackColor = SystemColors.Window;
                            break;
                        case 5:
                            channelParametersForm5.textBoxLowerLimitOfRange.BackColor = SystemColors.Window;
                            break;
                        case 6:
                            channelParametersForm6.textBoxLowerLimitOfRange.BackColor = SystemColors.Window;
                            break;
                        case 7:
                            channelParametersForm7.textBoxLowerLimitOfRange.BackColor = SystemColors.Window;
                            break;
                        case 8:
                            channelParametersForm8.textBoxLowerLimitOfRange.BackColor = SystemColors.Window;
                            break;
                    }
                });
            }

            // On channel 5 the deviation goes to 5010 and 5011. This is the last write of the
            // sequence.
            if (writeDeviationReg)
            {
                // Goes to 1000·n+10 and 1000·n+11.
                modbusClient.WriteMultipleRegisters(iDeviationRegFrom, TemperatureDeviationValue);
                // After this delegate returns, every field that was yellow on entry has been sent,
                // logged and reset.
                this.Invoke((EventHandler)delegate
                {
                    if (comTraffic != null && !comTraffic.IsDisposed && comTraffic.btnStop.Text == "Stop")
                    {
                        comTraffic.rtxtBoxMsg.Text += "Tx:  " + String.Join(" ", modbusClient.xmtDatas.Select(n => n.ToString("X2"))) + "\r\n";
                    }

                    byte[] tmp = DeleteReverseContinuousZero(modbusClient.rcvDatasFC43);//读取到的返回值需要过滤掉额外添加字节
                    if (comTraffic != null && !comTraffic.IsDisposed && comTraffic.btnStop.Text == "Stop")
                    {
                        comTraffic.rtxtBoxMsg.Text += "Rx:  " + String.Join(" ", tmp.Select(n => n.ToString("X2"))) + "\r\n";
                    }

                    switch (iNumber)
                    {
                        case 1:
                            channelParametersForm1.textBoxTemperatureDeviationValue.BackColor = SystemColors.Window;
                            break;
                        case 2:
                            channelParametersForm2.textBoxTemperatureDeviationValue.BackColor = SystemColors.Window;
                            break;
                        case 3:
                            channelParametersForm3.textBoxTemperatureDeviationValue.BackColor = SystemColors.Window;
                            break;
                        case 4:
                            channelParametersForm4.textBoxTemperatureDeviationValue.BackColor = SystemColors.Window;
                            break;
                        case 5:
                            channelParametersForm5.textBoxTemperatureDeviationValue.BackColor = SystemColors.Window;
                            break;
                        case 6:
                            channelParametersForm6.textBoxTemperatureDeviationValue.BackColor = SystemColors.Window;
                            break;
                        case 7:
                            channelParametersForm7.textBoxTemperatureDeviationValue.BackColor = SystemColors.Window;
                            break;
                        case 8:
                            channelParametersForm8.textBoxTemperatureDeviationValue.BackColor = SystemColors.Window;
                            break;
                    }
                });
            }

            // Reached only when every selected write has returned. Nothing earlier in the method
            // sets the result to false.
            return bIsSuccess;
        }

        /// <summary>
        /// 向TT108写入校准参数
        /// </summary>
        /// <param name="iNumber">通道数(1-8)</param>
        private bool WriteChannelParamsFC16_HighCalibration(int iNumber)
        {
            // As in WriteChannelParams, the result is true whenever the method returns. Write
            // failures arrive as exceptions.
            bool bIsSuccess = true;

            // Two registers at 1000·n+12 and 1000·n+13, just after the deviation pair. For channel
            // 8 that is 8012–8013.
            int iHighCalibratedValueRegFrom = 1000 * iNumber + 12;

            // Two 16-bit words, filled below in the same byte order as the range limits.
            int[] HighValueOfCalibration = new int[2];
            // Same high-word-first split as the range values. bytes[3] and bytes[2] form register
            // +12, and bytes[1] and bytes[0] form register +13.
            byte[] bytes = BitConverter.GetBytes(mapChannelParametersDataModel[iNumber].HighValueOfCalibration);
            // Example: if GetBytes yields 00 00 80 3F, element 0 is 0x3F80 and element 1 is
            // 0x0000. They are sent to registers +12 and +13 respectively.
            HighValueOfCalibration[0] = bytes[3];
            HighValueOfCalibration[0] = HighValueOfCalibration[0] << 8;
            HighValueOfCalibration[0] = HighValueOfCalibration[0] | bytes[2];
            HighValueOfCalibration[1] = bytes[1];
            HighValueOfCalibration[1] = HighValueOfCalibration[1] << 8;
            HighValueOfCalibration[1] = HighValueOfCalibration[1] | bytes[0];

            // Unlike WriteChannelParams, this method does not check the highlight and always sends
            // the value. The caller decides when calibration is written.
            modbusClient.WriteMultipleRegisters(iHighCalibratedValueRegFrom, HighValueOfCalibration);

            // Runs synchronously on the UI thread, so the logged frames are those of this write.
            this.Invoke((EventHandler)delegate 
            {
                // Same capture check as the channel writes. No window, a disposed window, or a
                // button not reading "Stop" skips the Tx line.
                if (comTraffic != null && !comTraffic.IsDisposed && comTraffic.btnStop.Text == "Stop")
                {
                    comTraffic.rtxtBoxMsg.Text += "Tx:  " + String.Join(" ", modbusClient.xmtDatas.Select(n => n.ToString("X2"))) + "\r\n";
                }

                // The receive buffer is filtered here exactly as after the channel-parameter
                // writes, before the Rx line is built.
                byte[] tmp = DeleteReverseContinuousZero(modbusClient.rcvDatasFC43);//读取到的返回值需要过滤掉额外添加字节
                if (comTraffic != null && !comTraffic.IsDisposed && comTraffic.btnStop.Text == "Stop")
                {
                    comTraffic.rtxtBoxMsg.Text += "Rx:  " + String.Join(" ", tmp.Select(n => n.ToString("X2"))) + "\r\n";
                }

                // The calibration highlight is cleared only after the write has returned. If it
                // throws, the field stays marked.
                switch (iNumber)
                {
                    // Channel n clears the calibration box on form n only. Other fields on that
                    // form keep whatever highlight they have.
                    case 1:
                        channelParametersForm1.textBoxHighValueOfCalibration.BackColor = SystemColors.Window;
                        break;
                    case 2:
                        channelParametersForm2.textBoxHighValueOfCalibration.BackColor = SystemColors.Window;
                        break;
                    case 3:
                        channelParametersForm3.textBoxHighValueOfCalibration.BackColor = SystemColors.Window;
                        break;
                    case 4:
                        channelParametersForm4.textBoxHighValueOfCalibration.BackColor = SystemColors.Window;
                        break;
                    case 5:
                        channelParametersForm5.textBoxHighValueOfCalibration.BackColor = SystemColors.Window;
                        break;
                    case 6:
                        channelParametersForm6.textBoxHighValueOfCalibration.BackColor = SystemColors.Window;
                        break;
                    case 7:
                        channelParametersForm7.textBoxHighValueOfCalibration.BackColor = SystemColors.Window;
                        break;
                    case 8:
                        channelParametersForm8.textBoxHighValueOfCalibration.BackColor = SystemColors.Window;
                        break;
                }
            });

            // Returned only after the log-and-clear delegate has finished. A failed write throws
            // and never reaches this line.
            return bIsSuccess;
        }
    }
}
