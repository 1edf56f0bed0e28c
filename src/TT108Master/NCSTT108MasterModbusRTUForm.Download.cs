/*
 * Gates and carries out parameter writes from the form's settings pages to a Modbus RTU device,
 * using each control's back colour as edit state: yellow marks a changed value and red marks an
 * out-of-range one. EnableDownload reads those colours for the page named by strCurrentNodeName
 * and reports through toolStripStatusLabel2 why nothing will be sent. The two calibration handlers
 * share one worker thread, started only while bCmdRunning is false, and pass it the command
 * through iCmd and iCmd_Write_Channel_Type. WriteDeviceIdentification sends the serial settings,
 * updates the traffic log and colours on the UI thread, then reconnects with the new settings.
 * TwoRegistersConvertFloat joins two 16-bit register values into one float.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;


using System.Linq;

namespace EasyModbusClientExample.TT108Master
{
    public partial class NCSTT108MasterModbusRTUForm : Form
    {
        /// <summary>
        /// 只有产生数据变化的文本框 执行写保持寄存器
        /// </summary>
        /// <returns></returns>
        private bool EnableDownload()
        {
            // Starts as true and is cleared by whichever branch finds a reason not to send, so a
            // page with at least one yellow field and no red field falls through to true.
            bool bIsDownload = true;

            // The page name is matched exactly, text included, so a node whose text differs in any
            // character lands in the default branch and blocks the download.
            switch (strCurrentNodeName)
            {
                // The device page checks only its four yellow markers (slave ID, baud rate,
                // parity, stop bits), so data bits play no part in deciding whether anything
                // changed.
                case "设备标识(Device Identification)":
                    if (deviceidentificationForm.cmbSlaveID.BackColor != Color.Yellow &&
                        deviceidentificationForm.cmbBaudRate.BackColor != Color.Yellow &&
                        deviceidentificationForm.cmbParityMode.BackColor != Color.Yellow &&
                        deviceidentificationForm.cmbStopBits.BackColor != Color.Yellow
                        )
                    {
                        toolStripStatusLabel2.Text = "无修改数据";
                        bIsDownload = false;
                    }
                    break;
                case "通道(Channel) 1":
                    // The range check runs first and leaves the case at once, so a red field
                    // blocks the write even if other fields are yellow, and the status shows the
                    // out-of-range message ("数据超限") rather than "no modified data".
                    if (channelParametersForm1.textBoxUpperLimitOfRange.BackColor == Color.Red ||
                        channelParametersForm1.textBoxLowerLimitOfRange.BackColor == Color.Red ||
                        channelParametersForm1.textBoxTemperatureDeviationValue.BackColor == Color.Red
                        )
                    {
                        toolStripStatusLabel2.Text = "数据超限";
                        bIsDownload = false;
                        break;
                    }
                    // Only when every one of the seven controls is not yellow is the page treated
                    // as unchanged; one yellow control is enough to allow the download.
                    if (channelParametersForm1.cmbSensorType.BackColor != Color.Yellow &&
                        channelParametersForm1.cmbSensorWire.BackColor != Color.Yellow &&
                        channelParametersForm1.cmbColdJunctionType.BackColor != Color.Yellow &&
                        channelParametersForm1.cmbSensorUnit.BackColor != Color.Yellow &&
                        channelParametersForm1.textBoxUpperLimitOfRange.BackColor != Color.Yellow &&
                        channelParametersForm1.textBoxLowerLimitOfRange.BackColor != Color.Yellow &&
                        channelParametersForm1.textBoxTemperatureDeviationValue.BackColor != Color.Yellow
                        )
                    {
                        toolStripStatusLabel2.Text = "无修改数据";
                        bIsDownload = false;
                    }
                    break;
                // Channels 2 to 8 repeat the channel 1 rules, each against its own
                // channelParametersForm instance, so a change to the rules must be made in all
                // eight cases.
                case "通道(Channel) 2":
                    if (channelParametersForm2.textBoxUpperLimitOfRange.BackColor == Color.Red ||
                        channelParametersForm2.textBoxLowerLimitOfRange.BackColor == Color.Red ||
                        channelParametersForm2.textBoxTemperatureDeviationValue.BackColor == Color.Red
                        )
                    {
                        toolStripStatusLabel2.Text = "数据超限";
                        bIsDownload = false;
                        break;
                    }
                    if (channelParametersForm2.cmbSensorType.BackColor != Color.Yellow &&
                        channelParametersForm2.cmbSensorWire.BackColor != Color.Yellow &&
                        channelParametersForm2.cmbColdJunctionType.BackColor != Color.Yellow &&
                        channelParametersForm2.cmbSensorUnit.BackColor != Color.Yellow &&
                        channelParametersForm2.textBoxUpperLimitOfRange.BackColor != Color.Yellow &&
                        channelParametersForm2.textBoxLowerLimitOfRange.BackColor != Color.Yellow &&
                        channelParametersForm2.textBoxTemperatureDeviationValue.BackColor != Color.Yellow
                        )
                    {
                        toolStripStatusLabel2.Text = "无修改数据";
                        bIsDownload = false;
                    }
                    break;
                case "通道(Channel) 3":
                    if (channelParametersForm3.textBoxUpperLimitOfRange.BackColor == Color.Red ||
                        channelParametersForm3.textBoxLowerLimitOfRange.BackColor == Color.Red ||
                        channelParametersForm3.textBoxTemperatureDeviationValue.BackColor == Color.Red
                        )
                    {
                        toolStripStatusLabel2.Text = "数据超限";
                        bIsDownload = false;
                        break;
                    }
                    if (channelParametersForm3.cmbSensorType.BackColor != Color.Yellow &&
                        channelParametersForm3.cmbSensorWire.BackColor != Color.Yellow &&
                        channelParametersForm3.cmbColdJunctionType.BackColor != Color.Yellow &&
                        channelParametersForm3.cmbSensorUnit.BackColor != Color.Yellow &&
                        channelParametersForm3.textBoxUpperLimitOfRange.BackColor != Color.Yellow &&
                        channelParametersForm3.textBoxLowerLimitOfRange.BackColor != Color.Yellow &&
                        channelParametersForm3.textBoxTemperatureDeviationValue.BackColor != Color.Yellow
                        )
                    {
                        toolStripStatusLabel2.Text = "无修改数据";
                        bIsDownload = false;
                    }
                    break;
                case "通道(Channel) 4":
                    if (channelParametersForm4.textBoxUpperLimitOfRange.BackColor == Color.Red ||
                        channelParametersForm4.textBoxLowerLimitOfRange.BackColor == Color.Red ||
                        channelParametersForm4.textBoxTemperatureDeviationValue.BackColor == Color.Red
                        )
                    {
                        toolStripStatusLabel2.Text = "数据超限";
                        bIsDownload = false;
                        break;
                    }
                    if (channelParametersForm4.cmbSensorType.BackColor != Color.Yellow &&
                        channelParametersForm4.cmbSensorWire.BackColor != Color.Yellow &&
                        channelParametersForm4.cmbColdJunctionType.BackColor != Color.Yellow &&
                        channelParametersForm4.cmbSensorUnit.BackColor != Color.Yellow &&
                        channelParametersForm4.textBoxUpperLimitOfRange.BackColor != Color.Yellow &&
                        channelParametersForm4.textBoxLowerLimitOfRange.BackColor != Color.Yellow &&
                        channelParametersForm4.textBoxTemperatureDeviationValue.BackColor != Color.Yellow
                        )
                    {
                        toolStripStatusLabel2.Text = "无修改数据";
                        bIsDownload = false;
                    }
                    break;
                case "通道(Channel) 5":
                    if (channelParametersForm5.textBoxUpperLimitOfRange.BackColor == Color.Red ||
                        channelParametersForm5.textBoxLowerLimitOfRange.BackColor == Color.Red ||
                        channelParametersForm5.textBoxTemperatureDeviationValue.BackColor == Color.Red
                        )
                    {
                        toolStripStatusLabel2.Text = "数据超限";
                        bIsDownload = false;
                        break;
                    }
                    if (channelParametersForm5.cmbSensorType.BackColor != Color.Yellow &&
                        channelParametersForm5.cmbSensorWire.BackColor != Color.Yellow &&
                        channelParametersForm5.cmbColdJunctionType.BackColor != Color.Yellow &&
                        channelParametersForm5.cmbSensorUnit.BackColor != Color.Yellow &&
                        channelParametersForm5.textBoxUpperLimitOfRange.BackColor != Color.Yellow &&
                        channelParametersForm5.textBoxLowerLimitOfRange.BackColor != Color.Yellow &&
                        channelParametersForm5.textBoxTemperatureDeviationValue.BackColor != Color.Yellow
                        )
                    {
                        toolStripStatusLabel2.Text = "无修改数据";
                        bIsDownload = false;
                    }
                    break;
                case "通道(Channel) 6":
                    if (channelParametersForm6.textBoxUpperLimitOfRange.BackColor == Color.Red ||
                        channelParametersForm6.textBoxLowerLimitOfRange.BackColor == Color.Red ||
                        channelParametersForm6.textBoxTemperatureDeviationValue.BackColor == Color.Red
                        )
                    {
                        toolStripStatusLabel2.Text = "数据超限";
                        bIsDownload = false;
                        break;
                    }
                    if (channelParametersForm6.cmbSensorType.BackColor != Color.Yellow &&
                        channelParametersForm6.cmbSensorWire.BackColor != Color.Yellow &&
                        channelParametersForm6.cmbColdJunctionType.BackColor != Color.Yellow &&
                        channelParametersForm6.cmbSensorUnit.BackColor != Color.Yellow &&
                        channelParametersForm6.textBoxUpperLimitOfRange.BackColor != Color.Yellow &&
                        channelParametersForm6.textBoxLowerLimitOfRange.BackColor != Color.Yellow &&
                        channelParametersForm6.textBoxTemperatureDeviationValue.BackColor != Color.Yellow
                        )
                    {
                        toolStripStatusLabel2.Text = "无修改数据";
                        bIsDownload = false;
                    }
                    break;
                case "通道(Channel) 7":
                    if (channelParametersForm7.textBoxUpperLimitOfRange.BackColor == Color.Red ||
                        channelParametersForm7.textBoxLowerLimitOfRange.BackColor == Color.Red ||
                        channelParametersForm7.textBoxTemperatureDeviationValue.BackColor == Color.Red
                        )
                    {
                        toolStripStatusLabel2.Text = "数据超限";
                        bIsDownload = false;
                        break;
                    }
                    if (channelParametersForm7.cmbSensorType.BackColor != Color.Yellow &&
                        channelParametersForm7.cmbSensorWire.BackColor != Color.Yellow &&
                        channelParametersForm7.cmbColdJunctionType.BackColor != Color.Yellow &&
                        channelParametersForm7.cmbSensorUnit.BackColor != Color.Yellow &&
                        channelParametersForm7.textBoxUpperLimitOfRange.BackColor != Color.Yellow &&
                        channelParametersForm7.textBoxLowerLimitOfRange.BackColor != Color.Yellow &&
                        channelParametersForm7.textBoxTemperatureDeviationValue.BackColor != Color.Yellow
                        )
                    {
                        toolStripStatusLabel2.Text = "无修改数据";
                        bIsDownload = false;
                    }
                    break;
                case "通道(Channel) 8":
                    if (channelParametersForm8.textBoxUpperLimitOfRange.BackColor == Color.Red ||
                        channelParametersForm8.textBoxLowerLimitOfRange.BackColor == Color.Red ||
                        channelParametersForm8.textBoxTemperatureDeviationValue.BackColor == Color.Red
                        )
                    {
                        toolStripStatusLabel2.Text = "数据超限";
                        bIsDownload = false;
                        break;
                    }
                    if (channelParametersForm8.cmbSensorType.BackColor != Color.Yellow &&
                        channelParametersForm8.cmbSensorWire.BackColor != Color.Yellow &&
                        channelParametersForm8.cmbColdJunctionType.BackColor != Color.Yellow &&
                        channelParametersForm8.cmbSensorUnit.BackColor != Color.Yellow &&
                        channelParametersForm8.textBoxUpperLimitOfRange.BackColor != Color.Yellow &&
                        channelParametersForm8.textBoxLowerLimitOfRange.BackColor != Color.Yellow &&
                        channelParametersForm8.textBoxTemperatureDeviationValue.BackColor != Color.Yellow
                        )
                    {
                        toolStripStatusLabel2.Text = "无修改数据";
                        bIsDownload = false;
                    }
                    break;
                // Any other page, including none selected, is reported as an undefined window
                // ("未定义窗口") and nothing is written.
                default:
                    toolStripStatusLabel2.Text = "未定义窗口";
                    bIsDownload = false;
                    break;
            }
            // False always comes with a status message set above, so callers need not explain the
            // refusal themselves.
            return bIsDownload;
        }

        /// <summary>
        /// Starts a high calibration on the worker thread; if the port is closed it only paints the
        /// port label red, and if a command is already running it only shows the busy text, with no
        /// thread started in either case.
        /// </summary>
        public void func_HighCalibration(object sender, EventArgs e)
        {
            if (!modbusClient.Connected)
            {
                toolStripStatusLabel1.Text = "端口";
                toolStripStatusLabel1.BackColor = Color.Red;
                return;
            }

            // bCmdRunning acts as a single-command lock shared with func_LowCalibration, so a
            // second click while a command runs is refused instead of starting a second thread.
            if (bCmdRunning)
            {
                toolStripStatusLabel2.Text = "忙线";
                return;
            }

            // The flag and the command fields are set on the UI thread before Start, so the worker
            // sees them at its first read and a quick second click already finds the lock taken.
            bCmdRunning = true;
            iCmd = 1;
            // Type 1 selects high calibration here and type 2 selects low in func_LowCalibration;
            // iCmd is 1 for both, so only this field tells the two apart.
            iCmd_Write_Channel_Type = 1;
            m_threadAutoCommand = new Thread(new ParameterizedThreadStart(CmdThreadProc));
            // The page name is handed over as the thread argument, so the worker keeps the page
            // that was selected at click time even if the user changes the selection afterwards.
            m_threadAutoCommand.Start(strCurrentNodeName);
        }

        /// <summary>
        /// Same checks and thread start as func_HighCalibration, differing only in
        /// iCmd_Write_Channel_Type being 2.
        /// </summary>
        public void func_LowCalibration(object sender, EventArgs e)
        {
            if (!modbusClient.Connected)
            {
                toolStripStatusLabel1.Text = "端口";
                toolStripStatusLabel1.BackColor = Color.Red;
                return;
            }

            if (bCmdRunning)
            {
                toolStripStatusLabel2.Text = "忙线";
                return;
            }

            bCmdRunning = true;
            iCmd = 1;
            iCmd_Write_Channel_Type = 2;
            m_threadAutoCommand = new Thread(new ParameterizedThreadStart(CmdThreadProc));
            m_threadAutoCommand.Start(strCurrentNodeName);
        }

        /// <summary>
        /// Writes the six device-identification registers from register 0, refreshes the log and
        /// colours through Invoke, then reconnects the client with the new settings so later
        /// requests use the address and line settings just sent to the device.
        /// </summary>
        bool WriteDeviceIdentification()
        {
            bool IsSuccess = true;

            int iRegIndex;
            int[] Ints = new int[6];

            iRegIndex = 0;

            Ints[0] = deviceIdentificationDataModel.SlaveID_Combobox;
            // The 32-bit baud rate is split over two registers, high word first; for example
            // 115200 (0x0001C200) gives Ints[1] = 1 and Ints[2] = 0xC200 = 49664.
            Ints[1] = (int)((deviceIdentificationDataModel.BaudRate_Combobox >> 16) & 0xffff);
            Ints[2] = (int)(deviceIdentificationDataModel.BaudRate_Combobox & 0xffff);
            // The data-bits register is always sent as 0, matching its greyed combo box that
            // ShowLog paints ControlDark.
            Ints[3] = 0; //data bit
            Ints[4] = deviceIdentificationDataModel.ParityMode_Combobox; //ushort->int
            Ints[5] = deviceIdentificationDataModel.StopBits_Combobox;  //ushort->int

            // This write goes out with the connection settings still in use, before the reconnect
            // below, since the device only answers at its present address and line settings until
            // it applies the new ones.
            modbusClient.WriteMultipleRegisters_NoRetries(iRegIndex, Ints);

            // Local handler run on the UI thread through Invoke, since it reads the traffic window
            // and changes control colours that belong to that thread.
            void ShowLog(object sender, EventArgs e)
            {
                // Frames are logged only while the traffic window exists, is not disposed and its
                // button reads "Stop", so closing the window or pausing it stops logging without
                // any error.
                if (comTraffic!=null && !comTraffic.IsDisposed && comTraffic.btnStop.Text == "Stop")
                {
                    comTraffic.rtxtBoxMsg.Text += "Tx:  " + string.Join(" ", modbusClient.xmtDatas.Select(n => n.ToString("X2"))) + "\r\n";
                }
                // The received bytes pass through DeleteReverseContinuousZero before display, and
                // this call runs even when logging is off.
                var newBytes = DeleteReverseContinuousZero(modbusClient.rcvDatasFC43);
                if (comTraffic != null && !comTraffic.IsDisposed && comTraffic.btnStop.Text == "Stop")
                {
                    comTraffic.rtxtBoxMsg.Text += "Rx:  " + string.Join(" ", newBytes.Select(n => n.ToString("X2"))) + "\r\n";
                }

                // Resetting the yellow markers means EnableDownload reports no modified data on
                // this page until the user edits a field again; data bits and stop bits go back to
                // the greyed ControlDark look.
                deviceidentificationForm.cmbSlaveID.BackColor = System.Drawing.SystemColors.Window;
                deviceidentificationForm.cmbBaudRate.BackColor = System.Drawing.SystemColors.Window;
                deviceidentificationForm.cmbDataBits.BackColor = System.Drawing.SystemColors.ControlDark;
                deviceidentificationForm.cmbParityMode.BackColor = System.Drawing.SystemColors.Window;
                deviceidentificationForm.cmbStopBits.BackColor = System.Drawing.SystemColors.ControlDark;
            }

            var result = new EventHandler(ShowLog);
            // Invoke blocks until ShowLog has run, so the colours and log are updated before the
            // reconnect starts.
            this.Invoke(result);


            // Disconnect, new slave ID, baud, parity and stop bits, then Connect: the client must
            // be closed before its serial settings change and reopened for them to take effect.
            modbusClient.Disconnect();
            Thread.Sleep(1);
            modbusClient.UnitIdentifier = deviceIdentificationDataModel.SlaveID_Combobox;
            modbusClient.Baudrate = (int)(deviceIdentificationDataModel.BaudRate_Combobox);

            // Only 0x0000, 0x0600 and 0x0400 map to a parity; any other register value keeps the
            // client's present parity instead of failing.
            modbusClient.Parity = deviceIdentificationDataModel.ParityMode_Combobox switch
            {
                0x0000 => System.IO.Ports.Parity.None,
                0x0600 => System.IO.Ports.Parity.Odd,
                0x0400 => System.IO.Ports.Parity.Even,
                _ => modbusClient.Parity,
            };

            // Likewise only 0x0000 and 0x2000 change the stop bits, and other values keep the
            // current setting.
            modbusClient.StopBits = deviceIdentificationDataModel.StopBits_Combobox switch
            {
                0x0000 => System.IO.Ports.StopBits.One,
                0x2000 => System.IO.Ports.StopBits.Two,
                _ => modbusClient.StopBits,
            };

            // True is returned once Connect has run; the method sets no false value anywhere.
            modbusClient.Connect();

            return IsSuccess;
        }

        /// <summary>
        /// Joins two register values into a float with first as the high word and second as the low
        /// word; only the low 16 bits of each int are used.
        /// </summary>
        float TwoRegistersConvertFloat(int first, int second)
        {
            float fTemp = 0;
            byte[] bytes = BitConverter.GetBytes(first);
            byte[] bytesTemp = BitConverter.GetBytes(second);
            byte[] newByte = new byte[4];
            // On a little-endian machine the result is the IEEE-754 float of (first << 16 |
            // second); for example first = 0x3F80 and second = 0x0000 give the bytes 00 00 80 3F,
            // which is 1.0f.
            newByte[0] = bytesTemp[0];
            newByte[1] = bytesTemp[1];
            newByte[2] = bytes[0];
            newByte[3] = bytes[1];
            fTemp = BitConverter.ToSingle(newByte, 0);
            return fTemp;
        }
    }
}
