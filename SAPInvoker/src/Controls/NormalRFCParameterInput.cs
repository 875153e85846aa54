using SAPInvoker.Reflector;
using System.Windows.Forms;

namespace SAPInvoker.Controls
{
    /// <summary>
    /// Shows one scalar RFC parameter (its name, type, whether optional or with a default) with a
    /// text box for its value.
    /// </summary>
    public partial class NormalRFCParameterInput : UserControl
    {
        private RFCParameter _parameter;

        public NormalRFCParameterInput()
        {
            InitializeComponent();
        }

        public RFCParameter Parameter
        {
            get { return _parameter; }
            set
            {
                _parameter = value;
                lblName.Text = value.Name;
                lblType.Text = value.Type.ToString().Replace("RFCTYPE_", "")
                    + (value.IsOptional ? " optional" : "")
                    + (value.IsDefault ? " default" : "");
            }
        }

        public Direction Direction { get; set; }

        /// <summary>
        /// "@NAME='value'" for an input with a value typed in, "@NAME=@NAME OUTPUT" for an output,
        /// and an empty string for an input left empty.
        /// </summary>
        public string ToSql()
        {
            if (Direction == Direction.OUTPUT)
            {
                return string.Format("@{0}=@{0} OUTPUT", _parameter.Name);
            }
            if (string.IsNullOrEmpty(txtValue.Text))
            {
                return "";
            }
            return string.Format("@{0}='{1}'", _parameter.Name, txtValue.Text.Replace("'", "''"));
        }
    }
}
