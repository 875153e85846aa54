/*
 * A typed collection of ZZWHERE rows built on SAPTable. Each member forwards to the inherited List
 * and only adds the cast or typed parameter. GetElementType and CreateNewRow give code holding a
 * plain SAPTable the row type and a fresh blank row.
 */
namespace MetaDataReadProxy {
    using SAP.Connector;
    using System;
    
    
    public class ZZWHERETable : SAPTable {
        
        public static System.Type GetElementType() {
            return typeof(ZZWHERE);
        }
        
        public override object CreateNewRow() {
            return new ZZWHERE();
        }
        
        public ZZWHERE this[int index] {
            get {
                return ((ZZWHERE)(this.List[index]));
            }
            set {
                this.List[index] = value;
            }
        }
        
        public int Add(ZZWHERE value) {
            // Returns the index where the row landed, as IList.Add defines it. Rows keep the order
            // in which they are added or inserted.
            return this.List.Add(value);
        }
        
        public void Insert(int index, ZZWHERE value) {
            this.List.Insert(index, value);
        }
        
        public int IndexOf(ZZWHERE value) {
            return this.List.IndexOf(value);
        }
        
        public bool Contains(ZZWHERE value) {
            return this.List.Contains(value);
        }
        
        public void Remove(ZZWHERE value) {
            this.List.Remove(value);
        }
        
        public void CopyTo(ZZWHERE[] array, int index) {
            ((System.Collections.ICollection)(this.List)).CopyTo(array, index);
        }
    }
}
