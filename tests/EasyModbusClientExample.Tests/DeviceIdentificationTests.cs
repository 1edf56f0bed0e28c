using System;
using System.Drawing;
using System.IO.Ports;
using EasyModbusClientExample.TT108Master;
using Xunit;

namespace EasyModbusClientExample.Tests
{
    public class DeviceIdentificationTests
    {
        const string Node = "设备标识(Device Identification)";

        [Fact]
        public void Read_fills_the_page_from_the_device_and_reads_every_channel()
        {
            Ui.WithDevice((device, form) =>
            {
                Ui.Select(form, Node);

                var page = form.deviceidentificationForm;
                Assert.Equal("成功", Ui.Status(form));
                Assert.Equal("Transmitter Stand-in", page.textBoxManufacture.Text);
                Assert.Equal("TT108-SIM", page.textBoxProductDesignation.Text);
                Assert.Equal("02.10", page.textBoxDeviceVersion.Text);
                Assert.Equal(101.5f, Ui.Number(page.textBoxTemperatureValueOfChannel_1));
                Assert.Equal("TC_type_K", page.textBoxTypeOfChannel_1.Text);
                Assert.Equal(212f, Ui.Number(page.textBoxTemperatureValueOfChannel_5));
                Assert.Equal("TC_type_J", page.textBoxTypeOfChannel_5.Text);
                Assert.Equal("°F", page.textBoxUnitOfChannel_5.Text);
                Assert.Equal("K", page.textBoxUnitOfChannel_7.Text);
                Assert.Equal(23.5f, Ui.Number(page.textBoxColdEndTemperatureValue));
                Assert.Equal("°C", page.textBoxColdEndUnit.Text);
                // Max is channel 7's 300 and min is channel 8's -12.75. The average is the eight
                // seeded readings' sum, 782.1, divided by 8: 97.7625.
                Assert.Equal(300f, Ui.Number(page.textBoxMaxCollectedValue));
                Assert.Equal(-12.75f, Ui.Number(page.textBoxMinCollectedValue));
                Assert.Equal(97.7625f, Ui.Number(page.textBoxAverageCollectedValue));
                // Baud spans registers 1 and 2, high word first, so the seeded 0 and 19200 read as
                // 19200.
                Assert.Equal((byte)1, page.cmbSlaveID.SelectedValue);
                Assert.Equal((uint)19200, page.cmbBaudRate.SelectedValue);
                Assert.Equal((ushort)0, page.cmbParityMode.SelectedValue);
                Assert.Equal((ushort)0x2000, page.cmbStopBits.SelectedValue);
                Assert.Equal(0x0902, form.mapChannelParametersDataModel[5].ChannelState);
                Assert.Equal(1000, form.mapChannelParametersDataModel[7].SensorUnit_Combobox);
                // A sum of 1 leaves room for the single identification request and no register
                // write.
                Assert.Equal(1, device.Count("fc=16") + device.Count("fc=43"));

                // a device set to 115200 holds the high word in register 1; the value the read
                // hands to the baud box is taken before Mono's box falls back to its first row
                var read = new System.Collections.Generic.List<uint>();
                var show = form.deviceIdentificationDataModel.action_BaudRate_Combobox;
                form.deviceIdentificationDataModel.action_BaudRate_Combobox = baud => { read.Add(baud); show(baud); };
                form.modbusClient.WriteMultipleRegisters(1, new[] { 1, 0xC200 });
                Ui.Button(form, "toolStripButton1");
                Assert.Equal(115200u, read[0]);
            });
        }

        [Fact]
        public void Write_sends_the_serial_settings_once_and_reconnects_with_them()
        {
            Ui.WithDevice((device, form) =>
            {
                Ui.Select(form, Node);
                var page = form.deviceidentificationForm;
                page.cmbSlaveID.SelectedValue = (byte)5;
                page.cmbParityMode.SelectedValue = (ushort)0x400;
                Assert.Equal(Color.Yellow, page.cmbSlaveID.BackColor);
                Assert.Equal(Color.Yellow, page.cmbParityMode.BackColor);

                Ui.Button(form, "toolStripButton2");
                Assert.Equal("成功", Ui.Status(form));
                // Slave and parity changed, yet all six settings registers go out in one fc=16
                // from register 0.
                Assert.Equal(1, device.Count("fc=16 start=0 qty=6"));
                Assert.Equal(SystemColors.Window, page.cmbSlaveID.BackColor);
                Assert.Equal(5, form.modbusClient.UnitIdentifier);
                Assert.Equal(Parity.Even, form.modbusClient.Parity);
                Assert.Equal(StopBits.One, form.modbusClient.StopBits);

                Ui.Button(form, "toolStripButton1");
                Assert.Equal("成功", Ui.Status(form));
                Assert.Equal((byte)5, page.cmbSlaveID.SelectedValue);
                Assert.Equal((ushort)0x400, page.cmbParityMode.SelectedValue);
                // Choosing a parity moved the stop-bit code to 0, and that was written along with
                // the user's changes.
                Assert.Equal((ushort)0, page.cmbStopBits.SelectedValue);
            });
        }

        [Fact]
        public void Write_with_nothing_changed_is_refused_and_sends_nothing()
        {
            Ui.WithDevice((device, form) =>
            {
                Ui.Select(form, Node);
                string before = device.Log;

                Ui.Button(form, "toolStripButton2");
                Assert.Equal("无修改数据", Ui.Status(form));
                Assert.Equal(before, device.Log);
            });
        }

