/*
 * Maps the fixed-width ABAP structure ZFMATTRIBUTES onto a .NET object for the SAP connector, and
 * lets XmlSerializer write the same data under the ABAP names. Each string property is tied by an
 * RfcField attribute to a byte range, and the ranges run back to back from offset 0. The last
 * range is SECU, at 351 with Length 8, and it ends exactly at the declared Length of 359.
 * Accessors only pass values to and from the private backing fields.
 */
namespace MetaDataReadProxy {
    using SAP.Connector;
    
    
    /// <summary>
    /// Length 359 must equal the sum of all field lengths. Adding, widening or reordering a field
    /// changes the Offset of every field after it and this total. For example, widening PNAME from
    /// 40 to 41 moves RELEASED to 71 and the total to 360.
    /// </summary>
    [RfcStructure(AbapName="ZFMATTRIBUTES", Length=359)]
    public class ZFMATTRIBUTES : SAPStructure {
        /// <summary>
        /// The backing fields are null on a new instance, because no constructor here fills them
        /// with blanks.
        /// </summary>
        private string _Funcname;
        
        private string _Pname;
        
        private string _Released;
        
        private string _Freedate;
        
        private string _Fmode;
        
        private string _Stext;
        
        private string _Cnam;
        
        private string _Cdat;
        
        private string _Area;
        
        private string _Areat;
        
        private string _Active;
        
        private string _Devclass;
        
        private string _Ctext;
        
        private string _Component;
        
        private string _Secu;
        
        /// <summary>
        /// The XmlElement names repeat the ABAP names, so serialized XML uses FUNCNAME rather than
        /// Funcname. Offset 0 with Length 30 covers characters 0 to 29.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("FUNCNAME")]
        [RfcField(AbapName="FUNCNAME", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=0)]
        public string Funcname {
            get {
                return this._Funcname;
            }
            set {
                // The setter stores any string, including null or one longer than 30 characters.
                // The RfcField Length is not enforced here.
                this._Funcname = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PNAME")]
        [RfcField(AbapName="PNAME", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=40, Offset=30)]
        public string Pname {
            get {
                return this._Pname;
            }
            set {
                this._Pname = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("RELEASED")]
        [RfcField(AbapName="RELEASED", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Offset=70)]
        public string Released {
            get {
                return this._Released;
            }
            set {
                this._Released = value;
            }
        }
        
        /// <summary>
        /// Although the field is RFCTYPE_DATE, it is exposed as a string of Length 8, so callers
        /// parse and format the date themselves instead of getting a DateTime.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("FREEDATE")]
        [RfcField(AbapName="FREEDATE", RfcType=RFCTYPE.RFCTYPE_DATE, Length=8, Offset=71)]
        public string Freedate {
            get {
                return this._Freedate;
            }
            set {
                this._Freedate = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FMODE")]
        [RfcField(AbapName="FMODE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Offset=79)]
        public string Fmode {
            get {
                return this._Fmode;
            }
            set {
                this._Fmode = value;
            }
        }
        
        /// <summary>
        /// The 74 characters from offset 80 end at 154, which is where CNAM starts.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("STEXT")]
        [RfcField(AbapName="STEXT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=74, Offset=80)]
        public string Stext {
            get {
                return this._Stext;
            }
            set {
                this._Stext = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CNAM")]
        [RfcField(AbapName="CNAM", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=12, Offset=154)]
        public string Cnam {
            get {
                return this._Cnam;
            }
            set {
                this._Cnam = value;
            }
        }
        
        /// <summary>
        /// Like FREEDATE, this 8-character date field is held as plain text.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CDAT")]
        [RfcField(AbapName="CDAT", RfcType=RFCTYPE.RFCTYPE_DATE, Length=8, Offset=166)]
        public string Cdat {
            get {
                return this._Cdat;
            }
            set {
                this._Cdat = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AREA")]
        [RfcField(AbapName="AREA", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=26, Offset=174)]
        public string Area {
            get {
                return this._Area;
            }
            set {
                this._Area = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AREAT")]
        [RfcField(AbapName="AREAT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=40, Offset=200)]
        public string Areat {
            get {
                return this._Areat;
            }
            set {
                this._Areat = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ACTIVE")]
        [RfcField(AbapName="ACTIVE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Offset=240)]
        public string Active {
            get {
                return this._Active;
            }
            set {
                this._Active = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DEVCLASS")]
        [RfcField(AbapName="DEVCLASS", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=241)]
        public string Devclass {
            get {
                return this._Devclass;
            }
            set {
                this._Devclass = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CTEXT")]
        [RfcField(AbapName="CTEXT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=60, Offset=271)]
        public string Ctext {
            get {
                return this._Ctext;
            }
            set {
                this._Ctext = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("COMPONENT")]
        [RfcField(AbapName="COMPONENT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=20, Offset=331)]
        public string Component {
            get {
                return this._Component;
            }
            set {
                this._Component = value;
            }
        }
        
        /// <summary>
        /// This is the last field: 351 + 8 = 359, the structure Length. Any field added after it
        /// would start at 359 and raise that Length.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("SECU")]
        [RfcField(AbapName="SECU", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=8, Offset=351)]
        public string Secu {
            get {
                return this._Secu;
            }
            set {
                this._Secu = value;
            }
        }
    }
}
