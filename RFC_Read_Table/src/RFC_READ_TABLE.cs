/*
 * Describes the call interface of the RFC_READ_TABLE function as .NET types for the SAP .NET
 * Connector, and invokes it. Three structure classes map fixed-width rows onto string properties,
 * using the offsets and lengths in their RfcField attributes. Three SAPTable subclasses hold typed
 * lists of those rows. The client class packs the scalar inputs and the three tables into one
 * array and passes it to SAPInvoke. It then replaces each ref table with the matching returned
 * table, so callers read the results from the variables they passed in.
 */
namespace RFC_Read_Table
{
	using System.Xml.Serialization;
	using SAP.Connector;
	using System.Collections;
	using System.Web.Services;
	using System.Web.Services.Protocols;
	/// <summary>
	/// Row layout with a total width of 103: FIELDNAME takes 0–29, OFFSET 30–35, LENGTH 36–41, TYPE
	/// 42 and FIELDTEXT 43–102. If any Length or Offset changes, the others and the 103 total must
	/// change with it.
	/// </summary>
	[SAP.Connector.RfcStructureAttribute(AbapName="RFC_DB_FLD", Length=103)]
	public class RFC_DB_FLD : SAP.Connector.SAPStructure
	{
		
		private string _Fieldname;
		private string _Offset;
		private string _Length;
		private string _Type;
		private string _Fieldtext;

		[SAP.Connector.RfcField(AbapName = "FIELDNAME", Length = 30, Offset = 0, RfcType = RFCTYPE.RFCTYPE_CHAR)]
		[System.Xml.Serialization.XmlElementAttribute("FIELDNAME")]
		public string Fieldname
		{
			get { return _Fieldname; }
			set { _Fieldname = value; }
		}
		
		/// <summary>
		/// OFFSET and LENGTH are declared RFCTYPE_NUM, a numeric character type, so they are held
		/// as strings of digits rather than ints.
		/// </summary>
		[SAP.Connector.RfcField(AbapName = "OFFSET", Length = 6, Offset = 30, RfcType = RFCTYPE.RFCTYPE_NUM)]
		[System.Xml.Serialization.XmlElementAttribute("OFFSET")]
		public string Offset
		{
			get { return _Offset; }
			set { _Offset = value; }
		}
		
		[SAP.Connector.RfcField(AbapName = "LENGTH", Length = 6, Offset = 36, RfcType = RFCTYPE.RFCTYPE_NUM)]
		[System.Xml.Serialization.XmlElementAttribute("LENGTH")]
		public string Length
		{
			get { return _Length; }
			set { _Length = value; }
		}
		
		[SAP.Connector.RfcField(AbapName = "TYPE", Length = 1, Offset = 42, RfcType = RFCTYPE.RFCTYPE_CHAR)]
		[System.Xml.Serialization.XmlElementAttribute("TYPE")]
		public string Type
		{
			get { return _Type; }
			set { _Type = value; }
		}
		
		[SAP.Connector.RfcField(AbapName = "FIELDTEXT", Length = 60, Offset = 43, RfcType = RFCTYPE.RFCTYPE_CHAR)]
		[System.Xml.Serialization.XmlElementAttribute("FIELDTEXT")]
		public string Fieldtext
		{
			get { return _Fieldtext; }
			set { _Fieldtext = value; }
		}
	}

	/// <summary>
	/// Holds a single 512-character column, so each row carries one whole record as text.
	/// </summary>
	[SAP.Connector.RfcStructureAttribute(AbapName="TAB512", Length=512)]
	public class TAB512 : SAP.Connector.SAPStructure
	{
		private string _Wa;

		[SAP.Connector.RfcField(AbapName = "WA", Length = 512, Offset = 0, RfcType = RFCTYPE.RFCTYPE_CHAR)]
		[System.Xml.Serialization.XmlElementAttribute("WA")]
		public string Wa
		{
			get { return _Wa; }
			set { _Wa = value; }
		}
	}

	/// <summary>
	/// Holds a single 72-character TEXT column; one row is one line of option text.
	/// </summary>
	[SAP.Connector.RfcStructureAttribute(AbapName="RFC_DB_OPT", Length=72)]
	public class RFC_DB_OPT : SAP.Connector.SAPStructure
	{
		
		private string _Text;
		
		[SAP.Connector.RfcField(AbapName = "TEXT", Length = 72, Offset = 0, RfcType = RFCTYPE.RFCTYPE_CHAR)]
		[System.Xml.Serialization.XmlElementAttribute("TEXT")]
		public string Text
		{
			get { return _Text; }
			set { _Text = value; }
		}
	}
	
