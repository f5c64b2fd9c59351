using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region Class IdsmRateLimitationRefConditional

	/// <summary>
	/// Implementation of generated interface 'IdsmRateLimitationRefConditional'.
	/// </summary>
	public class IdsmRateLimitationRefConditional : AutosarObject, IIdsmRateLimitationRefConditional, IHasVariationPoint
	{
		#region Constructors

		public IdsmRateLimitationRefConditional() : base ()
		{
		}

		public IdsmRateLimitationRefConditional(IAutosarObjectBase parent) : base (parent)
		{
		}

    #endregion

		#region IIdsmRateLimitationRefConditional Members

    /// <summary>
		/// Gets the value of property 'IdsmRateLimitationRef'.
		/// </summary>
    public IIdsmRateLimitationObjectRef IdsmRateLimitationRef
    {
			get
      {
        // The reference is created on first read, so this getter never returns null and callers
        // can skip null checks.
        if (_idsmRateLimitationRef == null)
        {
          _idsmRateLimitationRef = new IdsmRateLimitationObjectRef(this);
        }
        return _idsmRateLimitationRef;
      }
		}

		/// <summary>
		/// Gets or sets the value of property 'VariationPoint'.
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				// The field is set before the parent link, so null clears the variation point
				// without touching any parent.
				_variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Finds a child element in this element with the given name.
		/// The element itself is not searched.
		/// </summary>
		/// <param name="shortName">
		/// Short name of object to find.
		/// </param>
		/// <returns>
		/// The found object or null.
		/// </returns>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				bool found = false;
				IAutosarReferrableObject foundObject = null;
				if (found == false && this.VariationPoint != null)
				{
					foundObject = this.VariationPoint[shortName];
					found = foundObject != null;
				}
				return foundObject;
			}
		}

		/// <summary>
		/// Creates a new object of type 'VariationPoint'.
		/// </summary>
		/// <returns>
		/// The new object.
		/// </returns>
		public IVariationPoint CreateVariationPoint()
		{
			// Each call replaces any existing variation point with a fresh empty one; the previous
			// object is dropped, not merged.
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}


