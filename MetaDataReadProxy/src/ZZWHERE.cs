/*
 * Maps the 546-byte ABAP structure ZZWHERE to six string properties: FIELD, SIGN, OPTION, LOW,
 * HIGH and OPERATOR. RfcField lays them out back to back, and XML uses the same names. LOW and
 * HIGH take 255 characters each, 510 of the 546. Values pass through as given; nothing here checks
 * SIGN or OPTION against any set.
 */
namespace MetaDataReadProxy {
    using SAP.Connector;
    
    
    /// <summary>
    /// 546 = 30 + 1 + 2 + 255 + 255 + 3. Widening LOW shifts HIGH, OPERATOR and this Length.
    /// </summary>
    [RfcStructure(AbapName="ZZWHERE", Length=546)]
    public class ZZWHERE : SAPStructure {
        
        private string _Field;
        
        private string _Sign;
        
        private string _Option;
        
        private string _Low;
        
        private string _High;
        
        private string _Operator;
        
        [System.Xml.Serialization.XmlElementAttribute("FIELD")]
        [RfcField(AbapName="FIELD", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Offset=0)]
        public string Field {
            get {
                return this._Field;
            }
            set {
                this._Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SIGN")]
        [RfcField(AbapName="SIGN", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Offset=30)]
        public string Sign {
            get {
                return this._Sign;
            }
            set {
                this._Sign = value;
            }
        }
        
        [RfcField(AbapName="OPTION", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=2, Offset=31)]
        [System.Xml.Serialization.XmlElementAttribute("OPTION")]
        public string Option {
            get {
                return this._Option;
            }
            set {
                this._Option = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("LOW")]
        [RfcField(AbapName="LOW", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=255, Offset=33)]
        public string Low {
            get {
                return this._Low;
            }
            set {
                this._Low = value;
            }
        }
        
        /// <summary>
        /// HIGH starts at 288, which is LOW's 33 + 255, and ends at 542, so OPERATOR sits at 543.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("HIGH")]
        [RfcField(AbapName="HIGH", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=255, Offset=288)]
        public string High {
            get {
                return this._High;
            }
            set {
                this._High = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OPERATOR")]
        [RfcField(AbapName="OPERATOR", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=3, Offset=543)]
        public string Operator {
            get {
                return this._Operator;
            }
            set {
                this._Operator = value;
            }
        }
    }
}
