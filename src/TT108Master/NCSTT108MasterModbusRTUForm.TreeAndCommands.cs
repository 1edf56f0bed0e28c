/*
 * Builds a navigation tree with one device identification page and eight channel pages, shows the
 * matching child form in the right-hand panel when a node is selected, and runs Modbus reads and
 * writes on a worker thread. CreateDataTable supplies flat Id/ParentId rows, and CreateRootNode
 * and CreateNode turn them into tree nodes. The node text then serves as the key that ShowForms,
 * CmdThreadProc, RecoverNodeData and DuplicateNodeData all switch on. Selecting a node stores its
 * text in strCurrentNodeName and immediately starts a read through toolStripButton1_Click, while
 * toolStripButton2_Click starts a write. The buttons and the worker share m_threadAutoCommand,
 * iCmd and bCmdRunning, and worker code reaches controls only through Invoke.
 */
using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using EasyModbus;
using EasyModbusClientExample.TT108Master.DataModel;
using System.Linq;

namespace EasyModbusClientExample.TT108Master
{
    public partial class NCSTT108MasterModbusRTUForm : Form
    {
        /// <summary>
        /// Each of these setters selects the combo box entry whose value matches ivalue on one
        /// channel's parameter form, and the number suffix picks channelParametersForm1 to 8. The
        /// value keeps the parameter's own type: byte for type, wire and cold junction, and ushort
        /// for units. The setters touch controls directly, so a worker thread must reach them
        /// through Invoke.
        /// </summary>
        private void action_SensorType_Combobox_1(byte ivalue) { channelParametersForm1.cmbSensorType.SelectedValue = ivalue; }
        private void action_SensorWire_Combobox_1(byte ivalue) { channelParametersForm1.cmbSensorWire.SelectedValue = ivalue; }
        private void action_ColdJunctionType_Combobox_1(byte ivalue) { channelParametersForm1.cmbColdJunctionType.SelectedValue = ivalue; }
        private void action_SensorUnit_Combobox_1(ushort ivalue) { channelParametersForm1.cmbSensorUnit.SelectedValue = ivalue; }
        private void action_SensorType_Combobox_2(byte ivalue) { channelParametersForm2.cmbSensorType.SelectedValue = ivalue; }
        private void action_SensorWire_Combobox_2(byte ivalue) { channelParametersForm2.cmbSensorWire.SelectedValue = ivalue; }
        private void action_ColdJunctionType_Combobox_2(byte ivalue) { channelParametersForm2.cmbColdJunctionType.SelectedValue = ivalue; }
        private void action_SensorUnit_Combobox_2(ushort ivalue) { channelParametersForm2.cmbSensorUnit.SelectedValue = ivalue; }
        private void action_SensorType_Combobox_3(byte ivalue) { channelParametersForm3.cmbSensorType.SelectedValue = ivalue; }
        private void action_SensorWire_Combobox_3(byte ivalue) { channelParametersForm3.cmbSensorWire.SelectedValue = ivalue; }
        private void action_ColdJunctionType_Combobox_3(byte ivalue) { channelParametersForm3.cmbColdJunctionType.SelectedValue = ivalue; }
        private void action_SensorUnit_Combobox_3(ushort ivalue) { channelParametersForm3.cmbSensorUnit.SelectedValue = ivalue; }
        private void action_SensorType_Combobox_4(byte ivalue) { channelParametersForm4.cmbSensorType.SelectedValue = ivalue; }
        private void action_SensorWire_Combobox_4(byte ivalue) { channelParametersForm4.cmbSensorWire.SelectedValue = ivalue; }
        private void action_ColdJunctionType_Combobox_4(byte ivalue) { channelParametersForm4.cmbColdJunctionType.SelectedValue = ivalue; }
        private void action_SensorUnit_Combobox_4(ushort ivalue) { channelParametersForm4.cmbSensorUnit.SelectedValue = ivalue; }
        private void action_SensorType_Combobox_5(byte ivalue) { channelParametersForm5.cmbSensorType.SelectedValue = ivalue; }
        private void action_SensorWire_Combobox_5(byte ivalue) { channelParametersForm5.cmbSensorWire.SelectedValue = ivalue; }
        private void action_ColdJunctionType_Combobox_5(byte ivalue) { channelParametersForm5.cmbColdJunctionType.SelectedValue = ivalue; }
        private void action_SensorUnit_Combobox_5(ushort ivalue) { channelParametersForm5.cmbSensorUnit.SelectedValue = ivalue; }
        private void action_SensorType_Combobox_6(byte ivalue) { channelParametersForm6.cmbSensorType.SelectedValue = ivalue; }
        private void action_SensorWire_Combobox_6(byte ivalue) { channelParametersForm6.cmbSensorWire.SelectedValue = ivalue; }
        private void action_ColdJunctionType_Combobox_6(byte ivalue) { channelParametersForm6.cmbColdJunctionType.SelectedValue = ivalue; }
        private void action_SensorUnit_Combobox_6(ushort ivalue) { channelParametersForm6.cmbSensorUnit.SelectedValue = ivalue; }
        private void action_SensorType_Combobox_7(byte ivalue) { channelParametersForm7.cmbSensorType.SelectedValue = ivalue; }
        private void action_SensorWire_Combobox_7(byte ivalue) { channelParametersForm7.cmbSensorWire.SelectedValue = ivalue; }
        private void action_ColdJunctionType_Combobox_7(byte ivalue) { channelParametersForm7.cmbColdJunctionType.SelectedValue = ivalue; }
        private void action_SensorUnit_Combobox_7(ushort ivalue) { channelParametersForm7.cmbSensorUnit.SelectedValue = ivalue; }
        private void action_SensorType_Combobox_8(byte ivalue) { channelParametersForm8.cmbSensorType.SelectedValue = ivalue; }
        private void action_SensorWire_Combobox_8(byte ivalue) { channelParametersForm8.cmbSensorWire.SelectedValue = ivalue; }
        private void action_ColdJunctionType_Combobox_8(byte ivalue) { channelParametersForm8.cmbColdJunctionType.SelectedValue = ivalue; }
        private void action_SensorUnit_Combobox_8(ushort ivalue) { channelParametersForm8.cmbSensorUnit.SelectedValue = ivalue; }
        /// <summary>
        /// This is the same pattern for the device identification form, with the physical tag
        /// passed as an int.
        /// </summary>
        private void actionPhysicalTagOfCombobox(int ivalue) { deviceidentificationForm.comboBoxPhysicalTag.SelectedValue = ivalue; }