#endregion

    /// <summary>
    /// Accepts a visitor of class Visitor for a top down traversal of the AUTOSAR model object aggregation tree.
    /// </summary>
    /// <param name="visitor">
    /// The visitor object.
    /// </param>
    /// <param name="role">
    /// An optional string literal containing the role.
    /// </param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object stops the whole subtree here, so its children are not visited either.
      if (IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
      // The level is raised before the children are checked against MaxLevel, so with MaxLevel
      // equal to the parent's level plus zero only this node is visited. It is lowered again at
      // the end so that sibling visits start from the same depth.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (IdsmRateLimitationRef != null)
        {
          IdsmRateLimitationRef.AcceptVisitor(visitor, "IdsmRateLimitationRef");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.VariationPoint != null)
        {
          this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
        }
      }
      visitor.CurrentLevel--;
		}

		/// <summary>
		/// Provides reflection about the model object class and its role in the AUTOSAR
		/// model object hierarchy.
		/// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
			get
			{
        // The descriptor is built once on first access and shared by all instances; later calls
        // return the cached object.
        if (_typeDescriptor == null)
				{
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof (IdsmRateLimitationRefConditional));
					_typeDescriptor.XsdName = "IDSM-RATE-LIMITATION-REF-CONDITIONAL";
          _typeDescriptor.QualifiedName = "IdsmRateLimitation";
          _typeDescriptor.Description = @"This element was generated/modified due to an atpVariation stereotype.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdsmRateLimitationRefConditionalHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IIdsmRateLimitationRefConditionalHelper.TypeDescriptor.PropertyDescriptors["IdsmRateLimitationRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the TypeDescriptor for this instance.
		/// </summary>
		/// <returns>
		/// The TypeDescriptor.
		/// </returns>
    public override ITypeDescriptor GetTypeDescriptor()
		{
			return IdsmRateLimitationRefConditional.TypeDescriptor;
		}

		/// <summary>
		/// See base class documentation.
		/// </summary>
		/// <param name="propertyName">
		/// The name of the property to be retrieved.
		/// </param>
		/// <param name="found">
		/// true if the property was found, false otherwise
		/// </param>
		/// <returns>
		/// See <see cref="IAutosarObjectBase.GetPropertyValue" /> </returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object value;
			// Base properties take precedence, so a base property with one of these names would
			// hide the cases below.
			value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }
      switch (propertyName)
			{
        case "IdsmRateLimitationRef":
          found = true;
          return IdsmRateLimitationRef;
        case "VariationPoint":
          found = true;
          return this.VariationPoint;
        default:
					found = false;
					break;
			}
			return null;
		}

		/// <summary>
		/// See base class documentation.
		/// </summary>
		/// <param name="propertyName">
		/// The name of the property to be set.
		/// </param>
		/// <param name="value">
		/// The new value.
		/// </param>
		/// <returns>
		/// See <see cref="IAutosarObjectBase.SetPropertyValue" />
		/// </returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			switch (propertyName)
			{
        case "IdsmRateLimitationRef":
          // The reference object is owned here and cannot be replaced; edit its target instead.
          throw new AutosarArgumentOutOfRangeException("Object reference property 'IdsmRateLimitationRefConditional.IdsmRateLimitationRef' is readonly.");
        case "VariationPoint":
          // A value that is not an IVariationPoint is stored as null, which clears the property,
          // and true is still returned.
          this.VariationPoint = value as IVariationPoint;
          return true;
			}
			return false;
		}

		/// <summary>
		/// Deletes a aggregated model object.
		/// </summary>
		/// <param name="objectToBeDeleted">
		/// The model object to be deleted.
		/// </param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
      {
        // A null argument makes the child clear its own children before it is marked deleted.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument also clears the variation point here, so DeleteChild(null) empties the
      // whole node. The non-short-circuit | is harmless because both sides are plain comparisons.
      if (objectToBeDeleted == null | this.VariationPoint == objectToBeDeleted)
      {
        this.VariationPoint = null;
      }
      else
      {
        // The child was already marked deleted above, so that flag remains set even when this
        // throws.
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
		}

		/// <summary>
		/// Serializes this object as XML to the given writer.
		/// </summary>
		/// <param name="xmlWriter">
		/// The XmWriter object to write to.
		/// </param>
		 public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// A reference with no target path is left out of the output entirely, and on a later
			// read it comes back as an empty reference.
			if (this.IdsmRateLimitationRef != null && !string.IsNullOrEmpty(this.IdsmRateLimitationRef.TargetPath))
      {
        // Elements are written in schema order, reference before variation point, and
        // ReadElementsFromXml expects that same order.
        xmlWriter.WriteStartElement("IDSM-RATE-LIMITATION-REF", XmlFormatHelpers.ArNamespaceUrl);
        this.IdsmRateLimitationRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

    /// <summary>
    /// Deserializes the elements of this object from XML by reading the
    /// given reader.
    /// </summary>
    /// <param name="xmlReader">
    /// The XmlReader object to read from.
    /// </param>
		 public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
        // The reader must already sit on the first child element. Each branch advances one node
        // past the element it handled, so elements out of order are not read.
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IDSM-RATE-LIMITATION-REF")
        {
          this.IdsmRateLimitationRef.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
        {
          // CreateVariationPoint already assigns the property, so this assignment only repeats it.
          this.VariationPoint = CreateVariationPoint();
          this.VariationPoint.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
    }

#region Fields

private IIdsmRateLimitationObjectRef _idsmRateLimitationRef;
		private IVariationPoint _variationPoint;
    private static ITypeDescriptor _typeDescriptor;
#endregion

	}

	#endregion
}
