/*
 * Holds a log-and-trace port interface element of an in-memory AUTOSAR model and moves its own
 * properties between that model, a property-by-name API, a visitor walk and XML. It adds six
 * properties to those of the base class: two single child objects, two owned child collections, a
 * pattern string and an optional enum guarded by a flag. Visiting, deletion and XML writing take
 * the children in the same relative order, and XML reading expects the elements in that written
 * order. The type descriptor is built once and lists the same six property names that
 * GetPropertyValue and SetPropertyValue switch on.
 */
using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using 
System.Xml;


namespace torneTec.DomainClasses.Autosar.V4xx
{
  namespace Implementation
  {
    /// <summary>
    /// The base supplies the naming and documentation children (short name fragments, long name,
    /// Desc, AdminData, Introduction, Annotations); the overrides below handle those inherited
    /// children alongside the ones declared here.
    /// </summary>
    public class LogAndTraceInterface : AutosarIdentifiableObject,

        ILogAndTraceInterface
    {
      /// <summary>
      /// A single child object; the property setter re-parents whatever is assigned here.
      /// </summary>
      private IVariationPoint _variationPoint;

      private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;

      /// <summary>
      /// A plain string with no parent link; null means no SHORT-NAME-PATTERN element is written.
      /// </summary>
      private string _shortNamePattern;

      private IBooleanValueVariationPoint _isService;

      private ISymbolPropsCollection _namespaces;

      /// <summary>
      /// The enum is kept apart from _hasServiceKind because a value type cannot be null; the flag
      /// alone decides whether this value counts as set.
      /// </summary>
      private ServiceProviderEnum _serviceKind;

      private bool _hasServiceKind;

      #region Construction
  
      /// <summary>
      /// All three constructors only forward to the base; no field of this class is set, so both
      /// collections stay null until first accessed.
      /// </summary>
      public LogAndTraceInterface() : base()
      {}
  
      public LogAndTraceInterface(IAutosarObjectBase parent) : base(parent)
      {}
  
      public LogAndTraceInterface(string shortName) : base(shortName)
      {}
      #endregion // Construction

      #region Properties
    
      public IVariationPoint VariationPoint
      {
        get
        {
          return _variationPoint;
        }
        set
        {
          // Assigning claims the new child by setting its ParentElement to this; the previous
          // child's parent is left as it was. A non-null value must implement IAutosarObjectBase,
          // or the cast throws.
          _variationPoint = value;
          if (value != null)
          {
            ((IAutosarObjectBase)value).ParentElement = this;
          }
        }
      }
      
      public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
      {
        get
        {
          // Created on first read with this object as owner, so the getter never returns null and
          // callers can add items directly; the Count checks elsewhere depend on that.
          if (_blueprintPolicys == null)
          {
            _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
          }
          return _blueprintPolicys;
        }
      }
      
      public string ShortNamePattern
      {
        get
        {
          return _shortNamePattern;
        }
        set
        {
          _shortNamePattern = value;
        }
      }
      
      public IBooleanValueVariationPoint IsService
      {
        get
        {
          return _isService;
        }
        set
        {
          // Same parenting rule as VariationPoint: any non-null value gets this object as its
          // ParentElement.
          _isService = value;
          if (value != null)
          {
            ((IAutosarObjectBase)value).ParentElement = this;
          }
        }
      }
      
      public ISymbolPropsCollection Namespaces
      {
        get
        {
          // Lazily created like BlueprintPolicys, with this object as owner.
          if (_namespaces == null)
          {
            _namespaces = new SymbolPropsCollection(this);
          }
          return _namespaces;
        }
      }
  
      public ServiceProviderEnum ServiceKind
      {
        get
        {
          // Reading before any value was assigned throws instead of returning the enum's default;
          // GetPropertyValue and WriteElementsAsXml check HasServiceKind first for that reason.
          if (!HasServiceKind)
          {
            throw new AutosarPropertyValueNotSetException("Getter for optional property 'LogAndTraceInterface.ServiceKind' failed. A value must be assigned first.");
          }
          return this._serviceKind;
        }
        set
        {
          _serviceKind = value;
          // Assigning marks the value present, so after ServiceKind = x a read returns x.
          HasServiceKind = true;
        }
      }
      
      public bool HasServiceKind
      {
        get
        {
          return this._hasServiceKind;
        }
        set
        {
          // Setting false makes the value count as unset again without clearing the stored enum;
          // setting true with no prior assignment exposes the enum's default value.
          _hasServiceKind = value;
        }
      }
      #endregion // Properties

      #region Implementation of IAutosarObjectCollection
      
      /// <summary>
      /// Resolves a short name against the children in a fixed order and returns the first hit, so
      /// a name found in Namespaces hides the same name in Desc, AdminData, Introduction,
      /// Annotations, VariationPoint or BlueprintPolicys. IsService, LongName and the short name
      /// fragments are not searched, and null is returned when nothing matches.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
        get
        {
          IAutosarReferrableObject rObj = null;
          rObj = Namespaces[shortName];
          if (rObj != null)
          {
            return rObj;
          }
          // Single children are queried only when present and are cast to IAutosarObject to reach
          // their own indexer; the collections need no null test because their getters create
          // them.
          if (Desc != null)
          {
            rObj = ((IAutosarObject)Desc)[shortName];
            if (rObj != null)
            {
              return rObj;
            }
          }
          if (AdminData != null)
          {
            rObj = ((IAutosarObject)AdminData)[shortName];
            if (rObj != null)
            {
              return rObj;
            }
          }
          if (Introduction != null)
          {
            rObj = ((IAutosarObject)Introduction)[shortName];
            if (rObj != null)
            {
              return rObj;
            }
          }
          rObj = Annotations[shortName];
          if (rObj != null)
          {
            return rObj;
          }
          if (VariationPoint != null)
          {
            rObj = ((IAutosarObject)VariationPoint)[shortName];
            if (rObj != null)
            {
              return rObj;
            }
          }
          rObj = BlueprintPolicys[shortName];
          if (rObj != null)
          {
            return rObj;
          }
          
          return null;//child element not found
        }
      }
      #endregion

