namespace SAPInvoker.Controls
{
    partial class TableInput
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
            this.tabTables = new System.Windows.Forms.TabControl();
            this.SuspendLayout();
            // 
            // tabTables
            // 
            this.tabTables.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabTables.Location = new System.Drawing.Point(0, 0);
            this.tabTables.Name = "tabTables";
            this.tabTables.SelectedIndex = 0;
            this.tabTables.Size = new System.Drawing.Size(1160, 700);
            this.tabTables.TabIndex = 0;
            // 
            // TableInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabTables);
            this.Name = "TableInput";
            this.Size = new System.Drawing.Size(1160, 700);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tabTables;
    }
}
