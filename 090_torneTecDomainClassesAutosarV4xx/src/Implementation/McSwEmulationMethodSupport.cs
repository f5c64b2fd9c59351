/*
 * Models one MC-SW-EMULATION-METHOD-SUPPORT element as an in-memory object with six child
 * properties and connects it to the framework's generic visiting, property-access, deletion and
 * XML machinery. Children assigned through the setters get this object as ParentElement. The two
 * references and the group collection are created lazily on first read, so their getters never
 * return null. Visiting, XML writing and XML reading all walk the children in one fixed order:
 * short label, category, base reference, element groups, reference table, variation point. Reading
 * depends on the elements arriving in that order.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Parent objects may be the owning collection or another element; the parameterless
	/// constructor leaves the parent to be set later, for example by a collection's Add.
	/// </summary>
	public class McSwEmulationMethodSupport : AutosarObject, IMcSwEmulationMethodSupport
	{		
		#region Fields

		/// <summary>
		/// Only the property setters below write this field, and they also re-parent the assigned
		/// object.
		/// </summary>
		private IIdentifier _shortLabel;
		private IIdentifier _category;
		/// <summary>
		/// Backing field for a lazily created reference; there is no setter, so once created the
		/// same instance stays in place.
		/// </summary>
		private IVariableDataPrototypeObjectRef _baseReferenceRef;
		private IMcParameterElementGroupCollection _elementGroups;
		private IVariableDataPrototypeObjectRef _referenceTableRef;
		private IVariationPoint _variationPoint;
		
		#endregion

		#region Constructors

		public McSwEmulationMethodSupport() : base()
		{
		}
		
		public McSwEmulationMethodSupport(IAutosarObjectBase parent) : base(parent)
		{
		}
		
		#endregion
	
		#region Properties
		
		public IIdentifier ShortLabel { 
			get { return _shortLabel; }
			// Assigning null clears the field but leaves the previously held child's ParentElement
			// unchanged.
			set { _shortLabel = value;
				if (value != null) value.ParentElement = this; }
		}

		public IIdentifier Category { 
			get { return _category; }
			set { _category = value;
				if (value != null) value.ParentElement = this; }
		}

		public IVariableDataPrototypeObjectRef BaseReferenceRef { 
			// First access creates an empty reference owned by this object, so callers can fill in
			// its target without a null check.
			get { if (_baseReferenceRef == null) _baseReferenceRef = new VariableDataPrototypeObjectRef(this); return _baseReferenceRef; }
		}

		public IMcParameterElementGroupCollection ElementGroups { 
			// Created on first access with this object as its parent, so Count and Add can always
			// be used directly.
			get { if (_elementGroups == null) _elementGroups = new McParameterElementGroupCollection(this); return _elementGroups; }
		}

		public IVariableDataPrototypeObjectRef ReferenceTableRef { 
			get { if (_referenceTableRef == null) _referenceTableRef = new VariableDataPrototypeObjectRef(this); return _referenceTableRef; }
		}

		public IVariationPoint VariationPoint { 
			get { return _variationPoint; }
			set { _variationPoint = value;
				if (value != null) value.ParentElement = this; }
		}

		/// <summary>
		/// Short-name lookup searches only below the variation point; with no variation point
		/// assigned, every name yields null.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName] {
			get { if (VariationPoint != null) return VariationPoint[shortName]; return null; }  
		}

		#endregion

		#region CreateXYZ helper methods

		public IIdentifier CreateShortLabel()
		{
			// Replaces any existing short label with a fresh factory object; the setter makes this
			// object its parent.
			this.ShortLabel = V4xxMain.Factory.CreateIdentifier();
			return this.ShortLabel;
		}

		public IIdentifier CreateCategory()
		{
			this.Category = V4xxMain.Factory.CreateIdentifier();
			return this.Category;
		}

		public IVariationPoint CreateVariationPoint()
		{
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}

		#endregion

		#region AcceptVisitor
		
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
		    // A deleted object is skipped together with its whole subtree, and the visitor's level
		    // is left unchanged.
		    if (IsDeleted) return;

			// visit object with standard or user specific extension
			visitor.Visit(this, role);

			// visit eventual child elements
			visitor.CurrentLevel++;
			// Depth limit example: with MaxLevel 1 and CurrentLevel 0 on entry, this object is
			// visited, the level rises to 1 and its children are visited; with MaxLevel 0 the
			// children are skipped.
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (ShortLabel != null)
					ShortLabel.AcceptVisitor(visitor, "ShortLabel");
					
				if (Category != null)
					Category.AcceptVisitor(visitor, "Category");
					
				// The reference getters create an empty reference on first use, so both references
				// are visited even when no target has been set.
				if (BaseReferenceRef != null)
					BaseReferenceRef.AcceptVisitor(visitor, "BaseReferenceRef");
					
				// ElementGroups child element collection 
				if (ElementGroups.Count > 0)
					ElementGroups.AcceptVisitor(visitor, "ElementGroups");
					
				if (ReferenceTableRef != null)
					ReferenceTableRef.AcceptVisitor(visitor, "ReferenceTableRef");
					
				if (VariationPoint != null)
					VariationPoint.AcceptVisitor(visitor, "VariationPoint");
					
			}
			// Restoring the level after the children keeps sibling objects at the same depth.
			visitor.CurrentLevel--;
		}

		#endregion

		#region TypeDescriptor
		
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
		    get
		    {
				// Built once on first access and then cached in a static field shared by all
				// instances.
				if (_typeDescriptor == null )
				{
					_typeDescriptor = new TypeDescriptor(typeof(McSwEmulationMethodSupport));
					_typeDescriptor.XsdName = "MC-SW-EMULATION-METHOD-SUPPORT";
					_typeDescriptor.QualifiedName = "McSwEmulationMethodSupport";
					_typeDescriptor.Description = "This denotes the method used by the RTE to handle the calibration data. It is published by the RTE generator and can be used e.g. to generate the corresponding emulation method in a Complex Driver. According to the actual method given by the category attribute, not all attributes are always needed: * double pointered method: only baseReference is mandatory * single pointered method: only referenceTable is mandatory * initRam method: only elementGroup(s) are mandatory Note: For single/double pointered method the group locations are implicitly accessed via the reference table and their location can be found from the initial values in the M1 model of the respective pointers. Therefore, the description of elementGroups is not needed in these cases. Likewise, for double pointered method the reference table description can be accessed via the M1 model under baseReference.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					// The property descriptors added below are taken from these realized
					// interfaces' descriptors, with VariationPoint coming from the variation-point
					// interface.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMcSwEmulationMethodSupportHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// Properties
					
					// ShortLabel
					_typeDescriptor.PropertyDescriptors.Add(IMcSwEmulationMethodSupportHelper.TypeDescriptor.PropertyDescriptors["ShortLabel"]);
					
					// Category
					_typeDescriptor.PropertyDescriptors.Add(IMcSwEmulationMethodSupportHelper.TypeDescriptor.PropertyDescriptors["Category"]);
					
					// BaseReferenceRef
					_typeDescriptor.PropertyDescriptors.Add(IMcSwEmulationMethodSupportHelper.TypeDescriptor.PropertyDescriptors["BaseReferenceRef"]);
					
					// ElementGroups
					_typeDescriptor.PropertyDescriptors.Add(IMcSwEmulationMethodSupportHelper.TypeDescriptor.PropertyDescriptors["ElementGroups"]);
					
					// ReferenceTableRef
					_typeDescriptor.PropertyDescriptors.Add(IMcSwEmulationMethodSupportHelper.TypeDescriptor.PropertyDescriptors["ReferenceTableRef"]);
					
					// VariationPoint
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
		
		#region GetPropertyValue

		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// check for property in base class
			object value = base.GetPropertyValue(propertyName,  ref found);
			// Names known to the base class take precedence over the names in this class.
			if (found) return value;
			
			// check for mayor property name first
			switch (propertyName)
			{
				case "ShortLabel": found = true; return ShortLabel;
				case "Category": found = true; return Category;
				case "BaseReferenceRef": found = true; return BaseReferenceRef;
				case "ElementGroups": found = true; return ElementGroups;
				case "ReferenceTableRef": found = true; return ReferenceTableRef;
				case "VariationPoint": found = true; return VariationPoint;
			}
			
			// Resetting found lets callers tell an unknown name apart from a known property whose
			// value is null.
			found = false;
			return null;
		}

		#endregion

		#region SetPropertyValue

		/// <summary>
		/// The 'as' casts mean that a value of the wrong type is stored as null instead of raising
		/// an error.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// check for property in base class
			if (base.SetPropertyValue(propertyName, value)) return true;
						
			// check for major property name first
			switch (propertyName)
			{
				// "ShortLabel" is a complex property
				case "ShortLabel": ShortLabel = value as IIdentifier; return true;
				// "Category" is a complex property
				case "Category": Category = value as IIdentifier; return true;
				// Object references can't be replaced by name; their content has to be changed
				// through the object returned by the getter.
				case "BaseReferenceRef": throw new AutosarArgumentOutOfRangeException("Object reference property 'McSwEmulationMethodSupport.BaseReferenceRef' is readonly.");
				// "ElementGroups" is a child collection property
				case "ElementGroups": 
					// Existing groups are removed first, so afterwards the collection holds
					// exactly the supplied items, in enumeration order.
					this.ElementGroups.Clear();
					IEnumerator<IMcParameterElementGroup> enumeratorElementGroups = (value as IEnumerable<IMcParameterElementGroup>).GetEnumerator();
					while (enumeratorElementGroups.MoveNext())
					{
						IMcParameterElementGroup item = enumeratorElementGroups.Current;
						this.ElementGroups.Add(item);
					}
					return true;
				case "ReferenceTableRef": throw new AutosarArgumentOutOfRangeException("Object reference property 'McSwEmulationMethodSupport.ReferenceTableRef' is readonly.");
				// "VariationPoint" is a complex property
				case "VariationPoint": VariationPoint = value as IVariationPoint; return true;
			}
			
			// Returning false tells the caller that neither the base class nor this class knows
			// the property name.
			return false;
		}

		#endregion

		#region DeleteChild
		
		/// <summary>
		/// Removes a single child by identity, or every child when the argument is null.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{ 
			// The object's own children are cleared with a null call before it is flagged, so a
			// removed subtree is marked as a whole.
			if (objectToBeDeleted != null)
			{
				// recursive calls to children (nothing to do)
				// call DeleteChild with null argument
				objectToBeDeleted.DeleteChild(null);
					
				objectToBeDeleted.IsDeleted = true;
			}
		
			// check ShortLabel
			if (objectToBeDeleted == null || ReferenceEquals(this.ShortLabel, objectToBeDeleted))
			{
				// A null argument deletes every child: each branch below runs for it, and only the last one returns.
				ShortLabel = null;
			if (objectToBeDeleted != null) return;
			}
			
			// check Category
			if (objectToBeDeleted == null || ReferenceEquals(this.Category, objectToBeDeleted))
			{
				Category = null;
			if (objectToBeDeleted != null) return;
			}
			
			// check ElementGroups
			if (objectToBeDeleted == null || this.ElementGroups.Contains(objectToBeDeleted as IMcParameterElementGroup))
			{
				// Passes the same argument on, so the collection removes one group or, for null,
				// all of them.
				ElementGroups.DeleteChild(objectToBeDeleted);
			if (objectToBeDeleted != null) return;
			}
			
			// check VariationPoint
			if (objectToBeDeleted == null || ReferenceEquals(this.VariationPoint, objectToBeDeleted))
			{
				VariationPoint = null;
			// This return runs unconditionally and ends the sweep for a null argument as well.
			return;
			}
			
			// Reached only when a non-null object matched none of the children checked above; the
			// two references are not among them.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		
		#endregion

		#region WriteAsXml
		
		/// <summary>
		/// Writes the children after the base class's elements. Null children are omitted,
		/// references are omitted when their TargetPath is empty, and the group wrapper is omitted
		/// when the collection is empty.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// call base class method
			base.WriteElementsAsXml(xmlWriter);

			// ShortLabel 
			if (ShortLabel != null)
			{
				xmlWriter.WriteStartElement("SHORT-LABEL", XmlFormatHelpers.ArNamespaceUrl);
				ShortLabel.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			
			// Category 
			if (Category != null)
			{
				xmlWriter.WriteStartElement("CATEGORY", XmlFormatHelpers.ArNamespaceUrl);
				Category.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			
			// BaseReferenceRef  
		    if (BaseReferenceRef != null && !String.IsNullOrEmpty(BaseReferenceRef.TargetPath))
			{
				// this is an object reference, DEST doesn't matter
				xmlWriter.WriteStartElement("BASE-REFERENCE-REF", XmlFormatHelpers.ArNamespaceUrl);
				// The getter always yields an object, so the non-empty TargetPath check is what
				// keeps unset references out of the output.
				BaseReferenceRef.WriteAsXml(xmlWriter);	
				xmlWriter.WriteEndElement();
			}
			
			// handle child collection ElementGroups
			if (ElementGroups.Count > 0)
			{
				xmlWriter.WriteStartElement("ELEMENT-GROUPS", XmlFormatHelpers.ArNamespaceUrl);
				// The foreach casts each item to the concrete McParameterElementGroup class, so an
				// item of any other implementing type would throw InvalidCastException.
				foreach (McParameterElementGroup item in ElementGroups)
				{
					xmlWriter.WriteStartElement("MC-PARAMETER-ELEMENT-GROUP", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			
			// ReferenceTableRef  
		    if (ReferenceTableRef != null && !String.IsNullOrEmpty(ReferenceTableRef.TargetPath))
			{
				// this is an object reference, DEST doesn't matter
				xmlWriter.WriteStartElement("REFERENCE-TABLE-REF", XmlFormatHelpers.ArNamespaceUrl);
				ReferenceTableRef.WriteAsXml(xmlWriter);	
				xmlWriter.WriteEndElement();
			}
			
			// VariationPoint 
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			
		}

		#endregion
		
		#region ReadFromXml
		
		/// <summary>
		/// Each optional element is checked once, in schema order, and the reader is advanced past
		/// it. An element appearing out of order is therefore not picked up here and is left for
		/// the caller.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// call base class method
			base.ReadElementsFromXml(xmlReader);

			// ShortLabel 
		    if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-LABEL")
		    {
				// Assigns a fresh label before parsing, which replaces any label the object
				// already held.
				ShortLabel = CreateShortLabel();
				((IXmlFormat)ShortLabel).ReadFromXml(xmlReader);

				// read next node
				xmlReader.Read();
		    }

			// Category 
		    if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
		    {
				Category = CreateCategory();
				((IXmlFormat)Category).ReadFromXml(xmlReader);

				// read next node
				xmlReader.Read();
		    }

			// BaseReferenceRef 
		    if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BASE-REFERENCE-REF")
		    {
				((IXmlFormat)BaseReferenceRef).ReadFromXml(xmlReader);
				
				// read next node
				xmlReader.Read();
		    }
			// ElementGroups 
		    if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ELEMENT-GROUPS")
		    {
				// A self-closing ELEMENT-GROUPS has no end tag, so the inner loop is skipped and
				// only the single Read below moves past it.
				if (!xmlReader.IsEmptyElement)
				{
					// read next node
					xmlReader.Read();

					// read all xml child nodes into objects		    
				    while (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ELEMENT-GROUPS"))
				    {
				        // Each group is added before it is parsed, so it already has its parent
				        // while its own content is being read.
				        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MC-PARAMETER-ELEMENT-GROUP")
				        {
				            IMcParameterElementGroup item = ElementGroups.AddNew();
				            ((IXmlFormat)item).ReadFromXml(xmlReader);

				            // read next node
				            xmlReader.Read();
				        }
				        else
				        {
				            // The loop only terminates if this handler moves the reader forward
				            // past the unexpected node.
				            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ELEMENT-GROUPS");
				        }
				    }
				}
				// read next node
				xmlReader.Read();
		    }

			// ReferenceTableRef 
		    if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REFERENCE-TABLE-REF")
		    {
				((IXmlFormat)ReferenceTableRef).ReadFromXml(xmlReader);
				
				// read next node
				xmlReader.Read();
		    }

			// VariationPoint 
		    if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
		    {
				// As with the label, a variation point from the input replaces any existing one.
				VariationPoint = CreateVariationPoint();
				((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);

				// read next node
				xmlReader.Read();
		    }

		}

		#endregion
	}
}
