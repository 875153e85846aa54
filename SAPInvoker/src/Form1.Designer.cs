namespace SAPInvoker
{
    partial class Form1
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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


        private void InitializeComponent()
        {
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblResult = new System.Windows.Forms.Label();
            this.btnInvoke = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.lblException = new System.Windows.Forms.Label();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.lblAlert = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnInvokeRFC = new System.Windows.Forms.Button();
            this.listRFCSAPConn = new System.Windows.Forms.ListBox();
            this.btnDiscover = new System.Windows.Forms.Button();
            this.txtRFCName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tabRFCParams = new System.Windows.Forms.TabControl();
            this.tabImportParams = new System.Windows.Forms.TabPage();
            this.flowLayoutInputParams = new System.Windows.Forms.FlowLayoutPanel();
            this.tabExportParams = new System.Windows.Forms.TabPage();
            this.flowLayoutExportParams = new System.Windows.Forms.FlowLayoutPanel();
            this.tabTablesParams = new System.Windows.Forms.TabPage();
            this.panelTableParams = new System.Windows.Forms.Panel();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabRFCParams.SuspendLayout();
            this.tabImportParams.SuspendLayout();
            this.tabExportParams.SuspendLayout();
            this.tabTablesParams.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(67, 23);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(1000, 166);
            this.textBox1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "Command";
            // 
            // lblResult
            // 
            this.lblResult.AutoSize = true;
            this.lblResult.Location = new System.Drawing.Point(7, 268);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(34, 12);
            this.lblResult.TabIndex = 3;
            this.lblResult.Text = "Result";
            // 
            // btnInvoke
            // 
            this.btnInvoke.Location = new System.Drawing.Point(67, 230);
            this.btnInvoke.Name = "btnInvoke";
            this.btnInvoke.Size = new System.Drawing.Size(75, 23);
            this.btnInvoke.TabIndex = 4;
            this.btnInvoke.Text = "Invoke";
            this.btnInvoke.UseVisualStyleBackColor = true;
            this.btnInvoke.Click += new System.EventHandler(this.btnInvoke_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1195, 850);
            this.tabControl1.TabIndex = 5;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.listBox1);
            this.tabPage1.Controls.Add(this.dataGridView1);
            this.tabPage1.Controls.Add(this.textBox1);
            this.tabPage1.Controls.Add(this.lblResult);
            this.tabPage1.Controls.Add(this.btnInvoke);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1187, 825);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "表查询";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // lblException
            // 
            this.lblException.AutoSize = true;
            this.lblException.ForeColor = System.Drawing.Color.DeepPink;
            this.lblException.Location = new System.Drawing.Point(2, 853);
            this.lblException.Name = "lblException";
            this.lblException.Size = new System.Drawing.Size(64, 12);
            this.lblException.TabIndex = 8;
            this.lblException.Text = "lblException";
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 12;
            this.listBox1.Items.AddRange(new object[] {
            "701",
            "801",
            "802"});
            this.listBox1.Location = new System.Drawing.Point(148, 225);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(67, 40);
            this.listBox1.TabIndex = 7;
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(67, 294);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 24;
            this.dataGridView1.Size = new System.Drawing.Size(996, 426);
            this.dataGridView1.TabIndex = 6;
            // 
            // lblAlert
            // 
            this.lblAlert.AutoSize = true;
            this.lblAlert.Location = new System.Drawing.Point(72, 853);
            this.lblAlert.Name = "lblAlert";
            this.lblAlert.Size = new System.Drawing.Size(40, 12);
            this.lblAlert.TabIndex = 5;
            this.lblAlert.Text = "lblAlert";
            this.lblAlert.Visible = false;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel1);
            this.tabPage2.Controls.Add(this.tabRFCParams);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1187, 825);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "RFC执行";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnInvokeRFC);
            this.panel1.Controls.Add(this.listRFCSAPConn);
            this.panel1.Controls.Add(this.btnDiscover);
            this.panel1.Controls.Add(this.txtRFCName);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1181, 55);
            this.panel1.TabIndex = 10;
            // 
            // btnInvokeRFC
            // 
            this.btnInvokeRFC.Location = new System.Drawing.Point(659, 14);
            this.btnInvokeRFC.Name = "btnInvokeRFC";
            this.btnInvokeRFC.Size = new System.Drawing.Size(75, 23);
            this.btnInvokeRFC.TabIndex = 13;
            this.btnInvokeRFC.Text = "Invoke";
            this.btnInvokeRFC.UseVisualStyleBackColor = true;
            this.btnInvokeRFC.Visible = false;
            this.btnInvokeRFC.Click += new System.EventHandler(this.btnInvokeRFC_Click);
            // 
            // listRFCSAPConn
            // 
            this.listRFCSAPConn.FormattingEnabled = true;
            this.listRFCSAPConn.ItemHeight = 12;
            this.listRFCSAPConn.Items.AddRange(new object[] {
            "701",
            "801",
            "802"});
            this.listRFCSAPConn.Location = new System.Drawing.Point(375, 13);
            this.listRFCSAPConn.Name = "listRFCSAPConn";
            this.listRFCSAPConn.Size = new System.Drawing.Size(67, 40);
            this.listRFCSAPConn.TabIndex = 12;
            // 
            // btnDiscover
            // 
            this.btnDiscover.Location = new System.Drawing.Point(473, 14);
            this.btnDiscover.Name = "btnDiscover";
            this.btnDiscover.Size = new System.Drawing.Size(131, 23);
            this.btnDiscover.TabIndex = 11;
            this.btnDiscover.Text = "Discover Params";
            this.btnDiscover.UseVisualStyleBackColor = true;
            this.btnDiscover.Click += new System.EventHandler(this.btnDiscover_Click);
            // 
            // txtRFCName
            // 
            this.txtRFCName.Location = new System.Drawing.Point(90, 16);
            this.txtRFCName.Name = "txtRFCName";
            this.txtRFCName.Size = new System.Drawing.Size(277, 22);
            this.txtRFCName.TabIndex = 10;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(1, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 12);
            this.label2.TabIndex = 9;
            this.label2.Text = "RFC/BAPI Name";
            // 
            // tabRFCParams
            // 
            this.tabRFCParams.Controls.Add(this.tabImportParams);
            this.tabRFCParams.Controls.Add(this.tabExportParams);
            this.tabRFCParams.Controls.Add(this.tabTablesParams);
            this.tabRFCParams.Location = new System.Drawing.Point(3, 79);
            this.tabRFCParams.Name = "tabRFCParams";
            this.tabRFCParams.SelectedIndex = 0;
            this.tabRFCParams.Size = new System.Drawing.Size(1178, 743);
            this.tabRFCParams.TabIndex = 9;
            // 
            // tabImportParams
            // 
            this.tabImportParams.AllowDrop = true;
            this.tabImportParams.AutoScroll = true;
            this.tabImportParams.Controls.Add(this.flowLayoutInputParams);
            this.tabImportParams.Location = new System.Drawing.Point(4, 21);
            this.tabImportParams.Name = "tabImportParams";
            this.tabImportParams.Padding = new System.Windows.Forms.Padding(3);
            this.tabImportParams.Size = new System.Drawing.Size(1170, 718);
            this.tabImportParams.TabIndex = 0;
            this.tabImportParams.Text = "Import";
            this.tabImportParams.UseVisualStyleBackColor = true;
            // 
            // flowLayoutInputParams
            // 
            this.flowLayoutInputParams.AutoScroll = true;
            this.flowLayoutInputParams.Location = new System.Drawing.Point(6, 6);
            this.flowLayoutInputParams.Name = "flowLayoutInputParams";
            this.flowLayoutInputParams.Size = new System.Drawing.Size(1158, 677);
            this.flowLayoutInputParams.TabIndex = 0;
            // 
            // tabExportParams
            // 
            this.tabExportParams.AutoScroll = true;
            this.tabExportParams.Controls.Add(this.flowLayoutExportParams);
            this.tabExportParams.Location = new System.Drawing.Point(4, 21);
            this.tabExportParams.Name = "tabExportParams";
            this.tabExportParams.Padding = new System.Windows.Forms.Padding(3);
            this.tabExportParams.Size = new System.Drawing.Size(1170, 718);
            this.tabExportParams.TabIndex = 1;
            this.tabExportParams.Text = "Export";
            this.tabExportParams.UseVisualStyleBackColor = true;
            // 
            // flowLayoutExportParams
            // 
            this.flowLayoutExportParams.AutoScroll = true;
            this.flowLayoutExportParams.AutoSize = true;
            this.flowLayoutExportParams.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutExportParams.Location = new System.Drawing.Point(5, 6);
            this.flowLayoutExportParams.Name = "flowLayoutExportParams";
            this.flowLayoutExportParams.Size = new System.Drawing.Size(1145, 677);
            this.flowLayoutExportParams.TabIndex = 1;
            // 
            // tabTablesParams
            // 
            this.tabTablesParams.AutoScroll = true;
            this.tabTablesParams.Controls.Add(this.panelTableParams);
            this.tabTablesParams.Location = new System.Drawing.Point(4, 21);
            this.tabTablesParams.Name = "tabTablesParams";
            this.tabTablesParams.Size = new System.Drawing.Size(1170, 718);
            this.tabTablesParams.TabIndex = 2;
            this.tabTablesParams.Text = "Tables";
            this.tabTablesParams.UseVisualStyleBackColor = true;
            // 
            // panelTableParams
            // 
            this.panelTableParams.AutoScroll = true;
            this.panelTableParams.AutoSize = true;
            this.panelTableParams.Location = new System.Drawing.Point(4, 0);
            this.panelTableParams.Name = "panelTableParams";
            this.panelTableParams.Size = new System.Drawing.Size(0, 0);
            this.panelTableParams.TabIndex = 0;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1207, 903);
            this.Controls.Add(this.lblException);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.lblAlert);
            this.Name = "Form1";
            this.Text = "Form1";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabRFCParams.ResumeLayout(false);
            this.tabImportParams.ResumeLayout(false);
            this.tabExportParams.ResumeLayout(false);
            this.tabExportParams.PerformLayout();
            this.tabTablesParams.ResumeLayout(false);
            this.tabTablesParams.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblResult;
        private System.Windows.Forms.Button btnInvoke;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label lblAlert;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Label lblException;
        private System.Windows.Forms.TabControl tabRFCParams;
        private System.Windows.Forms.TabPage tabImportParams;
        private System.Windows.Forms.TabPage tabExportParams;
        private System.Windows.Forms.TabPage tabTablesParams;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutExportParams;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ListBox listRFCSAPConn;
        private System.Windows.Forms.Button btnDiscover;
        private System.Windows.Forms.TextBox txtRFCName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutInputParams;
        private System.Windows.Forms.Panel panelTableParams;
        private System.Windows.Forms.Button btnInvokeRFC;
    }
}
