/*
 * Models a crypto certificate port interface as an in-memory object that can be read from and
 * written to AUTOSAR XML, walked by visitors, searched by short name and edited through
 * string-keyed property access. Child objects given to the setters get this object as their
 * ParentElement, and the two collections are created on first access with this object as their
 * owner. The XML reader and writer handle this class's elements in the same fixed order after the
 * base class's elements, so reading relies on the base reader leaving the reader on the next
 * sibling element. One static type descriptor, built on first use, lists the realized interfaces
 * and property descriptors that match the names handled by GetPropertyValue and SetPropertyValue.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;




namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

  /// <summary>
  /// Adds the port interface properties (variation point, blueprint policies, service flags,
  /// namespaces, service kind and two access strings) on top of the identifiable base, and extends
  /// the base's lookup, visiting, deletion and XML handling to cover them.
  /// </summary>
  public class CryptoCertificateInterface
      : AutosarIdentifiableObject, ICryptoCertificateInterface
  {

    #region Fields

    /// <summary>
    /// Single optional child; the setter re-parents it to this object.
    /// </summary>
    private IVariationPoint _variationPoint;
    /// <summary>
    /// Left null until BlueprintPolicys is first read; never read directly except through that
    /// property.
    /// </summary>
    private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
    /// <summary>
    /// Plain text with no validation, written as SHORT-NAME-PATTERN only when not null.
    /// </summary>
    private string _shortNamePattern;
    private IBooleanValueVariationPoint _isService;
    private ISymbolPropsCollection _namespaces;
    /// <summary>
    /// Holds the last assigned enum value; it is only meaningful while _hasServiceKind is true,
    /// because enums have no null to mark absence.
    /// </summary>
    private ServiceProviderEnum _serviceKind;
    /// <summary>
    /// Presence flag for _serviceKind; clearing it hides the stored value without resetting it.
    /// </summary>
    private bool _hasServiceKind;
    /// <summary>
    /// Stored as the raw string read from XML or assigned, even when the boolean facet check fails.
    /// </summary>
    private string _isPrivate;
    private string _writeAccess;
    /// <summary>
    /// Shared by all instances and filled in once by the TypeDescriptor getter.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    #endregion

    #region Constructors

    public CryptoCertificateInterface() :
        base()
    {
    }

    /// <summary>
    /// Passes the parent to the base so the new object starts attached to an existing element.
    /// </summary>
    public CryptoCertificateInterface(IAutosarObjectBase parent) :
        base(parent)
    {
    }

    public CryptoCertificateInterface(string shortName) :
        base(shortName)
    {
    }

    #endregion

    #region ICryptoCertificateInterface Members

    public IVariationPoint VariationPoint
    {
      get { return _variationPoint; }
      // Assigning a non-null value makes this object its ParentElement; assigning null just
      // empties the slot.
      set
      {
        _variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }
    public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
    {
      // Created on first read, so merely checking Count in the visitor or the XML writer leaves an
      // empty collection in place.
      get
      {
        if (_blueprintPolicys == null)
        {
          _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
        }
        return _blueprintPolicys;
      }
    }
    public string ShortNamePattern
    {
      get { return _shortNamePattern; }
      set
      {
        _shortNamePattern = value;
      }
    }
    /// <summary>
    /// Wrapped in a variation point object rather than a bool, so it is a child element with its
    /// own XML and visitor handling.
    /// </summary>
    public IBooleanValueVariationPoint IsService
    {
      get { return _isService; }
      set
      {
        _isService = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }
    public ISymbolPropsCollection Namespaces
    {
      // Same lazy creation as BlueprintPolicys; the collection is owned by this object.
      get
      {
        if (_namespaces == null)
        {
          _namespaces = new SymbolPropsCollection(this);
        }
        return _namespaces;
      }
    }
    public ServiceProviderEnum ServiceKind
    {
      // Reading before any value is assigned throws instead of returning the enum's default, so
      // callers should test HasServiceKind first, as GetPropertyValue and WriteElementsAsXml do.
      get
      {
        if (!HasServiceKind)
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'CryptoCertificateInterface.ServiceKind' failed. A value must be assigned first.");
        return _serviceKind;
      }
      set
      {
        // Assigning always marks the value as present, even if it equals the enum's default.
        _serviceKind = value;
        HasServiceKind = true;
      }
    }
    public bool HasServiceKind
    {
      get { return _hasServiceKind; }
      // Setting this to false makes the property count as unset for the getter, GetPropertyValue
      // and the XML writer, while the old value stays in the field.
      set { _hasServiceKind = value; }
    }
    public string IsPrivate
    {
      get { return _isPrivate; }
      // When the helper check rejects the value, a pattern constraint message naming this
      // element's path and property is sent to the validator, but the value is still stored;
      // validation reports but never blocks.
      set
      {
        if (!DomainClassHelpers.CheckBooleanFacets(value))
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs((this.ElementPath), "IsPrivate", value));
        _isPrivate = value;
      }
    }
    public string WriteAccess
    {
      get { return _writeAccess; }
      // Same report-then-store behaviour as IsPrivate, with the message naming WriteAccess.
      set
      {
        if (!DomainClassHelpers.CheckBooleanFacets(value))
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs((this.ElementPath), "WriteAccess", value));
        _writeAccess = value;
      }
    }

    #endregion

    #region ICryptoCertificateInterface Methods
    /// <summary>
    /// Builds a new variation point from the factory and assigns it through the setter, so it is
    /// parented here and replaces any previous one; the reader uses this before filling it from
    /// XML.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }

    /// <summary>
    /// Same pattern as CreateVariationPoint for the IsService child.
    /// </summary>
    public IBooleanValueVariationPoint CreateIsService()
    {
      IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
      return IsService;
    }

    #endregion

    #region  Overriden Methods

    /// <summary>
    /// Looks up a referrable child by short name, checking in order Namespaces, Desc, AdminData,
    /// Introduction, Annotations, VariationPoint and BlueprintPolicys and returning the first
    /// non-null hit; if two places hold the same short name, the earlier one in this order wins.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject result;
        // Reading Namespaces here creates the empty collection if it did not exist yet.
        result = Namespaces[shortName];

        if (result != null)
          return result;
        // Single-valued children are checked for null before being searched; the collections are
        // searched directly because their getters never return null.
        if (Desc != null)
        {
          result = ((IAutosarObject)Desc)[shortName];
          if (result != null)
            return result;
        }
        if (AdminData != null)
        {
          result = ((IAutosarObject)AdminData)[shortName];
          if (result != null)
            return result;
        }
        if (Introduction != null)
        {
          result = ((IAutosarObject)Introduction)[shortName];
          if (result != null)
            return result;
        }
        result = Annotations[shortName];
        if (result != null)
          return result;
        if (VariationPoint != null)
        {
          result = ((IAutosarObject)VariationPoint)[shortName];
          if (result != null)
            return result;
        }
        result = BlueprintPolicys[shortName];
        if (result != null)
          return result;
        // No match in any child means null, not an exception.
        return null;
      }
    }

    /// <summary>
    /// Visits this object, then its non-empty children one level deeper, in the same order as the
    /// XML elements. The level is raised before the children and lowered at the end, so each child
    /// check compares the deeper level with MaxLevel. For example, with CurrentLevel 0 and MaxLevel
    /// 0 this object is visited, the level becomes 1 and every child is skipped; with MaxLevel 1
    /// the children are visited.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted objects are skipped together with their whole subtree.
      if (IsDeleted)
        return;
      visitor.Visit(this, role);
      // Raised once for all children instead of once per child; the matching decrement at the end
      // must stay so sibling objects are visited at the right level.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel
        && this.ShortNameFragments.Count > 0)
        ((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
      if (visitor.CurrentLevel <= visitor.MaxLevel
        && this.LongName != null)
        ((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
      if (visitor.CurrentLevel <= visitor.MaxLevel
        && this.Desc != null)
        ((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
      if (visitor.CurrentLevel <= visitor.MaxLevel
        && this.AdminData != null)
        ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
      if (visitor.CurrentLevel <= visitor.MaxLevel
        && this.Introduction != null)
        ((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
      if (visitor.CurrentLevel <= visitor.MaxLevel
        && this.Annotations.Count > 0)
        ((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
      if (visitor.CurrentLevel <= visitor.MaxLevel
        && this.VariationPoint != null)
        ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
      if (visitor.CurrentLevel <= visitor.MaxLevel
        && this.BlueprintPolicys.Count > 0)
        ((IAutosarObjectBase)this.BlueprintPolicys).AcceptVisitor(visitor, "BlueprintPolicys");
      if (visitor.CurrentLevel <= visitor.MaxLevel
        && this.IsService != null)
        ((IAutosarObjectBase)this.IsService).AcceptVisitor(visitor, "IsService");
      if (visitor.CurrentLevel <= visitor.MaxLevel
        && this.Namespaces.Count > 0)
        ((IAutosarObjectBase)this.Namespaces).AcceptVisitor(visitor, "Namespaces");
      // Restores the level the caller passed in.
      visitor.CurrentLevel--;
    }


    /// <summary>
    /// Hides the base class's static descriptor; built on first access and then reused, with XML
    /// name, recommended package, life cycle status, base descriptor, realized interfaces and the
    /// property descriptors of the eight properties added here.
    /// </summary>
    public static new ITypeDescriptor TypeDescriptor
    {

      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(CryptoCertificateInterface));
          _typeDescriptor.XsdName = "CRYPTO-CERTIFICATE-INTERFACE";
          _typeDescriptor.QualifiedName = "CryptoCertificateInterface";
          _typeDescriptor.Description = @"This meta-class provides the ability to define a PortInterface for a CryptoCertificate. [LifeCycleStatus = CANDIDATE!!!]";
          _typeDescriptor.RecommendedPackage = "CryptoInterfaces";
          // Linking to the base descriptor lets inherited properties be found through the chain
          // instead of being repeated here.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "candidate";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoCertificateInterfaceHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoInterfaceHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // Property descriptors are taken from the interface helpers that declare each property,
          // so the names must match those tested in GetPropertyValue and SetPropertyValue.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
          _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
          _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["IsService"]);
          _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["Namespaces"]);
          _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["ServiceKind"]);
          _typeDescriptor.PropertyDescriptors.Add(ICryptoCertificateInterfaceHelper.TypeDescriptor.PropertyDescriptors["IsPrivate"]);
          _typeDescriptor.PropertyDescriptors.Add(ICryptoCertificateInterfaceHelper.TypeDescriptor.PropertyDescriptors["WriteAccess"]);
        }

        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Instance access to the static descriptor, so callers holding a base reference get this
    /// class's description.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Tries the base class first and only handles the names added here when the base reports not
    /// found; found is set true for every name this class knows, even when the returned value is
    /// null.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return value;

      if (propertyName == "VariationPoint")
      {
        found = true;
        return this.VariationPoint;
      }
      if (propertyName == "BlueprintPolicys")
      {
        found = true;
        return this.BlueprintPolicys;
      }
      if (propertyName == "ShortNamePattern")
      {
        found = true;
        return this.ShortNamePattern;
      }
      if (propertyName == "IsService")
      {
        found = true;
        return this.IsService;
      }
      if (propertyName == "Namespaces")
      {
        found = true;
        return this.Namespaces;
      }
      // Returns null while the property is unset instead of calling the getter, which would throw;
      // a set value comes back boxed as the enum.
      if (propertyName == "ServiceKind")
      {
        found = true;
        if (this.HasServiceKind)
          return this.ServiceKind;
        return null;
      }
      if (propertyName == "IsPrivate")
      {
        found = true;
        return this.IsPrivate;
      }
      if (propertyName == "WriteAccess")
      {
        found = true;
        return this.WriteAccess;
      }
      // Unknown names leave found false so a caller can tell an unknown property apart from a
      // known one holding null.
      found = false;
      return null;

    }

    /// <summary>
    /// Returns true once a property is handled, by the base or here, and false for unknown names.
    /// Single values are assigned with an as cast, so a value of the wrong type is stored as null.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;

      if (propertyName == "VariationPoint")
      {
        this.VariationPoint = value as IVariationPoint; return true;
      }

      // Replaces the whole collection: existing items are removed first, then each item from the
      // given sequence is added in order.
      if (propertyName == "BlueprintPolicys")
      {
        this.BlueprintPolicys.Clear();
        var typedValue = value as IEnumerable<IAtpBlueprint_BlueprintPolicy>;
        var enumerator = typedValue.GetEnumerator();
        while (enumerator.MoveNext())
        {
          var item = enumerator.Current;
          this.BlueprintPolicys.Add(item);
        }
        return true;
      }

      if (propertyName == "ShortNamePattern")
      {
        this.ShortNamePattern = value as string; return true;
      }

      if (propertyName == "IsService")
      {
        this.IsService = value as IBooleanValueVariationPoint; return true;
      }

      // Same clear-then-add replacement as BlueprintPolicys, for ISymbolProps items.
      if (propertyName == "Namespaces")
      {
        this.Namespaces.Clear();
        var typedValue = value as IEnumerable<ISymbolProps>;
        var enumerator = typedValue.GetEnumerator();
        while (enumerator.MoveNext())
        {
          var item = enumerator.Current;
          this.Namespaces.Add(item);
        }
        return true;
      }

      // Null marks the property as unset; any other value is cast directly to the enum, so a value
      // of another type throws an invalid cast exception here.
      if (propertyName == "ServiceKind")
      {
        if (value == null)
        {
          HasServiceKind = false;
          return true;
        }
        this.ServiceKind = (ServiceProviderEnum)value; return true;
      }

      if (propertyName == "IsPrivate")
      {
        this.IsPrivate = value as string; return true;
      }

      if (propertyName == "WriteAccess")
      {
        this.WriteAccess = value as string; return true;
      }

      return false;
    }

    /// <summary>
    /// Given a child, first clears that child's own children and marks it deleted, then removes it
    /// from the first slot or collection that holds it and returns; if none holds it, an
    /// ArgumentOutOfRangeException is thrown. Given null, it falls through every branch and empties
    /// every slot and collection, returning at the Namespaces branch.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // Passing null to the child makes it empty all of its own children before it is flagged.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // The as cast gives null for objects of another type, so Contains is asked about null and
      // the next branch is tried.
      if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ((IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }

      // Single-valued children are matched by reference and cleared by setting the property to
      // null.
      if (objectToBeDeleted == null || LongName == objectToBeDeleted)
      {
        LongName = null; if (objectToBeDeleted != null) return;
      }

      if (objectToBeDeleted == null || Desc == objectToBeDeleted)
      {
        Desc = null; if (objectToBeDeleted != null) return;
      }

      if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
      {
        AdminData = null; if (objectToBeDeleted != null) return;
      }

      if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
      {
        Introduction = null; if (objectToBeDeleted != null) return;
      }

      if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        ((IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }

      if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
      {
        this.VariationPoint = null; if (objectToBeDeleted != null) return;
      }

      if (objectToBeDeleted == null || this.BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))
      {
        ((IAutosarObjectBase)this.BlueprintPolicys).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }

      if (objectToBeDeleted == null || this.IsService == objectToBeDeleted)
      {
        IsService = null; if (objectToBeDeleted != null) return;
      }

      // This is the last branch, so it returns unconditionally, which ends the delete-everything
      // pass started by a null argument.
      if (objectToBeDeleted == null || this.Namespaces.Contains(objectToBeDeleted as ISymbolProps))
      {
        ((IAutosarObjectBase)this.Namespaces).DeleteChild(objectToBeDeleted);
        return;
      }


      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    #endregion

    #region IXmlFormat Members

    /// <summary>
    /// Writes this class's child elements after the base class's, each only when present, in the
    /// order ReadElementsFromXml expects them.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // Reading Count here creates the collection if needed; an empty collection writes no wrapper
      // element.
      if (BlueprintPolicys.Count > 0)
      {
        xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
        var enumerator = BlueprintPolicys.GetEnumerator();
        bool hasItem = enumerator.MoveNext();
        // IAtpBlueprint_BlueprintPolicy = BlueprintPolicyList + BlueprintPolicyNotModifiable + BlueprintPolicySingle
        while (hasItem)
        {
          // The three inner loops each write a run of consecutive items of one policy type, and
          // the outer loop repeats while items remain. For example, items List, Single, List: the
          // first loop writes List and moves to Single, the second loop writes nothing, the third
          // writes Single and moves to List, so hasItem is true and the next pass writes the last
          // List.
          hasItem = false;
          while (enumerator.Current is IBlueprintPolicyList)
          {
            IBlueprintPolicyList concreteItem = (IBlueprintPolicyList)enumerator.Current;
            xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)concreteItem).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            hasItem = enumerator.MoveNext();
          }
          while (enumerator.Current is IBlueprintPolicyNotModifiable)
          {
            IBlueprintPolicyNotModifiable concreteItem = (IBlueprintPolicyNotModifiable)enumerator.Current;
            xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)concreteItem).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            hasItem = enumerator.MoveNext();
          }
          while (enumerator.Current is IBlueprintPolicySingle)
          {
            IBlueprintPolicySingle concreteItem = (IBlueprintPolicySingle)enumerator.Current;
            xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)concreteItem).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            hasItem = enumerator.MoveNext();
          }
        }
        xmlWriter.WriteEndElement();
      }
      // Tests the field rather than the property; both give the same value here.
      if (_shortNamePattern != null)
      {
        xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(ShortNamePattern);
        xmlWriter.WriteEndElement();
      }
      if (this.IsService != null)
      {
        xmlWriter.WriteStartElement("IS-SERVICE", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.IsService).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (Namespaces.Count > 0)
      {
        xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);
        var enumerator = Namespaces.GetEnumerator();
        while (enumerator.MoveNext())
        {
          // Each item is cast to the concrete SymbolProps class to call its WriteAsXml, so the
          // collection must hold that class.
          var item = (SymbolProps)enumerator.Current;
          xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (this.HasServiceKind)
      {
        xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
        // Enum names use underscores where the XML value uses hyphens; a member named A_B would be
        // written as A-B, and the reader reverses this.
        xmlWriter.WriteString(ServiceKind.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
      if (_isPrivate != null)
      {
        xmlWriter.WriteStartElement("IS-PRIVATE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(IsPrivate);
        xmlWriter.WriteEndElement();
      }
      if (_writeAccess != null)
      {
        xmlWriter.WriteStartElement("WRITE-ACCESS", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(WriteAccess);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads this class's optional elements after the base class has read its own, checking each
    /// name in the same fixed order as the writer; an element that appears out of this order is not
    /// picked up by these checks.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint already assigns the new object; the child then reads its own
        // element, and the following Read moves past its end.
        this.VariationPoint = this.CreateVariationPoint();
        ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
      {
        // IAtpBlueprint_BlueprintPolicy = BlueprintPolicyList + BlueprintPolicyNotModifiable + BlueprintPolicySingle
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Loops until the wrapper's end tag; each child element name picks which policy type is
          // added, and anything else goes to the unexpected-node handler.
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
            {
              ((IXmlFormat)this.BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
            {
              ((IXmlFormat)this.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
            {
              ((IXmlFormat)this.BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement &&
                     xmlReader.LocalName == "BLUEPRINT-POLICYS")
              break;
            else
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
          }
        }
        // Moves past the wrapper's end tag, or past the empty element, onto the next sibling.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
      {
        // An empty element leaves the property unchanged, so it stays null rather than becoming an
        // empty string.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Checks that the reader is on text content, reporting through the utility, before
          // reading it as a string.
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
          this.ShortNamePattern = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-SERVICE")
      {
        this.IsService = this.CreateIsService();
        ((IXmlFormat)this.IsService).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NAMESPACES")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOL-PROPS")
            {
              ((IXmlFormat)this.Namespaces.AddNew(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement &&
                     xmlReader.LocalName == "NAMESPACES")
              break;
            else
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NAMESPACES");
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-KIND")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-KIND");
          ServiceProviderEnum item;
          // Hyphens are turned back into underscores before parsing; if parsing fails the property
          // stays unset and the utility handles the report.
          if (XmlFormatUtilities.TryParseEnum<ServiceProviderEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out item, this, "ServiceKind"))
            this.ServiceKind = item;
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-PRIVATE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "IS-PRIVATE");
          // Goes through the setter, so a value failing the facet check is reported to the
          // validator while still being stored.
          this.IsPrivate = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "WRITE-ACCESS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "WRITE-ACCESS");
          // Same as IS-PRIVATE: the value is reported if it fails the facet check but is still
          // stored.
          this.WriteAccess = xmlReader.ReadContentAsString();
        }
        // Leaves the reader past this element, on whatever follows for the caller.
        xmlReader.Read();
      }
    }


    #endregion
  }
}
