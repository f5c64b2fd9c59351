using System;
using System.Linq;
using System.Xml;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Instance reference to a runnable entity inside a composition. It combines an ordered context
  /// path of component prototype references, one target runnable reference and an optional
  /// variation point.
  /// </summary>
  public class RunnableEntityInCompositionInstanceRef : AutosarObject, IRunnableEntityInCompositionInstanceRef
  {
    private ISwComponentPrototypeObjectRefCollection _contextSwComponentPrototypeRefs;
    private IRunnableEntityObjectRef _targetRunnableEntityRef;
    private IVariationPoint _variationPoint;
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Constructs an instance of the <see cref="RunnableEntityInCompositionInstanceRef"/> class.
    /// </summary>
    public RunnableEntityInCompositionInstanceRef()
    {
    }

    /// <summary>
    /// Constructs an instance of the <see cref="RunnableEntityInCompositionInstanceRef"/> class.
    /// </summary>
    /// <param name="parent">Parent element of this object.</param>
    public RunnableEntityInCompositionInstanceRef(IAutosarObjectBase parent) : base(parent)
    {
    }

    #region Implementation of IRunnableEntityInCompositionInstanceRef

    /// <summary>
    /// Gets the <see cref="ISwComponentPrototypeObjectRefCollection">collection</see> of <see cref="ISwComponentPrototypeObjectRef">sw component prototype references</see>. (The element name is "CONTEXT-SW-COMPONENT-PROTOTYPE-REF".)
    /// </summary>
    public ISwComponentPrototypeObjectRefCollection ContextSwComponentPrototypeRefs
    {
      get
      {
        // The collection and the target reference are created on first read and never return null.
        // Because of this, the null checks on them in AcceptVisitor and WriteElementsAsXml always
        // pass.
        if (_contextSwComponentPrototypeRefs == null)
        {
          _contextSwComponentPrototypeRefs = new SwComponentPrototypeObjectRefCollection(this);
        }
        return _contextSwComponentPrototypeRefs;
      }
    }

    /// <summary>
    /// Gets the <see cref="IRunnableEntityObjectRef">reference</see> to a <see cref="IRunnableEntity">runnable entity</see>. (The element name is "TARGET-RUNNABLE-ENTITY-REF".)
    /// </summary>
    public IRunnableEntityObjectRef TargetRunnableEntityRef
    {
      get
      {
        if (_targetRunnableEntityRef == null)
        {
          _targetRunnableEntityRef = new RunnableEntityObjectRef(this);
        }
        return _targetRunnableEntityRef;
      }
    }

    /// <summary>
    /// Gets or sets the association to the <see cref="IVariationPoint">variation point</see>. (The element name is "VARIATION-POINT".)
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
        // Setting the variation point makes this object its parent. Setting null only drops the
        // field and leaves the old point's parent unchanged.
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    #endregion Implementation of IRunnableEntityInCompositionInstanceRef

    #region Overrides of AutosarObject

    /// <summary>
    /// Gets the <see cref="IAutosarReferrableObject"/> with the specified short name.
    /// </summary>
    /// <remarks>
    /// The autosar object must be referrable and the containment of the childs of <see cref="IAutosarObject"/> must be implemented. 
    /// </remarks>
    /// <value>The <see cref="IAutosarReferrableObject"/> with the specified short name or <c>null</c> if not found.</value>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Short-name lookup searches only the variation point. The context and target references
        // are never searched.
        if (VariationPoint != null)
        {
          return VariationPoint[shortName];
        }
        return null;
      }
    }

    #endregion Overrides of AutosarObject

    #region Factory Methods

    /// <summary>
    /// Creates a new instance of a <see cref="IVariationPoint">variation point</see> and associates it with the <see cref="RunnableEntityInCompositionInstanceRef"/> object.
    /// </summary>
    /// <returns>Instance of a <see cref="IVariationPoint">variation point</see></returns>
    public IVariationPoint CreateVariationPoint()
    {
      // The new variation point replaces any existing one without marking the old one deleted.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    #endregion Factory Methods

    #region Overrides of AutosarObject

    /// <summary>
    /// Accepts the specified visitor.
    /// </summary>
    /// <param name="visitor">Visitor instance.</param>
    /// <param name="role">Role of this object within its parent element.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
      {
        return;
      }

      visitor.Visit<RunnableEntityInCompositionInstanceRef>(this, role);
      
      // The depth is raised before the children are visited and lowered afterwards, so children
      // are only visited while CurrentLevel stays within MaxLevel. These two steps must stay
      // paired for the level count to stay correct.
      visitor.CurrentLevel++;
      
      // An empty context collection is not visited, so visitors see no empty collection node.
      if (visitor.CurrentLevel <= visitor.MaxLevel && ContextSwComponentPrototypeRefs.Count > 0)
      {
        ((IAutosarObjectBase)ContextSwComponentPrototypeRefs).AcceptVisitor(visitor, "ContextSwComponentPrototypeRefs");
      }
      
      if (visitor.CurrentLevel <= visitor.MaxLevel && TargetRunnableEntityRef != null)
      {
        TargetRunnableEntityRef.AcceptVisitor(visitor, "TargetRunnableEntityRef");
      }
      
      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
      {
        VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      }
      
      visitor.CurrentLevel--;
    }

    #endregion Overrides of AutosarObject

    #region IAutosarObject Members

    /// <summary>
    /// Gets the <see cref="ITypeDescriptor">type descriptor</see> of this class.
    /// </summary>
    /// <value>The type descriptor.</value>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(RunnableEntityInCompositionInstanceRef));
          _typeDescriptor.XsdName = "RUNNABLE-ENTITY-IN-COMPOSITION-INSTANCE-REF";
          _typeDescriptor.QualifiedName = "RunnableEntityInCompositionInstanceRef";
          _typeDescriptor.Description = "This meta-class represents the ability to define an InstanceRef to a RunnableEntity in the context of a CompositionSwComponentType.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus =
            "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRunnableEntityInCompositionInstanceRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // The property order here follows the XML element order used by the reader and writer.
          _typeDescriptor.PropertyDescriptors.Add(IRunnableEntityInCompositionInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextSwComponentPrototypeRefs"]);

          _typeDescriptor.PropertyDescriptors.Add(IRunnableEntityInCompositionInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetRunnableEntityRef"]);

          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets a type descriptor object.
    /// </summary>
    /// <returns>Returns the TypeDescriptor instance.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets a property value by name.
    /// </summary>
    /// <param name="propertyName">AUTOSAR name of the property.</param>
    /// <returns>Returns the value of the specified property.</returns>
    /// <param name="found">Set to <c>true</c> if the property was found.</param>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }
      if (propertyName == "ContextSwComponentPrototypeRefs")
      {
        found = true;
        return this.ContextSwComponentPrototypeRefs;
      }
      if (propertyName == "TargetRunnableEntityRef")
      {
        found = true;
        return this.TargetRunnableEntityRef;
      }
      if (propertyName == "VariationPoint")
      {
        found = true;
        return this.VariationPoint;
      }
      found = false;
      return null;
    }

    /// <summary>
    /// Sets the property value.
    /// </summary>
    /// <param name="propertyName">AUTOSAR name of the property.</param>
    /// <param name="value">Value of the property</param>
    /// <exception cref="AutosarArgumentOutOfRangeException">Is thrown when the property is read-only.</exception>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      if (propertyName == "ContextSwComponentPrototypeRefs")
      {
        // Clearing happens before the cast, so a value that is not an enumerable of references
        // clears the list and then throws NullReferenceException. Passing null does the same.
        ContextSwComponentPrototypeRefs.Clear();
        System.Collections.Generic.IEnumerator<ISwComponentPrototypeObjectRef> e = (value as IEnumerable<ISwComponentPrototypeObjectRef>).GetEnumerator();
        while (e.MoveNext())
        {
          ISwComponentPrototypeObjectRef item = e.Current;
          this.ContextSwComponentPrototypeRefs.Add(item);
        }
        return true;
      }
      if (propertyName == "TargetRunnableEntityRef")
      {
        // The target reference cannot be replaced, because it is built internally. Callers change
        // its contents instead.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'RunnableEntityInCompositionInstanceRef.TargetRunnableEntityRef' is readonly.");
      }
      if (propertyName == "VariationPoint")
      {
        this.VariationPoint = value as IVariationPoint;
        return true;
      }
      return false;
    }

    /// <summary>
    /// Deletes the given child of this element.
    /// </summary>
    /// <param name="objectToBeDeleted">Child object to be deleted</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The child's own descendants are deleted first, and then the child is marked deleted.
      // Passing null clears the context references and the variation point.
      if(objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      if (objectToBeDeleted == null || ContextSwComponentPrototypeRefs.Contains(objectToBeDeleted as ISwComponentPrototypeObjectRef))
      {
        ContextSwComponentPrototypeRefs.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if ( objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
        VariationPoint = null;
      }
      else
      {
        // By this point the object has already been marked deleted, even though it is reported as
        // not being a child.
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
    }

    #endregion IAutosarObject Members

    #region Implementation of IXmlFormat

    /// <summary>
    /// Writes the current element object to the specified <see cref="XmlWriter">XML writer</see>.
    /// </summary>
    /// <param name="xmlWriter">The instance of the <see cref="XmlWriter">XML writer.</see></param>
    public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      
      if (ContextSwComponentPrototypeRefs.Count > 0)
      {
        foreach(ISwComponentPrototypeObjectRef item in ContextSwComponentPrototypeRefs)
        {
          xmlWriter.WriteStartElement("CONTEXT-SW-COMPONENT-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
      }
      
      // A target reference without a path is left out entirely, so an empty
      // TARGET-RUNNABLE-ENTITY-REF is never written.
      if (TargetRunnableEntityRef != null && !string.IsNullOrEmpty(TargetRunnableEntityRef.TargetPath))
      {
        xmlWriter.WriteStartElement("TARGET-RUNNABLE-ENTITY-REF", XmlFormatHelpers.ArNamespaceUrl);
        TargetRunnableEntityRef.WriteAsXml(xmlWriter);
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
    /// Reads a element object from the specified <see cref="XmlReader">XML reader</see>.
    /// </summary>
    /// <param name="xmlReader">The instance of the <see cref="XmlReader">XML reader.</see></param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      // The elements are read in a fixed schema order: the context references, then the target,
      // then the variation point. An element that appears out of this order is not consumed here.
      // Each Read moves past the end of the element just handled.
      while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONTEXT-SW-COMPONENT-PROTOTYPE-REF"))
      {
        ISwComponentPrototypeObjectRef item = ContextSwComponentPrototypeRefs.AddNew();
        item.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
  
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TARGET-RUNNABLE-ENTITY-REF"))
      {
        TargetRunnableEntityRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
  
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
      {
        // CreateVariationPoint already assigns the property, so this assignment repeats it with
        // the same object.
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }

    #endregion Implementation of IXmlFormat
  }
}
