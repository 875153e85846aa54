/*
 * Carries one message record through the SAP .NET Connector as three character fields at fixed
 * offsets. Each property simply passes through to its own private string. The [XmlElement] names
 * repeat the ABAP names so that XmlSerializer can write and read the same object.
 */
namespace MetaDataReadProxy {
    using SAP.Connector;
    
    
    /// <summary>
    /// One return message: its type (E for an error), number and text; MESSAGE ends at 4 + 220 = 224,
    /// matching Length.
    /// </summary>
    [RfcStructure(AbapName="ZZBIRETURN", Length=224)]
    public class ZZBIRETURN : SAPStructure {
        
        private string _Type;
        
        private string _Msgnr;
        
        private string _Message;
        
        [RfcField(AbapName="TYPE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Offset=0)]
        [System.Xml.Serialization.XmlElementAttribute("TYPE")]
        public string Type {
            get {
                return this._Type;
            }
            set {
                this._Type = value;
            }
        }
        
        /// <summary>
        /// Msgnr is plain character data, not numeric text, so it is kept exactly as delivered. It
        /// is 3 wide and starts at offset 1, directly after the one-character Type.
        /// </summary>
        [RfcField(AbapName="MSGNR", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=3, Offset=1)]
        [System.Xml.Serialization.XmlElementAttribute("MSGNR")]
        public string Msgnr {
            get {
                return this._Msgnr;
            }
            set {
                this._Msgnr = value;
            }
        }
        
        /// <summary>
        /// Message takes all the remaining 220 characters. The setter does not limit the length, so
        /// longer text is the caller's responsibility.
        /// </summary>
        [RfcField(AbapName="MESSAGE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=220, Offset=4)]
        [System.Xml.Serialization.XmlElementAttribute("MESSAGE")]
        public string Message {
            get {
                return this._Message;
            }
            set {
                this._Message = value;
            }
        }
    }
}
