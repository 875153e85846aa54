/*
 * Describes one join-condition row as a fixed 156-character record for the SAP .NET Connector.
 * Each property passes straight through to a private string, and each [RfcField] gives its slice
 * of the record. The slices lie end to end, so every Offset is the previous Offset plus its
 * Length, and changing any width moves all later offsets and the class Length. Every field is
 * character data and none is numeric text, so values come back as delivered, with no parsing. The
 * [XmlElement] names match the ABAP names for XmlSerializer.
 */
namespace MetaDataReadProxy {
    using SAP.Connector;
    
    
    /// <summary>
    /// One join condition of a view; VOPERATOR ends at 154 + 2 = 156, matching Length.
    /// </summary>
    [RfcStructure(AbapName="ZZMSBI_DD28J", Length=156)]
    public class ZZMSBI_DD28J : SAPStructure {
        
        /// <summary>
        /// The backing fields start as null and hold whatever the setters store, without trimming
        /// or any width check.
        /// </summary>
        private string _Viewname;
        
        private string _Ltab;
        
        private string _Operator;
        
        private string _Rtab;
        
        private string _Rfield;
        
        private string _Source;
        
        private string _Frktab;
        
        private string _Frkdir;
        
        private string _Voperator;
        
        [RfcField(AbapName="VIEWNAME", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=0)]
        [System.Xml.Serialization.XmlElementAttribute("VIEWNAME")]
        public string Viewname {
            get {
                return this._Viewname;
            }
            set {
                this._Viewname = value;
            }
        }
        
        [RfcField(AbapName="LTAB", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=30)]
        [System.Xml.Serialization.XmlElementAttribute("LTAB")]
        public string Ltab {
            get {
                return this._Ltab;
            }
            set {
                this._Ltab = value;
            }
        }
        
        /// <summary>
        /// Operator is 2 characters at 60, directly after Viewname and Ltab (0 + 30 + 30). Rtab
        /// follows at 62.
        /// </summary>
        [RfcField(AbapName="OPERATOR", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=2, Offset=60)]
        [System.Xml.Serialization.XmlElementAttribute("OPERATOR")]
        public string Operator {
            get {
                return this._Operator;
            }
            set {
                this._Operator = value;
            }
        }
        
        [RfcField(AbapName="RTAB", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=62)]
        [System.Xml.Serialization.XmlElementAttribute("RTAB")]
        public string Rtab {
            get {
                return this._Rtab;
            }
            set {
                this._Rtab = value;
            }
        }
        
        /// <summary>
        /// Rfield is 30 wide at 92, after Rtab's 62 + 30, and it ends at 122.
        /// </summary>
        [RfcField(AbapName="RFIELD", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=92)]
        [System.Xml.Serialization.XmlElementAttribute("RFIELD")]
        public string Rfield {
            get {
                return this._Rfield;
            }
            set {
                this._Rfield = value;
            }
        }
        
        /// <summary>
        /// Source is one character at 122, and Frktab follows at 123.
        /// </summary>
        [RfcField(AbapName="SOURCE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Offset=122)]
        [System.Xml.Serialization.XmlElementAttribute("SOURCE")]
        public string Source {
            get {
                return this._Source;
            }
            set {
                this._Source = value;
            }
        }
        
        [RfcField(AbapName="FRKTAB", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=123)]
        [System.Xml.Serialization.XmlElementAttribute("FRKTAB")]
        public string Frktab {
            get {
                return this._Frktab;
            }
            set {
                this._Frktab = value;
            }
        }
        
        /// <summary>
        /// Frktab's 123 + 30 puts the one-character Frkdir at 153 and the 2-character Voperator
        /// right after it.
        /// </summary>
        [RfcField(AbapName="FRKDIR", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Offset=153)]
        [System.Xml.Serialization.XmlElementAttribute("FRKDIR")]
        public string Frkdir {
            get {
                return this._Frkdir;
            }
            set {
                this._Frkdir = value;
            }
        }
        
        [RfcField(AbapName="VOPERATOR", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=2, Offset=154)]
        [System.Xml.Serialization.XmlElementAttribute("VOPERATOR")]
        public string Voperator {
            get {
                return this._Voperator;
            }
            set {
                this._Voperator = value;
            }
        }
    }
}
