/*
 * Traffic window with a read-only message box and a Stop/Start button, whose caption is the only
 * recording state this form keeps.
 */
using System;
using System.Windows.Forms;

namespace EasyModbusClientExample.TT108Master.Communication
{
    public partial class CommunicationTrafficForm : Form
    {
        public CommunicationTrafficForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 按钮显示"Stop"时记录报文，点击后显示"Start"暂停记录，再点击恢复
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            // The caption itself is the flag: any text other than "Stop" becomes "Stop", so the
            // two texts alternate on each click.
            btnStop.Text = btnStop.Text == "Stop" ? "Start" : "Stop";
        }
    }
}