	/// <summary>
	/// Typed wrapper over the base table's List; every member forwards to that list and casts rows
	/// to or from RFC_DB_OPT.
	/// </summary>
	public class RFC_DB_OPTTable : SAP.Connector.SAPTable
	{
		public static System.Type GetElementType()
		{
			return typeof(RFC_DB_OPT);
		}
		
		/// <summary>
		/// Lets the base table build an empty row of the correct element type.
		/// </summary>
		public override object CreateNewRow()
		{
			return new RFC_DB_OPT();		
		}
		
		/// <summary>
		/// The getter casts the stored object, so a row of any other type put into List makes this
		/// throw an invalid cast.
		/// </summary>
		public RFC_DB_OPT this[int index]
		{
			get
			{
				return ((RFC_DB_OPT)(List[index]));
			}
			set
			{
				List[index] = value;
			}
		}
		
		/// <summary>
		/// Returns the index that the underlying list gives the appended row.
		/// </summary>
		public int Add(RFC_DB_OPT value)
		{
			return List.Add(value);
		}
		
		public void Insert(int index, RFC_DB_OPT value)
		{
			List.Insert(index, value);
		}
		
		public int IndexOf(RFC_DB_OPT value)
		{
			return List.IndexOf(value);
		}
		
		public bool Contains(RFC_DB_OPT value)
		{
			return List.Contains(value);
		}
		
		public void Remove(RFC_DB_OPT value)
		{
			List.Remove(value);
		}
		
		/// <summary>
		/// The cast sends the call through the ICollection interface instead of binding back to
		/// this typed overload.
		/// </summary>
		public void CopyTo(RFC_DB_OPT[] array, int index)
		{
			((ICollection)(this)).CopyTo(array, index);
		}
	}
	
	/// <summary>
	/// Same forwarding wrapper as RFC_DB_OPTTable, but for RFC_DB_FLD rows.
	/// </summary>
	public class RFC_DB_FLDTable : SAP.Connector.SAPTable
	{
		public static System.Type GetElementType()
		{
			return typeof(RFC_DB_FLD);
		}
		
		/// <summary>
		/// Supplies blank RFC_DB_FLD rows to the base table.
		/// </summary>
		public override object CreateNewRow()
		{
			return new RFC_DB_FLD();		
		}
		
		public RFC_DB_FLD this[int index]
		{
			get
			{
				return ((RFC_DB_FLD)(List[index]));
			}
			set
			{
				List[index] = value;
			}
		}
		
		public int Add(RFC_DB_FLD value)
		{
			return List.Add(value);
		}
		
		public void Insert(int index, RFC_DB_FLD value)
		{
			List.Insert(index, value);
		}
		
		public int IndexOf(RFC_DB_FLD value)
		{
			return List.IndexOf(value);
		}
		
		public bool Contains(RFC_DB_FLD value)
		{
			return List.Contains(value);
		}
		
		public void Remove(RFC_DB_FLD value)
		{
			List.Remove(value);
		}
		
		public void CopyTo(RFC_DB_FLD[] array, int index)
		{
			((ICollection)(this)).CopyTo(array, index);
		}
	}
	
	/// <summary>
	/// Same forwarding wrapper again, for TAB512 rows.
	/// </summary>
	public class TAB512Table : SAP.Connector.SAPTable
	{
		public static System.Type GetElementType()
		{
			return typeof(TAB512);
		}
		
		public override object CreateNewRow()
		{
			return new TAB512();		
		}
		
		public TAB512 this[int index]
		{
			get
			{
				return ((TAB512)(List[index]));
			}
			set
			{
				List[index] = value;
			}
		}
		
		public int Add(TAB512 value)
		{
			return List.Add(value);
		}
		
		public void Insert(int index, TAB512 value)
		{
			List.Insert(index, value);
		}
		
		public int IndexOf(TAB512 value)
		{
			return List.IndexOf(value);
		}
		
		public bool Contains(TAB512 value)
		{
			return List.Contains(value);
		}
		
		public void Remove(TAB512 value)
		{
			List.Remove(value);
		}
		
		public void CopyTo(TAB512[] array, int index)
		{
			((ICollection)(this)).CopyTo(array, index);
		}
	}

	[System.Web.Services.WebServiceBindingAttribute(Name="", Namespace="urn:sap-com:document:sap:rfc:functions")]
	public class RFC_Read_Table : SAP.Connector.SAPClient
	{
		/// <summary>
		/// Named string constants exposed for callers; nothing in this class reads them.
		/// </summary>
		public const string Data_Buffer_Exceeded = "DATA_BUFFER_EXCEEDED";
		public const string Field_Not_Valid = "FIELD_NOT_VALID";
		public const string Not_Authorized = "NOT_AUTHORIZED";
		public const string Option_Not_Valid = "OPTION_NOT_VALID";
		public const string Table_Not_Available = "TABLE_NOT_AVAILABLE";
		public const string Table_Without_Data = "TABLE_WITHOUT_DATA";
		
