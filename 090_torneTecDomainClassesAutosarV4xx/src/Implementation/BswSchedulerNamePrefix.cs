/*
 * Models a named element that owns an optional Symbol and an optional VariationPoint, and ties
 * both into the shared object-model machinery. Assigning either child makes this object its
 * ParentElement, whether it is assigned directly, through a Create method or through
 * SetPropertyValue. Visiting, reflective property access, deletion and XML reading and writing all
 * handle the same two children. Property access and XML handling call the base class first, so
 * short-name data comes before Symbol and VariationPoint. The type descriptor is static and is
 * built on first access.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class BswSchedulerNamePrefix: AutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IReferrable, IAutosarReferrableObject, IImplementationProps, IBswSchedulerNamePrefix, IHasVariationPoint
  {
		  #region Constructors
    public BswSchedulerNamePrefix():
			base()
    {
    }

    public BswSchedulerNamePrefix(IAutosarObjectBase parent):
			base(parent)
    {
    }

    public BswSchedulerNamePrefix(string shortName):
			base(shortName)
    {
    }

  	#endregion
    #region Fields and Properties
    ICIdentifier _symbol;
    public ICIdentifier Symbol
    {
      get
      {
        return(this._symbol);
      }
      // A non-null value is re-parented to this object. Assigning null clears the field but leaves
      // the old child's ParentElement unchanged.
      set
      {
        this._symbol = value;
			  if (value != null)
			  {
				  ((IAutosarObjectBase)value).ParentElement = this;
			  }
      }
    }


    IVariationPoint _variationPoint;
    public IVariationPoint VariationPoint
    {
      get
      {
        return(this._variationPoint);
      }
      set
      {
        // The re-parenting here mirrors the Symbol setter.
        this._variationPoint = value;
			  if (value != null)
			  {
				  ((IAutosarObjectBase)value).ParentElement = this;
			  }
      }
    }


    /// <summary>
    /// Collections can only be indexed by shortName
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Only the variation point is searched, never Symbol. Without a variation point the lookup
        // always yields null.
        if (VariationPoint != null)
          return ((IAutosarObject)VariationPoint)[shortName];
        return null;
      }
    }
    #endregion
    #region Create elements
    /// <summary>
    /// Creates an element that can be assigned to the Symbol property of this instance.
    /// </summary>
    public ICIdentifier CreateSymbol()
    {
      // Any existing Symbol is replaced. The setter links the new object to this parent.
      Symbol = V4xxMain.Factory.CreateCIdentifier();
      return(Symbol);
    }

    /// <summary>
    /// Creates an element that can be assigned to the VariationPoint property of this instance.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      // Any existing VariationPoint is replaced, and the setter links the new object to this
      // parent.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return(VariationPoint);
    }
  	#endregion
    #region Visitor
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object is skipped together with its whole subtree.
      if (IsDeleted) return;
      visitor.Visit(this, role);
      // Children are visited one level deeper and each is checked against MaxLevel. For example,
      // with MaxLevel 0 only this node is visited. The decrement at the end restores the level for
      // siblings.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if(ShortNameFragments.Count > 0)
          ((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if(Symbol != null)
          ((IAutosarObjectBase)Symbol).AcceptVisitor(visitor, "Symbol");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if(VariationPoint != null)
          ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
      }
      visitor.CurrentLevel--;
    }
  	#endregion
    #region Type Descriptor
    static ITypeDescriptor _typeDescriptor = null;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built once on first access and reused afterwards.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(BswSchedulerNamePrefix));
          _typeDescriptor.XsdName = "BSW-SCHEDULER-NAME-PREFIX";
          _typeDescriptor.QualifiedName = "BswSchedulerNamePrefix";
          _typeDescriptor.Description = "A prefix to be used in names of generated code artifacts which make up the interface of a BSW module to the BswScheduler.";
          _typeDescriptor.BaseTypeDescriptor = AutosarReferrableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswSchedulerNamePrefixHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IImplementationPropsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // Property descriptors are taken from the interface helpers by key, so the names must
          // match the property names used in Get/SetPropertyValue.
          _typeDescriptor.PropertyDescriptors.Add(IImplementationPropsHelper.TypeDescriptor.PropertyDescriptors["Symbol"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
        }
        return(_typeDescriptor);
      }
    }

    /// <summary>
    /// For internal use only: Returns the default type descriptor.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return(TypeDescriptor);
    }
  	#endregion
    #region Property Accessors (non list)
    /// <summary>
    /// Base properties win. A null return is ambiguous, so callers must read found to tell "unknown
    /// name" from "property is null".
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found) return result;
      if (propertyName == "Symbol")
      {
        found = true;
        return this.Symbol;
      }
      if (propertyName == "VariationPoint")
      {
        found = true;
        return this.VariationPoint;
      }
      found = false;
      return null;
    }
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value)) return true;
      if (propertyName == "Symbol")
      {
        // Because of the "as" cast, a value of the wrong type sets the property to null and still
        // reports success.
        this.Symbol = value as ICIdentifier;
        return true;
      }
      if (propertyName == "VariationPoint")
      {
        this.VariationPoint = value as IVariationPoint;
        return true;
      }
      return false;
    }
  	#endregion
    #region Delete children
    #region DeleteChild
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if(objectToBeDeleted !=null)
			{
				// The removed child first empties its own subtree. It is then flagged deleted so
				// that visitors skip it.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if((objectToBeDeleted ==null) || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				((IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
				if(objectToBeDeleted !=null) return;
			}
			if((objectToBeDeleted ==null) || (Symbol == objectToBeDeleted))
			{
				Symbol = null;
				if(objectToBeDeleted !=null) return;
			}
			if((objectToBeDeleted ==null) || (VariationPoint == objectToBeDeleted))
			{
				VariationPoint = null;
				return;
			}
			// Reached only for a non-null object that is neither a short-name fragment, Symbol nor
			// VariationPoint. A null argument always returns in the branch above.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

    #endregion
  	#endregion
    #region Xml serialization partial
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
			// Base elements come first, then SYMBOL and VARIATION-POINT in that order. Null
			// children produce no element.
			base.WriteElementsAsXml(xmlWriter);
      if (Symbol != null)
      {
        xmlWriter.WriteStartElement("SYMBOL", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)(this.Symbol)).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)(this.VariationPoint)).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
			base.ReadElementsFromXml(xmlReader);
      // Each optional element is checked once, in the order it is written. An element out of that
      // order is not consumed here.
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SYMBOL"))
      {
        Symbol = CreateSymbol();
        ((IXmlFormat)Symbol).ReadFromXml(xmlReader);
        // This advances past the child element after it has been read.
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
      {
        VariationPoint = CreateVariationPoint();
        ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
  	#endregion
  }

}
