using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;
using System;
using System.Linq;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Wraps one extended data record reference together with an optional variation point, which is
	/// the condition under which the reference applies.
	/// </summary>
	public class DiagnosticExtendedDataRecordRefConditional : AutosarObject, IDiagnosticExtendedDataRecordRefConditional, IHasVariationPoint
	{
		
		/// <summary>
		/// Provides access to an underlying object.
		/// </summary>
		private IDiagnosticExtendedDataRecordObjectRef _diagnosticExtendedDataRecordRef;
		
		/// <summary>
		/// Provides access to an underlying object.
		/// </summary>
		private IVariationPoint _variationPoint;
		
		/// <summary>
		/// Holds the static type descriptor for this type.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Default Constructor.
		/// </summary>
		public DiagnosticExtendedDataRecordRefConditional()
		{
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="parent">The parent element.</param>
		public DiagnosticExtendedDataRecordRefConditional(IAutosarObjectBase parent) : 
				base(parent)
		{
		}
		#region Properties of DiagnosticExtendedDataRecordRefConditional
		/// <summary>
		/// Provides access to an underlying property that is lazily created.
		/// </summary>
		/// <value>Value of type IDiagnosticExtendedDataRecordObjectRef.</value>
		public IDiagnosticExtendedDataRecordObjectRef DiagnosticExtendedDataRecordRef
		{
			get
			{
				// The reference is created on first access and parented to this object, so the
				// getter never returns null. This also means any read, including a visitor's,
				// creates an empty reference.
				if (_diagnosticExtendedDataRecordRef == null)
				{
					_diagnosticExtendedDataRecordRef = new DiagnosticExtendedDataRecordObjectRef(this);
				}
				return _diagnosticExtendedDataRecordRef;
			}
		}
		
		/// <summary>
		/// Provides access to an underlying property.
		/// </summary>
		/// <value>Value of type IVariationPoint.</value>
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				_variationPoint = value;
				// Assigning a variation point makes this object its parent. A null value clears
				// the field without touching the previous point's parent.
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		#endregion

		#region Methods of DiagnosticExtendedDataRecordRefConditional
		/// <summary>
		/// Represents the indexer property to have direct access to autosar objects with a given shortname.
		/// </summary>
		/// <param name="shortName">Shortname of the autosar object.</param>		
		public override IAutosarReferrableObject this[string shortName] 
		{
			get {
				// Short-name lookup is delegated only to the variation point. The reference itself
				// holds no named children.
				if (this.VariationPoint != null)
					return ((IAutosarObject)this.VariationPoint)[shortName];
				else
					return null;
			}
		}

		/// <summary>
		/// Creates new instances of type torneTec.DomainClasses.Autosar.Foundation.IVariationPoint.
		/// </summary>
		/// <returns>
		/// New instance of type torneTec.DomainClasses.Autosar.Foundation.IVariationPoint.
		/// </returns>
		public IVariationPoint CreateVariationPoint()
		{
			// Any existing variation point is replaced rather than reused.
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}

		/// <summary>
		/// Accepts a <see cref=" IVisitor "/> and implements Visitor pattern.
		/// </summary>
		/// <param name="visitor"> The visitor that accesses this instance.</param>
		/// <param name="role">The role in which the visitor accesses this instance.</param> 
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(
				     this,
				     role);
			// CurrentLevel is raised before the children are visited and lowered afterwards, so
			// MaxLevel limits how deep the visit goes. Both child checks read the same level.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// This check is always true, because the getter creates the reference on demand.
				if (this.DiagnosticExtendedDataRecordRef != null)
				{
					this.DiagnosticExtendedDataRecordRef.AcceptVisitor(visitor, "DiagnosticExtendedDataRecordRef");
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
		#endregion

		#region TypeDescriptor
		/// <summary>
		/// This is the static type descriptor for this type.
		/// </summary>
		/// <value>The type descriptor.</value>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DiagnosticExtendedDataRecordRefConditional));
					_typeDescriptor.XsdName = "DIAGNOSTIC-EXTENDED-DATA-RECORD-REF-CONDITIONAL";
					_typeDescriptor.QualifiedName = "DiagnosticExtendedDataRecord";
					_typeDescriptor.Description = @"This element was generated/modified due to an atpVariation stereotype.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticExtendedDataRecordRefConditionalHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticExtendedDataRecordRefConditionalHelper.TypeDescriptor.PropertyDescriptors["DiagnosticExtendedDataRecordRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Implements the GetTypeDescriptor method to return the static type descriptor.
		/// </summary>
		/// <returns>The type descriptor for this type.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion

		#region GetPropertyValue/SetPropertyValue
		/// <summary>
		/// Implements the getter function for IAutosarObject.GetPropertyValue.
		/// </summary>
		/// <param name="propertyName">The name of the property whose value is to be returned.</param>
		/// <param name="found">Indicates if the property was found.</param>
		/// <returns>Property value.</returns>
		public override Object GetPropertyValue(string propertyName, ref bool found)
		{
			object ret = base.GetPropertyValue(propertyName, ref found);
			if(found)
			{
				return ret;
			}
			else if (propertyName == "DiagnosticExtendedDataRecordRef")
			{
				found = true;
				return this.DiagnosticExtendedDataRecordRef;			}
			else if (propertyName == "VariationPoint")
			{
				found = true;
				return this.VariationPoint;			}
			found = false;
			return null;
		}

		/// <summary>
		/// Implements the setter function for IAutosarObject.SetPropertyValue.
		/// </summary>
		/// <param name="propertyName"> The name of the property whose value is to be set</param>
		/// <param name="value">The property value to be set.</param>
		/// <returns>Returns if the function succeeds.</returns>
		public override bool SetPropertyValue(string propertyName, Object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;			}
			else if (propertyName == "DiagnosticExtendedDataRecordRef")
			{
				// The reference is read-only here, because it is reached through the lazily
				// created getter and is changed through its own properties.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticExtendedDataRecordRefConditional.DiagnosticExtendedDataRecordRef' is readonly.");			}
			else if (propertyName == "VariationPoint")
            {
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
			return false;
		}
		#endregion

        /// <summary>
        /// Deletes a child object.
        /// </summary>
        /// <param name="objectToBeDeleted">Child object to delete.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child is asked to delete its own children (null means all of them) and is then
            // flagged as deleted, before it is checked for ownership. So a foreign object is
            // flagged even though the method then throws.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            
            
            // A null argument is treated as "delete all children", which clears the variation
            // point.
            if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
            {
                this.VariationPoint = null;
                return;
            }
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

		#region IXmlFormat member
		/// <summary>
		/// This method shall be implemented by classes to support writing a XML Representation from the current
		/// object using the given <see cref ="System.Xml.XmlWriter"/>.
		/// This method is responsible for writing all elements to its XML representation.
		/// All attribute representation related to the given object are delegated to WriteAttributesAsXml().
		/// </summary>
		/// <param name="xmlWriter">Instance of <see cref="System.Xml.XmlWriter"/> to use for writing.</param>
		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml (xmlWriter);
			// A reference with no target path is left out entirely, so an empty reference created
			// by the lazy getter produces no XML.
			if (DiagnosticExtendedDataRecordRef != null && !String.IsNullOrEmpty(DiagnosticExtendedDataRecordRef.TargetPath))
			{
				xmlWriter.WriteStartElement("DIAGNOSTIC-EXTENDED-DATA-RECORD-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)DiagnosticExtendedDataRecordRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}
		
		
		/// <summary>
		/// This method shall be implemented by classes to support reading of elements from a XML representation using
		/// the given <see cref="System.Xml.XmlReader"/>. This method represents the inverse method to
		/// WriteElementsAsXml().
		/// This is internal usage (non-API).
		/// </summary>
		/// <param name="xmlReader"> Instance of <see cref="System.Xml.XmlReader"/> to use for reading.</param>
		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			
			// Child elements are matched in a fixed order, reference first and then variation
			// point, so the reader must meet them in that order.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-EXTENDED-DATA-RECORD-REF")
			{
				((IXmlFormat)DiagnosticExtendedDataRecordRef).ReadFromXml(xmlReader);
				// This moves the reader past the end of the child element, ready for the next
				// sibling check.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// A fresh variation point is created and parented before its content is read into
				// it.
				this.VariationPoint = CreateVariationPoint();
				((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
		}
		#endregion

	}
}
