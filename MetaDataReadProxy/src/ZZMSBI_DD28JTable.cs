/*
 * Wraps ZZMSBI_DD28J rows in a SAPTable. Typed members forward straight to the inherited List, so
 * ordering, lookup and removal follow that list's behaviour. GetElementType reports the row type,
 * and CreateNewRow returns a fresh blank row for code that holds only a SAPTable reference.
 */
namespace MetaDataReadProxy {
    using SAP.Connector;
    using System;
    
    
    public class ZZMSBI_DD28JTable : SAPTable {
        
        public static System.Type GetElementType() {
            return typeof(ZZMSBI_DD28J);
        }
        
        public override object CreateNewRow() {
            return new ZZMSBI_DD28J();
        }
        
        public ZZMSBI_DD28J this[int index] {
            get {
                return ((ZZMSBI_DD28J)(this.List[index]));
            }
            set {
                this.List[index] = value;
            }
        }
        
        public int Add(ZZMSBI_DD28J value) {
            return this.List.Add(value);
        }
        
        public void Insert(int index, ZZMSBI_DD28J value) {
            this.List.Insert(index, value);
        }
        
        /// <summary>
        /// Returns -1 when the row is not in the table, per the IList.IndexOf contract, so check
        /// for it before using the result as an index.
        /// </summary>
        public int IndexOf(ZZMSBI_DD28J value) {
            return this.List.IndexOf(value);
        }
        
        public bool Contains(ZZMSBI_DD28J value) {
            return this.List.Contains(value);
        }
        
        public void Remove(ZZMSBI_DD28J value) {
            this.List.Remove(value);
        }
        
        public void CopyTo(ZZMSBI_DD28J[] array, int index) {
            ((System.Collections.ICollection)(this.List)).CopyTo(array, index);
        }
    }
}
