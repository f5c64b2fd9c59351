using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using IAutosarObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarObject;
using ITypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  
  /// <summary>
  /// Implementation of the meta class "BswParameterPolicy" ("BSW-PARAMETER-POLICY").
  /// <para />
  /// The perInstanceParameter for which the BSW Scheduler using this policy.
  /// </summary>
  [Serializable()]
  public class BswParameterPolicy : AutosarObject, IBswParameterPolicy
  {
    #region Constructors
  
    /// <summary>
    /// Creates a new instance without a parent.
    /// </summary>
    public BswParameterPolicy()
    {
    }
  
    /// <summary>
    /// Creates a new instance with the given parent.
    /// </summary>
    /// <param name="parent">The parent element.</param>
    public BswParameterPolicy(IAutosarObjectBase parent) : base(parent)
    {
    }
    #endregion
  
    #region Attributes
  
    private string _enableTakeAddress;
  
    /// <summary>
    /// Provides access to the value of the attribute ENABLE-TAKE-ADDRESS.
    /// </summary>
    public string EnableTakeAddress
    {
      get 
      {
        return _enableTakeAddress;
      }
      set 
      {
        if (!DomainClassHelpers.CheckBooleanFacets(value)) 
        {
          // An invalid value is reported to the validator but still stored below, so setting never
          // throws and a bad value read from XML survives a round trip.
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(((IAutosarReferrableObject)GetAncestor<IAutosarReferrableObject>())?.ElementPath + "/.../", "EnableTakeAddress", value, null));
        }
        _enableTakeAddress = value;
      }
    }
    #endregion
  
    #region Object references
  
    private IParameterDataPrototypeObjectRef _perInstanceParameterRef;
  
    /// <summary>
    /// Provides access to the reference PER-INSTANCE-PARAMETER-REF.
    /// </summary>
    public IParameterDataPrototypeObjectRef PerInstanceParameterRef
    {
      get 
      {
        // Created on first access, so this getter never returns null and the null checks on it in
        // the visitor, the writer and the comparison always pass.
        if (_perInstanceParameterRef == null)
          _perInstanceParameterRef = new ParameterDataPrototypeObjectRef(this);
        return _perInstanceParameterRef;
      }
    }
    #endregion
  
    #region Children
  
    private IVariationPoint _variationPoint;
  
    /// <summary>
    /// Provides access to the aggregation VARIATION-POINT.
    /// </summary>
    public IVariationPoint VariationPoint
    {
      get 
      {
        return _variationPoint;
      }
      set 
      {
        _variationPoint = value;
        // Null clears the child without touching the old child's parent link.
        if (value != null)
          value.ParentElement = this;
      }
    }
    #endregion
  
    #region Implementation of IReferrable
  
    /// <summary>
    /// Gets an element of reference chain "variationPoint/pREffect" or an element of chain "variationPoint/shortLabel" in case of variation references.
    /// </summary>
    /// <param name="shortName">Name of the element in the reference chain "variationPoint/pREffect" or "variationPoint/shortLabel" in case of variation references.</param>
    /// <returns>Element in the reference chain.</returns>
    public override IAutosarReferrableObject this[string shortName]
    {
      get 
      {
        if (VariationPoint != null)
          return VariationPoint[shortName];
        return null;
      }
    }
    #endregion
  
    #region Methods
  
    public IVariationPoint CreateVariationPoint()
    {
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }
    #endregion
  
    #region Implementation of IVisitable
  
    /// <summary>
    /// Accepts a visitor to the object and the contained child elements
    /// by calling visitor.<see cref="IVisitor.Visit{T}(T,string)"/> and
    /// calling <see cref="IAutosarObjectBase.AcceptVisitor(IVisitor,string)">AcceptVisitor</see>
    /// for child elements.
    /// <para/>
    /// A derived class can only overwrite this method to add some handling specific to that derived class. Therefore, instead of overwriting this
    /// method, it is strongly recommended to implement <see cref="IVisitor"/> derived custom visitor to separate logic from the data.
    /// </summary>
    /// <param name="visitor">Visitor object which visit methods are called.</param>
    /// <param name="role">Role of this element to its parent.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object is skipped together with its whole subtree.
      if (IsDeleted)
        return;
      visitor.Visit(this, role);
      visitor.CurrentLevel++;
      // The depth counter is raised before the children are visited and lowered afterwards, so
      // MaxLevel limits how deep the traversal goes; with MaxLevel 0 only this object is visited.
      if (visitor.CurrentLevel <= visitor.MaxLevel && PerInstanceParameterRef != null)
        PerInstanceParameterRef.AcceptVisitor(visitor, "PerInstanceParameterRef");
      
      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
        VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      visitor.CurrentLevel--;
    }
    #endregion
    
    #region Object Type Info
    
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built lazily on first use and then cached; there is no lock, so two threads may each
        // build one, and the last one assigned is kept.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(BswParameterPolicy));
          _typeDescriptor.XsdName = "BSW-PARAMETER-POLICY";
          _typeDescriptor.QualifiedName = "BswParameterPolicy";
          _typeDescriptor.Description = "The perInstanceParameter for which the BSW Scheduler using this policy.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = (string)"valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswParameterPolicyHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswApiOptionsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IBswApiOptionsHelper.TypeDescriptor.PropertyDescriptors["EnableTakeAddress"]);
          _typeDescriptor.PropertyDescriptors.Add(IBswParameterPolicyHelper.TypeDescriptor.PropertyDescriptors["PerInstanceParameterRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
        }
        return _typeDescriptor;
      }
    }
    
    /// <summary>
    /// See <see cref="IAutosarObject.GetTypeDescriptor"/>.
    /// <para/>
    /// If a derived method realizes an M2 meta class it should implement the method
    /// and return the default instance of the M2 meta class.
    /// </summary>
    /// <returns>Type descriptor of the M2 meta class.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    
    #endregion
    
    #region IAutosarObject Members
    /// <summary>
    /// See <see cref="IAutosarObject.GetPropertyValue">IAutosarObject.GetPropertyValue</see>.
    /// </summary>
    /// <param name="propertyName">Name of the property within this object.</param>
    /// <param name="found"><see langword="true"/> if the value of the
    ///        property could be provided; otherwise <see langword="false"/>.</param>
    /// <returns>The current value of the property identified by its name.</returns>
    /// <overloads>Gets current value of the property specified by its name.</overloads>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object obj = base.GetPropertyValue(propertyName, ref found);
      // Base-class properties take precedence; only names the base does not know reach the switch.
      if (found == true) return obj;
      switch (propertyName)
      {
        case "EnableTakeAddress":
          found = true;
          return this.EnableTakeAddress;
        case "PerInstanceParameterRef":
          found = true;
          return this.PerInstanceParameterRef;
        case "VariationPoint":
          found = true;
          return this.VariationPoint;
        default:
          found = false;
          return null;
      }
    }

    /// <summary>
    /// Sets the specified property to the given value.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="value">The value of the property.</param>
    /// <returns><see langword="true"/> if the property has been found, otherwise <see langword="false"/>.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value)) return true;
      switch (propertyName)
      {
        case "EnableTakeAddress":
          // A value that is not a string becomes null, which clears the attribute.
          this.EnableTakeAddress = value as string;
          return true;
        case "PerInstanceParameterRef":
          // The reference object can only be changed through its own members, so replacing it by
          // name is rejected instead of reporting the name as unknown.
          throw new AutosarArgumentOutOfRangeException("Object reference property '" + "BswParameterPolicy" + "." + "PerInstanceParameterRef" + "' is readonly.");
        case "VariationPoint":
          this.VariationPoint = value as IVariationPoint;
          return true;
        default:
          return false;
      }
    }
    
    /// <summary>
    /// See <see cref="IAutosarObjectBase.DeleteChild"/>.
    /// </summary>
    /// <param name="objectToBeDeleted">The object to be deleted.
    /// Specified object must be a child of this object; otherwise <see cref="ArgumentOutOfRangeException"/> exception will be raised.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // Passing null makes the child clear its own children first, so the whole subtree is
        // marked deleted, not just the direct child.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument is taken as "delete all children", which here means dropping the single
      // variation point.
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
        VariationPoint = null;
        return;
      }
      else
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    #endregion
    
    #region IXmlFormat Members
    
    /// <summary>
    /// Writes the element specified by this <see cref="IAutosarObjectBase"/> object
    /// as XML element of an AUTOSAR XML file.
    /// </summary>
    /// <param name="xmlWriter">The current <see cref="XmlWriter"/> used to format the information about this object.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      // The field is checked rather than the getter, so an attribute that was never set is left
      // out, while an empty string is still written.
      if (_enableTakeAddress != null)
      {
        xmlWriter.WriteStartElement("ENABLE-TAKE-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.EnableTakeAddress);
        xmlWriter.WriteEndElement();
      }
      // A reference with an empty or missing target path is left out, so the element the getter
      // creates on first access is never written as an empty reference.
      if (PerInstanceParameterRef != null && !string.IsNullOrEmpty(PerInstanceParameterRef.TargetPath))
      {
        xmlWriter.WriteStartElement("PER-INSTANCE-PARAMETER-REF", XmlFormatHelpers.ArNamespaceUrl);
        PerInstanceParameterRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }
    
    /// <summary>
    /// Sets up this <see cref="IAutosarObjectBase"/> object with XML data.
    /// </summary>
    /// <param name="xmlReader">XML reader instance as source.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // Elements are taken in schema order, one pass each; an element that appears out of this
      // order is not consumed here.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ENABLE-TAKE-ADDRESS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "ENABLE-TAKE-ADDRESS");
          this.EnableTakeAddress = xmlReader.ReadContentAsString();
        }
        // Steps past the end tag, or past the empty element when there is no text, so the reader
        // sits on the next sibling.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PER-INSTANCE-PARAMETER-REF")
      {
        PerInstanceParameterRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // A fresh variation point replaces any earlier one, and its parent is set through the
        // property setter.
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
    #endregion
    
    /// <summary>
    /// For internal use. Provides comparing functionality.
    /// </summary>
    /// <param name="obj">The object to compare with.</param>
    /// <returns>The result is positive, if it is greater, 0 if both objects are equal or negative if the other object is smaller.</returns>
    public override int CompareTo(object obj)
    {
      IBswParameterPolicy o = obj as IBswParameterPolicy;
      if (o == null)
      {
        if (obj == null) return 1;
        return base.CompareTo(obj);
      }
      int comp;
      // The cast to IComparable is applied to the getter's result, so this side always has a
      // reference object to compare with, even when none was set or read.
      if (0 != (comp = ((IComparable)this.PerInstanceParameterRef).CompareTo(o.PerInstanceParameterRef)))
      {
        return comp;
      }
      
      return base.CompareTo(obj);
    }
  }
} 
