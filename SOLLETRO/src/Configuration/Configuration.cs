/*
 * Loads a configuration section of named plugin entries and turns those entries into live objects.
 * The static constructor of PluginConfiguration loads the section once as an AnyItemCollection of
 * AnyItem entries, and each entry keeps its XML node. PluginCompomentFactory<T> resolves an
 * entry's value attribute to a type, creates an instance and initializes it when it is a Provider.
 * Variant is a separate late-bound wrapper: it creates objects by ProgID, by type name or from an
 * existing instance, reads, writes and invokes their members by name, and releases COM objects on
 * Dispose.
 */
using System;
using System.Configuration;
using System.Xml;
using System.Collections;
using System.Collections.Specialized;
using System.Web;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Reflection.Emit;

namespace SOLLETRO.Configuration
{
    /// <summary>
    /// Ordered store of AnyItem entries keyed by name; the base class keeps both a hash lookup and
    /// insertion order, so items can be reached by name or by position.
    /// </summary>
    public class AnyItemCollection : NameObjectCollectionBase
    {
        public AnyItemCollection()
        {
        }

        /// <summary>
        /// Copies entries by position into a new collection that is not locked; the AnyItem objects
        /// are shared with the source, not cloned.
        /// </summary>
        public AnyItemCollection(AnyItemCollection collection)
        {
            for (int i = 0; i < collection.Count; i++)
            {
                Add(collection[i]);
            }
        }

        /// <summary>
        /// BaseSet replaces an existing entry with the same name in place, so a duplicate name
        /// keeps the first position but holds the last item.
        /// </summary>
        internal void Add(AnyItem item)
        {
            BaseSet(item.Name, item);
        }

        /// <summary>
        /// Once read-only, any further Add fails in the base class, so all entries must be added
        /// before locking.
        /// </summary>
        internal void Lock()
        {
            IsReadOnly = true;
        }

        /// <summary>
        /// Returns null when no entry has that name.
        /// </summary>
        public AnyItem this[string name]
        {
            get
            {
                return (AnyItem)BaseGet(name);
            }
        }

        public AnyItem this[int index]
        {
            get
            {
                return (AnyItem)BaseGet(index);
            }
        }

        /// <summary>
        /// Overridden so that foreach yields AnyItem values; the base enumerator would yield the
        /// name strings.
        /// </summary>
        public override IEnumerator GetEnumerator()
        {
            return new AnyItemCollectionEnumerator(this);
        }

        /// <summary>
        /// Walks by index and rereads Count on every MoveNext with no version check, so entries
        /// added during enumeration are visited and no modification error is raised.
        /// </summary>
        internal class AnyItemCollectionEnumerator : System.Collections.IEnumerator
        {
            AnyItemCollection _col;
            int _enumIndex;

            public AnyItemCollectionEnumerator(AnyItemCollection col)
            {
                _col = col;
                // Starts before the first element; reading Current before MoveNext asks for index
                // -1 and fails.
                _enumIndex = -1;
            }

            object IEnumerator.Current
            {
                get
                {
                    return _col[_enumIndex];
                }
            }
            
            bool IEnumerator.MoveNext()
            {
                // Example: with Count 2 the index moves from -1 to 0 to 1, then the third call
                // finds 2 > 2 false and stops without moving.
                if (_col.Count > _enumIndex + 1)
                {
                    _enumIndex++;
                    return true;
                }
                return false;
            }

            void IEnumerator.Reset()
            {
                _enumIndex = -1;
            }
        }

    }

    /// <summary>
    /// One configured entry: the name it is registered under plus the XML node it came from, kept
    /// so that errors can point at the source.
    /// </summary>
    public class AnyItem
    {
        public XmlNode SourceNode
        {
            get { return _node; }
        }

        private string _name;
        private XmlNode _node;

        public string Name
        {
            get { return _name; }
        }

        /// <summary>
        /// Read from the node's value attribute on each access; a node without that attribute makes
        /// this throw NullReferenceException.
        /// </summary>
        public string Value
        {
            get { return _node.Attributes["value"].Value; }
        }

        internal AnyItem(string name, XmlNode node)
        {
            _name = name;
            _node = node;
        }
    }

}





namespace SOLLETRO
{
    public class PluginCompomentFactory<T>
    {
        PluginCompomentFactory()
        {
        }

