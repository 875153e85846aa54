/*
 * Maps the 180-byte ABAP structure ZZMSBI_DD28V to thirteen string properties. RfcField places
 * them at contiguous offsets from 0, and their XmlElement names equal the ABAP names. The first
 * field is the 1-character DDLANGUAGE at offset 0, so CONDNAME begins at 1. Three fields,
 * POSITION, OFFSET and FLENGTH, are RFCTYPE_NUM but typed string, so callers parse and format
 * their digits themselves.
 */
namespace MetaDataReadProxy {
    using SAP.Connector;
    
    
    /// <summary>
    /// Length 180 is MCOFIELD's 150 + 30, and the RfcField offsets must keep adding up to it.
    /// </summary>
    [RfcStructure(AbapName="ZZMSBI_DD28V", Length=180)]
    public class ZZMSBI_DD28V : SAPStructure {
        
        /// <summary>
        /// No constructor sets these fields, so they are null until assigned.
        /// </summary>
        private string _Ddlanguage;
        
        private string _Condname;
        
        private string _Position;
        
        private string _Tabname;
        
        private string _Fieldname;
        
        private string _Negation;
        
        private string _Operator;
        
        private string _Constants;
        
        private string _Contline;
        
        private string _And_Or;
        
        private string _Offset;
        
        private string _Flength;
        
        private string _Mcofield;
        
        [RfcField(AbapName="DDLANGUAGE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Offset=0)]
        [System.Xml.Serialization.XmlElementAttribute("DDLANGUAGE")]
        public string Ddlanguage {
            get {
                return this._Ddlanguage;
            }
            set {
                this._Ddlanguage = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CONDNAME")]
        [RfcField(AbapName="CONDNAME", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=1)]
        public string Condname {
            get {
                return this._Condname;
            }
            set {
                this._Condname = value;
            }
        }
        
        /// <summary>
        /// This field is NUM with Length 4 at characters 31 to 34 but is held as text in C#.
        /// TABNAME begins at 35.
        /// </summary>
        [RfcField(AbapName="POSITION", RfcType=RFCTYPE.RFCTYPE_NUM, Length=4, Offset=31)]
        [System.Xml.Serialization.XmlElementAttribute("POSITION")]
        public string Position {
            get {
                return this._Position;
            }
            set {
                this._Position = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TABNAME")]
        [RfcField(AbapName="TABNAME", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=35)]
        public string Tabname {
            get {
                return this._Tabname;
            }
            set {
                this._Tabname = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FIELDNAME")]
        [RfcField(AbapName="FIELDNAME", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=65)]
        public string Fieldname {
            get {
                return this._Fieldname;
            }
            set {
                this._Fieldname = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NEGATION")]
        [RfcField(AbapName="NEGATION", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=3, Offset=95)]
        public string Negation {
            get {
                return this._Negation;
            }
            set {
                this._Negation = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OPERATOR")]
        [RfcField(AbapName="OPERATOR", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=2, Offset=98)]
        public string Operator {
            get {
                return this._Operator;
            }
            set {
                this._Operator = value;
            }
        }
        
        /// <summary>
        /// The 38 characters from 100 end at 138, the offset of the 1-character CONTLINE.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CONSTANTS")]
        [RfcField(AbapName="CONSTANTS", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=38, Offset=100)]
        public string Constants {
            get {
                return this._Constants;
            }
            set {
                this._Constants = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CONTLINE")]
        [RfcField(AbapName="CONTLINE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Offset=138)]
        public string Contline {
            get {
                return this._Contline;
            }
            set {
                this._Contline = value;
            }
        }
        
        /// <summary>
        /// The C# name And_Or keeps the ABAP underscore, and the XML element is AND_OR.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("AND_OR")]
        [RfcField(AbapName="AND_OR", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=3, Offset=139)]
        public string And_Or {
            get {
                return this._And_Or;
            }
            set {
                this._And_Or = value;
            }
        }
        
        /// <summary>
        /// OFFSET is a record field, distinct from RfcField's Offset argument, which is 142 here.
        /// It is NUM with Length 4, held as text.
        /// </summary>
        [RfcField(AbapName="OFFSET", RfcType=RFCTYPE.RFCTYPE_NUM, Length=4, Offset=142)]
        [System.Xml.Serialization.XmlElementAttribute("OFFSET")]
        public string Offset {
            get {
                return this._Offset;
            }
            set {
                this._Offset = value;
            }
        }
        
        /// <summary>
        /// FLENGTH is NUM with Length 4 at 146, ending at 150 where MCOFIELD starts. Like POSITION
        /// and OFFSET, it is a string that callers must parse.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("FLENGTH")]
        [RfcField(AbapName="FLENGTH", RfcType=RFCTYPE.RFCTYPE_NUM, Length=4, Offset=146)]
        public string Flength {
            get {
                return this._Flength;
            }
            set {
                this._Flength = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MCOFIELD")]
        [RfcField(AbapName="MCOFIELD", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=150)]
        public string Mcofield {
            get {
                return this._Mcofield;
            }
            set {
                this._Mcofield = value;
            }
        }
    }
}