      #region Methods
  
      public IVariationPoint CreateVariationPoint()
      {
        // Builds a fresh object from the shared factory and assigns it through the property, so it
        // is parented to this and replaces any earlier variation point.
        VariationPoint = V4xxMain.Factory.CreateVariationPoint();
        return VariationPoint;
      }
      public IBooleanValueVariationPoint CreateIsService()
      {
        // Same pattern as CreateVariationPoint: the new value is parented to this and replaces any
        // earlier IsService.
        IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
        return IsService;
      }
      #endregion // Methods

      #region IAutosarObject Member
      
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
        // A deleted object gets no Visit call, and none of its children are visited either.
        if (this.IsDeleted)
        {
          return;
        }
        visitor.Visit<LogAndTraceInterface>(this, role);
        // CurrentLevel is raised for the children and lowered again at the end, keeping depth
        // balanced for siblings visited afterwards. Each child is visited only while CurrentLevel
        // is at most MaxLevel: with CurrentLevel 0 and MaxLevel 0 on entry, this object is
        // visited, the level becomes 1 and no child is visited. Null children and empty
        // collections are skipped, and the role string names the property.
        visitor.CurrentLevel++;
        //all the children
        if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
        {
          ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
        }
        if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null))
        {
          LongName.AcceptVisitor(visitor, "LongName");
        }
        if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null))
        {
          Desc.AcceptVisitor(visitor, "Desc");
        }
        if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AdminData != null))
        {
          AdminData.AcceptVisitor(visitor, "AdminData");
        }
        if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
        {
          Introduction.AcceptVisitor(visitor, "Introduction");
        }
        if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0))
        {
          Annotations.AcceptVisitor(visitor, "Annotations");
        }
        if ((visitor.CurrentLevel <= visitor.MaxLevel) && (VariationPoint != null))
        {
          VariationPoint.AcceptVisitor(visitor, "VariationPoint");
        }
        if ((visitor.CurrentLevel <= visitor.MaxLevel) && (BlueprintPolicys.Count > 0))
        {
          BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
        }
        if ((visitor.CurrentLevel <= visitor.MaxLevel) && (IsService != null))
        {
          IsService.AcceptVisitor(visitor, "IsService");
        }
        if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Namespaces.Count > 0))
        {
          Namespaces.AcceptVisitor(visitor, "Namespaces");
        }
        visitor.CurrentLevel--;
      }
  
      #endregion
      
      #region Implementation of IVersionable

      /// <summary>
      /// Shared by all instances and built on the first read of TypeDescriptor.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// The new modifier hides the base class's static descriptor; GetTypeDescriptor returns this
      /// one, so a caller holding only a base reference still gets the descriptor of this class.
      /// </summary>
      public static new ITypeDescriptor TypeDescriptor
      {
        get
        {
          if (_typeDescriptor == null)
          {
            _typeDescriptor = new TypeDescriptor(typeof(LogAndTraceInterface));
            _typeDescriptor.XsdName = "LOG-AND-TRACE-INTERFACE";
            _typeDescriptor.QualifiedName = "LogAndTraceInterface";
            _typeDescriptor.Description = "This meta-class provides the ability to implement a PortInterface for support of Logging or Tracing.";
            _typeDescriptor.RecommendedPackage = "PortInterfaces";
            // Chains to the base descriptor, which is read while this one is being built.
            _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
            _typeDescriptor.LifeCycleStatus = "valid";
  
            // Add a descriptor for all directly realized interfaces.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(ILogAndTraceInterfaceHelper.TypeDescriptor);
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

            // Inherit all elements.
            // from 'HasVariationPoint'.

            _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
            // from 'AtpBlueprint'.
            _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
            // Property descriptors are reused from the interface helpers, looked up by the same
            // names GetPropertyValue and SetPropertyValue match, and added in the order the XML
            // elements are written.
            _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
            // from 'PortInterface'.
            _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["IsService"]);
            _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["Namespaces"]);
            _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["ServiceKind"]);
          }
          return _typeDescriptor;
        }
      }
  
      public override ITypeDescriptor GetTypeDescriptor()
      {
        return TypeDescriptor;
      }
  
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
        // The base gets the first chance, so an inherited property name never reaches the checks
        // below. On a match, found is true even when the value is null; on no match, found is
        // false and null is returned, which lets a caller tell an unknown name from an empty
        // value.
        object value = base.GetPropertyValue(propertyName, ref found);
        if (found)
        {
          return value;
        }
        if (propertyName == "VariationPoint")
        {
          found = true;
          return VariationPoint;
        }
        if (propertyName == "BlueprintPolicys")
        {
          found = true;
          return BlueprintPolicys;
        }
        if (propertyName == "ShortNamePattern")
        {
          found = true;
          return ShortNamePattern;
        }
        if (propertyName == "IsService")
        {
          found = true;
          return IsService;
        }
        if (propertyName == "Namespaces")
        {
          found = true;
          return Namespaces;
        }
        if (propertyName == "ServiceKind")
        {
          found = true;
          // An unset ServiceKind is reported as null instead of going through the getter, which
          // would throw.
          if (HasServiceKind)
          {
            return ServiceKind;
          }
          return null;
        }
        found = false;
        return null;
      }
      
      public override bool SetPropertyValue(string propertyName, object value)
      {
        // Returns true once a name is handled by the base or here, and false for a name neither
        // knows. Single-object properties take the value through as, so a value of the wrong type
        // stores null.
        if (base.SetPropertyValue(propertyName, value))
        {
          return true;
        }
        if (propertyName == "VariationPoint")
        {
          VariationPoint = value as IVariationPoint;
          return true;
        }
        if (propertyName == "BlueprintPolicys")
        {
          // Replaces the whole collection: existing items are cleared, then each item of the given
          // sequence is added in order. The value must be an IEnumerable of
          // IAtpBlueprint_BlueprintPolicy; otherwise as yields null and GetEnumerator throws after
          // the clear has already run.
          BlueprintPolicys.Clear();
          IEnumerator<IAtpBlueprint_BlueprintPolicy> enumerator = (value as IEnumerable<IAtpBlueprint_BlueprintPolicy>).GetEnumerator();
          while (enumerator.MoveNext())
          {
            IAtpBlueprint_BlueprintPolicy item = enumerator.Current;
            BlueprintPolicys.Add(item);
          }
          return true;
        }
        if (propertyName == "ShortNamePattern")
        {
          // A non-string value becomes null, which removes SHORT-NAME-PATTERN from the XML output.
          ShortNamePattern = value as string;
          return true;
        }
        if (propertyName == "IsService")
        {
          IsService = value as IBooleanValueVariationPoint;
          return true;
        }
        if (propertyName == "Namespaces")
        {
          Namespaces.Clear();
          // Same rule as for BlueprintPolicys: the collection is cleared first, a value that is
          // not an IEnumerable of ISymbolProps throws, and the method returns true after a
          // successful replace.
          IEnumerator<ISymbolProps> enumerator = (value as IEnumerable<ISymbolProps>).GetEnumerator();
          while (enumerator.MoveNext())
          {
            ISymbolProps item = enumerator.Current;
            Namespaces.Add(item);
          }
          return true;
        }
        if (propertyName == "ServiceKind")
        {
          // Null means unset: the flag is cleared and the old enum value stays stored but hidden.
          // Any other value is unboxed, so it must be a boxed ServiceProviderEnum or the cast
          // throws.
          if (value == null)
          {
            HasServiceKind = false;
            return true;
          }
          else
          {
            ServiceKind = (ServiceProviderEnum)value;
            return true;
          }
        }
        // Reached only for a name that neither the base nor this class handles.
        return false;
      }

      #endregion // IAutosarObject Member

      #region IChild Member

      /// <summary>
      /// Removes the specified object from the parent object.
      ///
      /// @param objectToBeDeleted
      ///
      /// @throws <exception cref="ArgumentOutOfRangeException"> if the given object can not be removed
      /// because it is not a child of the parent object.
      /// 
      /// </exception></summary>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
        // For a non-null argument, the object first deletes all of its own children through
        // DeleteChild(null) and is flagged IsDeleted before it is looked up here; both happen even
        // when the search below ends in the throw.
        if (objectToBeDeleted != null)
        {
          objectToBeDeleted.DeleteChild(null);
          objectToBeDeleted.IsDeleted = true;
        }
        // A null argument deletes every child: each branch below runs for it, and only the last one returns.
        if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
        {
          ShortNameFragments.DeleteChild(objectToBeDeleted);
          // With a non-null argument, the first matching child is cleared or removed and the
          // method returns, so later branches are never checked.
          if (objectToBeDeleted != null) return;
        }
        if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
        {
          LongName = null;
          if (objectToBeDeleted != null) return;
        }
        if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
        {
          Desc = null;
          if (objectToBeDeleted != null) return;
        }
        if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
        {
          AdminData = null;
          if (objectToBeDeleted != null) return;
        }
        if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
        {
          Introduction = null;
          if (objectToBeDeleted != null) return;
        }
        if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
        {
          Annotations.DeleteChild(objectToBeDeleted);
          if (objectToBeDeleted != null) return;
        }
        if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
        {
          VariationPoint = null;
          if (objectToBeDeleted != null) return;
        }
        if ((objectToBeDeleted == null) || (BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy)))
        {
          BlueprintPolicys.DeleteChild(objectToBeDeleted);
          if (objectToBeDeleted != null) return;
        }
        if ((objectToBeDeleted == null) || (IsService == objectToBeDeleted))
        {
          IsService = null;
          if (objectToBeDeleted != null) return;
        }
        if ((objectToBeDeleted == null) || (Namespaces.Contains(objectToBeDeleted as ISymbolProps)))
        {
          Namespaces.DeleteChild(objectToBeDeleted);
          // For a null argument this is the last branch, so the throw below is reached only by a
          // non-null object that matched no child.
          return;
        }
        throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }

      #endregion // IChild Member

      #region Implementation of IXmlFormat
  
      public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
      {
        // Base elements are written first, then each own element in fixed order. A null child, an
        // empty collection, a null pattern and an unset ServiceKind produce no element, so an
        // emptied collection and an untouched one look the same in the output.
        base.WriteElementsAsXml(xmlWriter);
        if (VariationPoint != null)
        {
          xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (BlueprintPolicys.Count > 0)
        {
          xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
          IEnumerator<IAtpBlueprint_BlueprintPolicy> enumerator = BlueprintPolicys.GetEnumerator();
          // Items are written in collection order, each wrapped in the tag for its kind. The inner
          // loops consume runs of lists, then not-modifiable policies, then singles, and the outer
          // loop repeats while the last MoveNext succeeded. For List, Single, List, the first pass
          // writes List and Single; the second pass writes the final List, and MoveNext returns
          // false.
          bool goToNext = enumerator.MoveNext();
          while (goToNext)
          {
            goToNext = false;
            while (enumerator.Current is IBlueprintPolicyList)
            {
              IBlueprintPolicyList tmpElement = (IBlueprintPolicyList)enumerator.Current;
              xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
              ((IXmlFormat)tmpElement).WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
              goToNext = enumerator.MoveNext();
            }
            while (enumerator.Current is IBlueprintPolicyNotModifiable)
            {
              IBlueprintPolicyNotModifiable tmpElement = (IBlueprintPolicyNotModifiable)enumerator.Current;
              xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
              ((IXmlFormat)tmpElement).WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
              goToNext = enumerator.MoveNext();
            }
            while (enumerator.Current is IBlueprintPolicySingle)
            {
              IBlueprintPolicySingle tmpElement = (IBlueprintPolicySingle)enumerator.Current;
              xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
              ((IXmlFormat)tmpElement).WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
              goToNext = enumerator.MoveNext();
            }
          }
          xmlWriter.WriteEndElement();
        }
        if (_shortNamePattern != null)
        {
          xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
          // WriteString escapes XML-special characters in the pattern text.
          xmlWriter.WriteString(ShortNamePattern);
          xmlWriter.WriteEndElement();
        }
        if (IsService != null)
        {
          xmlWriter.WriteStartElement("IS-SERVICE", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)IsService).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (Namespaces.Count > 0)
        {
          xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);
          IEnumerator<ISymbolProps> enumerator = Namespaces.GetEnumerator();
          while (enumerator.MoveNext())
          {
            // Each item is cast to the concrete SymbolProps class, so every entry in Namespaces
            // must be of that class, not merely implement ISymbolProps, or the cast throws.
            SymbolProps tmpElement = (SymbolProps)enumerator.Current;
            xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
            tmpElement.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          xmlWriter.WriteEndElement();
        }
        if (HasServiceKind)
        {
          xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
          // The enum name is written with underscores turned into hyphens, so a member named A_B
          // becomes the text A-B; ReadElementsFromXml reverses this before parsing.
          xmlWriter.WriteString(ServiceKind.ToString().Replace("_", "-"));
          xmlWriter.WriteEndElement();
        }
      }
  
      public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
      {
        // Expects the reader on the first element after the base class's elements. Each own
        // element is read only if it is the current node, in the order WriteElementsAsXml writes
        // them, and an element that arrives out of that order is not read here. Each block ends
        // with a Read so the next test sees the following node.
        base.ReadElementsFromXml(xmlReader);
        if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
        {
          // CreateVariationPoint already assigns and parents the new object; the child then reads
          // its own content through ReadFromXml, and the Read after it advances the reader.
          VariationPoint = CreateVariationPoint();
          ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICYS"))
        {
          // An empty BLUEPRINT-POLICYS element has no end tag, so the inner loop is skipped and
          // only the final Read runs. Otherwise items are added by kind, in document order, until
          // the matching end tag.
          if (!xmlReader.IsEmptyElement)
          {
            xmlReader.Read();
            while (true)
            {
              if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-LIST"))
              {
                IBlueprintPolicyList newElement = BlueprintPolicys.AddNewBlueprintPolicyList();
                ((IXmlFormat)newElement).ReadFromXml(xmlReader);
                xmlReader.Read();
              }
              else if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE"))
              {
                IBlueprintPolicyNotModifiable newElement = BlueprintPolicys.AddNewBlueprintPolicyNotModifiable();
                ((IXmlFormat)newElement).ReadFromXml(xmlReader);
                xmlReader.Read();
              }
              else if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE"))
              {
                IBlueprintPolicySingle newElement = BlueprintPolicys.AddNewBlueprintPolicySingle();
                ((IXmlFormat)newElement).ReadFromXml(xmlReader);
                xmlReader.Read();
              }
              else if ((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) && (xmlReader.LocalName == "BLUEPRINT-POLICYS"))
              {
                break;
              }
              else
              {
                // Any other node inside the wrapper goes to the utility along with the wrapper's
                // name, and the loop continues from whatever node the reader is on afterwards.
                XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
              }
            }
          }
          xmlReader.Read();
        }
        if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME-PATTERN"))
        {
          // An empty element leaves ShortNamePattern unchanged rather than setting it to an empty
          // string; otherwise the text node is checked by the utility before it is read.
          if (!xmlReader.IsEmptyElement)
          {
            xmlReader.Read();
            XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
            ShortNamePattern = xmlReader.ReadContentAsString();
          }
          xmlReader.Read();
        }
        if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "IS-SERVICE"))
        {
          // Same as VariationPoint: CreateIsService assigns and parents the new object before it
          // reads its own content.
          IsService = CreateIsService();
          ((IXmlFormat)IsService).ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "NAMESPACES"))
        {
          if (!xmlReader.IsEmptyElement)
          {
            xmlReader.Read();
            while (true)
            {
              if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "SYMBOL-PROPS"))
              {
                // AddNew(null) creates the entry in the collection before its content is read, so
                // the element belongs to Namespaces even if reading it fails.
                ISymbolProps newElement = Namespaces.AddNew(null);
                ((IXmlFormat)newElement).ReadFromXml(xmlReader);
                xmlReader.Read();
              }
              else if ((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) && (xmlReader.LocalName == "NAMESPACES"))
              {
                break;
              }
              else
              {
                XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NAMESPACES");
              }
            }
          }
          xmlReader.Read();
        }
        if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "SERVICE-KIND"))
        {
          if (!xmlReader.IsEmptyElement)
          {
            xmlReader.Read();
            XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-KIND");
            ServiceProviderEnum eValue;
            // Hyphens are turned back into underscores before parsing. If TryParseEnum fails,
            // ServiceKind and HasServiceKind are not changed by this element.
            if (XmlFormatUtilities.TryParseEnum<ServiceProviderEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out eValue, this, "ServiceKind"))
            {
              ServiceKind = eValue;
            }
          }
          xmlReader.Read();
        }
      }
      #endregion // Implementation of IXmlFormat
    }
  }
}
