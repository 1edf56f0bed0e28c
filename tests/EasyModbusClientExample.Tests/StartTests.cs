/*
 * Checks the main form's state right after start-up: the device tree layout and a status label
 * that marks the port as not connected.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EasyModbusClientExample.Tests
{
    public class StartTests
    {
        [Fact]
        public void Program_starts_with_the_tree_and_the_port_shown_as_not_connected()
        {
            Ui.Run(form =>
            {
                var tree = Ui.Get<TreeView>(form, "treeView1");
                TreeNode root = tree.Nodes[0];
                // The root has two children, and the second holds eight channel nodes numbered 1
                // to 8.
                Assert.Equal(new[] { "设备标识(Device Identification)", "通道参数(Channel Parameters)(8)" }, root.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal(Enumerable.Range(1, 8).Select(i => "通道(Channel) " + i), root.Nodes[1].Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal("端口", form.toolStripStatusLabel1.Text);
                Assert.Equal(Color.Red, form.toolStripStatusLabel1.BackColor);
            });
        }
    }
}
