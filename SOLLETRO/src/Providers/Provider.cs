/*
 * Defines an abstract provider base whose overrides all pass straight through to ProviderBase, so
 * subclasses inherit its naming, description and initialization behaviour unchanged.
 */
namespace SOLLETRO.Providers {
    using System.Collections.Specialized;
    using System.Configuration.Provider;
    using System.Runtime.CompilerServices;
    public abstract class Provider : ProviderBase {
        public override string Description {
            get {
                return base.Description;
            }
        }

        public override string Name {
            get {
                return base.Name;
            }
        }

        /// <summary>
        /// ProviderBase throws on a null or empty name and on a second call for the same instance.
        /// </summary>
        public override void Initialize(string name, NameValueCollection config) {
            base.Initialize(name, config);
        }

        protected Provider() {
        }
    }
}
