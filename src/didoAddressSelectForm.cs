/*
 * Lets the user pick exactly one DI and one DO entry from a grid built from two dictionaries that
 * must be filled before the form loads. On load, each entry of mpxml_644_io_ext_vs is joined by
 * key to mpxml_644_io_ext, and only entries whose blk_tag contains DI or DO become rows. On OK,
 * each checked row is reduced to its addr and offset and stored in mpdidoAddrOffset under "DI" or
 * "DO". The form closes only when exactly one of each kind is checked; otherwise mpdidoAddrOffset
 * is cleared and the form stays open.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace EasyModbusClientExample
{
    public partial class didoAddressSelectForm : Form
    {
        public didoAddressSelectForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Keyed by ID; each inner map must hold "addr" and "offset", since the load handler
        /// indexes them directly.
        /// </summary>
        public Dictionary<string, Dictionary<string,string>> mpxml_644_io_ext_vs = new Dictionary<string,Dictionary<string,string>>();
        /// <summary>
        /// Keyed by the same IDs; a matching inner map must supply dev_pdtag, dev_id, dev_addr,
        /// blk_tag, io_name, io_data_type and io_data_size.
        /// </summary>
        public Dictionary<string, Dictionary<string,string>> mpxml_644_io_ext = new Dictionary<string, Dictionary<string, string>>();
        /// <summary>
        /// After a successful OK this holds exactly two keys, "DI" and "DO", each mapping "addr"
        /// and "offset" to the chosen row's grid text.
        /// </summary>
        public Dictionary<string, Dictionary<string,string>> mpdidoAddrOffset = new Dictionary<string, Dictionary<string,string>>();

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Cleared first so the results of an earlier attempt don't carry over.
            mpdidoAddrOffset.Clear();
            int DI_Count = 0;
            int DO_Count = 0;
            for (int i = 0, icount = dgv.Rows.Count; i < icount; i++)
            {
                // Column 0 is the check box; Convert.ToBoolean treats an unset (null) cell as
                // false.
                if (System.Convert.ToBoolean(this.dgv.Rows[i].Cells[0].Value) == true)
                {
                    string ss = this.dgv.Rows[i].Cells[4].Value.ToString();

                    // The kind is found in the tag as the list found it, e.g. "DI_IN1" gives "DI"
                    // and "BLK_DO1" gives "DO".
                    ss = ss.ToUpper();
                    ss = (ss.IndexOf("DI") >= 0) ? "DI" : "DO";

                    if (ss.Equals("DI")) DI_Count++;
                    if (ss.Equals("DO")) DO_Count++;

                    Dictionary<string,string> k_v = new Dictionary<string,string>();
                    string addr = this.dgv.Rows[i].Cells[2].Value.ToString();
                    k_v.Add("addr", addr);
                    string offset = this.dgv.Rows[i].Cells[3].Value.ToString();
                    k_v.Add("offset", offset);

                    // If several rows of one kind are checked, the last one overwrites the earlier
                    // ones here, but the count check below then rejects the selection anyway.
                    mpdidoAddrOffset[ss] = k_v;
                }
            }

            // DI is tested first, so with two DI rows and no DO row only the DI message is shown.
            if (DI_Count != 1)
            {
                mpdidoAddrOffset.Clear();
                MessageBox.Show("只能选择一个DI设备", "Exception selecting values from xml files", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (DO_Count != 1)
            {
                mpdidoAddrOffset.Clear();
                MessageBox.Show("只能选择一个DO设备", "Exception selecting values from xml files", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                this.Close();
            }

        }

        private void didoAddressSelectForm_Load(object sender, EventArgs e)
        {
            // Skips refilling when the grid already has rows, so a repeated load doesn't add
            // duplicates.
            if (dgv.RowCount > 0)
                return;

            foreach (KeyValuePair<string, Dictionary<string, string>> kv_vs in mpxml_644_io_ext_vs)
            {
                string id1 = kv_vs.Key;
                
                string addr1 = kv_vs.Value["addr"];
                string offset1 = kv_vs.Value["offset"];

                string tat2 = string.Empty;
                string id2 = string.Empty;
                string addr2 = string.Empty;
                string blktag = string.Empty;
                string ioname = string.Empty;
                string iodt = string.Empty;
                string ioSize = string.Empty;


                // Linear search for the same key; if none matches, every field stays empty, and
                // the blank blk_tag then causes the row to be skipped below.
                foreach (KeyValuePair<string, Dictionary<string, string>> ks_vs in mpxml_644_io_ext)
                {
                    string id2_1 = ks_vs.Key;
                    if (id1 == id2_1)
                    {
                        tat2 = ks_vs.Value["dev_pdtag"];
                        id2 = ks_vs.Value["dev_id"];
                        addr2 = ks_vs.Value["dev_addr"];
                        blktag = ks_vs.Value["blk_tag"];
                        ioname = ks_vs.Value["io_name"];
                        iodt = ks_vs.Value["io_data_type"];
                        ioSize = ks_vs.Value["io_data_size"];

                        break;
                    }
                }
               // Stored upper-cased in column 4, which btnOK_Click relies on when it tests for
               // "DI".
               blktag = blktag.ToUpper();

                if ((blktag.IndexOf("DI") >= 0) || (blktag.IndexOf("DO") >= 0) )
                {
                    int indexRow = dgv.Rows.Add();
                    dgv.Rows[indexRow].Cells[0].Value = false;
                    dgv.Rows[indexRow].Cells[1].Value = id1;
                    dgv.Rows[indexRow].Cells[2].Value = addr1;
                    dgv.Rows[indexRow].Cells[3].Value = offset1;
                    dgv.Rows[indexRow].Cells[4].Value = blktag;
                    dgv.Rows[indexRow].Cells[5].Value = tat2;
                    dgv.Rows[indexRow].Cells[6].Value = id2;
                    dgv.Rows[indexRow].Cells[7].Value = addr2;
                    dgv.Rows[indexRow].Cells[8].Value = ioname;

                    dgv.Rows[indexRow].Cells[9].Value = iodt;
                    dgv.Rows[indexRow].Cells[10].Value = ioSize;
                }

            }
            
        }
    }
}
