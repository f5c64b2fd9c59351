/*
 * Pairs one build action manifest reference with an optional variation point. The reference is
 * created on demand, parented to this object, and cannot be replaced by name. The variation point
 * can be assigned, created through the V4xxMain factory, or deleted, and it is reparented to this
 * object whenever a non-null one is set. Short-name lookup, visitor traversal and XML element
 * reading and writing all go to these two children in a fixed order: reference first, then
 * variation point.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class BuildActionManifestRefConditional : AutosarObject, IBuildActionManifestRefConditional
  {
    /// <summary>
    /// Assigned only by the lazy getter, so once read it remains the same instance for this
    /// object's lifetime.
    /// </summary>
    private IBuildActionManifestObjectRef _buildActionManifestRef;
    private IVariationPoint _variationPoint;

    #region Constructors

    public BuildActionManifestRefConditional() : base()
    {
    }

    public BuildActionManifestRefConditional(IAutosarObjectBase parent): base(parent)
    {
	  }

    /// <summary>
    /// Only the variation point is searched for the short name. Null is returned when no variation
    /// point is set.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        return (VariationPoint != null) ? VariationPoint[shortName] : null;
      }
    }

    /// <summary>
    /// Replaces any existing variation point, and the VariationPoint setter makes this object its
    /// parent.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
        VariationPoint = V4xxMain.Factory.CreateVariationPoint();
        return VariationPoint;
    }

    #endregion

    #region IBuildActionManifestRefConditional Members

    /// <summary>
    /// Never returns null: the first read creates a reference whose parent is this object. The null
    /// checks in AcceptVisitor and WriteElementsAsXml therefore always pass, and reaching them
    /// creates the reference.
    /// </summary>
    public IBuildActionManifestObjectRef BuildActionManifestRef
    {
        get
        {
          if(_buildActionManifestRef == null)
          {
            _buildActionManifestRef = new BuildActionManifestObjectRef(this);
          }

          return _buildActionManifestRef;
        }
    }

    public IVariationPoint VariationPoint
    {
        get
        {
            return _variationPoint;
        }
        // Clearing with null leaves the previous variation point's ParentElement untouched.
        set
        {
            _variationPoint = value;
            if(value != null)
            {
                value.ParentElement = this;
            }
        }
    }

    #endregion

    #region AcceptVisitor methods

    /// <summary>
    /// Visits this node, then its children one level deeper. Each child is visited only if the
    /// raised level is still within MaxLevel: with CurrentLevel 0 and MaxLevel 0 the level becomes
    /// 1 and both children are skipped. The decrement afterwards restores the level for siblings.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
        if (this.IsDeleted == true)
        {
            return;
        }

        visitor.Visit(this, role);
        visitor.CurrentLevel++;

        if (visitor.CurrentLevel <= visitor.MaxLevel && this.BuildActionManifestRef != null)
        {
            this.BuildActionManifestRef.AcceptVisitor(visitor, nameof(this.BuildActionManifestRef));
        }

        if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
        {
            this.VariationPoint.AcceptVisitor(visitor, nameof(this.VariationPoint));
        }

        visitor.CurrentLevel--;
    }
    
    #endregion

    #region TypeDescriptor / meta type handling
    /// <summary>
    /// XsdName is the XML element name used for this type. The descriptor is built on first access
    /// and then cached.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if(_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(BuildActionManifestRefConditional));
          _typeDescriptor.XsdName = "BUILD-ACTION-MANIFEST-REF-CONDITIONAL";
          _typeDescriptor.QualifiedName = "BuildActionManifest";
          _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IBuildActionManifestRefConditionalHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IBuildActionManifestRefConditionalHelper.TypeDescriptor.PropertyDescriptors["BuildActionManifestRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
        }
        return _typeDescriptor;
      }
    }
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    #endregion

    #region Overrides of XmlFormat Methods

    /// <summary>
    /// Asking for BuildActionManifestRef by name creates the reference if it does not exist yet.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
        object temp = base.GetPropertyValue(propertyName, ref found);
        if (found == true)
        {
            return temp;
        }

        switch(propertyName)
        {
            case "BuildActionManifestRef":
            found = true;
     return this.BuildActionManifestRef;
            case "VariationPoint":
            found = true;
     return this.VariationPoint;
            default:
                found = false;
                return null;
        }
    }

    /// <summary>
    /// The reference can only be changed through its own properties, so setting it by name throws.
    /// VariationPoint uses as, so a value that is not an IVariationPoint clears the variation
    /// point.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
     {
        if (base.SetPropertyValue(propertyName, value) == true)
        {
            return true;
        }

        switch(propertyName)
        {
            case "BuildActionManifestRef":
                throw new AutosarArgumentOutOfRangeException("Object reference property 'BuildActionManifestRefConditional.BuildActionManifestRef' is readonly.");
            case "VariationPoint":
                this.VariationPoint = value as IVariationPoint;
            return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// A non-null argument first has its own children cleared through DeleteChild(null) and is
    /// marked deleted. A null argument, or the current variation point, clears VariationPoint. Any
    /// other object has already been marked deleted when the exception is thrown.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
        if(objectToBeDeleted != null)
        {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
        }

        if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
        {
            this.VariationPoint = null;
        }
        else
        {
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
    }

    /// <summary>
    /// The reference element is written only when its TargetPath is non-empty, so an unset
    /// reference produces no BUILD-ACTION-MANIFEST-REF element. The variation point follows it,
    /// which is the order ReadElementsFromXml expects.
    /// </summary>
    public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
        base.WriteElementsAsXml(xmlWriter);

        if (this.BuildActionManifestRef != null)
        {
            if(string.IsNullOrEmpty(this.BuildActionManifestRef.TargetPath) == false)
            {
                xmlWriter.WriteStartElement("BUILD-ACTION-MANIFEST-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.BuildActionManifestRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        if(this.VariationPoint != null)
        {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            this.VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
        }
    }

    /// <summary>
    /// Each recognised element is read and then passed with Read. Within one call, the reference is
    /// picked up only if it comes before VARIATION-POINT.
    /// </summary>
    public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
    {
        base.ReadElementsFromXml(xmlReader);

        if(xmlReader.NodeType == System.Xml.XmlNodeType.Element)
        {
            if (xmlReader.LocalName == "BUILD-ACTION-MANIFEST-REF")
            {
                this.BuildActionManifestRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        if(xmlReader.NodeType == System.Xml.XmlNodeType.Element)
        {
            if (xmlReader.LocalName == "VARIATION-POINT")
            {
                // A new variation point replaces any existing one before its content is read.
                this.VariationPoint = CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }

    #endregion

    private static ITypeDescriptor _typeDescriptor;
    }
}
