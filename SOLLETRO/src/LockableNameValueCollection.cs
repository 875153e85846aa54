/*
 * Adds two things to NameValueCollection: a way to make an instance read-only once it is filled,
 * and a key test that ignores case. The constructors only pass their arguments to the base ones.
 */
using System;
using System.Collections.Specialized;
using System.Collections;
using System.Runtime.Serialization;

namespace SOLLETRO
{
    public class LockableNameValueCollection : NameValueCollection
    {
        public void Lock() {
            // IsReadOnly is the protected NameObjectCollectionBase flag; once it is set, changes
            // throw NotSupportedException. Nothing here sets it back.
            IsReadOnly = true;
        }

        public virtual bool Contains(string name) {
            foreach (string key in this.Keys) {
                // This is a linear scan with a case-insensitive compare, whatever comparer the
                // collection was built with. A null name matches a null key.
                if (String.Compare(key, name, true) == 0) {
                    return true;
                }
            }
            return false;
        }

        protected LockableNameValueCollection(SerializationInfo info, StreamingContext context)
            : base(info, context){
        }
        public LockableNameValueCollection()
            : base(){
        }
        public LockableNameValueCollection(IEqualityComparer equalityComparer)
            : base(equalityComparer){
        }
        public LockableNameValueCollection(int capacity, NameValueCollection col)
            : base(capacity, col){
        }
        public LockableNameValueCollection(int capacity, IEqualityComparer equalityComparer)
            : base(capacity, equalityComparer){
        }
        public LockableNameValueCollection(int capacity)
            : base(capacity){
        }
        public LockableNameValueCollection(NameValueCollection col)
            : base(col){
        }
    }
}
