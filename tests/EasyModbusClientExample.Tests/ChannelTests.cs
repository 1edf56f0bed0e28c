using System.ComponentModel;
using System.Drawing;
using System.Linq;
using EasyModbusClientExample.TT108Master;
using EasyModbusClientExample.TT108Master.DataModel;
using Xunit;

namespace EasyModbusClientExample.Tests
{
    public class ChannelTests
    {
        [Fact]
        public void Read_shows_the_selected_channels_own_values()
        {
            Ui.WithDevice((device, form) =>
            {
                // Selecting channel 3 after channel 5 checks that the second read fills page 3
                // from channel 3's registers and leaves page 5 holding channel 5's values.
                Ui.Select(form, "通道(Channel) 5");
                Ui.Select(form, "通道(Channel) 3");

                var page = form.channelParametersForm5;
                Assert.Equal("成功", Ui.Status(form));
                Assert.Equal("TC_type_J", page.cmbSensorType.Text);
                Assert.Equal("2线制", page.cmbSensorWire.Text);
                Assert.Equal("内部测量", page.cmbColdJunctionType.Text);
                Assert.Equal("°F", page.cmbSensorUnit.Text);
                Assert.Equal(2192f, Ui.Number(page.textBoxUpperLimitOfRange));
                Assert.Equal(-346f, Ui.Number(page.textBoxLowerLimitOfRange));
                Assert.Equal(0f, Ui.Number(page.textBoxTemperatureDeviationValue));
                Assert.Equal("OPEN_CHANNEL | HIGH_LIM", page.textBoxChannelState.Text);
                Assert.Equal(2192f, Ui.Number(page.textBoxUpperLimitOfSensor));
                Assert.Equal(212f, Ui.Number(page.textBoxTemperatureValue));
                Assert.Equal(23.5f, Ui.Number(page.textBoxTemperatureValueOfColdEnd));
                Assert.Equal("2120", page.textBoxADValue.Text);
                Assert.Equal("235", page.textBoxADValueOfCold.Text);
                Assert.Equal(SystemColors.Window, page.cmbSensorType.BackColor);

                Assert.Equal("500Ohm", form.channelParametersForm3.cmbSensorType.Text);
                Assert.Equal("Ohm", form.channelParametersForm3.cmbSensorUnit.Text);
                Assert.Equal(110f, Ui.Number(form.channelParametersForm3.textBoxTemperatureValue));
                Assert.Equal("ENABLE_CHANNEL | NO_LIM", form.channelParametersForm3.textBoxChannelState.Text);
            });
        }

        [Fact]
        public void Write_sends_one_write_per_changed_field_and_a_read_shows_them()
        {
            Ui.WithDevice((device, form) =>
            {
                Ui.Select(form, "通道(Channel) 2");
                var page = form.channelParametersForm2;
                // Channel 2 is seeded as RTD_Pt100 in °C with range 850 to -200, so 800 is valid
                // and both edited boxes turn yellow rather than red.
                Ui.Type(page.textBoxUpperLimitOfRange, "800");
                Ui.Type(page.textBoxTemperatureDeviationValue, "1.5");
                Assert.Equal(Color.Yellow, page.textBoxUpperLimitOfRange.BackColor);
                Assert.Equal(Color.Yellow, page.textBoxTemperatureDeviationValue.BackColor);

                Ui.Button(form, "toolStripButton2");
                Assert.Equal("成功", Ui.Status(form));
                // Each changed float goes out as one two-register fc=16 write at its own address:
                // channel base 2000 plus 4 for the upper limit and plus 10 for the deviation. The
                // total of 2 shows no other field was written.
                Assert.Equal(1, device.Count("fc=16 start=2004 qty=2"));
                Assert.Equal(1, device.Count("fc=16 start=2010 qty=2"));
                Assert.Equal(2, device.Count("fc=16") + device.Count("fc=6"));
                Assert.Equal(SystemColors.Window, page.textBoxUpperLimitOfRange.BackColor);
                Assert.Equal(SystemColors.Window, page.textBoxTemperatureDeviationValue.BackColor);

                Ui.Button(form, "toolStripButton1");
                Assert.Equal(800f, Ui.Number(page.textBoxUpperLimitOfRange));
                Assert.Equal(1.5f, Ui.Number(page.textBoxTemperatureDeviationValue));
                Assert.Equal(23.75f, Ui.Number(page.textBoxTemperatureValue));
                Assert.Equal("RTD_Pt100", page.cmbSensorType.Text);
            });
        }

