/*
 * Represents a mapping element that pairs a time base provider reference with a persistency
 * deployment element reference, and carries an optional cyclic backup interval and an optional
 * variation point. The interval is a double paired with a has-flag, so "unset" is kept apart from
 * a stored zero. Both references are created on first read and have no setter, so callers change
 * their targets rather than replace them. Generic tooling reaches the same state by name through
 * GetPropertyValue, SetPropertyValue and the static TypeDescriptor. ReadElementsFromXml accepts
 * child elements only in the order WriteElementsAsXml emits them, after the base class has handled
 * its own.
 */
using System.Xml.Serialization;
using System;
using System.Linq;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;  
using torneTec.DomainClasses.Autosar.V4xx.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This meta-class represents the ability to define a mapping between a TimeBaseProvider and a PersistencyDeploymentElement for the purpose of storing and retrieving the time value.
  /// </summary>
  [XmlType("TimeBaseProviderToPersistencyMapping",Namespace = "http://autosar.org/schema/r4.0")]
  public class TimeBaseProviderToPersistencyMapping : AutosarIdentifiableObject, ITimeBaseProviderToPersistencyMapping
  {

    #region Simple attributes

    #region VariationPoint
private IVariationPoint _variationPoint;
    /// <summary>
    /// Allows to define the variation of this element.      Stereotypes: variationPoint      Tags:     vh.latestBindingTime = preCompileTime, systemDesignTime, postBuildVariant     vh.implementationDataType = VariationPoint.      isAbstract = true
    /// </summary>
    [XmlElement("VARIATION-POINT", IsNullable = false)]
    [DomainClassPropertyKind(PropertyKind.NonFundamental), CustomCode]
    public IVariationPoint VariationPoint
    {
      get
      {
          return _variationPoint;
      }
      set
      {
          _variationPoint = value;
          // Only a non-null value gets its ParentElement pointed at this object; assigning null
          // clears the field and leaves the previous object's ParentElement as it was.
          if (value != null)
          { 
            value.ParentElement = this;
          }
      }
    }
    #endregion // VariationPoint

    #region CyclicBackupInterval
    /// <summary>
    /// Together with the flag below this encodes an optional double: 0.0 with the flag false means
    /// unset, while 0.0 with the flag true is a stored zero.
    /// </summary>
    private double _cyclicBackupInterval;
    private bool _hasCyclicBackupInterval;

    /// <summary>
    /// Cyclic interval in seconds to store the time to PersistencyDeploymentElement.
    /// </summary>
    [XmlElement("CYCLIC-BACKUP-INTERVAL", IsNullable = false)]
    [DomainClassPropertyKind(PropertyKind.FundamentalOptional)]
    public double CyclicBackupInterval
    {
      get
      {
        // Reading an unset interval throws instead of returning the default 0.0, so callers test
        // HasCyclicBackupInterval first.
        if (!HasCyclicBackupInterval)
        {
          throw new AutosarPropertyValueNotSetException(
            "Getter for optional property 'TimeBaseProviderToPersistencyMapping.CyclicBackupInterval' failed. A value must be assigned first.");
        }
        return _cyclicBackupInterval;
      }
      set
      {
		_cyclicBackupInterval = value;
        // Every assignment marks the value as set, including 0.0 or NaN; the only way to unset it
        // is clearing the flag.
        HasCyclicBackupInterval = true;
      }
    }

    /// <summary>
    /// Clearing this flag hides the interval from the getter, from GetPropertyValue and from XML
    /// output, but the stored double is not reset.
    /// </summary>
    [XmlIgnore]
    public bool HasCyclicBackupInterval
    { 
      get
      {
        return _hasCyclicBackupInterval;
      }
      set
      {
        _hasCyclicBackupInterval = value; 
      }
    }
    #endregion // CyclicBackupInterval

    #endregion // Simple attributes

    #region Object reference attributes

    #region PersistencyDeploymentElementRef
    private IPersistencyDeploymentElementObjectRef _persistencyDeploymentElementRef;

    /// <summary>
    /// Reference to the PersistencyDeploymentElement which is mapped to the TimeBaseProvider to make the time persistent.      stereotypes: atpUriDef
    /// </summary>
    [XmlElement("PERSISTENCY-DEPLOYMENT-ELEMENT-REF", IsNullable = false)]
    [DomainClassPropertyKind(PropertyKind.ObjRefNonFundamental)]
    public IPersistencyDeploymentElementObjectRef PersistencyDeploymentElementRef
    {
      get
      {
		// The reference object is created on first read with this element as its parent, so the
		// getter never returns null and merely reading the property allocates it.
		if (_persistencyDeploymentElementRef == null) 
		{
          _persistencyDeploymentElementRef = new PersistencyDeploymentElementObjectRef(this);
		}
        return _persistencyDeploymentElementRef;
      }
    }
    #endregion // PersistencyDeploymentElementRef

    #region TimeBaseProviderRef
    private ISynchronizedTimeBaseProviderObjectRef _timeBaseProviderRef;

    /// <summary>
    /// Reference to the TimeBaseProvider.      stereotypes: atpSplitable; Splitkey: timeBaseProviderMapping.timeBaseProviderRef      stereotypes: atpUriDef
    /// </summary>
    [XmlElement("TIME-BASE-PROVIDER-REF", IsNullable = false)]
    [DomainClassPropertyKind(PropertyKind.ObjRefNonFundamental)]
    public ISynchronizedTimeBaseProviderObjectRef TimeBaseProviderRef
    {
      get
      {
		// Same lazy creation as the persistency reference: the first read creates the object, and
		// later reads return that same instance.
		if (_timeBaseProviderRef == null) 
		{
          _timeBaseProviderRef = new SynchronizedTimeBaseProviderObjectRef(this);
		}
        return _timeBaseProviderRef;
      }
    }
    #endregion // TimeBaseProviderRef

    #endregion // Object reference attributes

    #region Object reference collections

    #endregion // Object reference collections

    #region Non-Ref collections

    #endregion // Non-Ref collections

    #region Constructors

    /// <summary>
    /// Creates an instance of the TimeBaseProviderToPersistencyMapping class.
    /// </summary>
    public TimeBaseProviderToPersistencyMapping()
    {
    }

    /// <summary>
    /// Creates an instance of the TimeBaseProviderToPersistencyMapping class given an existing parent object.
    /// </summary>
    public TimeBaseProviderToPersistencyMapping(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Creates an instance of the TimeBaseProviderToPersistencyMapping class given the ShortName value of the new instance.
    /// </summary>
    public TimeBaseProviderToPersistencyMapping(string shortName)
      : base(shortName)
    {
    }


    #endregion // Constructors

    #region Indexer
    /// <summary>
    /// Gets the contained object with the given short name.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Searches the single contained children in a fixed order (Desc, AdminData, Introduction,
        // Annotations, VariationPoint) and returns the first hit; the two reference properties are
        // not searched.
        IAutosarReferrableObject cObject;

        // No index for collections 
        // Search in each for single containment
        if (this.Desc != null)
        {
          cObject = ((IAutosarObject)this.Desc)[shortName];
          if (cObject != null) 
          {
            return cObject;
          }
        }
        if (this.AdminData != null)
        {
          cObject = ((IAutosarObject)this.AdminData)[shortName];
          if (cObject != null) 
          {
            return cObject;
          }
        }
        if (this.Introduction != null)
        {
          cObject = ((IAutosarObject)this.Introduction)[shortName];
          if (cObject != null) 
          {
            return cObject;
          }
        }
        // Annotations is indexed directly, with no null test, unlike the three children above.
        cObject = this.Annotations[shortName];
        if (cObject != null)
        {
          return cObject;
        }

        if (this.VariationPoint != null)
        {
          cObject = this.VariationPoint[shortName];
          if (cObject != null)
          {
            return cObject;
          }
        }

        // Null means no contained child has the given short name.
        return null;
      }
    }

    #endregion // Indexer

    #region Create methods

    /// <summary>
    /// Creates an instance of the class VariationPoint and assigns it to property VariationPoint. 
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      // The factory object replaces any existing variation point, and assigning it through the
      // property sets its ParentElement to this element.
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }
    #endregion // Create methods

    #region AcceptVisitor
    /// <summary>
    /// Accepts a visitor for this object.
    /// </summary>
    /// <param name="visitor">The visitor to be accepted.</param>
    /// <param name="role">The role under which this object is visited.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted element is skipped together with its whole subtree, and Visit is not called for
      // it.
      if (IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
      // The level is raised after visiting this element, so children are visited one level deeper;
      // e.g. with CurrentLevel 0 and MaxLevel 0 the element is visited, the level becomes 1, 1 <=
      // 0 fails and no children are visited.
      ++ visitor.CurrentLevel;
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (ShortNameFragments.Count > 0)
        {
          ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
        }
        if (LongName != null)
        {
          LongName.AcceptVisitor(visitor, "LongName");
        }
        if (Desc != null)
        {
          Desc.AcceptVisitor(visitor, "Desc");
        }
        if (this.AdminData != null)
        {
          this.AdminData.AcceptVisitor(visitor, "AdminData");
        }
        if (Introduction != null)
        {
          Introduction.AcceptVisitor(visitor, "Introduction");
        }
        if (Annotations.Count > 0)
        {
          Annotations.AcceptVisitor(visitor, "Annotations");
        }
        if (this.VariationPoint != null)
        {
          this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
        }
        // Because the getter creates the reference on demand, this test always passes and every
        // visit includes both references, even untargeted ones.
        if (PersistencyDeploymentElementRef != null)
        {
          PersistencyDeploymentElementRef.AcceptVisitor(visitor, "PersistencyDeploymentElementRef");
        }
        if (TimeBaseProviderRef != null)
        {
          TimeBaseProviderRef.AcceptVisitor(visitor, "TimeBaseProviderRef");
        }
      }
      // The level is restored whether or not children were visited, so the next sibling is visited
      // at the same depth as this element.
      -- visitor.CurrentLevel;
    }
    #endregion // AcceptVisitor

    #region TypeDescriptors
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the type descriptor for this type.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built once on first access and then shared by all instances through
        // GetTypeDescriptor.
        if (_typeDescriptor == null)
        { 
          _typeDescriptor = new TypeDescriptor(typeof(TimeBaseProviderToPersistencyMapping));
        
          _typeDescriptor.XsdName = "TIME-BASE-PROVIDER-TO-PERSISTENCY-MAPPING";
          _typeDescriptor.QualifiedName = "TimeBaseProviderToPersistencyMapping";
          _typeDescriptor.Description = "This meta-class represents the ability to define a mapping between a TimeBaseProvider and a PersistencyDeploymentElement for the purpose of storing and retrieving the time value.";
          _typeDescriptor.RecommendedPackage = "FCInteractions";
        
          // Linking the base descriptor is how the inherited properties become reachable from this
          // descriptor.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
        
          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimeBaseProviderToPersistencyMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IFunctionalClusterInteractsWithFunctionalClusterMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          // Only the four own properties are added, each looked up by name in an interface helper
          // descriptor, so these keys must match the names registered there.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(ITimeBaseProviderToPersistencyMappingHelper.TypeDescriptor.PropertyDescriptors["CyclicBackupInterval"]);
          _typeDescriptor.PropertyDescriptors.Add(ITimeBaseProviderToPersistencyMappingHelper.TypeDescriptor.PropertyDescriptors["PersistencyDeploymentElementRef"]);
          _typeDescriptor.PropertyDescriptors.Add(ITimeBaseProviderToPersistencyMappingHelper.TypeDescriptor.PropertyDescriptors["TimeBaseProviderRef"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return (TimeBaseProviderToPersistencyMapping.TypeDescriptor);
    }
    #endregion

        #region GetPropertyValue

        /// <summary>
        /// Gets the value of the specified property.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // work around since the aggregating interfaces do not allow value type inheritance
      object v = base.GetPropertyValue(propertyName, ref found);
      // Base properties are checked first, so an inherited name is always answered by the base
      // class; own names below are compared case-sensitively.
      if (found)
      {
        return v;
      }

			if (propertyName == "VariationPoint") { found = true; return this.VariationPoint; }
			// An unset interval is reported as found with a null value, which keeps "known but
			// unset" apart from an unknown name.
			if (propertyName == "CyclicBackupInterval")
			{
			found = true;
			if (HasCyclicBackupInterval)
			{
			  return CyclicBackupInterval;

			}
			else
			{
			  return null;
			}
			}
			if (propertyName == "PersistencyDeploymentElementRef") { found = true; return PersistencyDeploymentElementRef; }
			if (propertyName == "TimeBaseProviderRef") { found = true; return TimeBaseProviderRef; }

      // Unknown names report found as false and return null, so callers can tell them from a
      // property whose value is null.
      found = false;
      return null;
    }

    #endregion // GetPropertyValue

    #region SetPropertyValue

    /// <summary>
    /// Sets the value of the specified property.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // The base class gets first chance, so inherited property names never reach the checks
      // below.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

			// The "as" cast turns a value of any other type into null, which clears the variation
			// point instead of failing.
			if (propertyName == "VariationPoint") { this.VariationPoint = value as IVariationPoint ; return true; }
			if (propertyName == "CyclicBackupInterval") 
			{
			// Null unsets the interval and leaves the stored double as it was; any other value is
			// unboxed with (double), so a boxed 5.0 works while a boxed int 5 throws
			// InvalidCastException.
			if (value == null)
			{
			  HasCyclicBackupInterval = false;
			  return true;
			}
			else
			{
			  CyclicBackupInterval = (double)value; 
			  return true;
			}
			}
			 
			// The reference objects cannot be replaced by name; their targets are changed through
			// the reference objects themselves.
			if (propertyName == "PersistencyDeploymentElementRef") 
			{
		      throw new AutosarArgumentOutOfRangeException("Object reference property 'TimeBaseProviderToPersistencyMapping.PersistencyDeploymentElementRef' is readonly.");
			}
			if (propertyName == "TimeBaseProviderRef") 
			{
		      throw new AutosarArgumentOutOfRangeException("Object reference property 'TimeBaseProviderToPersistencyMapping.TimeBaseProviderRef' is readonly.");
			}

      // False tells the caller the name matched no property of this class or its base.
      return false;
    }
    #endregion // SetPropertyValue

    #region DeleteChild

    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The object first deletes its own children by receiving a null argument, then is flagged
      // deleted, before it is detached from its slot below.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if ((objectToBeDeleted == null) || (this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
      {
        this.ShortNameFragments.DeleteChild(objectToBeDeleted);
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
      if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted))
      {
        this.AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
      {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (this.Annotations.Contains(objectToBeDeleted as IAnnotation)))
      {
        this.Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      // This branch returns even for a null argument, so it ends a delete-all pass; the two
      // references are not cleared by it.
      if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
      {
        this.VariationPoint = null;
        return;
      }
      // Reached for any object held in none of the slots above, which includes the two reference
      // objects, since they are not checked here.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    #endregion // DeleteChild


    #region ReadWriteElementsFromToXml

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Inherited elements are written first, because ReadElementsFromXml consumes them through
      // the base call before looking for the elements below.
      base.WriteElementsAsXml(xmlWriter);
      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // The interval is written only while its flag is set, formatted by Float64ToString.
      if (HasCyclicBackupInterval)
      {
        xmlWriter.WriteStartElement("CYCLIC-BACKUP-INTERVAL", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(CyclicBackupInterval));
        xmlWriter.WriteEndElement();
      }
      if (PersistencyDeploymentElementRef != null)
      {
        // A reference whose TargetPath is null or empty is left out of the output entirely, so the
        // lazily created but untargeted references produce no element.
        if(!string.IsNullOrEmpty(PersistencyDeploymentElementRef.TargetPath))
        {
          xmlWriter.WriteStartElement("PERSISTENCY-DEPLOYMENT-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)PersistencyDeploymentElementRef).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
      }
      if (TimeBaseProviderRef != null)
      {
        if(!string.IsNullOrEmpty(TimeBaseProviderRef.TargetPath))
        {
          xmlWriter.WriteStartElement("TIME-BASE-PROVIDER-REF", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)TimeBaseProviderRef).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // After the base call the reader stands on the next child; each optional element is tested
      // once in fixed order, so one that appears out of order is not read here.
      base.ReadElementsFromXml(xmlReader);
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
      {
        // A new variation point replaces any existing one and then fills itself from the reader.
        this.VariationPoint = CreateVariationPoint();
        ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
        // Advances past the element just read so the next test sees the following sibling.
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CYCLIC-BACKUP-INTERVAL"))
      {
        // An empty CYCLIC-BACKUP-INTERVAL element leaves the interval unset; otherwise the reader
        // moves onto the text node, which CheckTextNode validates, and ReadContentAsDouble parses
        // it, e.g. "2.5" becomes 2.5 and marks it set.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "CYCLIC-BACKUP-INTERVAL");
          CyclicBackupInterval = xmlReader.ReadContentAsDouble();
        }
        // Skips the element's end tag, or the empty element itself, so the next test sees the
        // following sibling.
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PERSISTENCY-DEPLOYMENT-ELEMENT-REF"))
      {
        ((IXmlFormat)PersistencyDeploymentElementRef).ReadFromXml(xmlReader);
        // The existing reference object reads its own content; reading the property here creates
        // it if needed.
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TIME-BASE-PROVIDER-REF"))
      {
        ((IXmlFormat)TimeBaseProviderRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }

    #endregion 
  } // End of class TimeBaseProviderToPersistencyMapping
} // End of namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
