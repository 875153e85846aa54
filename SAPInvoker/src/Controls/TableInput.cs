using System.Data;
using System.Windows.Forms;

namespace SAPInvoker.Controls
{
    /// <summary>
    /// Shows each table of a DataSet in its own grid, on its own tab, so that rows can be typed
    /// into a table parameter.
    /// </summary>
    public partial class TableInput : UserControl
    {
        private DataSet _tables = new DataSet();

        public TableInput()
        {
            InitializeComponent();
        }

        public void BindData(DataSet tables)
        {
            _tables = tables;
            tabTables.TabPages.Clear();
            foreach (DataTable table in tables.Tables)
            {
                DataGridView grid = new DataGridView();
                grid.Name = table.TableName;
                grid.Dock = DockStyle.Fill;
                grid.AutoGenerateColumns = true;
                grid.DataSource = table;
                TabPage page = new TabPage(table.TableName);
                page.Name = table.TableName;
                page.Controls.Add(grid);
                tabTables.TabPages.Add(page);
            }
        }

        public TableParamsInfo ParamsInfo
        {
            get { return new TableParamsInfo(_tables); }
        }
    }
}