        /// <summary>
        /// The page's handlers run only while it is shown; selecting its node without a port shows it.
        /// </summary>
        static DeviceIdentificationForm Shown(NCSTT108MasterModbusRTUForm form)
        {
            Ui.Select(form, Node);
            return form.deviceidentificationForm;
        }

        [Fact]
        public void Serial_boxes_take_device_values_plainly_and_user_changes_in_yellow()
        {
            Ui.Run(form =>
            {
                var page = Shown(form);
                var model = form.deviceIdentificationDataModel;

                // With the ViaCom flag set, the box takes 9600 without turning yellow and the flag
                // is cleared.
                form.bUpdateDataBaudrateViaCom = true;
                model.BaudRate_Combobox = 9600;
                Assert.Equal((uint)9600, page.cmbBaudRate.SelectedValue);
                Assert.Equal(SystemColors.Window, page.cmbBaudRate.BackColor);
                Assert.False(form.bUpdateDataBaudrateViaCom);

                page.cmbBaudRate.SelectedValue = (uint)4800;
                Assert.Equal((uint)4800, model.BaudRate_Combobox);
                Assert.Equal(Color.Yellow, page.cmbBaudRate.BackColor);

                // a flag left from a read whose value did not move the box does not swallow the next change
                form.bUpdateDataSlaveIDViaCom = true;
                // A leftover flag is cleared by this user change, which still goes to the model
                // and turns yellow.
                page.cmbSlaveID.SelectedValue = (byte)9;
                Assert.Equal(9, model.SlaveID_Combobox);
                Assert.Equal(Color.Yellow, page.cmbSlaveID.BackColor);
                Assert.False(form.bUpdateDataSlaveIDViaCom);
            });
        }

        [Fact]
        public void Parity_sets_data_bits_and_stop_bits_to_eleven_bit_characters()
        {
            Ui.Run(form =>
            {
                var page = Shown(form);
                var model = form.deviceIdentificationDataModel;

                // Parity 0x600 sets both stop-bit and data-bit codes to 0, and parity 0 sets the
                // stop-bit code to 0x2000, keeping characters eleven bits long. The derived change
                // shows yellow.
                page.cmbParityMode.SelectedValue = (ushort)0x600;
                Assert.Equal(0, model.StopBits_Combobox);
                Assert.Equal(0, model.DataBits_Combobox);

                page.cmbParityMode.SelectedValue = (ushort)0;
                Assert.Equal(0x2000, model.StopBits_Combobox);
                Assert.Equal((ushort)0x2000, page.cmbStopBits.SelectedValue);
                Assert.Equal(Color.Yellow, page.cmbStopBits.BackColor);
            });
        }

        [Fact]
        public void Cold_end_is_shown_in_the_unit_of_the_first_thermocouple_channel()
        {
            Ui.Run(form =>
            {
                var page = Shown(form);
                var channels = form.mapChannelParametersDataModel;
                // The cold end is 25 °C, and channel 3, type 11 in °F, is the first thermocouple
                // among these, so 25*9/5+32 = 77 is shown in °F.
                form.deviceIdentificationDataModel.ColdEndTemperatureValue = 25;
                channels[2].SensorType_Combobox = 5;
                channels[3].SensorType_Combobox = 11;
                channels[3].SensorUnit_Combobox = 1002;
                channels[3].strSensorUnit = "°F";
                channels[4].SensorType_Combobox = 15;

                page.UpdateColdUnitAndValue();
                Assert.Equal(77f, form.deviceIdentificationDataModel.ColdEndTemperatureValueDisplay);
                Assert.Equal("°F", page.textBoxColdEndUnit.Text);

                // With channel 3 moved to type 5 and channel 4 to type 1, the display falls back
                // to 25 in °C.
                channels[3].SensorType_Combobox = 5;
                channels[4].SensorType_Combobox = 1;
                page.UpdateColdUnitAndValue();
                Assert.Equal(25f, form.deviceIdentificationDataModel.ColdEndTemperatureValueDisplay);
                Assert.Equal("°C", page.textBoxColdEndUnit.Text);
            });
        }

        [Fact]
        public void ConvertValue_keeps_values_at_their_own_bound()
        {
            Ui.Run(form =>
            {
                Assert.Equal(200f, form.ConvertValue("RTD_Pt100", 200, 1001, 1001));
                Assert.Equal(100f, form.ConvertValue("100mv", 100, 1243, 1243));
                Assert.Equal(-850f, form.ConvertValue("RTD_Pt100", -850, 1001, 1001));
                // A value a few thousandths past its type's bound (-99.995 for 100mv, 850.004 for
                // RTD_Pt100) comes back as the bound. The far-out -850 is returned unchanged.
                Assert.Equal(-100f, form.ConvertValue("100mv", -99.995f, 1243, 1243));
                Assert.Equal(850f, form.ConvertValue("RTD_Pt100", 850.004f, 1001, 1001));
                // Unit codes drive conversion: 1001 to 1002 gives -200*9/5+32 = -328, and 1001 to
                // 1000 gives 100+273.15 = 373.15.
                Assert.Equal(-328f, form.ConvertValue("RTD_Pt100", -200, 1001, 1002));
                Assert.Equal(373.15f, form.ConvertValue("TC_type_K", 100, 1001, 1000));
            });
        }
    }
}
