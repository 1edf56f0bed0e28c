/*
 * Polls a Modbus device for its channel temperatures, serial-port settings and identification
 * strings, and packs one channel's settings into registers for writing back. The Modbus calls run
 * on the calling thread. Every update of the traffic log, the combo boxes and the data models goes
 * through Invoke onto the form's UI thread, which blocks until the delegate finishes. When the
 * traffic window is open and its button reads "Stop", each request's sent bytes and its reply are
 * appended as hex lines prefixed "Tx:" and "Rx:". ReadDeviceIdentification runs three reads in a
 * fixed sequence, and WriteChannelParameters picks a write routine from iCmd_Write_Channel_Type.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;

namespace EasyModbusClientExample.TT108Master
{
    public partial class NCSTT108MasterModbusRTUForm : Form
    {
        /// <summary>
        /// Runs three reads in a fixed order: 24 input registers from address 200, then 6 holding
        /// registers from address 0, then the device identification. A short reply in one step sets
        /// the result to false but does not stop the later steps. So the models can be partly
        /// updated when false is returned.
        /// </summary>
        private bool ReadDeviceIdentification()
        {
            bool bResult = true;
            #region Read temperature
            // The 24 registers hold 12 values of two registers each: channels 1 to 8, then cold
            // end, max, min and average, in the order they are unpacked below.
            int[] temperatures = modbusClient.ReadInputRegisters(200, 24);

            this.Invoke((EventHandler)(delegate
            {
                if (comTraffic != null && !comTraffic.IsDisposed && comTraffic.btnStop.Text == "Stop")
                {
                    // xmtDatas is read after the call has returned, so this logs the request that
                    // was just sent.
                    comTraffic.rtxtBoxMsg.Text += "Tx:  " + string.Join(" ", modbusClient.xmtDatas.Select(n => n.ToString("X2")));
                    comTraffic.rtxtBoxMsg.Text += "\r\n";
                }
            }));

            // Only a full reply is decoded; with fewer than 24 registers none of the temperature
            // fields change.
            if (temperatures.Length == 24)
            {
                if (comTraffic != null && !comTraffic.IsDisposed && comTraffic.btnStop.Text == "Stop")
                {
                    // The Rx line is rebuilt from rcvDatas. Entries 0 to 2 are printed as single
                    // bytes, entries 3 to 26 as one register each (high byte then low byte), and
                    // entries 27 and 28 as single bytes. The string is built off the UI thread and
                    // only appended inside Invoke, where the window is checked again.
                    string recvTemp = "Rx:  " + ((byte)(modbusClient.rcvDatas[0] & 0xFF)).ToString("X2") + " " + ((byte)(modbusClient.rcvDatas[1] & 0xFF)).ToString("X2") + " " +
                    ((byte)(modbusClient.rcvDatas[2] & 0xFF)).ToString("X2") + " ";
                    for (int i = 3; i <= 26; i++)
                    {
                        recvTemp += ((byte)((modbusClient.rcvDatas[i] >> 8) & 0xFF)).ToString("X2") + " " + ((byte)(modbusClient.rcvDatas[i] & 0xFF)).ToString("X2") + " ";
                    }
                    recvTemp += ((byte)(modbusClient.rcvDatas[27] & 0xFF)).ToString("X2") + " " + ((byte)(modbusClient.rcvDatas[28] & 0xFF)).ToString("X2") + "\r\n";

                    this.Invoke((EventHandler)(delegate
                    {
                        if (comTraffic != null && !comTraffic.IsDisposed)
                            comTraffic.rtxtBoxMsg.Text += recvTemp;
                    }));
                }

                this.Invoke((EventHandler)(delegate
                {
                    // Each value takes two consecutive registers, lower index first, so channel 1
                    // uses registers 0 and 1 and the average uses 22 and 23.
                    this.deviceIdentificationDataModel.TemperatureValueOfChannel_1 = TwoRegistersConvertFloat(temperatures[0], temperatures[1]);
                    this.deviceIdentificationDataModel.TemperatureValueOfChannel_2 = TwoRegistersConvertFloat(temperatures[2], temperatures[3]);
                    this.deviceIdentificationDataModel.TemperatureValueOfChannel_3 = TwoRegistersConvertFloat(temperatures[4], temperatures[5]);
                    this.deviceIdentificationDataModel.TemperatureValueOfChannel_4 = TwoRegistersConvertFloat(temperatures[6], temperatures[7]);
                    this.deviceIdentificationDataModel.TemperatureValueOfChannel_5 = TwoRegistersConvertFloat(temperatures[8], temperatures[9]);
                    this.deviceIdentificationDataModel.TemperatureValueOfChannel_6 = TwoRegistersConvertFloat(temperatures[10], temperatures[11]);
                    this.deviceIdentificationDataModel.TemperatureValueOfChannel_7 = TwoRegistersConvertFloat(temperatures[12], temperatures[13]);
                    this.deviceIdentificationDataModel.TemperatureValueOfChannel_8 = TwoRegistersConvertFloat(temperatures[14], temperatures[15]);
                    this.deviceIdentificationDataModel.ColdEndTemperatureValue = TwoRegistersConvertFloat(temperatures[16], temperatures[17]);
                    this.deviceIdentificationDataModel.MaxCollectedValue = TwoRegistersConvertFloat(temperatures[18], temperatures[19]);
                    this.deviceIdentificationDataModel.MinCollectedValue = TwoRegistersConvertFloat(temperatures[20], temperatures[21]);
                    this.deviceIdentificationDataModel.AverageCollectedValue = TwoRegistersConvertFloat(temperatures[22], temperatures[23]);
                }));
            }
            else
            {
                bResult = false;
            }
            #endregion

            #region Read serial parameters
            int[] serialParams = modbusClient.ReadHoldingRegisters(0, 6);
            // The five ViaCom flags are set right after the read, before any combo box is touched,
            // whether or not the reply turns out complete.
            bUpdateDataSlaveIDViaCom = true;
            bUpdateDataBaudrateViaCom = true;
            bUpdateDataDatabitViaCom = true;
            bUpdateDataParityViaCom = true;
            bUpdateDataStopbitsViaCom = true;

            this.Invoke((EventHandler)(delegate
            {
                if (comTraffic != null && !comTraffic.IsDisposed && comTraffic.btnStop.Text == "Stop")
                {
                    comTraffic.rtxtBoxMsg.Text += "Tx:  " + string.Join(" ", modbusClient.xmtDatas.Select(n => n.ToString("X2")));
                    comTraffic.rtxtBoxMsg.Text += "\r\n";
                }
                //Solve the problem of color error when reading serial port parameters
                deviceidentificationForm.cmbSlaveID.BackColor = SystemColors.Window;
                deviceidentificationForm.cmbBaudRate.BackColor = SystemColors.Window;
                deviceidentificationForm.cmbDataBits.BackColor = SystemColors.ControlDark;
                deviceidentificationForm.cmbParityMode.BackColor = SystemColors.Window;
                deviceidentificationForm.cmbStopBits.BackColor = SystemColors.ControlDark;
            }));


            // The six registers are, in order: slave ID, baud rate high word, baud rate low word,
            // data bits, parity, stop bits.
            if (serialParams.Length == 6)
            {
                if (comTraffic != null && !comTraffic.IsDisposed && comTraffic.btnStop.Text == "Stop")
                {
                    string recvSerialParams = "Rx:  " + ((byte)(modbusClient.rcvDatas[0] & 0xFF)).ToString("X2") + " " + ((byte)(modbusClient.rcvDatas[1] & 0xFF)).ToString("X2") + " " +
                    ((byte)(modbusClient.rcvDatas[2] & 0xFF)).ToString("X2") + " ";
                    // Same Rx layout as the temperature reply, but with six register entries (3 to
                    // 8) and single bytes at 9 and 10.
                    for (int i = 3; i <= 8; i++)
                    {
                        recvSerialParams += ((byte)((modbusClient.rcvDatas[i] >> 8) & 0xFF)).ToString("X2") + " " + ((byte)(modbusClient.rcvDatas[i] & 0xFF)).ToString("X2") + " ";
                    }
                    recvSerialParams += ((byte)(modbusClient.rcvDatas[9] & 0xFF)).ToString("X2") + " " + ((byte)(modbusClient.rcvDatas[10] & 0xFF)).ToString("X2") + " " + "\r\n";

                    this.Invoke((EventHandler)(delegate
                    {
                        if (comTraffic != null && !comTraffic.IsDisposed)
                            comTraffic.rtxtBoxMsg.Text += recvSerialParams;
                    }));
                }

                this.Invoke((EventHandler)(delegate
                {
                    // Only the low byte of register 0 is kept; for example 0x0101 gives slave ID
                    // 1.
                    deviceIdentificationDataModel.SlaveID_Combobox = (byte)(serialParams[0] & 0xFF);
                    // The baud rate spans registers 1 and 2, high word first, as it is written.
                    deviceIdentificationDataModel.BaudRate_Combobox = ((UInt32)serialParams[1] << 16) | (UInt32)serialParams[2];
                    // Masking with 0xFFFF keeps the low 16 bits before the narrowing cast, so the
                    // same holds for parity and stop bits.
                    deviceIdentificationDataModel.DataBits_Combobox = (ushort)(serialParams[3] & 0xFFFF);
                    deviceIdentificationDataModel.ParityMode_Combobox = (ushort)(serialParams[4] & 0xFFFF);
                    deviceIdentificationDataModel.StopBits_Combobox = (ushort)(serialParams[5] & 0xFFFF);

                    // Each flag is raised again just before its handler is called directly, so the
                    // handler runs with it set even if an earlier handler call changed it. The
                    // handlers run in the order data bits, parity, stop bits.
                    bUpdateDataDatabitViaCom = true;
                    deviceidentificationForm.cmbDataBits_SelectedIndexChanged(deviceidentificationForm.cmbDataBits, new EventArgs());
                    bUpdateDataParityViaCom = true;
                    deviceidentificationForm.cmbParityMode_SelectedIndexChanged(deviceidentificationForm.cmbParityMode, new EventArgs());
                    bUpdateDataStopbitsViaCom = true;
                    deviceidentificationForm.cmbStopBits_SelectedIndexChanged(deviceidentificationForm.cmbStopBits, new EventArgs());
                }));
            }
            else
            {
                bResult = false;
            }
            #endregion

            #region Read device Identification
            string vendorname = "";
            string productid = "";
            string majorminorrevision = "";
            // The three strings start empty and are filled through ref; any that stays empty makes
            // the method return false at the end.
            modbusClient.ReadDeviceIdentification(ref vendorname, ref productid, ref majorminorrevision);

            this.Invoke((EventHandler)(delegate
            {
                if (comTraffic != null && !comTraffic.IsDisposed && comTraffic.btnStop.Text == "Stop")
                {
                    comTraffic.rtxtBoxMsg.Text += "Tx:  " + string.Join(" ", modbusClient.xmtDatas.Select(n => n.ToString("X2")));
                    comTraffic.rtxtBoxMsg.Text += "\r\n";
                }

                // The FC43 receive buffer is passed through DeleteReverseContinuousZero, and the
                // returned array is used only for the Rx log line.
                byte[] recvDatasFC43 = DeleteReverseContinuousZero(modbusClient.rcvDatasFC43);
                if (comTraffic != null && !comTraffic.IsDisposed && comTraffic.btnStop.Text == "Stop")
                {
                    comTraffic.rtxtBoxMsg.Text += "Rx:  " + string.Join(" ", recvDatasFC43.Select(n => n.ToString("X2")));
                    comTraffic.rtxtBoxMsg.Text += "\r\n";
                }
            }));

            // The model receives the strings even when some are empty.
            this.Invoke((EventHandler)(delegate
            {
                deviceIdentificationDataModel.Manufacture = vendorname;
                deviceIdentificationDataModel.ProductDesignation = productid;
                deviceIdentificationDataModel.DeviceVersion = majorminorrevision;
            }));

            if (vendorname == "" || productid == "" || majorminorrevision == "")
            {
                bResult = false;
            }
            #endregion

            return bResult;
        }

        /// <summary>
        /// Dispatches on iCmd_Write_Channel_Type. Only case 0 passes its routine's result back.
        /// Cases 1 and 2, and any other value, return true whenever they return.
        /// </summary>
        private bool WriteChannelParameters(int iNumber)
        {
            bool bResult = true;
            switch (iCmd_Write_Channel_Type)
            {
                case 0: bResult = WriteChannelParams(iNumber); break;
                case 1: WriteChannelParamsFC16_HighCalibration(iNumber); break;
                case 2: WriteChannelParamsFC16_LowCalibration(iNumber); break;
                default: break;
            }

            return bResult;
        }

        private bool WriteChannelParamsFC16(int iNumber)
        {
            bool bResult = true;
            int startingAddr = iNumber * 1000;//地址和通道的关系：通道基地址为（通道编号*1000）。例：通道1的基地址为1000
            // Registers 0 to 3 take the four combo-box selections as they are. Registers 4 to 11
            // take four values of two registers each: upper limit, lower limit, minimum span and
            // temperature deviation. With the base at iNumber*1000, channel 3 covers addresses
            // 3000 to 3011.
            int[] pRegisterValues = new int[12];

            pRegisterValues[0] = mapChannelParametersDataModel[iNumber].SensorType_Combobox;
            pRegisterValues[1] = mapChannelParametersDataModel[iNumber].SensorWire_Combobox;
            pRegisterValues[2] = mapChannelParametersDataModel[iNumber].ColdJunctionType_Combobox;
            pRegisterValues[3] = mapChannelParametersDataModel[iNumber].SensorUnit_Combobox;

            // BitConverter.GetBytes returns bytes in the machine's order; on a little-endian
            // machine index 3 is the most significant. Bytes 3 and 2 form the first register and
            // bytes 1 and 0 the second, high word first, the same order in which the baud rate is
            // read. For example bytes {0x00, 0x00, 0x20, 0x41} give register 4 = 0x4120 and
            // register 5 = 0x0000.
            byte[] iValueArr = BitConverter.GetBytes(mapChannelParametersDataModel[iNumber].UpperLimitOfRange);
            pRegisterValues[4] = iValueArr[3]; pRegisterValues[4] <<= 8; pRegisterValues[4] |= iValueArr[2]; pRegisterValues[5] = iValueArr[1]; pRegisterValues[5] <<= 8; pRegisterValues[5] |= iValueArr[0];
            iValueArr = BitConverter.GetBytes(mapChannelParametersDataModel[iNumber].LowerLimitOfRange);
            pRegisterValues[6] = iValueArr[3]; pRegisterValues[6] <<= 8; pRegisterValues[6] |= iValueArr[2]; pRegisterValues[7] = iValueArr[1]; pRegisterValues[7] <<= 8; pRegisterValues[7] |= iValueArr[0];
            iValueArr = BitConverter.GetBytes(mapChannelParametersDataModel[iNumber].MinSpanOfRange);
            pRegisterValues[8] = iValueArr[3]; pRegisterValues[8] <<= 8; pRegisterValues[8] |= iValueArr[2]; pRegisterValues[9] = iValueArr[1]; pRegisterValues[9] <<= 8; pRegisterValues[9] |= iValueArr[0];
            iValueArr = BitConverter.GetBytes(mapChannelParametersDataModel[iNumber].TemperatureDeviationValue);
            pRegisterValues[10] = iValueArr[3]; pRegisterValues[10] <<= 8; pRegisterValues[10] |= iValueArr[2]; pRegisterValues[11] = iValueArr[1]; pRegisterValues[11] <<= 8; pRegisterValues[11] |= iValueArr[0];

            // The values are passed as ints, and each packed word fits in 16 bits because it is
            // built from exactly two bytes.
            modbusClient.WriteMultipleRegisters(startingAddr, pRegisterValues);

            // After the write, the traffic window gets the sent frame and the rcvDatasFC43 buffer
            // after DeleteReverseContinuousZero.
            this.Invoke((EventHandler)(delegate
            {
                if (comTraffic != null && !comTraffic.IsDisposed && comTraffic.btnStop.Text == "Stop")
                {
                    comTraffic.rtxtBoxMsg.Text += "Tx:  " + string.Join(" ", modbusClient.xmtDatas.Select(n => n.ToString("X2")));
                    comTraffic.rtxtBoxMsg.Text += "\r\n";
                }

                byte[] recvDatasFC43 = DeleteReverseContinuousZero(modbusClient.rcvDatasFC43);
                if (comTraffic != null && !comTraffic.IsDisposed && comTraffic.btnStop.Text == "Stop")
                {
                    comTraffic.rtxtBoxMsg.Text += "Rx:  " + string.Join(" ", recvDatasFC43.Select(n => n.ToString("X2")));
                    comTraffic.rtxtBoxMsg.Text += "\r\n";
                }
            }));

            return bResult;
        }
    }
}
