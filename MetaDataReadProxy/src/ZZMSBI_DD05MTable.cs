/*
 * A typed collection of ZZMSBI_DD05M rows on top of SAPTable. Each member delegates to the
 * inherited List, narrowing its parameter or result to ZZMSBI_DD05M. GetElementType and
 * CreateNewRow let code holding only a SAPTable learn or create the row type without knowing this
 * class.
 */
namespace MetaDataReadProxy {
    using SAP.Connector;
    using System;
    
    
    public class ZZMSBI_DD05MTable : SAPTable {
        
        public static System.Type GetElementType() {
            return typeof(ZZMSBI_DD05M);
        }
        
        public override object CreateNewRow() {
            return new ZZMSBI_DD05M();
        }
        
        public ZZMSBI_DD05M this[int index] {
            get {
                return ((ZZMSBI_DD05M)(this.List[index]));
            }
            set {
                this.List[index] = value;
            }
        }
        
        /// <summary>
        /// Returns the position the row was placed at, as IList.Add defines it. A rejected add
        /// raises rather than returning a sentinel.
        /// </summary>
        public int Add(ZZMSBI_DD05M value) {
            return this.List.Add(value);
        }
        
        public void Insert(int index, ZZMSBI_DD05M value) {
            this.List.Insert(index, value);
        }
        
        public int IndexOf(ZZMSBI_DD05M value) {
            return this.List.IndexOf(value);
        }
        
        public bool Contains(ZZMSBI_DD05M value) {
            return this.List.Contains(value);
        }
        
        public void Remove(ZZMSBI_DD05M value) {
            this.List.Remove(value);
        }
        
        public void CopyTo(ZZMSBI_DD05M[] array, int index) {
            ((System.Collections.ICollection)(this.List)).CopyTo(array, index);
        }
    }
}