		public RFC_Read_Table()
		{
		}
		
		/// <summary>
		/// The connection string goes unchanged to the SAPClient base.
		/// </summary>
		public RFC_Read_Table(string ConnectionString) : 
				base(ConnectionString)
		{
		}

		/// <summary>
		/// QUERY_TABLE is the only required scalar input, and the three tables are required INOUT
		/// parameters. Rowcount and Rowskips are plain ints, so a value is always passed for them
		/// even though they are marked optional.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RFC_READ_TABLE", RequestNamespace="urn:sap-com:document:sap:rfc:functions", ResponseNamespace="urn:sap-com:document:sap:rfc:functions", RequestElementName="RFC_READ_TABLE", ResponseElementName="RFC_READ_TABLE.Response")]
		[SAP.Connector.RfcMethodAttribute(AbapName="RFC_READ_TABLE")]
		public void Rfc_Read_Table([System.Xml.Serialization.XmlElementAttribute("DELIMITER",IsNullable=false)] [SAP.Connector.RfcParameter(AbapName = "DELIMITER", Direction = RFCINOUT.IN, Length = 1, Optional = true, RfcType = RFCTYPE.RFCTYPE_CHAR)] string Delimiter, [System.Xml.Serialization.XmlElementAttribute("NO_DATA",IsNullable=false)] [SAP.Connector.RfcParameter(AbapName = "NO_DATA", Direction = RFCINOUT.IN, Length = 1, Optional = true, RfcType = RFCTYPE.RFCTYPE_CHAR)] string No_Data, [System.Xml.Serialization.XmlElementAttribute("QUERY_TABLE",IsNullable=false)] [SAP.Connector.RfcParameter(AbapName = "QUERY_TABLE", Direction = RFCINOUT.IN, Length = 30, Optional = false, RfcType = RFCTYPE.RFCTYPE_CHAR)] string Query_Table, [SAP.Connector.RfcParameter(AbapName = "ROWCOUNT", Direction = RFCINOUT.IN, Length = 4, Optional = true, RfcType = RFCTYPE.RFCTYPE_INT)] [System.Xml.Serialization.XmlElementAttribute("ROWCOUNT",IsNullable=false)] int Rowcount, [System.Xml.Serialization.XmlElementAttribute("ROWSKIPS",IsNullable=false)] [SAP.Connector.RfcParameter(AbapName = "ROWSKIPS", Direction = RFCINOUT.IN, Length = 4, Optional = true, RfcType = RFCTYPE.RFCTYPE_INT)] int Rowskips, [SAP.Connector.RfcParameter(AbapName = "DATA", Direction = RFCINOUT.INOUT, Optional = false, RfcType = RFCTYPE.RFCTYPE_ITAB)] [System.Xml.Serialization.XmlArrayItemAttribute("item",IsNullable=false)] [System.Xml.Serialization.XmlArrayAttribute("DATA",IsNullable=false)] ref TAB512Table Data, [SAP.Connector.RfcParameter(AbapName = "FIELDS", Direction = RFCINOUT.INOUT, Optional = false, RfcType = RFCTYPE.RFCTYPE_ITAB)] [System.Xml.Serialization.XmlArrayItemAttribute("item",IsNullable=false)] [System.Xml.Serialization.XmlArrayAttribute("FIELDS",IsNullable=false)] ref RFC_DB_FLDTable Fields, [SAP.Connector.RfcParameter(AbapName = "OPTIONS", Direction = RFCINOUT.INOUT, Optional = false, RfcType = RFCTYPE.RFCTYPE_ITAB)] [System.Xml.Serialization.XmlArrayItemAttribute("item",IsNullable=false)] [System.Xml.Serialization.XmlArrayAttribute("OPTIONS",IsNullable=false)] ref RFC_DB_OPTTable Options)
		{
			// The array order must match the parameter order declared on this method: five inputs
			// first, then DATA, FIELDS and OPTIONS.
			object[] results = this.SAPInvoke("Rfc_Read_Table", new object[] {
                        Delimiter,
                        No_Data,
                        Query_Table,
                        Rowcount,
                        Rowskips,
                        Data,
                        Fields,
                        Options});
			// The results are read by position. Index 0 is taken as DATA, 1 as FIELDS and 2 as
			// OPTIONS, so the caller's ref variables end up pointing to the returned tables rather
			// than to the ones passed in.
			Data = ((TAB512Table)(results[0]));
			Fields = ((RFC_DB_FLDTable)(results[1]));
			Options = ((RFC_DB_OPTTable)(results[2]));
		}
	}
}
