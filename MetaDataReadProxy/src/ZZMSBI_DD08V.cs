/*
 * Maps the 224-byte ABAP structure ZZMSBI_DD08V to fourteen string properties. RfcField fixes each
 * property to a CHAR range, and XmlSerializer uses its ABAP name. Offsets are contiguous from 0.
 * CARDLEFT is the last one, at 222 with Length 2, and it ends exactly at 224. Every field is
 * RFCTYPE_CHAR, so all values pass as text and none is converted to a number or date.
 */
namespace MetaDataReadProxy {
    using SAP.Connector;
    
    
    /// <summary>
    /// 224 is the sum of the field lengths. Moving or resizing a field means recomputing every
    /// later Offset; for example, CHECKTABLE at 61 is DDLANGUAGE's 60 + 1.
    /// </summary>
    [RfcStructure(AbapName="ZZMSBI_DD08V", Length=224)]
    public class ZZMSBI_DD08V : SAPStructure {
        
        /// <summary>
        /// The backing fields are null on a new instance until a setter or the connector assigns
        /// them.
        /// </summary>
        private string _Tabname;
        
        private string _Fieldname;
        
        private string _Ddlanguage;
        
        private string _Checktable;
        
        private string _Frkart;
        
        private string _Clasfield;
        
        private string _Clasvalue;
        
        private string _Card;
        
        private string _Checkflag;
        
        private string _Ddtext;
        
        private string _Arbgb;
        
        private string _Msgnr;
        
        private string _Noinherit;
        
        private string _Cardleft;
        
        [RfcField(AbapName="TABNAME", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=0)]
        [System.Xml.Serialization.XmlElementAttribute("TABNAME")]
        public string Tabname {
            get {
                return this._Tabname;
            }
            // The setter stores any string, null included, without checking it against the
            // 30-character Length.
            set {
                this._Tabname = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FIELDNAME")]
        [RfcField(AbapName="FIELDNAME", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=30)]
        public string Fieldname {
            get {
                return this._Fieldname;
            }
            set {
                this._Fieldname = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DDLANGUAGE")]
        [RfcField(AbapName="DDLANGUAGE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Offset=60)]
        public string Ddlanguage {
            get {
                return this._Ddlanguage;
            }
            set {
                this._Ddlanguage = value;
            }
        }
        
        [RfcField(AbapName="CHECKTABLE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=61)]
        [System.Xml.Serialization.XmlElementAttribute("CHECKTABLE")]
        public string Checktable {
            get {
                return this._Checktable;
            }
            set {
                this._Checktable = value;
            }
        }
        
        /// <summary>
        /// Four characters at 91 end at 95, where CLASFIELD starts.
        /// </summary>
        [RfcField(AbapName="FRKART", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=4, Offset=91)]
        [System.Xml.Serialization.XmlElementAttribute("FRKART")]
        public string Frkart {
            get {
                return this._Frkart;
            }
            set {
                this._Frkart = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CLASFIELD")]
        [RfcField(AbapName="CLASFIELD", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=95)]
        public string Clasfield {
            get {
                return this._Clasfield;
            }
            set {
                this._Clasfield = value;
            }
        }
        
        [RfcField(AbapName="CLASVALUE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Offset=125)]
        [System.Xml.Serialization.XmlElementAttribute("CLASVALUE")]
        public string Clasvalue {
            get {
                return this._Clasvalue;
            }
            set {
                this._Clasvalue = value;
            }
        }
        
        /// <summary>
        /// CARD is a two-character CHAR field, so its content stays text and is not parsed here.
        /// </summary>
        [RfcField(AbapName="CARD", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=2, Offset=135)]
        [System.Xml.Serialization.XmlElementAttribute("CARD")]
        public string Card {
            get {
                return this._Card;
            }
            set {
                this._Card = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CHECKFLAG")]
        [RfcField(AbapName="CHECKFLAG", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Offset=137)]
        public string Checkflag {
            get {
                return this._Checkflag;
            }
            set {
                this._Checkflag = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DDTEXT")]
        [RfcField(AbapName="DDTEXT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=60, Offset=138)]
        public string Ddtext {
            get {
                return this._Ddtext;
            }
            set {
                this._Ddtext = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ARBGB")]
        [RfcField(AbapName="ARBGB", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=20, Offset=198)]
        public string Arbgb {
            get {
                return this._Arbgb;
            }
            set {
                this._Arbgb = value;
            }
        }
        
        /// <summary>
        /// MSGNR is declared CHAR, not NUM, with Length 3, so text with leading zeros keeps them
        /// exactly as a string.
        /// </summary>
        [RfcField(AbapName="MSGNR", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=3, Offset=218)]
        [System.Xml.Serialization.XmlElementAttribute("MSGNR")]
        public string Msgnr {
            get {
                return this._Msgnr;
            }
            set {
                this._Msgnr = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NOINHERIT")]
        [RfcField(AbapName="NOINHERIT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Offset=221)]
        public string Noinherit {
            get {
                return this._Noinherit;
            }
            set {
                this._Noinherit = value;
            }
        }
        
        /// <summary>
        /// This is the last field: 222 + 2 = 224, the structure Length. A new field would start at
        /// 224 and raise that Length.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CARDLEFT")]
        [RfcField(AbapName="CARDLEFT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=2, Offset=222)]
        public string Cardleft {
            get {
                return this._Cardleft;
            }
            set {
                this._Cardleft = value;
            }
        }
    }
}