        /// <summary>
        /// Throws ConfigurationErrorsException tied to the entry's XML node both when the name does
        /// not resolve and when the object is not a T.
        /// </summary>
        public T CreateComponent(Configuration.AnyItem configItem)
        {
            // With throwOnError false an unresolvable name returns null instead of throwing; the
            // value must be a form Type.GetType accepts, assembly-qualified for types outside the
            // calling assembly and mscorlib.
            Type type = Type.GetType(configItem.Value, false);
            if (type == null)
            {
                throw new System.Configuration.ConfigurationErrorsException(
                                        SR.GetString("INVALID_Config_Type", configItem.Value, typeof(T).FullName),
                                        configItem.SourceNode);
            }
            // Needs a public parameterless constructor; the object is created before the type
            // check, so a type that is not a T still runs its constructor.
            object obj = Activator.CreateInstance(type);
            if (!(obj is T))
            {
                throw new System.Configuration.ConfigurationErrorsException(
                                        SR.GetString("INVALID_Config_Type", configItem.Value, typeof(T).FullName),
                                        configItem.SourceNode);
            }

            // A Provider gets the entry name both as its name and as the only key, Name, in its
            // settings; other components receive no initialization here.
            if (obj is Providers.Provider)
            {
                NameValueCollection formatConfigs = new NameValueCollection();
                formatConfigs.Add("Name", configItem.Name);
                ((Providers.Provider)obj).Initialize(configItem.Name, formatConfigs);
            }
            return (T)obj;
        }

        /// <summary>
        /// Each closed generic type gets its own instance, because static fields exist per
        /// constructed type.
        /// </summary>
        public static readonly PluginCompomentFactory<T> Instance = new PluginCompomentFactory<T>();
    }

}

namespace SOLLETRO.Configuration
{
    public static class PluginConfiguration
    {
        static readonly string sectionName;

        static PluginConfiguration()
        {
            // ASP.NET sets ".appId" on its AppDomain (HttpRuntime.AppDomainId reads it); under Mono,
            // touching HttpRuntime outside ASP.NET swaps the application's config for the web one.
            if (!string.IsNullOrEmpty(AppDomain.CurrentDomain.GetData(".appId") as string))
                sectionName = "solletro.web/plugin";
            else
                sectionName = "solletro/plugin";

            // The section handler must return an AnyItemCollection; a missing section or any other
            // result becomes null and throws, which surfaces as TypeInitializationException on
            // every access to this class.
            s_values = ConfigurationManager.GetSection(sectionName) as AnyItemCollection;
            if (s_values == null)
                throw new ConfigurationErrorsException(SR.GetString("Miss_Configuration_Section", sectionName));
        }

        /// <summary>
        /// Builds the error without throwing it, naming the path sectionName/name under whichever
        /// section was chosen.
        /// </summary>
        public static ConfigurationErrorsException GetMissingPluginConfigSectionException(string name)
        {
            return new ConfigurationErrorsException(SR.GetString("Miss_Configuration_Section", sectionName + "/" + name));
        }

        /// <summary>
        /// 多语言加载组件
        /// </summary>
        public static AnyItem MultiLanguageProvider
        {
            // Null when the section has no MultiLanguageProvider entry.
            get { return s_values["MultiLanguageProvider"]; }
        }


        private static AnyItemCollection s_values;

        /// <summary>
        /// 根据ddnp.config提供的
        /// <plugin>
        /// <add name="PluginName" value="{Assembly},{class}"/>
        ///</plugin>信息生成的值集合
        /// </summary>
        public static AnyItemCollection Items
        {
            get { return s_values;  }
        }
    }
}

namespace SOLLETRO
{
    /// <summary>
    /// Late-bound handle over an object and the Type used to reach its members; the COM flag
    /// decides how properties are set and whether release is allowed.
    /// </summary>
    public class Variant : IDisposable
    {
        object _obj;
        Type _objType;
        bool _isComObj = false;

        private Variant()
        { }

        public object VariantObj
        {
            get { return _obj; }
        }

        /// <summary>
        /// Type.GetTypeFromProgID returns null for an unknown ProgID, which makes the
        /// CreateInstance call throw.
        /// </summary>
        public static Variant CreateComInstance(string progID)
        {
            Variant variant = new Variant();
            variant._objType = Type.GetTypeFromProgID(progID);
            variant._obj = Activator.CreateInstance(variant._objType);
            variant._isComObj = variant._objType.IsCOMObject;
            return variant;
        }

