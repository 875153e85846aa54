/*
 * Describes one record of the ABAP structure ZFMPARAMFIELDS as twenty string properties. RfcField
 * pins each property to a byte range of a 291-byte record, and XmlSerializer names it by the same
 * ABAP name. The ranges are contiguous from offset 0. OFFSET is the last one, at 281 with Length
 * 10, and it ends at 291. Six fields are RFCTYPE_NUM, yet all are typed string, so their digits
 * come and go as text that callers must parse or format.
 */
namespace MetaDataReadProxy {
    using SAP.Connector;
    
    
    /// <summary>
    /// Length 291 is the sum of the twenty field lengths. Each Offset below is the previous Offset
    /// plus its Length; for example, PARAMETER at 30 is FUNCNAME's 0 + 30. A change to one width
    /// therefore shifts every later offset and this total.
    /// </summary>
    [RfcStructure(AbapName="ZFMPARAMFIELDS", Length=291)]
    public class ZFMPARAMFIELDS : SAPStructure {
        
        /// <summary>
        /// The backing fields start as null, because no constructor here blanks them.
        /// </summary>
        private string _Funcname;
        
        private string _Parameter;
        
        private string _Paramtype;
        
        private string _Tabname;
        
        private string _Fieldname;
        
        private string _Ddlanguage;
        
        private string _Position;
        
        private string _Keyflag;
        
        private string _Rollname;
        
        private string _Inttype;
        
        private string _Intlen;
        
        private string _Datatype;
        
        private string _Leng;
        
        private string _Outputlen;
        
        private string _Decimals;
        
        private string _Convexit;
        
        private string _Ddtext;
        
        private string _Scrtext_S;
        
        private string _Scrtext_M;
        
        private string _Offset;
        
