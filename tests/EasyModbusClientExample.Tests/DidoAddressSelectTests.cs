/*
 * Drives the DI/DO address dialog in xUnit tests. The test fills its two dictionaries with rows
 * that share keys, shows the form and checks the rows in its grid. It then presses OK twice: first
 * with too many rows ticked, then with exactly one DI row and one DO row ticked. The result is
 * read back from mpdidoAddrOffset.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace EasyModbusClientExample.Tests
{
    public class DidoAddressSelectTests
    {
        /// <summary>
        /// Builds a row from alternating key and value arguments, so Row("addr", "100") gives
        /// {addr: 100}. An odd count throws on pairs[i + 1], and a repeated key keeps its last
        /// value.
        /// </summary>
        static Dictionary<string, string> Row(params string[] pairs)
        {
            var row = new Dictionary<string, string>();
            for (int i = 0; i < pairs.Length; i += 2)
                row[pairs[i]] = pairs[i + 1];
            return row;
        }

        /// <summary>
        /// Every block shares the same device fields and differs only in blk_tag and an io_name
        /// derived from it.
        /// </summary>
        static Dictionary<string, string> Block(string tag) =>
            Row("dev_pdtag", "PD1", "dev_id", "7", "dev_addr", "12", "blk_tag", tag, "io_name", tag + "_io", "io_data_type", "BOOL", "io_data_size", "1");

        [Fact]
        public void Dialog_lists_DI_DO_blocks_and_returns_exactly_one_of_each()
        {
            var dialog = new didoAddressSelectForm();
            dialog.mpxml_644_io_ext_vs["1"] = Row("addr", "100", "offset", "0");
            dialog.mpxml_644_io_ext_vs["2"] = Row("addr", "101", "offset", "1");
            dialog.mpxml_644_io_ext_vs["3"] = Row("addr", "200", "offset", "2");
            dialog.mpxml_644_io_ext_vs["4"] = Row("addr", "300", "offset", "3");
            // Keys "1" to "4" pair each block with the addr/offset row stored under the same key
            // in mpxml_644_io_ext_vs.
            dialog.mpxml_644_io_ext["1"] = Block("di_in1");
            dialog.mpxml_644_io_ext["2"] = Block("DI_IN2");
            dialog.mpxml_644_io_ext["3"] = Block("BLK_DO1");
            dialog.mpxml_644_io_ext["4"] = Block("AI_1");
            dialog.Show();
            try
            {
                var rows = ((DataGridView)dialog.Controls.Find("dgv", true)[0]).Rows;
                var ok = (Button)dialog.Controls.Find("btnOK", true)[0];
                // AI_1 is left out, so only three rows appear. The lowercase tag di_in1 is shown
                // upper-cased in column 4.
                Assert.Equal(3, rows.Count);
                Assert.Equal("DI_IN1", rows[0].Cells[4].Value);

                rows[0].Cells[0].Value = true;
                rows[1].Cells[0].Value = true;
                rows[2].Cells[0].Value = true;
                string message = null;
                Ui.OnDialog<Form>(box => { message = box.Text; box.Close(); });
                ok.PerformClick();
                Ui.Pump(() => message != null);
                // With two DI rows and one DO row ticked, OK shows a message box instead of
                // closing, and no result is stored.
                Assert.Empty(dialog.mpdidoAddrOffset);
                Assert.True(dialog.Visible);

                // Unticking DI_IN2 leaves DI_IN1 (key 1) and BLK_DO1 (key 3), whose addr/offset
                // pairs 100/0 and 200/2 are asserted below.
                rows[1].Cells[0].Value = false;
                message = null;
                using (Ui.OnDialog<Form>(box => { message = box.Text; box.Close(); }))
                    ok.PerformClick();
                Assert.Null(message);
                Ui.Pump(() => !dialog.Visible);
                Assert.Equal("100", dialog.mpdidoAddrOffset["DI"]["addr"]);
                Assert.Equal("0", dialog.mpdidoAddrOffset["DI"]["offset"]);
                Assert.Equal("200", dialog.mpdidoAddrOffset["DO"]["addr"]);
                Assert.Equal("2", dialog.mpdidoAddrOffset["DO"]["offset"]);
            }
            finally { dialog.Dispose(); }
        }
    }
}