        private void CreateVariableAssociationOfTransducerBlock(int iNumber)
        {
        }

        //Load Window
        private void CreateNode(DataTable dt, TreeNode pNode, string parentId)
        {
            // The filter text is built by concatenation, so parentId must form a valid expression
            // literal. With "0" the filter is ParentId=0, which matches the Device Identification
            // and Channel Parameters rows of CreateDataTable.
            DataRow[] drs = dt.Select("ParentId=" + parentId);
            if (drs.Length > 0)
            {
                foreach (DataRow dr in drs)
                {
                    TreeNode treenode = new TreeNode();
                    // Name keeps the row Id so that the recursive call can find children by it.
                    // Text holds the display label that ShowForms and the command switches later
                    // match exactly.
                    treenode.Name = dr["Id"].ToString();
                    treenode.Text = dr["MName"].ToString();
                    // Data nodes use image 1 when idle and image 2 when selected, while the root
                    // uses image 0 for both.
                    treenode.ImageIndex = 1;
                    treenode.SelectedImageIndex = 2;
                    // A null parent puts the node at the top level of treeView1. Passing the node
                    // returned by CreateRootNode nests the first level under it instead.
                    if (pNode != null)
                    {
                        pNode.Nodes.Add(treenode);
                    }
                    else
                    {
                        treeView1.Nodes.Add(treenode);
                    }
                    // This is depth-first recursion with this node's Id as the next parent. Row
                    // "2" pulls in the eight channel rows whose ParentId is "2", and these have no
                    // children, so recursion stops there. An Id chain that leads back to itself
                    // would recurse without end.
                    CreateNode(dt, treenode, treenode.Name);
                }
            }
        }

        //Load Window
        private TreeNode CreateRootNode()
        {
            // Adds a top-level node with fixed text and image 0 in both states, and returns it so
            // CreateNode can hang the data rows beneath it.
            TreeNode rootNode = new TreeNode("ZENDAVO-TT108(Specialist)");
            rootNode.ImageIndex = 0;
            rootNode.SelectedImageIndex = 0;
            treeView1.Nodes.Add(rootNode);
            return rootNode;
        }

        //Load Window
        private DataTable CreateDataTable()
        {
            //创建个表 准备数据
            DataTable dt = new DataTable();
            // The three string columns form an adjacency list: Id names a row, ParentId points at
            // its parent row, and a ParentId of "0" marks the first level.
            dt.Columns.Add("Id", typeof(string));
            dt.Columns.Add("MName", typeof(string));
            dt.Columns.Add("ParentId", typeof(string));
            // Node text here must match the case labels in ShowForms, CmdThreadProc,
            // RecoverNodeData and DuplicateNodeData character for character, or those switches
            // fall through to no action.
            dt.Rows.Add(new object[] { "1", "设备标识(Device Identification)", "0" });
            // ShowForms has no case for this group label, so selecting it leaves the current page
            // in the panel. No row uses Id 3.
            dt.Rows.Add(new object[] { "2", "通道参数(Channel Parameters)(8)", "0" });
            // Each channel label ends in its channel number after a space. ShowForms and
            // CmdThreadProc parse that number out of the text, so the suffix must stay numeric.
            dt.Rows.Add(new object[] { "4", "通道(Channel) 1", "2" });
            dt.Rows.Add(new object[] { "5", "通道(Channel) 2", "2" });
            dt.Rows.Add(new object[] { "6", "通道(Channel) 3", "2" });
            dt.Rows.Add(new object[] { "7", "通道(Channel) 4", "2" });
            dt.Rows.Add(new object[] { "8", "通道(Channel) 5", "2" });
            dt.Rows.Add(new object[] { "9", "通道(Channel) 6", "2" });
            dt.Rows.Add(new object[] { "10", "通道(Channel) 7", "2" });
            dt.Rows.Add(new object[] { "11", "通道(Channel) 8", "2" });
            return dt;
        }

