/*
 * Wraps a single 1024-character CHAR field, RECORD, as the whole ABAP structure ZZDATATABLE, so
 * the structure Length equals that field's Length. The class gives RECORD no inner layout.
 */
namespace MetaDataReadProxy {
    using SAP.Connector;
    
    
    [RfcStructure(AbapName="ZZDATATABLE", Length=1024)]
    public class ZZDATATABLE : SAPStructure {
        private string _Record;
        
        [RfcField(AbapName="RECORD", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1024, Offset=0)]
        [System.Xml.Serialization.XmlElementAttribute("RECORD")]
        public string Record {
            get {
                return this._Record;
            }
            set {
                this._Record = value;
            }
        }
    }
}
