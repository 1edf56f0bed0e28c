using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EasyModbusClientExample
{
    partial class didoAddressSelectForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOK = new System.Windows.Forms.Button();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.ColSwitch = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOffset = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFunName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDevType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDevID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDevAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIOName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIODataType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIODataSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(956, 353);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 27);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSwitch,
            this.colID,
            this.colAddr,
            this.colOffset,
            this.colFunName,
            this.colDevType,
            this.colDevID,
            this.colDevAddr,
            this.colIOName,
            this.colIODataType,
            this.colIODataSize});
            this.dgv.Location = new System.Drawing.Point(1, 0);
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 23;
            this.dgv.Size = new System.Drawing.Size(1045, 347);
            this.dgv.TabIndex = 1;
            // 
            // ColSwitch
            // 
            this.ColSwitch.HeaderText = "开关";
            this.ColSwitch.Name = "ColSwitch";
            this.ColSwitch.Width = 50;
            // 
            // colID
            // 
            this.colID.HeaderText = "ID";
            this.colID.Name = "colID";
            this.colID.ReadOnly = true;
            this.colID.Width = 180;
            // 
            // colAddr
            // 
            this.colAddr.HeaderText = "地址";
            this.colAddr.Name = "colAddr";
            this.colAddr.ReadOnly = true;
            this.colAddr.Width = 60;
            // 
            // colOffset
            // 
            this.colOffset.HeaderText = "偏移量";
            this.colOffset.Name = "colOffset";
            this.colOffset.ReadOnly = true;
            this.colOffset.Width = 70;
            // 
            // colFunName
            // 
            this.colFunName.HeaderText = "功能名称";
            this.colFunName.Name = "colFunName";
            this.colFunName.Width = 80;
            // 
            // colDevType
            // 
            this.colDevType.HeaderText = "设备类型";
            this.colDevType.Name = "colDevType";
            this.colDevType.Width = 80;
            // 
            // colDevID
            // 
            this.colDevID.HeaderText = "设备ID";
            this.colDevID.Name = "colDevID";
            this.colDevID.Width = 180;
            // 
            // colDevAddr
            // 
            this.colDevAddr.HeaderText = "设备地址";
            this.colDevAddr.Name = "colDevAddr";
            this.colDevAddr.Width = 80;
            // 
            // colIOName
            // 
            this.colIOName.HeaderText = "IO名称";
            this.colIOName.Name = "colIOName";
            this.colIOName.Width = 80;
            // 
            // colIODataType
            // 
            this.colIODataType.HeaderText = "IO数据类型";
            this.colIODataType.Name = "colIODataType";
            this.colIODataType.Width = 90;
            // 
            // colIODataSize
            // 
            this.colIODataSize.HeaderText = "IO数据大小";
            this.colIODataSize.Name = "colIODataSize";
            this.colIODataSize.Width = 90;
            // 
            // didoAddressSelectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1049, 382);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "didoAddressSelectForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DI/DO地址选择";
            this.Load += new System.EventHandler(this.didoAddressSelectForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnOK;
        private DataGridView dgv;
        private DataGridViewCheckBoxColumn ColSwitch;
        private DataGridViewTextBoxColumn colID;
        private DataGridViewTextBoxColumn colAddr;
        private DataGridViewTextBoxColumn colOffset;
        private DataGridViewTextBoxColumn colFunName;
        private DataGridViewTextBoxColumn colDevType;
        private DataGridViewTextBoxColumn colDevID;
        private DataGridViewTextBoxColumn colDevAddr;
        private DataGridViewTextBoxColumn colIOName;
        private DataGridViewTextBoxColumn colIODataType;
        private DataGridViewTextBoxColumn colIODataSize;
    }
}