        /// <summary>
        /// Leaves _isComObj false, so the result takes the reflection path in SetPropertyValue and
        /// ReleaseComObject throws for it.
        /// </summary>
        public static Variant CreateInstance(string objectTypeName)
        {
            Variant variant = new Variant();
            variant._objType = Type.GetType(objectTypeName);
            variant._obj = Activator.CreateInstance(variant._objType);
            return variant;
        }

        public static Variant CreateInstance(object obj)
        {
            Variant variant = new Variant();
            variant._objType = obj.GetType();
            variant._obj = obj;
            variant._isComObj = variant._objType.IsCOMObject;
            return variant;
        }

        /// <summary>
        /// Returns the reference count that Marshal.ReleaseComObject reports; wrappers of objects
        /// that are not COM get InvalidComObjectException.
        /// </summary>
        public int ReleaseComObject()
        {
            if (_isComObj)
                return Marshal.ReleaseComObject(_obj);
            else
                throw new InvalidComObjectException(SR.GetString("obj_isnt_com_Object"));
        }

        public object InvokeMethod(string methodName, params object[] parameters)
        {
            return _objType.InvokeMember(methodName, BindingFlags.InvokeMethod, null, _obj, parameters);
        }

        public object GetPropertyValue(string propertyName, params object[] parameters)
        {
            return _objType.InvokeMember(propertyName, BindingFlags.GetProperty, null, _obj, parameters);
        }

        public void SetPropertyValue(string propertyName, object value, params object[] parameters)
        {
            // DBNull and empty strings both become null before setting, so a string property given
            // "" ends up null.
            if (value is System.DBNull)
                value = null;
            if (value is string && ((string)value).Length == 0)
                value = null;

            // COM path: the value goes first in the argument array and index arguments follow; for
            // example, parameters {3} and value 5 give args {5, 3}.
            if (_isComObj)
            {
                object[] args = new object[parameters.Length + 1];
                Array.Copy(parameters, 0, args, 1, parameters.Length);
                args[0] = value;
                _objType.InvokeMember(propertyName, BindingFlags.SetProperty, null, _obj, args);
            }
            else
            {
                PropertyInfo prop = _objType.GetProperty(propertyName);

                if (prop != null)
                {
                    if (prop.CanWrite)
                    {
                        try
                        {
                            // Null passes through unchanged and properties typed as interfaces get
                            // the value as is; all others are converted to the property type with
                            // Nullable unwrapped, so "42" set on an int? property becomes
                            // ChangeType("42", typeof(int)) = 42.
                            prop.SetValue(
                                _obj, value == null ? null : prop.PropertyType.IsInterface ? value : Convert.ChangeType(value, Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType), parameters);

                        }
                        catch (Exception ex)
                        {
                            // Reflection wraps setter exceptions in TargetInvocationException, so
                            // the inner message is preferred; the error names the property, its
                            // type and the value's type.
                            throw new InvalidComObjectException(
                                SR.GetString("When_Set_Property_Error", prop.Name, prop.PropertyType.FullName,
                                              value == null ? "null" : value.GetType().FullName,
                                              ex.InnerException == null ? ex.Message : ex.InnerException.Message), ex);
                        }
                    }
                    else
                    {
                        throw new InvalidOperationException(SR.GetString("Property_Cant_be_Setted_Value", prop.PropertyType.ToString()));
                    }
                }
                else
                {
                    throw new InvalidOperationException(SR.GetString("Property_undefined", propertyName, _obj.GetType().FullName));
                }
            }
        }

        /// <summary>
        /// Reads and writes go through the same paths as GetPropertyValue and SetPropertyValue,
        /// with parameters used as index arguments.
        /// </summary>
        public object this[string propertyName, params object[] parameters]
        {
            get
            {
                return GetPropertyValue(propertyName, parameters);
            }
            set
            {
                SetPropertyValue(propertyName, value, parameters);
            }
        }

        #region IDisposable Members

        /// <summary>
        /// Releases only COM objects; for managed objects disposal does nothing.
        /// </summary>
        void IDisposable.Dispose()
        {
            if (_isComObj)
                Marshal.ReleaseComObject(_obj);
        }

        #endregion
    }

}
