using System.Data;
using System.Collections.Generic;

namespace SAPInvoker.Reflector
{

    /// <summary>
    /// Contains all the parameters for RFC
    /// </summary>
    public class RFCParametersInfo
    {

        private List<RFCParameter> _listOut;
        private List<RFCParameter> _listIn;
        private DataSet _dtParams;
        /// <summary>
        /// Constructor for the Parameters input, output and tables each RFC method has
        /// </summary>
        public RFCParametersInfo(List<RFCParameter> listOut, List<RFCParameter> listIn, DataSet dtParams)
        {
            // The constructor takes the output list before the input list, so positional callers
            // must keep that order or InParams and OutParams come out swapped. The lists and data
            // set are kept as passed, not copied, so later changes by the caller show through
            // here.
            _listIn = listIn;
            _listOut = listOut;
            _dtParams = dtParams;
        }

        /// <summary>
        /// Sets/Gets input parameters for the RFC
        /// </summary>
        public List<RFCParameter> InParams
        {
            // Setting replaces the whole list rather than merging into it, and null is accepted.
            set { _listIn = value; }
            get { return _listIn; }
        }

        /// <summary>
        /// Sets/Gets output parameters for the RFC
        /// </summary>
        public List<RFCParameter> OutParams
        {
            set { _listOut = value; }
            get { return _listOut; }
        }

        /// <summary>
        /// Sets/Gets Tables parameters for the RFC
        /// </summary>
        public DataSet TableParams
        {
            set { _dtParams = value; }
            get { return _dtParams; }
        }


    }

    /// <summary>
    /// Contains information about the RFC parameters such as name, type, default, isOptional and position in as in the RFC method
    /// </summary>
    public class RFCParameter
    {

        private string _name;
        private RFCTYPE _type;
        private bool _isDefault;
        private bool _isOptional;
        private int _position;
        /// <summary>
        /// Value is the only field the constructor leaves unset and the only one with a setter. It
        /// stays null until assigned, while the describing fields are fixed once constructed.
        /// </summary>
        private object _value;
        /// <summary>
        /// Constructor to initialite the RFC parameters
        /// </summary>
        /// <param name="Name">The name of the parameter</param>
        /// <param name="Position">Position on where the parameter should be executed</param>
        /// <param name="IsDefault">Bool if the parameter has a default value</param>
        /// <param name="IsOptional">Bool if the value is optional</param>
        /// <param name="Type">Type of the parameter of type RFCTYPE</param>
        public RFCParameter(string Name, int Position, bool IsDefault, bool IsOptional, RFCTYPE Type)
        {
            // Arguments are stored without checks, so a null name or negative position is kept as
            // given.
            _name = Name;
            _position = Position;
            _isDefault = IsDefault;
            _isOptional = IsOptional;
            _type = Type;
        }

        /// <summary>
        /// Get the name of the RFC parameter
        /// </summary>
        public string Name
        {
            get { return _name; }
        }


        /// <summary>
        /// Get the RFCType of the parameter
        /// </summary>
        public RFCTYPE Type
        {
            get { return _type; }
        }

        /// <summary>
        /// Get if the RFC parameter has a default value
        /// </summary>
        public bool IsDefault
        {
            get { return _isDefault; }
        }

        /// <summary>
        /// Get if the RFC parameter is optional
        /// </summary>
        public bool IsOptional
        {
            get { return _isOptional; }
        }

        /// <summary>
        /// Get the position where the parameter should be executed
        /// </summary>
        public int Position
        {
            get { return _position; }
        }

        /// <summary>
        /// Sets/Gets the input values for the RFC
        /// </summary>
        public object Value
        {
            set { _value = value; }
            get { return _value; }
        }
    }
}