        #region treeview func

        /// <summary>
        /// Records the node being left in LastNode before the selection moves, unless the one-shot
        /// bKillDoubleTrriger flag is set.
        /// </summary>
        private void treeView1_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            if (bKillDoubleTrriger == true)
                return;
            LastNode = treeView1.SelectedNode;//保存前一个节点
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The flag swallows exactly one selection change and is cleared here, so the next
            // AfterSelect proceeds normally. While it is set, neither LastNode nor
            // strCurrentNodeName changes and no read starts.
            if (bKillDoubleTrriger == true)
            {
                bKillDoubleTrriger = false;
                return;
            }

            // strCurrentNodeName must be set before toolStripButton1_Click runs, because that
            // method hands this field to the worker thread as the page to read.
            strCurrentNodeName = e.Node.Text;//保存当前选中的节点名字
            ShowForms(e.Node.Text);
            // Every selection starts a read of the newly shown page, and this aborts any command
            // still running.
            toolStripButton1_Click(sender, e);
        }

        /// <summary>
        /// Picks the child form by exact node text and embeds it in splitContainer1.Panel2. Text
        /// with no case, such as the root or the Channel Parameters group, leaves the panel
        /// unchanged.
        /// </summary>
        private void ShowForms(string FormName)
        {
            // This prefix forms the breadcrumb label shown at the top of the embedded form, in
            // front of the node text.
            string strStateSign = "    》    》    ";
            switch (FormName)
            {
                case "设备标识(Device Identification)":
                    deviceidentificationForm.Dock = DockStyle.Fill;//作为子窗体凑满父窗体
                    deviceidentificationForm.FormBorderStyle = FormBorderStyle.None;
                    // A Form can be added to another control's collection only after TopLevel is
                    // false, because WinForms rejects adding a top-level form. This line must
                    // therefore come before the Add below.
                    deviceidentificationForm.TopLevel = false;
                    deviceidentificationForm.labelFormName.Text = strStateSign + FormName;
                    deviceidentificationForm.Show();
                    // Clearing first keeps exactly one page in the panel. The removed form stays
                    // in its field and is shown again on a later selection.
                    splitContainer1.Panel2.Controls.Clear();
                    splitContainer1.Panel2.Controls.Add(deviceidentificationForm);
                    break;
                case "通道(Channel) 1":
                    // The parse yields the number already fixed by the case label, here 1. It is
                    // stored in iNumber so the form knows which channel it represents.
                    int iChannel1 = int.Parse(FormName.Replace("通道(Channel)", "").Trim());
                    channelParametersForm1.Dock = DockStyle.Fill;//作为子窗体凑满父窗体
                    channelParametersForm1.FormBorderStyle = FormBorderStyle.None;
                    channelParametersForm1.TopLevel = false;
                    channelParametersForm1.labelFormName.Text = strStateSign + FormName;
                    channelParametersForm1.iNumber = iChannel1;
                    channelParametersForm1.Show();
                    splitContainer1.Panel2.Controls.Clear();
                    splitContainer1.Panel2.Controls.Add(channelParametersForm1);
                    break;
                case "通道(Channel) 2":
                    int iChannel2 = int.Parse(FormName.Replace("通道(Channel)", "").Trim());
                    channelParametersForm2.Dock = DockStyle.Fill;//作为子窗体凑满父窗体
                    channelParametersForm2.FormBorderStyle = FormBorderStyle.None;
                    channelParametersForm2.TopLevel = false;
                    channelParametersForm2.labelFormName.Text = strStateSign + FormName;
                    channelParametersForm2.iNumber = iChannel2;
                    channelParametersForm2.Show();
                    splitContainer1.Panel2.Controls.Clear();
                    splitContainer1.Panel2.Controls.Add(channelParametersForm2);
                    break;
                case "通道(Channel) 3":
                    int iChannel3 = int.Parse(FormName.Replace("通道(Channel)", "").Trim());
                    channelParametersForm3.Dock = DockStyle.Fill;//作为子窗体凑满父窗体
                    channelParametersForm3.FormBorderStyle = FormBorderStyle.None;
                    channelParametersForm3.TopLevel = false;
                    channelParametersForm3.labelFormName.Text = strStateSign + FormName;
                    channelParametersForm3.iNumber = iChannel3;
                    channelParametersForm3.Show();
                    splitContainer1.Panel2.Controls.Clear();
                    splitContainer1.Panel2.Controls.Add(channelParametersForm3);
                    break;
                case "通道(Channel) 4":
                    int iChannel4 = int.Parse(FormName.Replace("通道(Channel)", "").Trim());
                    channelParametersForm4.Dock = DockStyle.Fill;//作为子窗体凑满父窗体
                    channelParametersForm4.FormBorderStyle = FormBorderStyle.None;
                    channelParametersForm4.TopLevel = false;
                    channelParametersForm4.labelFormName.Text = strStateSign + FormName;
                    channelParametersForm4.iNumber = iChannel4;
                    channelParametersForm4.Show();
                    splitContainer1.Panel2.Controls.Clear();
                    splitContainer1.Panel2.Controls.Add(channelParametersForm4);
                    break;
                case "通道(Channel) 5":
                    int iChannel5 = int.Parse(FormName.Replace("通道(Channel)", "").Trim());
                    channelParametersForm5.Dock = DockStyle.Fill;//作为子窗体凑满父窗体
                    channelParametersForm5.FormBorderStyle = FormBorderStyle.None;
                    channelParametersForm5.TopLevel = false;
                    channelParametersForm5.labelFormName.Text = strStateSign + FormName;
                    channelParametersForm5.iNumber = iChannel5;
                    channelParametersForm5.Show();
                    splitContainer1.Panel2.Controls.Clear();
                    splitContainer1.Panel2.Controls.Add(channelParametersForm5);
                    break;
                case "通道(Channel) 6":
                    int iChannel6 = int.Parse(FormName.Replace("通道(Channel)", "").Trim());
                    channelParametersForm6.Dock = DockStyle.Fill;//作为子窗体凑满父窗体
                    channelParametersForm6.FormBorderStyle = FormBorderStyle.None;
                    channelParametersForm6.TopLevel = false;
                    channelParametersForm6.labelFormName.Text = strStateSign + FormName;
                    channelParametersForm6.iNumber = iChannel6;
                    channelParametersForm6.Show();
                    splitContainer1.Panel2.Controls.Clear();
                    splitContainer1.Panel2.Controls.Add(channelParametersForm6);
                    break;
                case "通道(Channel) 7":
                    int iChannel7 = int.Parse(FormName.Replace("通道(Channel)", "").Trim());
                    channelParametersForm7.Dock = DockStyle.Fill;//作为子窗体凑满父窗体
                    channelParametersForm7.FormBorderStyle = FormBorderStyle.None;
                    channelParametersForm7.TopLevel = false;
                    channelParametersForm7.labelFormName.Text = strStateSign + FormName;
                    channelParametersForm7.iNumber = iChannel7;
                    channelParametersForm7.Show();
                    splitContainer1.Panel2.Controls.Clear();
                    splitContainer1.Panel2.Controls.Add(channelParametersForm7);
                    break;
                case "通道(Channel) 8":
                    int iChannel8 = int.Parse(FormName.Replace("通道(Channel)", "").Trim());
                    channelParametersForm8.Dock = DockStyle.Fill;//作为子窗体凑满父窗体
                    channelParametersForm8.FormBorderStyle = FormBorderStyle.None;
                    channelParametersForm8.TopLevel = false;
                    channelParametersForm8.labelFormName.Text = strStateSign + FormName;
                    channelParametersForm8.iNumber = iChannel8;
                    channelParametersForm8.Show();
                    splitContainer1.Panel2.Controls.Clear();
                    splitContainer1.Panel2.Controls.Add(channelParametersForm8);
                    break;
            }
        }

