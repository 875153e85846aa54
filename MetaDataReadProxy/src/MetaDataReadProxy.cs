/*
 * Wraps two remote function calls of an SAP system as typed C# methods on a client derived from
 * SAPClient: one reads a function module's metadata, the other extracts rows and dictionary
 * metadata for a table. Each method packs its import values and table parameters into an object
 * array in declaration order. It passes that array, with its own method name, to the inherited
 * SAPInvoke. It then unpacks the returned array by position into its out and ref parameters. The
 * attributes on each method and parameter supply the ABAP names, RFC types, lengths and
 * directions, plus the SOAP and XML element names for the same shapes.
 */
namespace MetaDataReadProxy
{
    /// <summary>
    /// The binding attribute puts the class's SOAP messages in the RFC functions namespace, which
    /// the method attributes below reuse for their request and response elements.
    /// </summary>
    [System.Web.Services.WebServiceBindingAttribute(Name="", Namespace="urn:sap-com:document:sap:rfc:functions")]
    public class MetaDataReadProxy : SAP.Connector.SAPClient
    {
        /// <summary>
        /// The parameterless constructor adds nothing of its own, so any connection setup is left
        /// to SAPClient.
        /// </summary>
        public MetaDataReadProxy() {}
        /// <summary>
        /// Hands the connection string straight to SAPClient; the class holds no fields, so every
        /// call below runs over whatever connection the base keeps.
        /// </summary>
        public MetaDataReadProxy(string ConnectionString) : base(ConnectionString) {}