        [Fact]
        public void Write_is_refused_while_a_limit_is_out_of_range_or_nothing_changed()
        {
            Ui.WithDevice((device, form) =>
            {
                Ui.Select(form, "通道(Channel) 2");
                string before = device.Log;

                Ui.Button(form, "toolStripButton2");
                Assert.Equal("无修改数据", Ui.Status(form));

                // 900 is above RTD_Pt100's 850 bound, so the box turns red as soon as its text
                // changes. The following write is refused with 数据超限 and sends nothing.
                form.channelParametersForm2.textBoxUpperLimitOfRange.Text = "900";
                Assert.Equal(Color.Red, form.channelParametersForm2.textBoxUpperLimitOfRange.BackColor);
                Ui.Button(form, "toolStripButton2");
                Assert.Equal("数据超限", Ui.Status(form));
                Assert.Equal(before, device.Log);
            });
        }

        [Fact]
        public void Choosing_a_sensor_type_rebuilds_wire_cold_junction_unit_and_range()
        {
            Ui.Run(form =>
            {
                Ui.Select(form, "通道(Channel) 4");
                var page = form.channelParametersForm4;
                var model = form.mapChannelParametersDataModel[4];

                // Type 11 is TC_type_K, ranged 1372 to -270 °C; the type box turns yellow because
                // the change is the user's.
                page.cmbSensorType.SelectedValue = (byte)11;
                Assert.Equal(new[] { "2线制" }, model.SensorWire_DataTable.Rows.Cast<System.Data.DataRow>().Select(r => (string)r["Name"]));
                Assert.True(page.cmbColdJunctionType.Enabled);
                Assert.Equal(new[] { "K", "°C", "°F", "°R" }, model.SensorUnit_DataTable.Rows.Cast<System.Data.DataRow>().Select(r => (string)r["Name"]));
                Assert.Equal(1001, model.SensorUnit_Combobox);
                Assert.Equal(1372f, Ui.Number(page.textBoxUpperLimitOfRange));
                Assert.Equal(-270f, Ui.Number(page.textBoxLowerLimitOfRange));
                Assert.Equal(Color.Yellow, page.cmbSensorType.BackColor);

                page.cmbSensorUnit.SelectedValue = (ushort)1002;
                // Switching to unit 1002 (°F) converts the range: 1372*9/5+32 = 2501.6 and
                // -270*9/5+32 = -454.
                Assert.Equal(2501.6f, model.UpperLimitOfRange);
                Assert.Equal(-454f, model.LowerLimitOfRange);

                // Type 5 offers two wiring rows and no cold junction, and its range is rebuilt
                // from the new type, giving upper 850.
                page.cmbSensorType.SelectedValue = (byte)5;
                Assert.Equal(2, model.SensorWire_DataTable.Rows.Count);
                Assert.False(page.cmbColdJunctionType.Enabled);
                Assert.Equal(850f, Ui.Number(page.textBoxUpperLimitOfRange));

                page.cmbSensorType.SelectedValue = (byte)2;
                // Type 2 switches the unit to Ohm (1281) and the range to 4000 to 0.
                Assert.Equal("Ohm", page.cmbSensorUnit.Text);
                Assert.Equal(1281, model.SensorUnit_Combobox);
                Assert.Equal(4000f, Ui.Number(page.textBoxUpperLimitOfRange));
                Assert.Equal(0f, Ui.Number(page.textBoxLowerLimitOfRange));
            });
        }

