using System;
using System.Xml;
using System.Configuration;

namespace SOLLETRO.Configuration
{
    /// <summary>
    /// Reads a config section whose child elements each carry exactly one attribute, "value", and
    /// returns a locked AnyItemCollection of them.
    /// </summary>
    public class AnyItemConfigurationHandler : IConfigurationSectionHandler
    {
        object IConfigurationSectionHandler.Create(object parent, object configContext, XmlNode section)
        {
            //creating and populating our returned collection object, note that we do have a possibility of an empty configuration object. Take it into account!
            AnyItemCollection items;
            if (null == parent)
            {
                items = new AnyItemCollection();
            }
            else
            {
                // A child section gets its own copy of the parent's items, so the parent's locked
                // collection is never changed.
                items = new AnyItemCollection((AnyItemCollection)parent);
            }
            // for each xml element with a 'value' attribute create an AnyItem object and skip
            // the other nodes (e.g comments and so on)
            foreach (XmlNode node in section.ChildNodes)
            {
                if (node.NodeType == XmlNodeType.Element)
                {
                    // More than one attribute is rejected before the "value" check, so an element
                    // with "value" plus anything else still fails.
                    if (node.Attributes.Count > 1)
                    {
                        //对于配置的问题返回一个错误
                        throw new ConfigurationErrorsException(SR.GetString("ERROR_CONFIG_NODE", node.Name), node);
                    }
                    if (node.Attributes["value"] == null)
                    {
                        throw new ConfigurationErrorsException(SR.GetString("ERROR_NO_NECESSARY_ATTRIBUTE", node.Name, "value"), node);
                    }

                    // A value of only whitespace counts as empty and fails the section.
                    if (node.Attributes["value"].Value.Trim() == "")
                    {
                        throw new ConfigurationErrorsException("attribute 'value' can't be Empty", node);
                    }
                    items.Add(new AnyItem(node.Name, node));
                }
            }

            // Locking last means every item is added before the collection becomes read-only.
            items.Lock(); // locking the collection against changes
            return items;
        }
    }
}