        /// <summary>
        /// Returns true only when the node name is non-empty and NodeDataIsChanged reports a
        /// change. An empty name skips the check entirely.
        /// </summary>
        private bool NodeDataNeedRecovery(string NodeName)
        {
            bool Results = false;
            if (NodeName == "") return Results;//初始化默认是空
            if (NodeDataIsChanged(NodeName))
            {
                Results = true;
            }
            return Results;
        }

        /// <summary>
        /// Refreshes one page's controls on the UI thread through Invoke, which blocks the caller
        /// until the delegate finishes. Unknown text falls to the default case and does nothing.
        /// </summary>
        public void RecoverNodeData(string NodeText)
        {
            switch (NodeText)
            {
                case "设备标识(Device Identification)":
                    Invoke(new EventHandler(delegate
                    {
                        // MemberCopy is called on the duplicate with the live model as its
                        // argument, the reverse pairing of DuplicateNodeData. The upload labels
                        // are then filled from the duplicate.
                        deviceIdentificationDataModelDuplicate.MemberCopy(ref deviceIdentificationDataModel);
                        deviceidentificationForm.UploadlabelTag.Text = deviceIdentificationDataModelDuplicate.strTAG_NO;
                        deviceidentificationForm.UploadlabelTagDescription.Text = deviceIdentificationDataModelDuplicate.strTAG_DESC;
                        deviceidentificationForm.UploadlabelLocalization.Text = deviceIdentificationDataModelDuplicate.strLocalization;
                        deviceidentificationForm.UploadlabelApplication.Text = deviceIdentificationDataModelDuplicate.strApplication;
                        deviceidentificationForm.UploadlabelAlgorithm.Text = deviceIdentificationDataModelDuplicate.strAlgorithm;
                        // ESP labels 1 to 16 alternate between LRV and URV for ESP1 through ESP8.
                        // Label 2k-1 shows ESPk_LRV and label 2k shows ESPk_URV, so label 5 shows
                        // ESP3_LRV and label 6 shows ESP3_URV.
                        deviceidentificationForm.UploadlabelESP_1.Text = deviceIdentificationDataModelDuplicate.strESP1_LRV;
                        deviceidentificationForm.UploadlabelESP_2.Text = deviceIdentificationDataModelDuplicate.strESP1_URV;
                        deviceidentificationForm.UploadlabelESP_3.Text = deviceIdentificationDataModelDuplicate.strESP2_LRV;
                        deviceidentificationForm.UploadlabelESP_4.Text = deviceIdentificationDataModelDuplicate.strESP2_URV;
                        deviceidentificationForm.UploadlabelESP_5.Text = deviceIdentificationDataModelDuplicate.strESP3_LRV;
                        deviceidentificationForm.UploadlabelESP_6.Text = deviceIdentificationDataModelDuplicate.strESP3_URV;
                        deviceidentificationForm.UploadlabelESP_7.Text = deviceIdentificationDataModelDuplicate.strESP4_LRV;
                        deviceidentificationForm.UploadlabelESP_8.Text = deviceIdentificationDataModelDuplicate.strESP4_URV;
                        deviceidentificationForm.UploadlabelESP_9.Text = deviceIdentificationDataModelDuplicate.strESP5_LRV;
                        deviceidentificationForm.UploadlabelESP_10.Text = deviceIdentificationDataModelDuplicate.strESP5_URV;
                        deviceidentificationForm.UploadlabelESP_11.Text = deviceIdentificationDataModelDuplicate.strESP6_LRV;
                        deviceidentificationForm.UploadlabelESP_12.Text = deviceIdentificationDataModelDuplicate.strESP6_URV;
                        deviceidentificationForm.UploadlabelESP_13.Text = deviceIdentificationDataModelDuplicate.strESP7_LRV;
                        deviceidentificationForm.UploadlabelESP_14.Text = deviceIdentificationDataModelDuplicate.strESP7_URV;
                        deviceidentificationForm.UploadlabelESP_15.Text = deviceIdentificationDataModelDuplicate.strESP8_LRV;
                        deviceidentificationForm.UploadlabelESP_16.Text = deviceIdentificationDataModelDuplicate.strESP8_URV;
                        deviceidentificationForm.UploadlabelULRV.Text = deviceIdentificationDataModelDuplicate.strULRV;
                        deviceidentificationForm.UploadlabelUURV.Text = deviceIdentificationDataModelDuplicate.strUURV;
                        deviceidentificationForm.UploadnSelectedLevel.Value = deviceIdentificationDataModelDuplicate.iEquip_No;
                    }));
                    break;
                case "通道(Channel) 1":
                    Invoke(new EventHandler(delegate
                    {
                        // A channel page refreshes through five update calls on its own form,
                        // always in this order, rather than from a model copy.
                        channelParametersForm1.UpdateChannelParameters();
                        channelParametersForm1.UpdateTransducerBlockInformation();
                        channelParametersForm1.UpdateBlockResource();
                        channelParametersForm1.UpdateMultiVarMeasurBlock();
                        channelParametersForm1.UpdateAlarmResource();
                    }));
                    break;
                case "通道(Channel) 2":
                    Invoke(new EventHandler(delegate
                    {
                        channelParametersForm2.UpdateChannelParameters();
                        channelParametersForm2.UpdateTransducerBlockInformation();
                        channelParametersForm2.UpdateBlockResource();
                        channelParametersForm2.UpdateMultiVarMeasurBlock();
                        channelParametersForm2.UpdateAlarmResource();
                    }));
                    break;
                case "通道(Channel) 3":
                    Invoke(new EventHandler(delegate
                    {
                        channelParametersForm3.UpdateChannelParameters();
                        channelParametersForm3.UpdateTransducerBlockInformation();
                        channelParametersForm3.UpdateBlockResource();
                        channelParametersForm3.UpdateMultiVarMeasurBlock();
                        channelParametersForm3.UpdateAlarmResource();
                    }));
                    break;
                case "通道(Channel) 4":
                    Invoke(new EventHandler(delegate
                    {
                        channelParametersForm4.UpdateChannelParameters();
                        channelParametersForm4.UpdateTransducerBlockInformation();
                        channelParametersForm4.UpdateBlockResource();
                        channelParametersForm4.UpdateMultiVarMeasurBlock();
                        channelParametersForm4.UpdateAlarmResource();
                    }));
                    break;
                case "通道(Channel) 5":
                    Invoke(new EventHandler(delegate
                    {
                        channelParametersForm5.UpdateChannelParameters();
                        channelParametersForm5.UpdateTransducerBlockInformation();
                        channelParametersForm5.UpdateBlockResource();
                        channelParametersForm5.UpdateMultiVarMeasurBlock();
                        channelParametersForm5.UpdateAlarmResource();
                    }));
                    break;
                case "通道(Channel) 6":
                    Invoke(new EventHandler(delegate
                    {
                        channelParametersForm6.UpdateChannelParameters();
                        channelParametersForm6.UpdateTransducerBlockInformation();
                        channelParametersForm6.UpdateBlockResource();
                        channelParametersForm6.UpdateMultiVarMeasurBlock();
                        channelParametersForm6.UpdateAlarmResource();
                    }));
                    break;
                case "通道(Channel) 7":
                    Invoke(new EventHandler(delegate
                    {
                        channelParametersForm7.UpdateChannelParameters();
                        channelParametersForm7.UpdateTransducerBlockInformation();
                        channelParametersForm7.UpdateBlockResource();
                        channelParametersForm7.UpdateMultiVarMeasurBlock();
                        channelParametersForm7.UpdateAlarmResource();
                    }));
                    break;
                case "通道(Channel) 8":
                    Invoke(new EventHandler(delegate
                    {
                        channelParametersForm8.UpdateChannelParameters();
                        channelParametersForm8.UpdateTransducerBlockInformation();
                        channelParametersForm8.UpdateBlockResource();
                        channelParametersForm8.UpdateMultiVarMeasurBlock();
                        channelParametersForm8.UpdateAlarmResource();
                    }));
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Takes the post-command copy for a page, and CmdThreadProc calls it only when its
        /// operation reported success. For device identification, the live model's MemberCopy is
        /// called with the duplicate as its argument.
        /// </summary>
        private void DuplicateNodeData(string NodeText)//复制节点信息
        {
            switch (NodeText)
            {
                case "设备标识(Device Identification)":
                    Invoke(new EventHandler(delegate
                    {
                        deviceIdentificationDataModel.MemberCopy(ref deviceIdentificationDataModelDuplicate);
                    }));
                    break;
                case "通道(Channel) 1":
                case "通道(Channel) 2":
                case "通道(Channel) 3":
                case "通道(Channel) 4":
                case "通道(Channel) 5":
                case "通道(Channel) 6":
                case "通道(Channel) 7":
                case "通道(Channel) 8":
                    Invoke(new EventHandler(delegate
                    {
                    }));
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Reports whether a page's data differs from its copy. The shown body returns false for
        /// every node, so NodeDataNeedRecovery also returns false.
        /// </summary>
        public bool NodeDataIsChanged(String NodeText)
        {
            return false;
        }

        #endregion

        #region 手动协议

        /// <summary>
        /// This is the worker-thread body shared by reads and writes. sender is the node text
        /// passed to Thread.Start, and iCmd picks the operation: 1 writes that page and 2 reads it.
        /// Any other iCmd value runs no operation but still performs the reset and status steps
        /// below.
        /// </summary>
        private void CmdThreadProc(object sender)
        {
            try
            {
                // Invoke waits for the UI thread, so the running status is shown before any Modbus
                // traffic starts.
                this.Invoke(new EventHandler(delegate { this.toolStripStatusLabel2.Text = "执行中..."; }));
                // bRet starts false, so node text that matches no case never leads to a
                // DuplicateNodeData call.
                bool bRet = false;
                string s = sender as string;
                switch (iCmd)
                {
                    case 1:
                        switch (s)
                        {
                            case "设备标识(Device Identification)": bRet = WriteDeviceIdentification(); break;
                            case "通道(Channel) 1":
                            case "通道(Channel) 2":
                            case "通道(Channel) 3":
                            case "通道(Channel) 4":
                            case "通道(Channel) 5":
                            case "通道(Channel) 6":
                            case "通道(Channel) 7":
                            case "通道(Channel) 8":
                                // The channel number comes from s, the node at the time the
                                // command started. For "通道(Channel) 3" the Replace leaves " 3",
                                // and Trim then Parse give 3.
                                int iChannel = int.Parse(s.Replace("通道(Channel)", "").Trim());
                                bRet = WriteChannelParameters(iChannel);
                                break;
                        }
                        break;
                    case 2:
                        switch (s)
                        {
                            case "设备标识(Device Identification)":
                                bRet = ReadDeviceIdentification();
                                // Reading the device identification page also reads all eight
                                // channels. bRet &= keeps the result true only if every read
                                // succeeds: for example, true then false gives false, yet the
                                // remaining channels are still read.
                                for (var i = 1; i <= 8; i++)
                                {
                                    bRet &= ReadChannelParameters(i);
                                    // After each channel read, all eight channel forms and their
                                    // group-type handlers are refreshed on the UI thread. sender,
                                    // the node text, is passed through as the event sender.
                                    this.Invoke(new EventHandler(delegate
                                    {
                                        channelParametersForm1.btnUpload_Click(sender, new EventArgs());
                                        channelParametersForm2.btnUpload_Click(sender, new EventArgs());
                                        channelParametersForm3.btnUpload_Click(sender, new EventArgs());
                                        channelParametersForm4.btnUpload_Click(sender, new EventArgs());
                                        channelParametersForm5.btnUpload_Click(sender, new EventArgs());
                                        channelParametersForm6.btnUpload_Click(sender, new EventArgs());
                                        channelParametersForm7.btnUpload_Click(sender, new EventArgs());
                                        channelParametersForm8.btnUpload_Click(sender, new EventArgs());
                                        comboBoxGroupOfType_1_SelectedIndexChanged(sender, new EventArgs());
                                        comboBoxGroupOfType_2_SelectedIndexChanged(sender, new EventArgs());
                                        comboBoxGroupOfType_3_SelectedIndexChanged(sender, new EventArgs());
                                        comboBoxGroupOfType_4_SelectedIndexChanged(sender, new EventArgs());
                                        comboBoxGroupOfType_5_SelectedIndexChanged(sender, new EventArgs());
                                        comboBoxGroupOfType_6_SelectedIndexChanged(sender, new EventArgs());
                                        comboBoxGroupOfType_7_SelectedIndexChanged(sender, new EventArgs());
                                        comboBoxGroupOfType_8_SelectedIndexChanged(sender, new EventArgs());
                                    }));
                                    Thread.Sleep(1);
                                }
                                // A 5 ms pause separates the channel loop from the cold-junction
                                // refresh, after the 1 ms pause that follows each channel.
                                Thread.Sleep(5);
                                this.Invoke(new EventHandler(delegate { deviceidentificationForm.UpdateColdUnitAndValue(); }));//冷端补偿单位类型定义，位序定义
                                break;
                            case "通道(Channel) 1":
                            case "通道(Channel) 2":
                            case "通道(Channel) 3":
                            case "通道(Channel) 4":
                            case "通道(Channel) 5":
                            case "通道(Channel) 6":
                            case "通道(Channel) 7":
                            case "通道(Channel) 8":
                                int iChannel = int.Parse(s.Replace("通道(Channel)", "").Trim());
                                bRet = ReadChannelParameters(iChannel);
                                this.Invoke(new EventHandler(delegate
                                {
                                    // The refresh is limited to the parsed channel. For example,
                                    // "通道(Channel) 5" reads channel 5 and refreshes only
                                    // channelParametersForm5 and its group-type handler.
                                    switch (iChannel)
                                    {
                                        case 1://手动命令通道1，只更新通道1画面
                                            channelParametersForm1.btnUpload_Click(sender, new EventArgs());
                                            comboBoxGroupOfType_1_SelectedIndexChanged(sender, new EventArgs());
                                            break;
                                        case 2:
                                            channelParametersForm2.btnUpload_Click(sender, new EventArgs());
                                            comboBoxGroupOfType_2_SelectedIndexChanged(sender, new EventArgs());
                                            break;
                                        case 3:
                                            channelParametersForm3.btnUpload_Click(sender, new EventArgs());
                                            comboBoxGroupOfType_3_SelectedIndexChanged(sender, new EventArgs());
                                            break;
                                        case 4:
                                            channelParametersForm4.btnUpload_Click(sender, new EventArgs());
                                            comboBoxGroupOfType_4_SelectedIndexChanged(sender, new EventArgs());
                                            break;
                                        case 5:
                                            channelParametersForm5.btnUpload_Click(sender, new EventArgs());
                                            comboBoxGroupOfType_5_SelectedIndexChanged(sender, new EventArgs());
                                            break;
                                        case 6:
                                            channelParametersForm6.btnUpload_Click(sender, new EventArgs());
                                            comboBoxGroupOfType_6_SelectedIndexChanged(sender, new EventArgs());
                                            break;
                                        case 7:
                                            channelParametersForm7.btnUpload_Click(sender, new EventArgs());
                                            comboBoxGroupOfType_7_SelectedIndexChanged(sender, new EventArgs());
                                            break;
                                        case 8:
                                            channelParametersForm8.btnUpload_Click(sender, new EventArgs());
                                            comboBoxGroupOfType_8_SelectedIndexChanged(sender, new EventArgs());
                                            break;
                                    }
                                }));
                                break;
                        }
                        break;
                    default:
                        break;
                }

                // Clearing iCmd and bCmdRunning here, before the status update, lets
                // toolStripButton2_Click accept a new write as soon as this command ends.
                iCmd = 0;
                bCmdRunning = false;

                this.Invoke(new EventHandler(delegate { this.toolStripStatusLabel2.Text = "成功"; }));
                // The snapshot is only taken when every operation reported success. A failed
                // read or write leaves the previous snapshot in place.
                if (bRet == true) DuplicateNodeData(s);//复制节点信息
            }
            // An aborted command leaves iCmd, bCmdRunning and the status to the newer command
            // that aborted it.
            catch (ThreadAbortException) { }
            catch (Exception ex)
            {
                iCmd = 0;
                bCmdRunning = false;

                // On any other exception, the shared state is reset the same way and the message
                // is shown with a prompt to re-read the page by hand.
                this.Invoke(new EventHandler(delegate
                {
                    this.toolStripStatusLabel2.Text = ex.Message + "-请手动读取本页参数！";
                    //comTraffic报文信息，通讯异常时操作
                    if (comTraffic != null && comTraffic.IsDisposed == false)
                    {
                        // Frames are logged only while the traffic window is open and its button
                        // reads "Stop". Each byte of the last sent and received buffers becomes
                        // two uppercase hex digits, so bytes 1, 3 and 255 print as "01 03 FF".
                        if (comTraffic.btnStop.Text == "Stop")
                        {
                            comTraffic.rtxtBoxMsg.Text += "Tx:  " + String.Join(" ", modbusClient.xmtDatas.Select(n => n.ToString("X2"))) + "\r\n";
                            comTraffic.rtxtBoxMsg.Text += "Rx:  " + String.Join(" ", modbusClient.rcvDatas.Select(n => n.ToString("X2"))) + "\r\n";
                        }
                    }
                }));
            }
        }
        #endregion

        #region toolstrip click
        /// <summary>
        /// 设置端口
        /// </summary>
        private void PortConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An open connection is closed before the dialog is shown, so the port can be
            // reconfigured. The status stays red until a new connect succeeds.
            if (modbusClient.Connected)
            {
                modbusClient.Disconnect();
                toolStripStatusLabel1.Text = "端口";
                toolStripStatusLabel1.BackColor = Color.Red;
            }

            // Settings are applied only when the dialog returns OK. Cancelling leaves the client
            // disconnected if it had been connected.
            DialogResult result = portForm.ShowDialog();
            if (result == DialogResult.OK)
            {
                try
                {
                    // A null SelectedItem throws NullReferenceException here, which the catch
                    // below reports in a message box.
                    modbusClient.SerialPort = portForm.cbbSelectComPort.SelectedItem.ToString();
                    // The cast unboxes SelectedValue, so it succeeds only when the combo box value
                    // is a boxed byte. Any other type throws InvalidCastException and null throws
                    // NullReferenceException, and both land in the catch.
                    modbusClient.UnitIdentifier = (byte)portForm.comboBoxSlaveID.SelectedValue;
                    modbusClient.Baudrate = Convert.ToInt32(portForm.comboBoxBaudRate.SelectedValue);
                    modbusClient.DataBits = 8;
                    // Parity index 0 maps to Even, 1 to Odd and 2 to None, and any other index
                    // keeps the client's previous parity. Stop bits map index 0 to One and 1 to
                    // Two in the same way.
                    if (portForm.cbbParity.SelectedIndex == 0)
                        modbusClient.Parity = System.IO.Ports.Parity.Even;
                    if (portForm.cbbParity.SelectedIndex == 1)
                        modbusClient.Parity = System.IO.Ports.Parity.Odd;
                    if (portForm.cbbParity.SelectedIndex == 2)
                        modbusClient.Parity = System.IO.Ports.Parity.None;
                    if (portForm.cbbStopbits.SelectedIndex == 0)
                        modbusClient.StopBits = System.IO.Ports.StopBits.One;
                    if (portForm.cbbStopbits.SelectedIndex == 1)
                        modbusClient.StopBits = System.IO.Ports.StopBits.Two;
                    // If Connect throws, the status label keeps its previous text and colour, and
                    // the error appears in a message box.
                    modbusClient.Connect();

                    //Connect State as a Label Text
                    toolStripStatusLabel1.Text = modbusClient.SerialPort;
                    toolStripStatusLabel1.BackColor = System.Drawing.SystemColors.Control;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Unable to connect to Server", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        }
        //窗口解耦,创建线程用来手动读取工装硬件当前参数并防止窗口阻塞
        public void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Without a connection, the status shows the port warning and no thread starts.
            if (!modbusClient.Connected)
            {
                toolStripStatusLabel1.Text = "端口";
                toolStripStatusLabel1.BackColor = Color.Red;
                return;
            }

            if (bCmdRunning == true)//强制退出手动线程
            {
                try
                {
                    if (m_threadAutoCommand != null)
                    {
                        // Abort raises ThreadAbortException in the old worker, which CmdThreadProc
                        // swallows without touching shared state. The 30 ms pause gives the old
                        // worker time to unwind before the fields are reset and reused.
                        m_threadAutoCommand.Abort();
                        Thread.Sleep(30);
                        iCmd = 0;
                        bCmdRunning = false;
                        Console.WriteLine($@"----threadstate:{m_threadAutoCommand.ThreadState}");
                    }
                }
                catch (Exception) { }
            }

            // A read always starts, even when a command was still running. The new thread reads
            // the page named by strCurrentNodeName at this moment.
            bCmdRunning = true;
            iCmd = 2;
            m_threadAutoCommand = new Thread(CmdThreadProc);
            m_threadAutoCommand.IsBackground = true;//设置成后台线程,防止关闭窗体线程仍在运行
            m_threadAutoCommand.Start(strCurrentNodeName);
        }
        //窗口解耦,创建线程用来自动批量更改工装硬件当前参数并防止窗口阻塞
        public void toolStripButton2_Click(object sender, EventArgs e)
        {

            if (!modbusClient.Connected)
            {
                this.toolStripStatusLabel1.Text = "端口";
                this.toolStripStatusLabel1.BackColor = Color.Red;
                return;
            }

            // Unlike a read, a write never interrupts a running command. It is refused, and the
            // status shows the busy text.
            if (bCmdRunning == true)
            {
                this.toolStripStatusLabel2.Text = "忙线";
                return;
            }

            if (EnableDownload() == false)//下载时检查输出是否回读通道
            {
                return;
            }
            bCmdRunning = true;
            iCmd = 1;
            // iCmd_Write_Channel_Type is reset to 0 before every write starts.
            iCmd_Write_Channel_Type = 0;
            m_threadAutoCommand = new Thread(CmdThreadProc);
            // The node name is passed at start, so changing the selection during the write does
            // not change which page is written.
            m_threadAutoCommand.Start(strCurrentNodeName);
        }

        #endregion
    }
}
