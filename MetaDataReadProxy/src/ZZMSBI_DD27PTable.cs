/*
 * Holds ZZMSBI_DD27P rows in the List inherited from SAPTable. The typed indexer, Add, Insert,
 * IndexOf, Contains, Remove and CopyTo just forward to that List. GetElementType and CreateNewRow
 * expose the row type to code that works only through SAPTable.
 */
namespace MetaDataReadProxy {
    using SAP.Connector;
    using System;
    
    
    public class ZZMSBI_DD27PTable : SAPTable {
        
        public static System.Type GetElementType() {
            return typeof(ZZMSBI_DD27P);
        }
        
        public override object CreateNewRow() {
            return new ZZMSBI_DD27P();
        }
        
        public ZZMSBI_DD27P this[int index] {
            get {
                return ((ZZMSBI_DD27P)(this.List[index]));
            }
            set {
                this.List[index] = value;
            }
        }
        
        public int Add(ZZMSBI_DD27P value) {
            return this.List.Add(value);
        }
        
        public void Insert(int index, ZZMSBI_DD27P value) {
            this.List.Insert(index, value);
        }
        
        public int IndexOf(ZZMSBI_DD27P value) {
            return this.List.IndexOf(value);
        }
        
        public bool Contains(ZZMSBI_DD27P value) {
            return this.List.Contains(value);
        }
        
        public void Remove(ZZMSBI_DD27P value) {
            this.List.Remove(value);
        }
        
        /// <summary>
        /// As ICollection.CopyTo requires, the array must have room for every row from index
        /// onward. If it is too short, the call throws and copies no partial result.
        /// </summary>
        public void CopyTo(ZZMSBI_DD27P[] array, int index) {
            ((System.Collections.ICollection)(this.List)).CopyTo(array, index);
        }
    }
}
