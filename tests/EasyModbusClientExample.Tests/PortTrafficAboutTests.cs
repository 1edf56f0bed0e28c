/*
 * Exercises the port configuration dialog, the traffic log window and the About box against the
 * test device. Each test answers a modal dialog through Ui.OnDialog before the menu item or button
 * that opens it is triggered. It then checks the connection, status label and log that result.
 * Failure paths are also covered: cancelling, choosing no port and addressing a slave that never
 * answers.
 */
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using EasyModbusClientExample.TT108Master.Communication;
using Xunit;

namespace EasyModbusClientExample.Tests
{
    public class PortTrafficAboutTests
    {
        [Fact]
        public void Port_dialog_lists_the_choices_and_OK_connects_with_them()
        {
            Ui.WithDevice(false, (device, form) =>
            {
                Ui.OnDialog<PortForm>(port =>
            {
                    Assert.Contains(Device.Port, port.cbbSelectComPort.Items.Cast<string>());
                    // Slave IDs 1 to 247 fill the Modbus unicast address range.
                    Assert.Equal(247, port.comboBoxSlaveID.Items.Count);
                    Assert.Equal(6, port.comboBoxBaudRate.Items.Count);
                    // Changing parity moves the stop-bit choice with it. Index 0 selects stop-bit
                    // index 0 and index 2 selects index 1. The final pick, index 2, ends as
                    // Parity.None with StopBits.Two on the client.
                    port.cbbParity.SelectedIndex = 0;
                    Assert.Equal(0, port.cbbStopbits.SelectedIndex);
                    port.cbbParity.SelectedIndex = 2;
                    Assert.Equal(1, port.cbbStopbits.SelectedIndex);
                    port.cbbSelectComPort.SelectedItem = Device.Port;
                    port.comboBoxBaudRate.SelectedValue = (uint)9600;
                    port.btnOK.PerformClick();
            });
            Ui.Menu(form, "PortConfigurationToolStripMenuItem");

            // A successful connect puts the port name in the status label and resets its colour
            // from red to the default control colour.
            Assert.True(form.modbusClient.Connected);
            Assert.Equal(Device.Port, form.toolStripStatusLabel1.Text);
            Assert.Equal(SystemColors.Control, form.toolStripStatusLabel1.BackColor);
            Assert.Equal(9600, form.modbusClient.Baudrate);
            Assert.Equal(Parity.None, form.modbusClient.Parity);
            Assert.Equal(StopBits.Two, form.modbusClient.StopBits);
            });
        }

        [Fact]
        public void Cancel_no_port_or_a_wrong_slave_leave_the_program_usable()
        {
            Ui.WithDevice(false, (device, form) =>
            {
                // Closing the dialog without OK leaves the client disconnected. The later toolbar
                // clicks must not connect it either.
                Ui.OnDialog<PortForm>(port => port.Close());
                Ui.Menu(form, "PortConfigurationToolStripMenuItem");
                Assert.False(form.modbusClient.Connected);
                Ui.Button(form, "toolStripButton1");
                Ui.Button(form, "toolStripButton2");
                Assert.Equal("端口", form.toolStripStatusLabel1.Text);
                Assert.Equal(Color.Red, form.toolStripStatusLabel1.BackColor);
                // No auto-command thread may be started while unconnected.
                Assert.Null(Ui.Get<System.Threading.Thread>(form, "m_threadAutoCommand"));

                string caption = null;
                Ui.OnDialog<PortForm>(port =>
            {
                    Ui.OnDialog<Form>(box => { caption = box.Text; box.Close(); });
                    // With SelectedIndex -1 no port is chosen, so OK raises a box captioned
                    // "Unable to connect to Server".
                    port.cbbSelectComPort.SelectedIndex = -1;
                    port.btnOK.PerformClick();
            });
            Ui.Menu(form, "PortConfigurationToolStripMenuItem");
            Assert.Equal("Unable to connect to Server", caption);
            Assert.False(form.modbusClient.Connected);
            Assert.Equal(Color.Red, form.toolStripStatusLabel1.BackColor);

            // Slave 9 gets no reply, so selecting a channel ends in a status text naming slave 9.
            // The test device also records zero "fc=" entries.
            Ui.Connect(form, 9);
            Ui.Select(form, "通道(Channel) 1");
            Assert.Contains("No response from slave 9", Ui.Status(form));
            Assert.EndsWith("-请手动读取本页参数！", Ui.Status(form));
            Assert.Equal(0, device.Count("fc="));
            });
        }

        [Fact]
        public void Traffic_window_logs_requests_and_replies_until_stopped()
        {
            Ui.WithDevice((device, form) =>
            {
                Ui.Button(form, "toolStripButton4");
                var traffic = Ui.Get<CommunicationTrafficForm>(form, "comTraffic");
                Ui.Button(form, "toolStripButton4");
                // A second click reuses the existing traffic window rather than creating another.
                Assert.Same(traffic, Ui.Get<CommunicationTrafficForm>(form, "comTraffic"));
                Assert.True(traffic.Visible);

                Ui.Select(form, "通道(Channel) 1");
                string log = traffic.rtxtBoxMsg.Text;
                // These are Modbus frames for slave 01. Function 04 reads 0x000B = 11 registers
                // from 0x03FA, and its reply carries 0x16 = 22 bytes. Function 03 reads 0x10 = 16
                // registers from 0x03E8, and its reply carries 0x20 = 32 bytes.
                Assert.Contains("Tx:  01 04 03 FA 00 0B", log);
                Assert.Contains("Rx:  01 04 16 00 00", log);
                Assert.Contains("Tx:  01 03 03 E8 00 10", log);
                Assert.Contains("Rx:  01 03 20 00 0B 00 02 00 01 03 E9", log);

                // Stop flips the button to "Start", and the refresh that follows must not add to
                // the log.
                traffic.btnStop.PerformClick();
                Assert.Equal("Start", traffic.btnStop.Text);
                Ui.Button(form, "toolStripButton1");
                Assert.Equal(log, traffic.rtxtBoxMsg.Text);

                traffic.btnStop.PerformClick();
                Assert.Equal("Stop", traffic.btnStop.Text);
                Ui.Button(form, "toolStripButton1");
                // Text holding k newlines splits into k + 1 parts. A second batch with the same k
                // makes 2k + 1 = 2(k + 1) − 1, so for k = 4 the count goes from 5 to 9.
                Assert.Equal(2 * log.Split('\n').Length - 1, traffic.rtxtBoxMsg.Text.Split('\n').Length);
            });
        }

        [Fact]
        public void About_opens_as_a_dialog_and_closes()
        {
            Ui.Run(form =>
            {
                string title = null;
                // Pressing the accept button must close the box, which the assertion on open forms
                // confirms.
                Ui.OnDialog<About>(about => { title = about.Text; about.AcceptButton.PerformClick(); });
                Ui.Menu(form, "关于AboutToolStripMenuItem");
                Assert.Equal("关于(About)", title);
                Assert.Empty(Application.OpenForms.OfType<About>());
            });
        }
    }
}
