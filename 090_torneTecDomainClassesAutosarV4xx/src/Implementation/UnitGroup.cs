using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// A unit group that holds an optional variation point and a list of references to units. Child
  /// elements are created on demand, resolved by short name, visited, deleted, and read and written
  /// as UNIT-GROUP XML content.
  /// </summary>
  public class UnitGroup : AutosarIdentifiableObject, IUnitGroup
  {
    #region Private Members

    private IVariationPoint _variationPoint;
    /// <summary>
    /// Stays null until UnitRefs is first read, so a group without unit references never allocates
    /// a collection.
    /// </summary>
    private IUnitObjectRefCollection _unitRefs;

    #endregion

    #region Construction
    /// <summary>
    /// Standard construction
    /// </summary>
    public UnitGroup() : base()
    {
    }
    /// <summary>
    /// Construction with parent
    /// </summary>
    /// <param name="parent">The parent.</param>
    public UnitGroup(IAutosarObjectBase parent) :
      base(parent) 
    {
    }

    /// <summary>
    /// Construction with shortname
    /// </summary>
    /// <param name="shortName">The ShortName.</param>
    public UnitGroup(String shortName) :
      base(shortName)
    {
    }
    #endregion Construction

    #region IUnitGroup Memebers
    /// <summary>
    /// Gets/Sets the VariationPoint child element. Consider to use CreateVariationPoint if the child element is not yet set.
    /// </summary>
    public IVariationPoint VariationPoint
    { 
      get
      {
        return _variationPoint;
      }
      set
      {
        // The field is assigned before the parent link is set, so assigning null detaches the
        // child without touching the one it replaced.
        _variationPoint = value;
        if (value != null)
        {
         // Makes this group the owner of the new variation point, so the child can reach its
         // parent.
         value.ParentElement = this;
        }
      }
    }
    /// <summary>
    /// Gets the collection of UnitRefs child elements.
    /// </summary>
    public IUnitObjectRefCollection UnitRefs
    {
      get 
      {
        // Lazy creation means UnitRefs is never null to callers. Reading it, even only to check
        // Count, allocates the collection.
        if(_unitRefs == null)
        {
          _unitRefs = new UnitObjectRefCollection(this);
        }
        return _unitRefs;
      }
    }

    #endregion
    /// <summary>
    /// Resolves a short name among the children in a fixed order: Desc, AdminData, Introduction,
    /// Annotations, VariationPoint. The first match wins, and null means no child knows the name.
    /// Unit references are not searched.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject subObject;
        if (this.Desc != null)
        {
          subObject = Desc[shortName];
          if (subObject != null)
          {
            return subObject;
          }
        }

        if (this.AdminData != null)
        {
          subObject = AdminData[shortName];
          if (subObject != null)
          {
            return subObject;
          }
        }

        if (this.Introduction != null)
        {
          subObject = Introduction[shortName];
          if (subObject != null)
          {
            return subObject;
          }
        }

        // Annotations is used without a null check, unlike the optional single children above it.
        subObject = Annotations[shortName];
        if (subObject != null)
        {
          return subObject;
        }

        if (this.VariationPoint != null)
        {
          subObject = VariationPoint[shortName];
          if (subObject != null)
          {
            return subObject;
          }
        }


        return null;
      }
    }

    /// <summary>
    /// Creates and set the child element VariationPoint.
    /// <br/>VARIATION-POINT: This element is used to aggregate a reference to any atpVariationPoint in the model.
    /// <br/>MultiplicityOfMainElement: = 0..1.
    /// <br/>MultiplicityOfSubElement: 0..1.
    /// </summary>
    /// <returns>The new Collection.</returns>
    public IVariationPoint CreateVariationPoint()
    {
      // Any existing variation point is replaced, and the setter links the new one to this group.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }
    /// <summary>
    /// Accepts the specified visitor.
    /// <br/>Calls VisitUnitGroup(this) on <paramref name="visitor"/> and propagates the call down to all contained or referred elements.
    /// </summary>
    /// <param name="visitor">The Visitor.</param>
    /// <param name="role">indicates the role (the name of the property) that is currently visited.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      #region  guard clause
      // A deleted object returns before Visit, so neither it nor its children are reported to the
      // visitor.
      if (IsDeleted)
      {
        // During AcceptVisitor, child elements might have marked themselves to be deleted.
        // This uses the tag IsDeleted, which is set on the object.
        // An element that is circular referenced to a deleted object must not try to visit this deleted object.
        // Skip visiting for all deleted objects.
        return;
      }
      #endregion  guard clause

      visitor.Visit(this,role);

      // CurrentLevel is raised once for the whole child pass and lowered once at the end. Each
      // child is visited only while CurrentLevel is at most MaxLevel. For example, with MaxLevel 1
      // and a group visited at level 0, the children run at level 1, and their own children at
      // level 2 are skipped.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
      if (ShortNameFragments.Count > 0)
      {
        ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (LongName != null)
        {
          LongName.AcceptVisitor(visitor, "LongName");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Desc != null)
        {
          Desc.AcceptVisitor(visitor, "Desc");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.AdminData != null)
        {
          this.AdminData.AcceptVisitor(visitor, "AdminData");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Introduction != null)
        {
          Introduction.AcceptVisitor(visitor, "Introduction");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
      if (Annotations.Count > 0)
      {
        Annotations.AcceptVisitor(visitor, "Annotations");
      }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.VariationPoint != null)
        {
          this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
      // Reading UnitRefs here creates an empty collection on groups that had none.
      if (UnitRefs.Count > 0)
      {
        UnitRefs.AcceptVisitor(visitor, "UnitRefs");
      }
      }
      // Restores the level so that sibling elements visited next start from the same depth.
      visitor.CurrentLevel--;
    }

    #region TypeDescriptor

    /// <summary>
    /// Built lazily on first access and then shared by all instances. The null check has no
    /// locking.
    /// </summary>
    static ITypeDescriptor _typeDescriptor = null;

    /// <summary>
    /// Gets the type descriptor.
    /// </summary>
    /// <value>The type descriptor.</value>
    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // XsdName is the exchange-format element name. QualifiedName and the property names
          // added below are the ones GetPropertyValue and SetPropertyValue accept.
          _typeDescriptor = new TypeDescriptor(typeof (UnitGroup));
          _typeDescriptor.XsdName = "UNIT-GROUP";
          _typeDescriptor.QualifiedName = "UnitGroup";
          _typeDescriptor.Description= "This meta-class represents the ability to specify a logical grouping of units." +
"The category denotes the unit system that the referenced units are associated to. In this way, e.g. country-specific unit systems (CATEGORY=\"COUNTRY\") can be defined as well as specific unit systems for certain application domains. In the same way a group of equivalent units, can be defined which are used in different countries, by setting CATEGORY=\"EQUIV_UNITS\". KmPerHour and MilesPerHour could such be combined to one group named \"vehicle_speed\". The unit MeterPerSec would not belong to this group because it is normally not used for vehicle speed. But all of the mentioned units could be combined to one group named \"speed\". Note that the UnitGroup does not ensure the physical compliance of the units. This is maintained by the physical dimension.";

          _typeDescriptor.RecommendedPackage = "UnitGroups";
          #region Base

          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          #endregion Base

          #region Realized Interfaces

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUnitGroupHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          #endregion Realized Interfaces

          #region Aggregate and simple properties

          // Only the properties declared on this class are added here. Inherited properties come
          // through BaseTypeDescriptor.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IUnitGroupHelper.TypeDescriptor.PropertyDescriptors["UnitRefs"]);
          #endregion
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the type descriptor.
    /// </summary>
    /// <returns>The type descriptor.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

     #endregion

    #region IAbstractAutosarObject Members

    /// <summary>
    /// Gets the value of the property with the given name.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="found">Set to <c>true</c> if the property was found (if the name was correct), otherwise <c>false</c>.</param>
    /// <returns>Returns the value of the property or <c>null</c> if the property is not found.</returns>
    public override object GetPropertyValue(String propertyName, ref Boolean found)
    {
      // The base class resolves inherited names first, so a name it knows never reaches the switch
      // below.
      Object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return result;
      }

      switch (propertyName)
      {
        case "VariationPoint":
          found = true;
          return VariationPoint;
        case "UnitRefs":
          found = true;
          return UnitRefs;
          default:
          break;
      }

      found = false;
      return null;
    }

    /// <summary>
    /// Sets the Value of a specific Property.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="value">The value of the property.</param>
    /// <returns><c>true</c> whether the name of the propery is correct otherwise <c>false</c>.</returns>
    public override Boolean SetPropertyValue(String propertyName, Object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      switch (propertyName)
      {
       case "VariationPoint":
          // A value of the wrong type becomes null through "as", which clears the variation point
          // instead of failing.
          this.VariationPoint = value as IVariationPoint;
          return true;
        case "UnitRefs":
          // Replaces the whole list. The old entries are removed before the new ones are added.
          UnitRefs.Clear();
          // A value that is not an IEnumerable of IUnitObjectRef makes "as" return null, and
          // GetEnumerator then throws NullReferenceException after the list has already been
          // cleared.
          IEnumerator<IUnitObjectRef> UnitRefsEnumerator = (value as IEnumerable<IUnitObjectRef>).GetEnumerator();
          while (UnitRefsEnumerator.MoveNext())
          {
            IUnitObjectRef element = UnitRefsEnumerator.Current;
            UnitRefs.Add(element);
          }
          return true;
          default:
          break;
      }
      return false;
    }

    /// <summary>
    /// Deletes the child with the given <em>objectToBeDeleted</em>
    /// Sets <c>null</c> whether the <em>objectToBeDeleted</em> is <c>null</c>
    /// </summary>
    /// <param name="objectToBeDeleted">The Object To Be Deleted.</param>
    /// <exception cref="ArgumentOutOfRangeException"> whether property is not found</exception>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The child first deletes its own descendants (DeleteChild(null)) and is then flagged, so
      // visitors skip it from then on.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
      {
        this.LongName = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
      {
        this.Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
      {
        this.AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
      {
        this.Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || UnitRefs.Contains(objectToBeDeleted as IUnitObjectRef))
      {
        UnitRefs.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      // An object that matches no branch ends in ArgumentOutOfRangeException.
      if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
      {
        this.VariationPoint = null;
        return;
      }

      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion

    #region IXmlFormat Members

    /// <summary>
    /// Serializes this XML object.
    /// </summary>
    /// <param name="xmlWriter">The XML writer.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The base writes the inherited elements first. The order matches what ReadElementsFromXml
      // expects: inherited elements, then VARIATION-POINT, then UNIT-REFS.
      base.WriteElementsAsXml(xmlWriter);

      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // An empty list writes no UNIT-REFS wrapper at all.
      if (UnitRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("UNIT-REFS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (IUnitObjectRef unitRefsElement in UnitRefs)
        {
          xmlWriter.WriteStartElement("UNIT-REF",XmlFormatHelpers.ArNamespaceUrl);
          unitRefsElement.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
       xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Initializes this instance from a XML.
    /// </summary>
    /// <param name="xmlReader">The XML reader.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      // The reader is expected to be on the next child element after the base has consumed the
      // inherited ones. Elements in any other order are not picked up here.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        this.VariationPoint = CreateVariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        // Moves past the end of VARIATION-POINT to the next sibling.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UNIT-REFS")
      {
        // An empty <UNIT-REFS/> has no end tag, so the loop is skipped and only the single Read
        // below advances the reader.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UNIT-REF")
            {
              UnitRefs.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "UNIT-REFS")
            {
              break;
            }
            else
            {
              // Any node other than UNIT-REF or the closing UNIT-REFS is passed to the handler.
              // The loop relies on the handler moving the reader forward, or it never ends.
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "UNIT-REFS");
            }
          }
        }
        // Consumes either the closing UNIT-REFS tag or the empty element.
        xmlReader.Read();
      }
    }

    #endregion
  }
}
