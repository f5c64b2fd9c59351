/*
 * Holds one firewall rule's optional action and three lists of references to other firewall rules:
 * egress, ingress and general matching. Action is optional and guarded by HasAction. Each list is
 * created on first access with this object as parent, so callers never get a null list. The same
 * data passes through three paths that must stay in step: by-name access, visitor traversal, and
 * XML writing and reading. In XML, ACTION and the three REFS wrappers appear in one fixed order.
 * The static type descriptor marks the type as candidate.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
using System;
using System.Xml;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

/// <summary>
/// Firewall rule that is defined by an action that is performed if the referenced pattern
/// matches. [LifeCycleStatus = CANDIDATE!!!]
/// Implementation of IFirewallRuleProps with parent.
/// </summary>
public class FirewallRuleProps : AutosarObject, IFirewallRuleProps
{
    #region Fields

    /// <summary>
    /// Meaningful only while _hasAction is true; turning HasAction off leaves the old value here
    /// but hides it.
    /// </summary>
    private FirewallActionEnum _action;
    /// <summary>
    /// Presence flag for the optional Action; false on a new object.
    /// </summary>
    private bool _hasAction;
    /// <summary>
    /// The three list fields stay null until their property is first read; access them through the
    /// properties, which create them on demand.
    /// </summary>
    private IFirewallRuleObjectRefCollection _matchingEgressRuleRefs;
    private IFirewallRuleObjectRefCollection _matchingIngressRuleRefs;
    private IFirewallRuleObjectRefCollection _matchingRuleRefs;
    /// <summary>
    /// Shared by all instances; filled on the first read of TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    #endregion // Fields

    #region C'tors/D'tor

    /// <summary>
    /// Constructor of object FirewallRuleProps.
    /// </summary>
    public FirewallRuleProps()
        : base()
    {
    }

    /// <summary>
    /// Constructor of object FirewallRuleProps.
    /// </summary>
    /// <param name="parent">
    /// The parent of this object.
    /// </param>
    public FirewallRuleProps(
        IAutosarObjectBase parent)
        : base(parent)
    {
    }

    #endregion // C'tors/D'tor

    #region Properties

    #region IFirewallRuleProps interface
    /// <summary>
    /// Property Action.
    /// See also <see cref="IFirewallRuleProps.Action">
    /// IFirewallRuleProps.Action</see>
    /// </summary>
    public FirewallActionEnum Action
    {
        get
        {
            // Reading an unset optional value throws rather than returning a default;
            // GetPropertyValue and WriteElementsAsXml check HasAction first to avoid this.
            if (!HasAction)
            {
                throw new AutosarPropertyValueNotSetException(
                    "Getter for optional property 'FirewallRuleProps.Action'" +
                    " failed. A value must be assigned first.");
            }

            return _action;
        }

        set
        {
            // Any assignment, including the enum's zero value, marks the property as present.
            _action = value;
            HasAction = true;
        }
    }

    /// <summary>
    /// HasXxx property of optional property for Action.
    /// Set this to false, for deleting the optional property itself.
    /// See also <see cref="IFirewallRuleProps.HasAction">
    /// IFirewallRuleProps.HasAction</see>
    /// </summary>
    public bool HasAction
    {
        get
        {
            return _hasAction;
        }

        set
        {
            // Setting false removes the property without clearing _action; setting true on an
            // object whose Action was never assigned exposes the enum's zero value.
            _hasAction = value;
        }
    }

    /// <summary>
    /// Property MatchingEgressRuleRefs.
    /// See also <see cref="IFirewallRuleProps.MatchingEgressRuleRefs">
    /// IFirewallRuleProps.MatchingEgressRuleRefs</see>
    /// </summary>
    public IFirewallRuleObjectRefCollection MatchingEgressRuleRefs
    {
        get
        {
            // Because of lazy creation, simply reading the property, as the Count checks in
            // AcceptVisitor and WriteElementsAsXml do, allocates an empty list parented to this
            // object.
            if (_matchingEgressRuleRefs == null)
            {
                _matchingEgressRuleRefs =
                    new FirewallRuleObjectRefCollection(this);
            }

            return _matchingEgressRuleRefs;
        }
    }

    /// <summary>
    /// Property MatchingIngressRuleRefs.
    /// See also <see cref="IFirewallRuleProps.MatchingIngressRuleRefs">
    /// IFirewallRuleProps.MatchingIngressRuleRefs</see>
    /// </summary>
    public IFirewallRuleObjectRefCollection MatchingIngressRuleRefs
    {
        get
        {
            // Same lazy creation as the egress list.
            if (_matchingIngressRuleRefs == null)
            {
                _matchingIngressRuleRefs =
                    new FirewallRuleObjectRefCollection(this);
            }

            return _matchingIngressRuleRefs;
        }
    }

    /// <summary>
    /// Property MatchingRuleRefs.
    /// See also <see cref="IFirewallRuleProps.MatchingRuleRefs">
    /// IFirewallRuleProps.MatchingRuleRefs</see>
    /// </summary>
    public IFirewallRuleObjectRefCollection MatchingRuleRefs
    {
        get
        {
            // Same lazy creation as the egress list.
            if (_matchingRuleRefs == null)
            {
                _matchingRuleRefs =
                    new FirewallRuleObjectRefCollection(this);
            }

            return _matchingRuleRefs;
        }
    }
    #endregion // IFirewallRuleProps interface
    #endregion // Properties

    #region Methods

    #region IAutosarObjectBase interface
    /// <summary>
    /// Method AcceptVisitor.
    /// See also <see cref="IAutosarObjectBase.AcceptVisitor">
    /// IAutosarObjectBase.AcceptVisitor</see>
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
        // A deleted object is skipped together with all its reference lists.
        if (IsDeleted)
        {
            return;
        }
        visitor.Visit(this, role);

        // Depth is raised before the children are visited and lowered at the end, so nested
        // objects see one level more; if CurrentLevel was 2 and MaxLevel is 2, it becomes 3 here
        // and none of the lists are visited.
        visitor.CurrentLevel++; // next level
        if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
            // Empty lists are not handed to the visitor; the role string tells it which of the
            // three lists it is visiting.
            if (MatchingEgressRuleRefs.Count > 0)
            {
                MatchingEgressRuleRefs.AcceptVisitor(visitor, "MatchingEgressRuleRefs");
            }
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
            if (MatchingIngressRuleRefs.Count > 0)
            {
                MatchingIngressRuleRefs.AcceptVisitor(visitor, "MatchingIngressRuleRefs");
            }
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
            if (MatchingRuleRefs.Count > 0)
            {
                MatchingRuleRefs.AcceptVisitor(visitor, "MatchingRuleRefs");
            }
        }
        // Must mirror the increment above; it runs whether or not any list was visited.
        visitor.CurrentLevel--; // back to current level
    }
    #endregion // IAutosarObjectBase interface

    #region Static methods on interface object

    /// <summary>
    /// Property TypeDescriptor.
    /// Actually this property returns an object that describes this type.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
        get
        {
            // Built once; unlike FirewallRuleObjectRef, the XsdName here is the XML tag form.
            if (_typeDescriptor == null)
            {
                _typeDescriptor = new TypeDescriptor(typeof(FirewallRuleProps));
                _typeDescriptor.XsdName = "FIREWALL-RULE-PROPS";
                _typeDescriptor.QualifiedName = "FirewallRuleProps";
                _typeDescriptor.Description = "Firewall rule that is defined by an" +
                    " action that is performed if the referenced pattern matches." +
                    " [LifeCycleStatus = CANDIDATE!!!]";
                _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                // Lowercase status matching the candidate note in the description.
                _typeDescriptor.LifeCycleStatus = "candidate";

                _typeDescriptor.RealizedInterfaceDescriptors.Add(
                    IFirewallRulePropsHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(
                    IAutosarObjectHelper.TypeDescriptor);

                // All four properties are taken by name from the interface helper's descriptor, in
                // the same order as the XML elements.
                _typeDescriptor.PropertyDescriptors.Add(
                    IFirewallRulePropsHelper.TypeDescriptor.PropertyDescriptors[
                        "Action"]);
                _typeDescriptor.PropertyDescriptors.Add(
                    IFirewallRulePropsHelper.TypeDescriptor.PropertyDescriptors[
                        "MatchingEgressRuleRefs"]);
                _typeDescriptor.PropertyDescriptors.Add(
                    IFirewallRulePropsHelper.TypeDescriptor.PropertyDescriptors[
                        "MatchingIngressRuleRefs"]);
                _typeDescriptor.PropertyDescriptors.Add(
                    IFirewallRulePropsHelper.TypeDescriptor.PropertyDescriptors[
                        "MatchingRuleRefs"]);
            }

            return _typeDescriptor;
        }
    }

    /// <summary>
    /// Method GetTypeDescriptor.
    /// See also <see cref="IAutosarObject.GetTypeDescriptor">
    /// IAutosarObject.GetTypeDescriptor</see>
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
        return TypeDescriptor;
    }
    #endregion // Static methods on interface object
    #region IAutosarObject interface

    /// <summary>
    /// Get the value of properties by name.
    /// </summary>
    /// <param name="propertyName">Property name</param>
    /// <param name="found">returns whether found or not</param>
    /// <returns>Property value</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
        // Base class names take precedence over the ones below.
        var value = base.GetPropertyValue(propertyName, ref found);
        if (found)
        {
            return value;
        }

        if (propertyName == "Action")
        {
            found = true;
            // An unset Action is reported as found with a null value instead of letting the getter
            // throw; otherwise the enum is returned boxed.
            return (HasAction)?Action:null;
        }

        if (propertyName == "MatchingEgressRuleRefs")
        {
            found = true;
            // The live list is returned, so changes made through the result change this object.
            return MatchingEgressRuleRefs;
        }

        if (propertyName == "MatchingIngressRuleRefs")
        {
            found = true;
            return MatchingIngressRuleRefs;
        }

        if (propertyName == "MatchingRuleRefs")
        {
            found = true;
            return MatchingRuleRefs;
        }

        // Unknown names end with found false and a null result.
        found = false;

        return null;
    }

    /// <summary>
    /// Set the value of properties by name.
    /// </summary>
    /// <param name="propertyName">Property name</param>
    /// <param name="value">New value of property</param>
    /// <returns>returns whether successfully set or not</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
        if (base.SetPropertyValue(propertyName, value))
        {
            return true;
        }

        if (propertyName == "Action")
        {
            // Null is how Action is cleared by name; it mirrors the null that GetPropertyValue
            // returns for an unset Action.
            if (value == null)
            {
                HasAction = false;
                return true;
            }

            // Any non-null value must be a boxed FirewallActionEnum, or the unboxing cast throws
            // InvalidCastException.
            Action = (FirewallActionEnum)value;
            return true;
        }

        if (propertyName == "MatchingEgressRuleRefs")
        {
            // The list is cleared, then refilled through Add, which sets each item's ParentElement
            // to the list. If value is this same list, Clear empties it first and it stays empty.
            // A value that is not an IEnumerable<IFirewallRuleObjectRef> becomes null, and the
            // foreach then throws after the list has already been cleared.
            MatchingEgressRuleRefs.Clear();
            foreach (var item in value as System.Collections.Generic.IEnumerable<IFirewallRuleObjectRef>)
            {
                MatchingEgressRuleRefs.Add(item);
            }
            return true;
        }

        if (propertyName == "MatchingIngressRuleRefs")
        {
            // Same clear-and-refill rules as the egress list.
            MatchingIngressRuleRefs.Clear();
            foreach (var item in value as System.Collections.Generic.IEnumerable<IFirewallRuleObjectRef>)
            {
                MatchingIngressRuleRefs.Add(item);
            }
            return true;
        }

        if (propertyName == "MatchingRuleRefs")
        {
            // Same clear-and-refill rules as the egress list.
            MatchingRuleRefs.Clear();
            foreach (var item in value as System.Collections.Generic.IEnumerable<IFirewallRuleObjectRef>)
            {
                MatchingRuleRefs.Add(item);
            }
            return true;
        }

        // Unknown names report failure to the caller without changing anything.
        return false;
    }
    #endregion // IAutosarObject interface
    #region IXmlFormat interface

    /// <summary>
    /// Method WriteElementsAsXml.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
        // Base elements come first, then ACTION and the three lists, in the order
        // ReadElementsFromXml checks them; changing one order without the other stops the lists
        // from being read back.
        base.WriteElementsAsXml(xmlWriter);

        // ACTION is written only when set, using the enum name unchanged, with no
        // underscore-to-hyphen mapping.
        if (HasAction)
        {
            xmlWriter.WriteStartElement("ACTION",
                XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(Action.ToString());
            xmlWriter.WriteEndElement();
        }

        // An empty list writes no wrapper element. Two egress refs, for example, give one
        // MATCHING-EGRESS-RULE-REFS containing two MATCHING-EGRESS-RULE-REF elements, each filled
        // by item.WriteAsXml.
        if (MatchingEgressRuleRefs.Count > 0)
        {
            xmlWriter.WriteStartElement("MATCHING-EGRESS-RULE-REFS",
                XmlFormatHelpers.ArNamespaceUrl);
            foreach (var item in MatchingEgressRuleRefs)
            {
                xmlWriter.WriteStartElement("MATCHING-EGRESS-RULE-REF",
                    XmlFormatHelpers.ArNamespaceUrl);
                item.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
        }
        if (MatchingIngressRuleRefs.Count > 0)
        {
            xmlWriter.WriteStartElement("MATCHING-INGRESS-RULE-REFS",
                XmlFormatHelpers.ArNamespaceUrl);
            foreach (var item in MatchingIngressRuleRefs)
            {
                xmlWriter.WriteStartElement("MATCHING-INGRESS-RULE-REF",
                    XmlFormatHelpers.ArNamespaceUrl);
                item.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
        }
        if (MatchingRuleRefs.Count > 0)
        {
            xmlWriter.WriteStartElement("MATCHING-RULE-REFS",
                XmlFormatHelpers.ArNamespaceUrl);
            foreach (var item in MatchingRuleRefs)
            {
                xmlWriter.WriteStartElement("MATCHING-RULE-REF",
                    XmlFormatHelpers.ArNamespaceUrl);
                item.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
        }
    }

    /// <summary>
    /// Method ReadElementsFromXml.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
        // Each block checks the current node once, in a fixed order; an element that appears later
        // than its block expects, such as ACTION after MATCHING-RULE-REFS, is not picked up by
        // this method.
        base.ReadElementsFromXml(xmlReader);

        #region Process ACTION element

        if (xmlReader.NodeType == XmlNodeType.Element
            && xmlReader.LocalName == "ACTION")
        {
            // An empty ACTION element leaves Action unset; otherwise the reader moves onto the
            // text node, which CheckTextNode examines.
            if (!xmlReader.IsEmptyElement)
            {
                xmlReader.Read();
                XmlFormatUtilities.CheckTextNode(
                    xmlReader, this, "ACTION");

                FirewallActionEnum value;
                // Null content becomes an empty string before parsing; if parsing fails, Action is
                // not assigned.
                if (XmlFormatUtilities.TryParseEnum(
                        xmlReader.ReadContentAsString() ?? String.Empty,
                        out value, this, "Action"))
                {
                    Action = value;
                }
            }
            // Moves past the end tag, or past the empty element, so the next block sees the
            // following sibling.
            xmlReader.Read();
        }
        #endregion // Process ACTION element

        #region MatchingEgressRuleRefs element
        if (xmlReader.NodeType == XmlNodeType.Element
            && xmlReader.LocalName == "MATCHING-EGRESS-RULE-REFS")
        {
            if (!xmlReader.IsEmptyElement)
            {
                // Loops until the wrapper's end tag. Each item element gets a new reference from
                // AddNew, which parents it to the list, and that reference reads its own XML.
                xmlReader.Read();
                while (true)
                {
                    #region Process MATCHING-EGRESS-RULE-REF element
                    if (xmlReader.NodeType == XmlNodeType.Element
                        && xmlReader.LocalName == "MATCHING-EGRESS-RULE-REF")
                    {
                        ((IXmlFormat)MatchingEgressRuleRefs.AddNew()).ReadFromXml(
                            xmlReader);
                        // Steps past the current node after the item has been read.
                        xmlReader.Read();
                    }
                    #endregion // Process MATCHING-EGRESS-RULE-REF element
                    #region Check if end element is reached
                    else if (xmlReader.NodeType == XmlNodeType.EndElement &&
                        xmlReader.LocalName == "MATCHING-EGRESS-RULE-REFS")
                    {
                        break;
                    }
                    #endregion // Check if end element is reached
                    else
                    {
                        // Any other node goes to HandleUnexpectedXmlNode; unless that call moves
                        // the reader on, this loop does not end.
                        XmlFormatUtilities.HandleUnexpectedXmlNode(
                           xmlReader, this, "MATCHING-EGRESS-RULE-REFS");
                    }
                }
            }
            // Consumes the wrapper's end tag, or the empty wrapper, before the next block checks
            // the reader.
            xmlReader.Read();
        }
        #endregion // MatchingEgressRuleRefs element
        #region MatchingIngressRuleRefs element
        if (xmlReader.NodeType == XmlNodeType.Element
            && xmlReader.LocalName == "MATCHING-INGRESS-RULE-REFS")
        {
            if (!xmlReader.IsEmptyElement)
            {
                // Same loop as for the egress list, ended by the MATCHING-INGRESS-RULE-REFS end
                // tag.
                xmlReader.Read();
                while (true)
                {
                    #region Process MATCHING-INGRESS-RULE-REF element
                    if (xmlReader.NodeType == XmlNodeType.Element
                        && xmlReader.LocalName == "MATCHING-INGRESS-RULE-REF")
                    {
                        ((IXmlFormat)MatchingIngressRuleRefs.AddNew()).ReadFromXml(
                            xmlReader);
                        xmlReader.Read();
                    }
                    #endregion // Process MATCHING-INGRESS-RULE-REF element
                    #region Check if end element is reached
                    else if (xmlReader.NodeType == XmlNodeType.EndElement &&
                        xmlReader.LocalName == "MATCHING-INGRESS-RULE-REFS")
                    {
                        break;
                    }
                    #endregion // Check if end element is reached
                    else
                    {
                        XmlFormatUtilities.HandleUnexpectedXmlNode(
                           xmlReader, this, "MATCHING-INGRESS-RULE-REFS");
                    }
                }
            }
            xmlReader.Read();
        }
        #endregion // MatchingIngressRuleRefs element
        #region MatchingRuleRefs element
        if (xmlReader.NodeType == XmlNodeType.Element
            && xmlReader.LocalName == "MATCHING-RULE-REFS")
        {
            if (!xmlReader.IsEmptyElement)
            {
                // Same loop as for the egress list, ended by the MATCHING-RULE-REFS end tag.
                xmlReader.Read();
                while (true)
                {
                    #region Process MATCHING-RULE-REF element
                    if (xmlReader.NodeType == XmlNodeType.Element
                        && xmlReader.LocalName == "MATCHING-RULE-REF")
                    {
                        ((IXmlFormat)MatchingRuleRefs.AddNew()).ReadFromXml(
                            xmlReader);
                        xmlReader.Read();
                    }
                    #endregion // Process MATCHING-RULE-REF element
                    #region Check if end element is reached
                    else if (xmlReader.NodeType == XmlNodeType.EndElement &&
                        xmlReader.LocalName == "MATCHING-RULE-REFS")
                    {
                        break;
                    }
                    #endregion // Check if end element is reached
                    else
                    {
                        XmlFormatUtilities.HandleUnexpectedXmlNode(
                           xmlReader, this, "MATCHING-RULE-REFS");
                    }
                }
            }
            // Leaves the reader after this object's last known element for the caller.
            xmlReader.Read();
        }
        #endregion // MatchingRuleRefs element
    }
    #endregion // IXmlFormat interface

    #endregion // Methods
}
}