        /// <summary>
        /// Binds this method to the ABAP function Z_READ_FUNCTION_METADATA. The parameter
        /// attributes give each argument's ABAP name, type, length and direction, and the one
        /// EXPORT parameter appears only as an out parameter, never in the request array.
        /// </summary>
        [SAP.Connector.RfcMethodAttribute(AbapName="Z_READ_FUNCTION_METADATA")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Z_READ_FUNCTION_METADATA",
            RequestNamespace="urn:sap-com:document:sap:rfc:functions",
            RequestElementName="Z_READ_FUNCTION_METADATA",
            ResponseNamespace="urn:sap-com:document:sap:rfc:functions",
            ResponseElementName="Z_READ_FUNCTION_METADATA.Response")]
        public void Z_Read_Function_Metadata
            (
                [SAP.Connector.RfcParameterAttribute(AbapName="IN_FUNCTIONNAME", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=false, Direction=SAP.Connector.RFCINOUT.IMPORT, Length=30)]
                [System.Xml.Serialization.XmlElementAttribute("IN_FUNCTIONNAME", IsNullable=false)]
                string In_Functionname, 
                [System.Xml.Serialization.XmlElementAttribute("IN_LANGUAGE", IsNullable=false)]
                [SAP.Connector.RfcParameterAttribute(AbapName="IN_LANGUAGE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=true, Direction=SAP.Connector.RFCINOUT.IMPORT, Length=1)]
                string In_Language, 
                [System.Xml.Serialization.XmlElementAttribute("OUT_FMATTRIBUTES", IsNullable=false)]
                [SAP.Connector.RfcParameterAttribute(AbapName="OUT_FMATTRIBUTES", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=SAP.Connector.RFCINOUT.EXPORT)]
                out ZFMATTRIBUTES Out_Fmattributes, 
                [System.Xml.Serialization.XmlArrayAttribute("OUT_FMPARAMETERS_TAB", IsNullable=false)]
                [SAP.Connector.RfcParameterAttribute(AbapName="OUT_FMPARAMETERS_TAB", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=false, Direction=SAP.Connector.RFCINOUT.TABLES)]
                [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
                ref ZFMPARAMETERSTable Out_Fmparameters_Tab, 
                [System.Xml.Serialization.XmlArrayAttribute("OUT_FMPARAMFIELDS_TAB", IsNullable=false)]
                [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
                [SAP.Connector.RfcParameterAttribute(AbapName="OUT_FMPARAMFIELDS_TAB", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=false, Direction=SAP.Connector.RFCINOUT.TABLES)]
                ref ZFMPARAMFIELDSTable Out_Fmparamfields_Tab, 
                [System.Xml.Serialization.XmlArrayAttribute("OUT_RETURN_TAB", IsNullable=false)]
                [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
                [SAP.Connector.RfcParameterAttribute(AbapName="OUT_RETURN_TAB", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=false, Direction=SAP.Connector.RFCINOUT.TABLES)]
                ref ZZBIRETURNTable Out_Return_Tab
            ) {
            // The request array holds the two imports and the three table parameters in
            // declaration order, five entries; the out structure is left out because it only flows
            // back. The name string is the C# method name rather than the ABAP name, which lives
            // only in the attribute above.
            object[] results = this.SAPInvoke("Z_Read_Function_Metadata", 
                new object[] {
                In_Functionname, 
                In_Language, 
                Out_Fmparameters_Tab, 
                Out_Fmparamfields_Tab, 
                Out_Return_Tab});
            // The reply array puts exports first and tables after: one export plus three tables
            // gives four entries, so index 0 is the attributes structure and indices 1 to 3 follow
            // the table order of the request. A reference cast passes a null entry through as null
            // but throws InvalidCastException if an entry has another type.
            Out_Fmattributes = ((ZFMATTRIBUTES)(results[0]));
            // Each table reference is replaced by the returned object, so afterwards the caller's
            // variable points at what SAPInvoke returned, not necessarily the table it passed in.
            Out_Fmparameters_Tab = ((ZFMPARAMETERSTable)(results[1]));
            Out_Fmparamfields_Tab = ((ZFMPARAMFIELDSTable)(results[2]));
            // OUT_RETURN_TAB is the last table sent and so the last entry read, at index 3.
            Out_Return_Tab = ((ZZBIRETURNTable)(results[3]));
        }

        /// <summary>
        /// Binds to Z_EXTRACT_DATA_FULL. Its int imports are value types, so even where marked
        /// Optional they are always placed in the request array, as 0 when the caller has nothing
        /// else to pass. FROM_TABLE and OUT_RETURN_TAB are the only parameters marked non-optional.
        /// </summary>
        [SAP.Connector.RfcMethodAttribute(AbapName="Z_EXTRACT_DATA_FULL")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Z_EXTRACT_DATA_FULL",
            RequestNamespace="urn:sap-com:document:sap:rfc:functions",
            RequestElementName="Z_EXTRACT_DATA_FULL",
            ResponseNamespace="urn:sap-com:document:sap:rfc:functions",
            ResponseElementName="Z_EXTRACT_DATA_FULL.Response")]
        public void Z_Extract_Data_Full
            (
                [SAP.Connector.RfcParameterAttribute(AbapName="DELIMITER", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=true, Direction=SAP.Connector.RFCINOUT.IMPORT, Length=1)]
                [System.Xml.Serialization.XmlElementAttribute("DELIMITER", IsNullable=false)]
                string Delimiter, 
                [System.Xml.Serialization.XmlElementAttribute("FROM_TABLE", IsNullable=false)]
                [SAP.Connector.RfcParameterAttribute(AbapName="FROM_TABLE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=false, Direction=SAP.Connector.RFCINOUT.IMPORT, Length=30)]
                string From_Table, 
                [System.Xml.Serialization.XmlElementAttribute("MAX_WRITE_ATTEMPTS", IsNullable=false)]
                [SAP.Connector.RfcParameterAttribute(AbapName="MAX_WRITE_ATTEMPTS", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_INT, Optional=true, Direction=SAP.Connector.RFCINOUT.IMPORT, Length=4)]
                int Max_Write_Attempts, 
                [System.Xml.Serialization.XmlElementAttribute("METADATA_LANGUAGE", IsNullable=false)]
                [SAP.Connector.RfcParameterAttribute(AbapName="METADATA_LANGUAGE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=true, Direction=SAP.Connector.RFCINOUT.IMPORT, Length=1)]
                string Metadata_Language, 
                [System.Xml.Serialization.XmlElementAttribute("METADATA_ONLY", IsNullable=false)]
                [SAP.Connector.RfcParameterAttribute(AbapName="METADATA_ONLY", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=true, Direction=SAP.Connector.RFCINOUT.IMPORT, Length=1)]
                string Metadata_Only, 
                [System.Xml.Serialization.XmlElementAttribute("OUTPUT_FILENAME", IsNullable=false)]
                [SAP.Connector.RfcParameterAttribute(AbapName="OUTPUT_FILENAME", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=true, Direction=SAP.Connector.RFCINOUT.IMPORT, Length=255)]
                string Output_Filename, 
                [System.Xml.Serialization.XmlElementAttribute("OUTPUT_MODE", IsNullable=false)]
                [SAP.Connector.RfcParameterAttribute(AbapName="OUTPUT_MODE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=true, Direction=SAP.Connector.RFCINOUT.IMPORT, Length=2)]
                string Output_Mode, 
                [System.Xml.Serialization.XmlElementAttribute("PACKET_SIZE", IsNullable=false)]
                [SAP.Connector.RfcParameterAttribute(AbapName="PACKET_SIZE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_INT, Optional=true, Direction=SAP.Connector.RFCINOUT.IMPORT, Length=4)]
                int Packet_Size, 
                [System.Xml.Serialization.XmlElementAttribute("RETRY_DELAY", IsNullable=false)]
                [SAP.Connector.RfcParameterAttribute(AbapName="RETRY_DELAY", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_INT, Optional=true, Direction=SAP.Connector.RFCINOUT.IMPORT, Length=4)]
                int Retry_Delay, 
                [System.Xml.Serialization.XmlElementAttribute("SET_ROWCOUNT", IsNullable=false)]
                [SAP.Connector.RfcParameterAttribute(AbapName="SET_ROWCOUNT", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_INT, Optional=true, Direction=SAP.Connector.RFCINOUT.IMPORT, Length=4)]
                int Set_Rowcount, 
                [System.Xml.Serialization.XmlElementAttribute("SET_ROWSKIP", IsNullable=false)]
                [SAP.Connector.RfcParameterAttribute(AbapName="SET_ROWSKIP", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_INT, Optional=true, Direction=SAP.Connector.RFCINOUT.IMPORT, Length=4)]
                int Set_Rowskip, 
                [System.Xml.Serialization.XmlElementAttribute("USE_FIELD_EXITS", IsNullable=false)]
                [SAP.Connector.RfcParameterAttribute(AbapName="USE_FIELD_EXITS", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=true, Direction=SAP.Connector.RFCINOUT.IMPORT, Length=1)]
                string Use_Field_Exits, 
                [System.Xml.Serialization.XmlElementAttribute("OUT_MOREDATA", IsNullable=false)]
                [SAP.Connector.RfcParameterAttribute(AbapName="OUT_MOREDATA", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=true, Direction=SAP.Connector.RFCINOUT.EXPORT, Length=1)]
                out string Out_Moredata, 
                [System.Xml.Serialization.XmlElementAttribute("OUT_RECORDCOUNT", IsNullable=false)]
                [SAP.Connector.RfcParameterAttribute(AbapName="OUT_RECORDCOUNT", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_INT, Optional=true, Direction=SAP.Connector.RFCINOUT.EXPORT, Length=4)]
                out int Out_Recordcount, 
                [System.Xml.Serialization.XmlElementAttribute("OUT_RECORDLENGTH", IsNullable=false)]
                [SAP.Connector.RfcParameterAttribute(AbapName="OUT_RECORDLENGTH", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_INT, Optional=true, Direction=SAP.Connector.RFCINOUT.EXPORT, Length=4)]
                out int Out_Recordlength, 
                [System.Xml.Serialization.XmlElementAttribute("OUT_TABLEHEADER_WA", IsNullable=false)]
                [SAP.Connector.RfcParameterAttribute(AbapName="OUT_TABLEHEADER_WA", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=SAP.Connector.RFCINOUT.EXPORT)]
                out ZZMSBI_DD02V Out_Tableheader_Wa, 
                [System.Xml.Serialization.XmlElementAttribute("OUT_TECHNICALSETTINGS_WA", IsNullable=false)]
                [SAP.Connector.RfcParameterAttribute(AbapName="OUT_TECHNICALSETTINGS_WA", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=SAP.Connector.RFCINOUT.EXPORT)]
                out ZZMSBI_DD09L Out_Technicalsettings_Wa, 
                [System.Xml.Serialization.XmlArrayAttribute("IN_SELECTFIELDS", IsNullable=false)]
                [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
                [SAP.Connector.RfcParameterAttribute(AbapName="IN_SELECTFIELDS", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=SAP.Connector.RFCINOUT.TABLES)]
                ref ZZSELECTFIELDSTable In_Selectfields, 
                [System.Xml.Serialization.XmlArrayAttribute("IN_WHERECLAUSE", IsNullable=false)]
                [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
                [SAP.Connector.RfcParameterAttribute(AbapName="IN_WHERECLAUSE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=SAP.Connector.RFCINOUT.TABLES)]
                ref ZZWHERETable In_Whereclause, 
                [System.Xml.Serialization.XmlArrayAttribute("INOUT_PKWHERECLAUSE", IsNullable=false)]
                [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
                [SAP.Connector.RfcParameterAttribute(AbapName="INOUT_PKWHERECLAUSE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=SAP.Connector.RFCINOUT.TABLES)]
                ref ZZWHERETable Inout_Pkwhereclause, 
                [System.Xml.Serialization.XmlArrayAttribute("OUT_AGGREGATEFIELDS_TAB", IsNullable=false)]
                [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
                [SAP.Connector.RfcParameterAttribute(AbapName="OUT_AGGREGATEFIELDS_TAB", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=SAP.Connector.RFCINOUT.TABLES)]
                ref ZZMSBI_DD27PTable Out_Aggregatefields_Tab, 
                [System.Xml.Serialization.XmlArrayAttribute("OUT_DATATABLE", IsNullable=false)]
                [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
                [SAP.Connector.RfcParameterAttribute(AbapName="OUT_DATATABLE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=SAP.Connector.RFCINOUT.TABLES)]
                ref ZZDATATABLETable Out_Datatable, 
                [System.Xml.Serialization.XmlArrayAttribute("OUT_INDEXFIELDS_TAB", IsNullable=false)]
                [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
                [SAP.Connector.RfcParameterAttribute(AbapName="OUT_INDEXFIELDS_TAB", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=SAP.Connector.RFCINOUT.TABLES)]
                ref ZZMSBI_DD17VTable Out_Indexfields_Tab, 
                [System.Xml.Serialization.XmlArrayAttribute("OUT_INDEXHEADER_TAB", IsNullable=false)]
                [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
                [SAP.Connector.RfcParameterAttribute(AbapName="OUT_INDEXHEADER_TAB", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=SAP.Connector.RFCINOUT.TABLES)]
                ref ZZMSBI_DD12VTable Out_Indexheader_Tab, 
                [System.Xml.Serialization.XmlArrayAttribute("OUT_INTERFACESTRUCTURE_TAB", IsNullable=false)]
                [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
                [SAP.Connector.RfcParameterAttribute(AbapName="OUT_INTERFACESTRUCTURE_TAB", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=SAP.Connector.RFCINOUT.TABLES)]
                ref ZZMSBI_DD05MTable Out_Interfacestructure_Tab, 
                [System.Xml.Serialization.XmlArrayAttribute("OUT_RELATIONSHIPS_TAB", IsNullable=false)]
                [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
                [SAP.Connector.RfcParameterAttribute(AbapName="OUT_RELATIONSHIPS_TAB", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=SAP.Connector.RFCINOUT.TABLES)]
                ref ZZMSBI_DD08VTable Out_Relationships_Tab, 
                [System.Xml.Serialization.XmlArrayAttribute("OUT_RETURN_TAB", IsNullable=false)]
                [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
                [SAP.Connector.RfcParameterAttribute(AbapName="OUT_RETURN_TAB", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=false, Direction=SAP.Connector.RFCINOUT.TABLES)]
                ref ZZBIRETURNTable Out_Return_Tab, 
                [System.Xml.Serialization.XmlArrayAttribute("OUT_TABLESTRUCTURE_TAB", IsNullable=false)]
                [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
                [SAP.Connector.RfcParameterAttribute(AbapName="OUT_TABLESTRUCTURE_TAB", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=SAP.Connector.RFCINOUT.TABLES)]
                ref ZZMSBI_DD03PTable Out_Tablestructure_Tab, 
                [System.Xml.Serialization.XmlArrayAttribute("OUT_VIEWBASETABLES_TAB", IsNullable=false)]
                [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
                [SAP.Connector.RfcParameterAttribute(AbapName="OUT_VIEWBASETABLES_TAB", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=SAP.Connector.RFCINOUT.TABLES)]
                ref ZZMSBI_DD26VTable Out_Viewbasetables_Tab, 
                [System.Xml.Serialization.XmlArrayAttribute("OUT_VIEWJOINS_TAB", IsNullable=false)]
                [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
                [SAP.Connector.RfcParameterAttribute(AbapName="OUT_VIEWJOINS_TAB", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=SAP.Connector.RFCINOUT.TABLES)]
                ref ZZMSBI_DD28JTable Out_Viewjoins_Tab, 
                [System.Xml.Serialization.XmlArrayAttribute("OUT_VIEWSELECTCONDITIONS_TAB", IsNullable=false)]
                [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
                [SAP.Connector.RfcParameterAttribute(AbapName="OUT_VIEWSELECTCONDITIONS_TAB", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=SAP.Connector.RFCINOUT.TABLES)]
                ref ZZMSBI_DD28VTable Out_Viewselectconditions_Tab
            ) {
                // The request is the twelve imports followed by the fourteen table parameters, 26
                // entries, matching the parameter list with the five exports skipped. Adding an
                // import or table means placing it at the same relative spot here and rechecking
                // every unpacking index below, since the reply is read purely by position.
                object[] results = this.SAPInvoke("Z_Extract_Data_Full", 
                    new object[] {
                    Delimiter, 
                    From_Table, 
                    Max_Write_Attempts, 
                    Metadata_Language, 
                    Metadata_Only, 
                    Output_Filename, 
                    Output_Mode, 
                    Packet_Size, 
                    Retry_Delay, 
                    Set_Rowcount, 
                    Set_Rowskip, 
                    Use_Field_Exits, 
                    In_Selectfields, 
                    In_Whereclause, 
                    Inout_Pkwhereclause, 
                    Out_Aggregatefields_Tab, 
                    Out_Datatable, 
                    Out_Indexfields_Tab, 
                    Out_Indexheader_Tab, 
                    Out_Interfacestructure_Tab, 
                    Out_Relationships_Tab, 
                    Out_Return_Tab, 
                    Out_Tablestructure_Tab, 
                    Out_Viewbasetables_Tab, 
                    Out_Viewjoins_Tab, 
                    Out_Viewselectconditions_Tab});
                // Results come back as the five exports first, at indices 0 to 4, then the
                // fourteen tables in request order at 5 to 18, 19 entries in all. For example,
                // In_Selectfields, the first table sent, is read from index 5.
                Out_Moredata = ((string)(results[0]));
                // Unboxing to int throws NullReferenceException if the entry is null and
                // InvalidCastException if it holds another boxed type. These two lines therefore
                // fail on a null entry, where the reference casts around them would just yield
                // null.
                Out_Recordcount = ((int)(results[1]));
                Out_Recordlength = ((int)(results[2]));
                Out_Tableheader_Wa = ((ZZMSBI_DD02V)(results[3]));
                Out_Technicalsettings_Wa = ((ZZMSBI_DD09L)(results[4]));
                // Even the input-only selection and where-clause tables are reassigned from the
                // reply, so after the call the caller's variables refer to the returned tables.
                In_Selectfields = ((ZZSELECTFIELDSTable)(results[5]));
                In_Whereclause = ((ZZWHERETable)(results[6]));
                // Inout_Pkwhereclause shares the ZZWHERETable type with In_Whereclause and is read
                // back from index 7, between the input tables and the output tables.
                Inout_Pkwhereclause = ((ZZWHERETable)(results[7]));
                Out_Aggregatefields_Tab = ((ZZMSBI_DD27PTable)(results[8]));
                // Out_Datatable, fifth of the tables, comes back at index 9, which is five exports
                // plus four earlier tables.
                Out_Datatable = ((ZZDATATABLETable)(results[9]));
                Out_Indexfields_Tab = ((ZZMSBI_DD17VTable)(results[10]));
                Out_Indexheader_Tab = ((ZZMSBI_DD12VTable)(results[11]));
                Out_Interfacestructure_Tab = ((ZZMSBI_DD05MTable)(results[12]));
                Out_Relationships_Tab = ((ZZMSBI_DD08VTable)(results[13]));
                // Out_Return_Tab sits at index 14 here, tenth of the tables, not last as in the
                // metadata call, so its position differs between the two methods.
                Out_Return_Tab = ((ZZBIRETURNTable)(results[14]));
                Out_Tablestructure_Tab = ((ZZMSBI_DD03PTable)(results[15]));
                Out_Viewbasetables_Tab = ((ZZMSBI_DD26VTable)(results[16]));
                Out_Viewjoins_Tab = ((ZZMSBI_DD28JTable)(results[17]));
                // Index 18 is the last entry. A reply with fewer than 19 entries makes this or an
                // earlier line throw IndexOutOfRangeException, after some out and ref parameters
                // have already been assigned.
                Out_Viewselectconditions_Tab = ((ZZMSBI_DD28VTable)(results[18]));
            }  
    }
}