        [Fact]
        public void Calibration_writes_two_registers_high_word_first_and_is_refused_while_red()
        {
            Ui.WithDevice((device, form) =>
            {
                Ui.Select(form, "通道(Channel) 1");
                var page = form.channelParametersForm1;

                // the calibration boxes are hidden on the page: the value is the model's
                form.mapChannelParametersDataModel[1].HighValueOfCalibration = 1000;
                Ui.Call(page, "btnHighCalibraton_Click", page, System.EventArgs.Empty);
                Ui.Idle(form);
                // Calibration floats sit at channel base plus 12 (high) and plus 14 (low), so
                // channel 1 writes go to 1012 and 1014, each as one two-register fc=16.
                Assert.Equal(1, device.Count("fc=16 start=1012 qty=2"));
                // The first 11 bytes sent are: slave 1, function 0x10, start 0x03F4 (1012),
                // quantity 2 and byte count 4. They end with 1000f as IEEE 754 bits 0x447A0000,
                // sent high word first.
                Assert.Equal(new byte[] { 1, 0x10, 0x03, 0xF4, 0, 2, 4, 0x44, 0x7A, 0, 0 }, form.modbusClient.xmtDatas.Take(11));

                form.mapChannelParametersDataModel[1].LowValueOfCalibration = -250;
                Ui.Call(page, "btnLowCalibration_Click", page, System.EventArgs.Empty);
                Ui.Idle(form);
                Assert.Equal(1, device.Count("fc=16 start=1014 qty=2"));

                Ui.Button(form, "toolStripButton1");
                Assert.Equal(1000f, form.mapChannelParametersDataModel[1].HighValueOfCalibration);
                Assert.Equal(-250f, form.mapChannelParametersDataModel[1].LowValueOfCalibration);

                string before = device.Log;
                page.textBoxHighValueOfCalibration.Text = "5000";
                // 5000 is above TC_type_K's 1372 bound, so the box is red and the handler refuses,
                // as the unchanged log shows.
                Assert.Equal(Color.Red, page.textBoxHighValueOfCalibration.BackColor);
                Ui.Call(page, "btnHighCalibraton_Click", page, System.EventArgs.Empty);
                Ui.Idle(form);
                Assert.Equal("数据超限", Ui.Status(form));
                Assert.Equal(before, device.Log);
            });
        }

        [Fact]
        public void Range_table_gives_each_type_its_limits_in_each_unit()
        {
            Ui.Run(form =>
            {
                float upper = 0, lower = 0;
                form.GetUpperLowerRange(ref upper, ref lower, "TC_type_K", "°C");
                Assert.Equal((1372f, -270f), (upper, lower));
                form.GetUpperLowerRange(ref upper, ref lower, "TC_type_K", "K");
                Assert.Equal((1372 + 273.15f, -270 + 273.15f), (upper, lower));
                form.GetUpperLowerRange(ref upper, ref lower, "4000Ohm", "°F");
                // Resistance types are converted too when a temperature unit is asked: 4000 and 0
                // become 4000*9/5+32 = 7232 and 32.
                Assert.Equal((7232f, 32f), (upper, lower));
                form.GetUpperLowerRange(ref upper, ref lower, "RTD_Pt1000", "°R");
                // °R is the Kelvin value times 9/5, so 850 °C gives 1123.15*9/5 = 2021.67; a
                // non-temperature unit such as Pa leaves the bounds unconverted.
                Assert.Equal(((850 + 273.15f) * 9 / 5, (-200 + 273.15f) * 9 / 5), (upper, lower));
                form.GetUpperLowerRange(ref upper, ref lower, "100mv", "mV");
                Assert.Equal((100f, -100f), (upper, lower));
                form.GetUpperLowerRange(ref upper, ref lower, "100mv", "Pa");
                Assert.Equal((100f, -100f), (upper, lower));
            });
        }

        [Fact]
        public void Limit_boxes_check_against_their_own_pages_sensor()
        {
            Ui.Run(form =>
            {
                Ui.Select(form, "通道(Channel) 1");
                var page = form.channelParametersForm1;
                page.cmbSensorType.SelectedValue = (byte)11;

                // 1000 lies inside 1372 to -270, so the box turns yellow; 1400 is above 1372, so
                // it turns red, as unparsable text like abc also does.
                page.textBoxUpperLimitOfRange.Text = "1000";
                Assert.Equal(Color.Yellow, page.textBoxUpperLimitOfRange.BackColor);
                page.textBoxUpperLimitOfRange.Text = "1400";
                Assert.Equal(Color.Red, page.textBoxUpperLimitOfRange.BackColor);
                page.textBoxLowerLimitOfRange.Text = "abc";
                Assert.Equal(Color.Red, page.textBoxLowerLimitOfRange.BackColor);
                page.textBoxLowerLimitOfRange.Text = "-100";
                Assert.Equal(Color.Yellow, page.textBoxLowerLimitOfRange.BackColor);
            });
        }

        [Fact]
        public void State_word_reads_as_condition_and_limit_and_is_announced()
        {
            var model = new ChannelParametersDataModel();
            var raised = new System.Collections.Generic.List<string>();
            model.PropertyChanged += (s, e) => raised.Add(e.PropertyName);

            model.ChannelState = 0x0902;
            Assert.Equal("OPEN_CHANNEL | HIGH_LIM", model.strChannelState);
            Assert.Contains("strChannelState", raised);
            // A condition code without a name shows as Unknown while the limit part is still
            // named. Setting ChannelState also raises PropertyChanged for strChannelState.
            model.ChannelState = 0x0501;
            Assert.Equal("Unknown | LOW_LIM", model.strChannelState);
        }
    }
}