        /// <summary>
        /// The attributes come in either order across this class, with RfcField first or XmlElement
        /// first. Their order does not change what they declare, so either form works for a new
        /// field.
        /// </summary>
        [RfcField(AbapName="FUNCNAME", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=0)]
        [System.Xml.Serialization.XmlElementAttribute("FUNCNAME")]
        public string Funcname {
            get {
                return this._Funcname;
            }
            // Like every setter here, this one keeps the value exactly as given, with no trimming,
            // padding or length check.
            set {
                this._Funcname = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PARAMETER")]
        [RfcField(AbapName="PARAMETER", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=30)]
        public string Parameter {
            get {
                return this._Parameter;
            }
            set {
                this._Parameter = value;
            }
        }
        
        [RfcField(AbapName="PARAMTYPE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Offset=60)]
        [System.Xml.Serialization.XmlElementAttribute("PARAMTYPE")]
        public string Paramtype {
            get {
                return this._Paramtype;
            }
            set {
                this._Paramtype = value;
            }
        }
        
        [RfcField(AbapName="TABNAME", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=61)]
        [System.Xml.Serialization.XmlElementAttribute("TABNAME")]
        public string Tabname {
            get {
                return this._Tabname;
            }
            set {
                this._Tabname = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FIELDNAME")]
        [RfcField(AbapName="FIELDNAME", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=91)]
        public string Fieldname {
            get {
                return this._Fieldname;
            }
            set {
                this._Fieldname = value;
            }
        }
        
        [RfcField(AbapName="DDLANGUAGE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Offset=121)]
        [System.Xml.Serialization.XmlElementAttribute("DDLANGUAGE")]
        public string Ddlanguage {
            get {
                return this._Ddlanguage;
            }
            set {
                this._Ddlanguage = value;
            }
        }
        
        /// <summary>
        /// This field is RFCTYPE_NUM with Length 4 at characters 122 to 125, but the property is a
        /// string, so a position arrives as digit text, not an int. KEYFLAG begins right after it,
        /// at 126.
        /// </summary>
        [RfcField(AbapName="POSITION", RfcType=RFCTYPE.RFCTYPE_NUM, Length=4, Offset=122)]
        [System.Xml.Serialization.XmlElementAttribute("POSITION")]
        public string Position {
            get {
                return this._Position;
            }
            // The setter accepts any string, even non-digits or more than 4 characters, because
            // the NUM type is declared only in the attribute.
            set {
                this._Position = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KEYFLAG")]
        [RfcField(AbapName="KEYFLAG", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Offset=126)]
        public string Keyflag {
            get {
                return this._Keyflag;
            }
            set {
                this._Keyflag = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ROLLNAME")]
        [RfcField(AbapName="ROLLNAME", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=127)]
        public string Rollname {
            get {
                return this._Rollname;
            }
            set {
                this._Rollname = value;
            }
        }
        
        [RfcField(AbapName="INTTYPE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Offset=157)]
        [System.Xml.Serialization.XmlElementAttribute("INTTYPE")]
        public string Inttype {
            get {
                return this._Inttype;
            }
            set {
                this._Inttype = value;
            }
        }
        
        /// <summary>
        /// This is another NUM field held as text. INTLEN (158, 6), DATATYPE (164, 4) and LENG
        /// (168, 6) follow one another with no gap.
        /// </summary>
        [RfcField(AbapName="INTLEN", RfcType=RFCTYPE.RFCTYPE_NUM, Length=6, Offset=158)]
        [System.Xml.Serialization.XmlElementAttribute("INTLEN")]
        public string Intlen {
            get {
                return this._Intlen;
            }
            set {
                this._Intlen = value;
            }
        }
        
        [RfcField(AbapName="DATATYPE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=4, Offset=164)]
        [System.Xml.Serialization.XmlElementAttribute("DATATYPE")]
        public string Datatype {
            get {
                return this._Datatype;
            }
            set {
                this._Datatype = value;
            }
        }
        
        [RfcField(AbapName="LENG", RfcType=RFCTYPE.RFCTYPE_NUM, Length=6, Offset=168)]
        [System.Xml.Serialization.XmlElementAttribute("LENG")]
        public string Leng {
            get {
                return this._Leng;
            }
            set {
                this._Leng = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OUTPUTLEN")]
        [RfcField(AbapName="OUTPUTLEN", RfcType=RFCTYPE.RFCTYPE_NUM, Length=6, Offset=174)]
        public string Outputlen {
            get {
                return this._Outputlen;
            }
            set {
                this._Outputlen = value;
            }
        }
        
        /// <summary>
        /// DECIMALS is also NUM with Length 6. It ends at 186, where the 5-character CONVEXIT
        /// starts.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DECIMALS")]
        [RfcField(AbapName="DECIMALS", RfcType=RFCTYPE.RFCTYPE_NUM, Length=6, Offset=180)]
        public string Decimals {
            get {
                return this._Decimals;
            }
            set {
                this._Decimals = value;
            }
        }
        
        [RfcField(AbapName="CONVEXIT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=5, Offset=186)]
        [System.Xml.Serialization.XmlElementAttribute("CONVEXIT")]
        public string Convexit {
            get {
                return this._Convexit;
            }
            set {
                this._Convexit = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DDTEXT")]
        [RfcField(AbapName="DDTEXT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=60, Offset=191)]
        public string Ddtext {
            get {
                return this._Ddtext;
            }
            set {
                this._Ddtext = value;
            }
        }
        
        /// <summary>
        /// The C# names Scrtext_S and Scrtext_M keep the underscore of the ABAP names. XmlElement
        /// keeps the exact ABAP spelling SCRTEXT_S in XML.
        /// </summary>
        [RfcField(AbapName="SCRTEXT_S", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Offset=251)]
        [System.Xml.Serialization.XmlElementAttribute("SCRTEXT_S")]
        public string Scrtext_S {
            get {
                return this._Scrtext_S;
            }
            set {
                this._Scrtext_S = value;
            }
        }
        
        [RfcField(AbapName="SCRTEXT_M", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=20, Offset=261)]
        [System.Xml.Serialization.XmlElementAttribute("SCRTEXT_M")]
        public string Scrtext_M {
            get {
                return this._Scrtext_M;
            }
            set {
                this._Scrtext_M = value;
            }
        }
        
        /// <summary>
        /// The property named Offset is a data field of the record. It is unrelated to the Offset
        /// argument of RfcField, which gives this field's own position of 281. 281 + 10 = 291, the
        /// structure Length.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("OFFSET")]
        [RfcField(AbapName="OFFSET", RfcType=RFCTYPE.RFCTYPE_NUM, Length=10, Offset=281)]
        public string Offset {
            get {
                return this._Offset;
            }
            set {
                this._Offset = value;
            }
        }
    }
}
