/*
 * Shows a settings dialog for choosing a serial port, baud rate, Modbus slave ID, data bits,
 * parity and stop bits. The private fields keep the choices made at the last OK, so showing the
 * same instance again restores them: Load rebuilds the port list and both lookup tables, then
 * reapplies the stored values, and btnOK_Click copies the current selections back into the fields
 * before closing. The parity and data-bits handlers change the other combo boxes, so the order in
 * which selections are set matters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO.Ports;

namespace EasyModbusClientExample
{
    public partial class PortForm : Form
    {
        public const int defaultDataBits = 8;


        /// <summary>
        /// Holds the port chosen at the last OK, or the first port found on the first load; it
        /// stays null while no port exists.
        /// </summary>
        private object lastPortObjItem = null;
        private DataTable _BaudRate_DataTable = null;
        /// <summary>
        /// Must equal one of the rates added in InitBaudRate, because it is applied through
        /// SelectedValue against the ID column.
        /// </summary>
        private uint _BaudRate_Combobox = 19200;
        private int _DataBitsIndex = 0;
        /// <summary>
        /// Index 2 of cbbParity is "None"; _StopIndex 1 of cbbStopbits is "2".
        /// </summary>
        private int _ParityIndex = 2;
        private int _StopIndex = 1;
        private DataTable _SlaveID_DataTable = null;
        private byte _SlaveID_Combobox = 1;
        public PortForm()
        {
            InitializeComponent();
        }

        private void PortForm_Load(object sender, EventArgs e)
        {
            cbbSelectComPort.Items.Clear();
            string[] ports = SerialPort.GetPortNames();
            foreach (string item in ports)
            {
                cbbSelectComPort.Items.Add(item);
            }

            if (lastPortObjItem == null && cbbSelectComPort.Items.Count > 0)
            {
                lastPortObjItem = cbbSelectComPort.Items[0];
                cbbSelectComPort.SelectedItem = lastPortObjItem;
            }
            // The port list is rebuilt on each load, so the remembered port is matched again by
            // its name.
            if (cbbSelectComPort.Items.Count > 0)
            {
                foreach (string itemPort in cbbSelectComPort.Items)
                {
                    if (lastPortObjItem != null && lastPortObjItem.ToString() == itemPort)
                    {
                        cbbSelectComPort.SelectedItem = lastPortObjItem;
                    }
                }
            }

            InitBaudRate();
            // ValueMember is set before SelectedValue, so the stored value is looked up in the ID
            // column.
            this.comboBoxBaudRate.DataSource = _BaudRate_DataTable;
            comboBoxBaudRate.ValueMember = "ID";
            comboBoxBaudRate.DisplayMember = "Name";
            this.comboBoxBaudRate.SelectedValue = _BaudRate_Combobox;

            // Each assignment below fires a handler that may change the others. With the defaults,
            // data bits 0 sets parity to 2, which sets data bits 0 and stop bits 1. Stop bits is
            // set last, so the stored stop index wins over the one the parity handler chose.
            cbbDataBits.SelectedIndex = _DataBitsIndex;
            cbbParity.SelectedIndex = _ParityIndex;
            cbbStopbits.SelectedIndex = _StopIndex;

            InitSlaveID();
            comboBoxSlaveID.DataSource = _SlaveID_DataTable;
            comboBoxSlaveID.ValueMember = "ID";
            comboBoxSlaveID.DisplayMember = "Name";
            comboBoxSlaveID.SelectedValue = _SlaveID_Combobox;
        }


        public DataTable BaudRate_DataTable
        {
            get { return _BaudRate_DataTable; }
            set { _BaudRate_DataTable = value; }
        }
        private void InitBaudRate()
        {
            _BaudRate_DataTable = new DataTable();
            _BaudRate_DataTable.Columns.Add("ID", typeof(uint));
            // ID and Name hold the same number, so the list shows the rate itself.
            _BaudRate_DataTable.Columns.Add("Name", typeof(uint));

            List<uint> baudarates = new List<uint>() { 1200, 2400, 4800, 9600, 14400, 19200 };
            for (int index = 0; index < baudarates.Count; index++)
            {
                DataRow workRow = _BaudRate_DataTable.NewRow();
                workRow["ID"] = baudarates[index];
                workRow["Name"] = baudarates[index];
                _BaudRate_DataTable.Rows.Add(workRow);
            }
        }
        public DataTable SlaveID_DataTable
        {
            get { return _SlaveID_DataTable; }
            set { _SlaveID_DataTable = value; }
        }
        private void InitSlaveID()
        {
            _SlaveID_DataTable = new DataTable();
            _SlaveID_DataTable.Columns.Add("ID", typeof(byte));
            _SlaveID_DataTable.Columns.Add("Name", typeof(byte));
            // Gives slave IDs 1 to 247.
            for (int i = 1; i <= 247; i++)
            {
                DataRow workRow = _SlaveID_DataTable.NewRow();
                workRow["ID"] = Convert.ToByte(i);
                workRow["Name"] = Convert.ToByte(i);
                _SlaveID_DataTable.Rows.Add(workRow);
            }
        }



        private void btnOK_Click(object sender, EventArgs e)
        {
            // SelectedValue holds the uint from the ID column, so it is unboxed straight to uint.
            _BaudRate_Combobox = (uint)comboBoxBaudRate.SelectedValue;
            lastPortObjItem = cbbSelectComPort.SelectedItem;
            
            _DataBitsIndex = cbbDataBits.SelectedIndex;
            _ParityIndex = cbbParity.SelectedIndex;
            
            _StopIndex = cbbStopbits.SelectedIndex;
            _SlaveID_Combobox = (byte)comboBoxSlaveID.SelectedValue;
            Close();
        }

        private void cbbDataBits_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cbbDataBits = (ComboBox)sender;
            if (cbbDataBits != null)
            {
                // Index 0 ("8") selects parity None, and index 1 ("9") selects Even. Both changes
                // then run the parity handler.
                if (cbbDataBits.SelectedIndex == 0)
                    cbbParity.SelectedIndex = 2;
                if (cbbDataBits.SelectedIndex == 1)
                    cbbParity.SelectedIndex = 0;
            }
        }

        private void cbbParity_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cbbParity = (ComboBox)sender;
            if (cbbParity != null)
            {
                // With None the dialog uses 8 data bits and 2 stop bits. With Even or Odd it uses
                // 8 data bits and 1 stop bit.
                if ( cbbParity.SelectedIndex == 2)
                {
                    cbbDataBits.SelectedIndex = 0;
                    cbbStopbits.SelectedIndex = 1;
                }
                else
                {
                    cbbDataBits.SelectedIndex = 0;
                    cbbStopbits.SelectedIndex = 0;
                }
            }
        }

        private void cbbStopbits_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
