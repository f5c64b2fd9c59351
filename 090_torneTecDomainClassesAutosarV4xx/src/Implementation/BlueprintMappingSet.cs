/*
 * Models a named, identifiable container of blueprint mappings, with an optional variation point
 * and a list whose entries may be plain, port-interface or port-prototype mappings. Identity
 * members such as the short-name fragments, long name, description, admin data, introduction and
 * annotations come from the base class. The visitor and delete routines walk those inherited
 * members together with the two own ones in a fixed order, and the short-name lookup walks some of
 * them. Property access by name, the metamodel descriptor and XML serialization all call the base
 * first and then handle VariationPoint and BlueprintMaps. XML writing and reading use the same
 * element order, so a written set can be read back.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation;

using System;
using System.Xml;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

public partial class BlueprintMappingSet : AutosarIdentifiableObject, IBlueprintMappingSet

{
    #region Constructor


    public BlueprintMappingSet()
    {
    }

    public BlueprintMappingSet(IAutosarObjectBase parent)
        : base(parent)
    {
    }
    public BlueprintMappingSet(string shortName)
        : base(shortName)
    {
    }
    #endregion // End of Constructor

    #region Properties

    #region VariationPoint

    /// <summary>
    /// Holds the optional variation point; null means this set has none.
    /// </summary>
    private IVariationPoint _variationPoint;

    public IVariationPoint VariationPoint
    {
        get
        {
            return _variationPoint;
        }
        // A non-null value is made a child of this set; assigning null just clears the field.
        set
        {
            _variationPoint = value;
            if (value != null)
            {
                value.ParentElement = this;
            }
        }
    }

    #endregion // VariationPoint

    #region BlueprintMaps

    /// <summary>
    /// Created on first read with this set as parent, so the getter never returns null and callers
    /// test Count instead.
    /// </summary>
    private IBlueprintMappingSet_BlueprintMapsCollection _blueprintMaps;

    public IBlueprintMappingSet_BlueprintMapsCollection BlueprintMaps
    {
        get
        {
            if (_blueprintMaps == null)
            {
                _blueprintMaps = new BlueprintMappingSet_BlueprintMapsCollection(this);
            }
            return _blueprintMaps;
        }
    }

    #endregion // BlueprintMaps

    /// <summary>
    /// Looks up a referrable object by short name in Desc, AdminData, Introduction, Annotations and
    /// VariationPoint, in that order. The first non-null hit is returned, and null is returned when
    /// nothing matches. Annotations is queried without a null check, unlike the others.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
        get
        {
            IAutosarReferrableObject retval;
            if (Desc != null)
            {
                // Each child is cast to IAutosarObject to reach its own short-name indexer.
                retval = (Desc as IAutosarObject)[shortName];
                if (retval != null)
                {
                    return retval;
                }
            }
            if (AdminData != null)
            {
                retval = (AdminData as IAutosarObject)[shortName];
                if (retval != null)
                {
                    return retval;
                }
            }
            if (Introduction != null)
            {
                retval = (Introduction as IAutosarObject)[shortName];
                if (retval != null)
                {
                    return retval;
                }
            }
            retval = Annotations[shortName];
            if (retval != null)
            {
                return retval;
            }
            if (VariationPoint != null)
            {
                retval = (VariationPoint as IAutosarObject)[shortName];
                if (retval != null)
                {
                    return retval;
                }
            }
            return null;
        }
    }

    #endregion // End of Properties

    #region Methods

    /// <summary>
    /// Gets a fresh variation point from the factory and installs it through the setter, so its
    /// parent becomes this set and any previous point is replaced.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
    }

    /// <summary>
    /// A deleted set is skipped entirely. The level is raised once for all children and lowered
    /// once afterwards. For example, with CurrentLevel 0 and MaxLevel 1, every present child is
    /// visited at level 1. A child built like BlueprintMapping then raises the level to 2 and skips
    /// its own children.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
        if (IsDeleted)
        {
            return;
        }
        visitor.Visit(this, role);
        visitor.CurrentLevel++;
        // Lists are visited only when non-empty, and single children only when not null.
        if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
        {
            ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
        }

        if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
        {
            LongName.AcceptVisitor(visitor, "LongName");
        }

        if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
        {
            Desc.AcceptVisitor(visitor, "Desc");
        }

        if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
        {
            AdminData.AcceptVisitor(visitor, "AdminData");
        }

        if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
        {
            Introduction.AcceptVisitor(visitor, "Introduction");
        }

        if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
        {
            Annotations.AcceptVisitor(visitor, "Annotations");
        }

        if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
        {
            VariationPoint.AcceptVisitor(visitor, "VariationPoint");
        }

        if (visitor.CurrentLevel <= visitor.MaxLevel && BlueprintMaps.Count > 0)
        {
            BlueprintMaps.AcceptVisitor(visitor, "BlueprintMaps");
        }

        visitor.CurrentLevel--;
    }

    #endregion // End of Methods

    #region AUTOSAR 4.x Meta-model

    /// <summary>
    /// Built lazily by TypeDescriptor and shared by all instances.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Creates and returns an ITypeDescriptor for the BlueprintMappingSet metaclass
    /// </summary>
    public new static ITypeDescriptor TypeDescriptor
    {
        get
        {
            if (_typeDescriptor == null)
            {
                    _typeDescriptor = new TypeDescriptor(typeof (BlueprintMappingSet));
                    _typeDescriptor.XsdName = "BLUEPRINT-MAPPING-SET";
                    _typeDescriptor.QualifiedName = "BlueprintMappingSet";
                    _typeDescriptor.Description = "This represents a container of mappings between \"actual\" model elements and the \u0022blueprint\u0022 that has been taken for their creation.";
                    _typeDescriptor.RecommendedPackage = "BlueprintMappingSets";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBlueprintMappingSetHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Both property descriptors are taken by name from helper descriptors, so
                    // these keys must match the names registered there.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBlueprintMappingSetHelper.TypeDescriptor.PropertyDescriptors["BlueprintMaps"]);
            }
            return _typeDescriptor;
        }
    }

    /// <summary>
    /// Returns the ITypeDescriptor belonging to the Autosar object.
    /// </summary>
    /// <returns>an ITypeDescriptor</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
        return TypeDescriptor;
    }
    #endregion

    #region Retrieval of property values

    /// <summary>
    /// The base resolves inherited names first. An unset VariationPoint returns null with found set
    /// to true, which tells it apart from an unknown name.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
        object superValue = base.GetPropertyValue(propertyName, ref found);
        if (found)
        {
            return superValue;
        }
        if (propertyName == "VariationPoint")
        {
            found = true;
            return VariationPoint;
        }
        else if (propertyName == "BlueprintMaps")
        {
            found = true;
            return BlueprintMaps;
        }
        found = false;
        return null;
    }
    #endregion // End of Retrieval of proeprty values

    #region Setting of property values

    /// <summary>
    /// Inherited names are handled by the base first. For VariationPoint, the as-cast turns both
    /// null and any value that is not an IVariationPoint into null, which clears the point.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
        bool superResult = base.SetPropertyValue(propertyName, value);
        if (superResult)
        {
            return true;
        }
        if (propertyName == "VariationPoint")
        {
            VariationPoint = value as IVariationPoint;
            return true;
        }
        else if (propertyName == "BlueprintMaps")
        {
            // The list is replaced as a whole: it is cleared and then refilled through Add, which
            // sets each item's parent. A value that is not such a sequence becomes null through
            // the as-cast, and the foreach then throws after the list has already been cleared.
            BlueprintMaps.Clear();
            foreach (IBlueprintMappingSet_BlueprintMap item in value as IEnumerable<IBlueprintMappingSet_BlueprintMap>)
            {
                BlueprintMaps.Add(item);
            }
            return true;
        }
        return false;
    }
    #endregion // End of Seeting  of property values

    #region DeleteChild
    /// <summary>
    /// Deletes a child depending on the kind of child.
    /// If the child is a list member the child will be removed
    /// from its list.
    /// If the child is not a list member, the default
    /// value will be assigned to the property.
    /// If the parameter is null, the complete(!) list contents
    /// of this element object are deleted.
    /// </summary>
    /// <param name="objectToBeDeleted">the child to be deleted</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
        // A specific child first has its own contents wiped with DeleteChild(null) and is flagged
        // as deleted, and only then is it detached from this set below.
        if (objectToBeDeleted != null)
        {
           objectToBeDeleted.DeleteChild(null);
           objectToBeDeleted.IsDeleted = true;
        }
        // A null argument deletes every child: each branch below runs for it, and only the last one returns.
        if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
        {
            ShortNameFragments.DeleteChild(objectToBeDeleted);
            // When a specific child matches, the method returns here, so later branches and the
            // final throw are skipped.
            if (objectToBeDeleted != null) return;
        }
        if (objectToBeDeleted == null || LongName == objectToBeDeleted)
        {
            LongName = null;
            if (objectToBeDeleted != null) return;
        }
        if (objectToBeDeleted == null || Desc == objectToBeDeleted)
        {
            Desc = null;
            if (objectToBeDeleted != null) return;
        }
        if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
        {
            AdminData = null;
            if (objectToBeDeleted != null) return;
        }
        if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
        {
            Introduction = null;
            if (objectToBeDeleted != null) return;
        }
        if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
        {
            Annotations.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
        }
        if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
        {
            VariationPoint = null;
            if (objectToBeDeleted != null) return;
        }
        if (objectToBeDeleted == null || BlueprintMaps.Contains(objectToBeDeleted as IBlueprintMappingSet_BlueprintMap))
        {
            // With a null argument this last branch always runs, so a full wipe never reaches the
            // throw. A non-null object that matched no earlier member and is not in this list
            // raises ArgumentOutOfRangeException.
            BlueprintMaps.DeleteChild(objectToBeDeleted);
        }
        else throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    #endregion

    #region XML I/O

    /// <summary>
    /// Writes the (child)elements of this object to the given XmlWriter
    /// </summary>
    /// <param name="xmlWriter">the XmlWriter to be used</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
        // Base elements are written first, then VARIATION-POINT if present, then one
        // BLUEPRINT-MAPS wrapper holding one element per list item.
        base.WriteElementsAsXml(xmlWriter);
        if (VariationPoint != null)
        {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
        }
        if (BlueprintMaps.Count > 0)
        {
            xmlWriter.WriteStartElement("BLUEPRINT-MAPS", XmlFormatHelpers.ArNamespaceUrl);
            // Items are written in runs. Each pass of the outer loop writes consecutive items
            // matching IBlueprintMapping, then port-interface ones, then port-prototype ones. For
            // example, [mapping, port-interface, mapping] takes two passes and keeps the list
            // order. branchResult is reset on each pass and set only when an inner loop advanced
            // the enumerator.
            IEnumerator<IBlueprintMappingSet_BlueprintMap> blueprintMapsColl = ((IEnumerable<IBlueprintMappingSet_BlueprintMap>)BlueprintMaps).GetEnumerator();
            bool branchResult = blueprintMapsColl.MoveNext();
            while (branchResult)
            {
                branchResult = false;
                while (blueprintMapsColl.Current is IBlueprintMapping)
                {
                    IBlueprintMapping item = (IBlueprintMapping)blueprintMapsColl.Current;
                    xmlWriter.WriteStartElement("BLUEPRINT-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                    branchResult = blueprintMapsColl.MoveNext();
                }
                while (blueprintMapsColl.Current is IPortInterfaceBlueprintMapping)
                {
                    IPortInterfaceBlueprintMapping item = (IPortInterfaceBlueprintMapping)blueprintMapsColl.Current;
                    xmlWriter.WriteStartElement("PORT-INTERFACE-BLUEPRINT-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                    branchResult = blueprintMapsColl.MoveNext();
                }
                while (blueprintMapsColl.Current is IPortPrototypeBlueprintMapping)
                {
                    IPortPrototypeBlueprintMapping item = (IPortPrototypeBlueprintMapping)blueprintMapsColl.Current;
                    xmlWriter.WriteStartElement("PORT-PROTOTYPE-BLUEPRINT-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                    branchResult = blueprintMapsColl.MoveNext();
                }
            }
            xmlWriter.WriteEndElement();
        }
    }

    /// <summary>
    /// Reads the (child)elements of this object from the given XmlReader
    /// The current node of the reader is the start node of this instance when this method is called.
    /// When this method is left, the current node should be the end node of this instance.
    /// </summary>
    /// <param name="xmlReader">the XmlReader to be used</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
        // The base consumes its own elements first. VARIATION-POINT and BLUEPRINT-MAPS are each
        // optional but are recognised only in the writer's order.
        base.ReadElementsFromXml(xmlReader);
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
        {
            // The new point is attached to this set before it reads its content.
            VariationPoint = CreateVariationPoint();
            VariationPoint.ReadFromXml(xmlReader);
            xmlReader.Read();
        }
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-MAPS")
        {
            // An empty BLUEPRINT-MAPS element has no children and no separate end tag, so the loop
            // is skipped and only the final Read runs.
            if (!xmlReader.IsEmptyElement)
            {
                xmlReader.Read();
                while (true)
                {
                    // Each child's element name selects its concrete type. A new item is appended
                    // and parented before it reads its own content, and Read then steps past it.
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-MAPPING")
                    {
                        (BlueprintMaps.AddNewBlueprintMapping()).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-INTERFACE-BLUEPRINT-MAPPING")
                    {
                        (BlueprintMaps.AddNewPortInterfaceBlueprintMapping()).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-PROTOTYPE-BLUEPRINT-MAPPING")
                    {
                        (BlueprintMaps.AddNewPortPrototypeBlueprintMapping()).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    else
                    {
                        // The loop ends only at the closing BLUEPRINT-MAPS tag. Any other node is
                        // passed to the unexpected-node handler together with this set and the
                        // wrapper name.
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BLUEPRINT-MAPS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-MAPS");
                        }
                    }
                }
            }
            // Steps past the wrapper's end tag, or past the empty element, so the reader rests on
            // the next sibling.
            xmlReader.Read();
        }
    }
    #endregion // End of XML I/O
}
