/*
 * A typed collection of ZZDATATABLE rows built on SAPTable. Every member forwards to the inherited
 * List and adds only a cast or a typed parameter. GetElementType and the CreateNewRow override
 * tell code that sees only SAPTable which row type the table holds.
 */
namespace MetaDataReadProxy {
    using SAP.Connector;
    using System;
    
    
    public class ZZDATATABLETable : SAPTable {
        
        public static System.Type GetElementType() {
            return typeof(ZZDATATABLE);
        }
        
        public override object CreateNewRow() {
            return new ZZDATATABLE();
        }
        
        public ZZDATATABLE this[int index] {
            get {
                // The cast throws InvalidCastException if List holds an object of another type. A
                // null entry comes back as null.
                return ((ZZDATATABLE)(this.List[index]));
            }
            set {
                this.List[index] = value;
            }
        }
        
        public int Add(ZZDATATABLE value) {
            return this.List.Add(value);
        }
        
        public void Insert(int index, ZZDATATABLE value) {
            this.List.Insert(index, value);
        }
        
        public int IndexOf(ZZDATATABLE value) {
            return this.List.IndexOf(value);
        }
        
        public bool Contains(ZZDATATABLE value) {
            return this.List.Contains(value);
        }
        
        public void Remove(ZZDATATABLE value) {
            this.List.Remove(value);
        }
        
        public void CopyTo(ZZDATATABLE[] array, int index) {
            ((System.Collections.ICollection)(this.List)).CopyTo(array, index);
        }
    }
}
