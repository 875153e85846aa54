/*
 * Holds one parameter record that is passed through the SAP .NET Connector as a single fixed-width
 * character record. The [RfcStructure] and [RfcField] attributes tell the connector where each
 * value sits in that record. The [XmlElement] attributes give the same values their ABAP names
 * when the object goes through XmlSerializer. Each property only reads or writes its own private
 * string, with no conversion, trimming or length check, and no property depends on another. The
 * fields lie end to end, so each Offset equals the previous Offset plus its Length.
 */
namespace MetaDataReadProxy {
    using SAP.Connector;
    
    
    /// <summary>
    /// One parameter of a function module; ISSTRUCTURE ends at 117 + 1 = 118, matching Length.
    /// </summary>
    [RfcStructure(AbapName="ZFMPARAMETERS", Length=118)]
    public class ZFMPARAMETERS : SAPStructure {
        
        /// <summary>
        /// Each backing field starts as null, so a getter read before any assignment returns null
        /// rather than an empty string.
        /// </summary>
        private string _Funcname;
        
        private string _Parameter;
        
        private string _Paramtype;
        
        private string _Structure;
        
        private string _Defaultval;
        
        private string _Optional;
        
        private string _Pposition;
        
        private string _Isstructure;
        
        [RfcField(AbapName="FUNCNAME", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=0)]
        [System.Xml.Serialization.XmlElementAttribute("FUNCNAME")]
        public string Funcname {
            get {
                return this._Funcname;
            }
            set {
                // The setter stores the value unchanged and does not check that it fits the
                // 30-character slice, so keeping to that width is the caller's job.
                this._Funcname = value;
            }
        }
        
        /// <summary>
        /// Parameter starts at 30 because Funcname fills offsets 0 to 29. Widening either
        /// 30-character field means shifting every later Offset and the structure Length by the
        /// same amount.
        /// </summary>
        [RfcField(AbapName="PARAMETER", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=30)]
        [System.Xml.Serialization.XmlElementAttribute("PARAMETER")]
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
        
        [RfcField(AbapName="STRUCTURE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=61)]
        [System.Xml.Serialization.XmlElementAttribute("STRUCTURE")]
        public string Structure {
            get {
                return this._Structure;
            }
            set {
                this._Structure = value;
            }
        }
        
        /// <summary>
        /// Defaultval is 21 characters wide. It starts at 91 (Structure's 61 + 30) and runs to 111,
        /// which leaves 112 for the one-character Optional.
        /// </summary>
        [RfcField(AbapName="DEFAULTVAL", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=21, Offset=91)]
        [System.Xml.Serialization.XmlElementAttribute("DEFAULTVAL")]
        public string Defaultval {
            get {
                return this._Defaultval;
            }
            set {
                this._Defaultval = value;
            }
        }
        
        [RfcField(AbapName="OPTIONAL", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Offset=112)]
        [System.Xml.Serialization.XmlElementAttribute("OPTIONAL")]
        public string Optional {
            get {
                return this._Optional;
            }
            set {
                this._Optional = value;
            }
        }
        
        /// <summary>
        /// Pposition is numeric text (RFCTYPE_NUM) of 4 characters but is held as a string, so a
        /// caller that needs a number must parse it. Its offset of 113 is Optional's 112 + 1.
        /// </summary>
        [RfcField(AbapName="PPOSITION", RfcType=RFCTYPE.RFCTYPE_NUM, Length=4, Offset=113)]
        [System.Xml.Serialization.XmlElementAttribute("PPOSITION")]
        public string Pposition {
            get {
                return this._Pposition;
            }
            set {
                this._Pposition = value;
            }
        }
        
        [RfcField(AbapName="ISSTRUCTURE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Offset=117)]
        [System.Xml.Serialization.XmlElementAttribute("ISSTRUCTURE")]
        public string Isstructure {
            get {
                return this._Isstructure;
            }
            set {
                this._Isstructure = value;
            }
        }
    }
}
