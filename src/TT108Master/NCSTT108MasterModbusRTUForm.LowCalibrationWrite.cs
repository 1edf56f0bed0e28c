/*
 * Sends one channel's low calibration value to the device as a 32-bit float over two holding
 * registers with Modbus function 16. It then, on the UI thread, logs the sent and received frames
 * as hex and resets that channel's low calibration textbox colour. The channel number picks both
 * the register block and the parameter form.
 */
using System;
using System.Linq;

namespace EasyModbusClientExample.TT108Master
{
    public partial class NCSTT108MasterModbusRTUForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Reads the value from mapChannelParametersDataModel, so an entry for iNumber must exist
        /// before the call.
        /// </summary>
        private bool WriteChannelParamsFC16_LowCalibration(int iNumber)
        {
            bool bReturn = true;

            // Each channel owns a 1000-register block, so channel 3 writes at 3014; checked makes
            // an oversized channel number throw instead of wrapping.
            int iRegisterAddress = checked(iNumber * 1000 + 14);
            int[] intarr_WriteData = new int[2];
            byte[] floatBytes = BitConverter.GetBytes(mapChannelParametersDataModel[iNumber].LowValueOfCalibration);

            // Packs the high word first: on a little-endian machine 1.0f gives bytes 00 00 80 3F,
            // so the registers are 0x3F80 and 0x0000.
            intarr_WriteData[0] = floatBytes[3];
            intarr_WriteData[0] <<= 8;
            intarr_WriteData[0] |= floatBytes[2];
            intarr_WriteData[1] = floatBytes[1];
            intarr_WriteData[1] <<= 8;
            intarr_WriteData[1] |= floatBytes[0];

            //底温采样设置，写FC16
            this.modbusClient.WriteMultipleRegisters(iRegisterAddress, intarr_WriteData);

            // Invoke runs the logging and colour reset synchronously on the UI thread, since
            // WinForms controls may only be changed on the thread that created them.
            this.Invoke((EventHandler)(delegate
            {
                //通讯日志发送报文
                if (this.comTraffic != null && !this.comTraffic.IsDisposed && comTraffic.btnStop.Text == "Stop")
                {
                    comTraffic.rtxtBoxMsg.Text += "Tx:  " + string.Join(" ", modbusClient.xmtDatas.Select(n => n.ToString("X2"))) + "\r\n";
                }
                //通讯日志接收报文
                var buffer = DeleteReverseContinuousZero(modbusClient.rcvDatasFC43);
                // Both log lines are skipped when the traffic window is closed or disposed, or its
                // button does not read Stop.
                if (this.comTraffic != null && !this.comTraffic.IsDisposed && comTraffic.btnStop.Text == "Stop")
                {
                    comTraffic.rtxtBoxMsg.Text += "Rx:  " + string.Join(" ", buffer.Select(n => n.ToString("X2"))) + "\r\n";
                }
                // Channel numbers outside 1 to 8 change no textbox.
                switch (iNumber)
                {
                    case 1:
                        this.channelParametersForm1.textBoxLowValueOfCalibration.BackColor = System.Drawing.SystemColors.Window;
                        break;
                    case 2:
                        this.channelParametersForm2.textBoxLowValueOfCalibration.BackColor = System.Drawing.SystemColors.Window;
                        break;
                    case 3:
                        this.channelParametersForm3.textBoxLowValueOfCalibration.BackColor = System.Drawing.SystemColors.Window;
                        break;
                    case 4:
                        this.channelParametersForm4.textBoxLowValueOfCalibration.BackColor = System.Drawing.SystemColors.Window;
                        break;
                    case 5:
                        this.channelParametersForm5.textBoxLowValueOfCalibration.BackColor = System.Drawing.SystemColors.Window;
                        break;
                    case 6:
                        this.channelParametersForm6.textBoxLowValueOfCalibration.BackColor = System.Drawing.SystemColors.Window;
                        break;
                    case 7:
                        this.channelParametersForm7.textBoxLowValueOfCalibration.BackColor = System.Drawing.SystemColors.Window;
                        break;
                    case 8:
                        this.channelParametersForm8.textBoxLowValueOfCalibration.BackColor = System.Drawing.SystemColors.Window;
                        break;
                }
            }));

            // bReturn is not changed above, so any call that reaches this line returns true.
            return bReturn;
        }
    }
}
