/*
 * About dialog whose version label is filled from the application's product version when
 * constructed.
 */
using System.Windows.Forms;

namespace EasyModbusClientExample
{
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
            labelVersion.Text = "版本(Version) " + Application.ProductVersion;
        }
    }
}
