using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This represents the ability to describe Hardware types on an abstract level. The particular types of hardware are distinguished by the category. This category determines the applicable attributes. The possible categories and attributes are defined in HwCategory. 
	/// </summary>
	public class HwType: AutosarIdentifiableObject, 
		IAutosarObject, IXmlFormat, IHasVariationPoint, IHwDescriptionEntity, IHwType
	{
		#region Fields

		/// <summary>
		/// Unlike the other fields this one is not created lazily and stays null until set or read
		/// from XML.
		/// </summary>
		IVariationPoint _variationPoint;
		IHwTypeObjectRef _hwTypeRef;
		/// <summary>
		/// Lazily created, so HwCategoryRefs never returns null and Count can be read without a
		/// null check.
		/// </summary>
		IHwCategoryObjectRefCollection _hwCategoryRefs;
		IHwAttributeValueCollection _hwAttributeValues;

		#endregion
		#region Constructors

		/// <summary>
		/// Constructor for HwType
		/// </summary>
		public HwType()
		{
		}

		/// <summary>
		/// Constructor for HwType specifying the parent.
		/// </summary>
		/// <param name="parent">The parent.</param>
		public HwType(IAutosarObjectBase parent)
			:base(parent)
		{
		}


		/// <summary>
		/// Constructor for HwType specifying short name.
		/// </summary>
		/// <param name="shortName">The object s identification string.</param>
		/// <remarks>
		/// For referrable objects the short name is used to identify the object. It shall be unique in the given context.
		/// </remarks>
		public HwType(string shortName)
			:base(shortName)
		{
		}

		#endregion
		#region Public properties

		/// <summary>
		/// The variation point for elements.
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
				// Assigning null clears the field without touching the old variation point's
				// ParentElement.
				if (value != null) value.ParentElement = this;
			}
		}
		/// <summary>
		/// Type of the hardware in terms of categories. Those are defined in the HwCategory. Those categories distinguish a certain kind of hardware. Each kind of hardware has its individual attributes. The minimum of one hwCategoryRef aggregated by HwDescriptionEntity shall be present in order to assign a kind of hardware. Multiple hwCategoryRefs are allowed to specify that the HwDescriptionEntity belongs to all of those categories. In addition the consistency with the links to attributeValues needs to be taken care of. The default value of the category shall be defined by the tool that supports the definition of a HW-TYPE.<br/>ECUMapping local.
		/// </summary>
		public IHwTypeObjectRef HwTypeRef
		 {
			// Lazy creation means this getter never returns null; the null checks on HwTypeRef
			// later in the class always pass.
			get
			{
				if (_hwTypeRef == null) 
				{
					_hwTypeRef = new HwTypeObjectRef(this);
				}
				return _hwTypeRef;
			}
		}
		/// <summary>
		/// Type of the hardware in terms of categories. Those are defined in the HwCategory. Those categories distinguish a certain kind of hardware. Each kind of hardware has its individual attributes. The minimum of one hwCategoryRef aggregated by HwDescriptionEntity shall be present in order to assign a kind of hardware. Multiple hwCategoryRefs are allowed to specify that the HwDescriptionEntity belongs to all of those categories. In addition the consistency with the links to attributeValues needs to be taken care of. The default value of the category shall be defined by the tool that supports the definition of a HW-TYPE.
		/// </summary>
		public IHwCategoryObjectRefCollection HwCategoryRefs
		 {
			get
			{
				if (_hwCategoryRefs == null) 
				{
					_hwCategoryRefs = new HwCategoryObjectRefCollection(this);
				}
				return _hwCategoryRefs;
			}
		}
		/// <summary>
		/// HwAttributes assigned to the HwDescriptionEntity. NOTE: preserveSemantics.
		/// </summary>
		public IHwAttributeValueCollection HwAttributeValues
		 {
			get
			{
				if (_hwAttributeValues == null) 
				{
					_hwAttributeValues = new HwAttributeValueCollection(this);
				}
				return _hwAttributeValues;
			}
		}
		#endregion
		#region Overrides of AutosarInstance_V3

		/// <summary>
		///  Returns the AUTOSAR element with the provided shortName.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject result;
				// Children are searched in a fixed order and the first non-null match wins, so a
				// short name present in several children resolves to the earliest one.
				if (Desc != null)
				{
					result = Desc[shortName];
					if (result != null) return result;
				}
				if (AdminData != null)
				{
					result = AdminData[shortName];
					if (result != null) return result;
				}
				if (Introduction != null)
				{
					result = Introduction[shortName];
					if (result != null) return result;
				}
				// Annotations and HwAttributeValues are not null-checked, so they must always
				// return a collection.
				result = Annotations[shortName];
				if (result != null) return result;
				if (VariationPoint != null)
				{
					result = VariationPoint[shortName];
					if (result != null) return result;
				}
				result = HwAttributeValues[shortName];
				if (result != null) return result;
				// Category references are not searched; only aggregated objects take part in
				// short-name lookup.
				return null;
			}
		}

		#endregion
		#region Creation 

		/// <summary>
		/// Creates a new instance of VariationPoint
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			// Replaces any existing variation point and sets its parent through the property
			// setter.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		#endregion

		#region Overrides of AutosarObject

		/// <summary>
		/// AcceptVisitor called by a visitor for top down tree traversal.
		/// </summary>
		/// <param name="visitor">Visitor instance.</param>
		/// <param name="role">Context (role) in which this class instance object is traversed.></param>
		/// <remarks>
		/// The role may be used as input to define some visitor specific behavior for the given class object.
		/// </remarks>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted type and its children are skipped, and Visit is not called for it.
			if (IsDeleted) return;
			visitor.Visit(this, role);
			// Raised before the children so MaxLevel bounds the depth; each child check repeats
			// the same limit.
			visitor.CurrentLevel++;
			// Empty collections are skipped, so a visitor never receives an empty
			// ShortNameFragments, Annotations, HwCategoryRefs or HwAttributeValues.
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
			{
				((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
			{
				((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
			{
				((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
			{
				((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
			{
				((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
			{
				((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
			{
				((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
			}
			// Reading HwTypeRef here creates an empty reference if none existed, so a traversal
			// can add a child object.
			if (visitor.CurrentLevel <= visitor.MaxLevel && HwTypeRef != null)
			{
				((IAutosarObjectBase)HwTypeRef).AcceptVisitor(visitor, "HwTypeRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && HwCategoryRefs.Count > 0)
			{
				((IAutosarObjectBase)HwCategoryRefs).AcceptVisitor(visitor, "HwCategoryRefs");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && HwAttributeValues.Count > 0)
			{
				((IAutosarObjectBase)HwAttributeValues).AcceptVisitor(visitor, "HwAttributeValues");
			}
			// Must balance the increment above so sibling nodes are visited at the right depth.
			visitor.CurrentLevel--;
		}

		static ITypeDescriptor _typeDescriptor;
		/// <summary>
		/// Gets the type descriptor.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor {
			get { 
				// Built once on first access without locking; concurrent first reads may each
				// build one and the last assignment wins.
				if (_typeDescriptor == null) 
				{
					_typeDescriptor = new TypeDescriptor(typeof (HwType));
					_typeDescriptor.XsdName = "HW-TYPE";
					_typeDescriptor.QualifiedName = "HwType";
					_typeDescriptor.Description = @"This represents the ability to describe Hardware types on an abstract level. The particular types of hardware are distinguished by the category. This category determines the applicable attributes. The possible categories and attributes are defined in HwCategory.";
					_typeDescriptor.RecommendedPackage = "HwTypes";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHwTypeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHwDescriptionEntityHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// Descriptors are looked up by name in the interface helpers, so these keys
					// must match the names registered there.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IHwDescriptionEntityHelper.TypeDescriptor.PropertyDescriptors["HwTypeRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IHwDescriptionEntityHelper.TypeDescriptor.PropertyDescriptors["HwCategoryRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(IHwDescriptionEntityHelper.TypeDescriptor.PropertyDescriptors["HwAttributeValues"]);
				}
				return _typeDescriptor; 
			}
		}

		/// <summary>
		/// Returns the type descriptor.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Gets the property value specified by the property name.
		/// </summary>
		/// <param name="propertyName">The property name.</param>
		/// <param name="found">The found flag.</param>
		/// <returns>The property value.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base properties take precedence over the ones declared here.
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
			if (propertyName == "HwTypeRef")
			{
				found = true;
				return HwTypeRef;
			}
			if (propertyName == "HwCategoryRefs")
			{
				found = true;
				return HwCategoryRefs;
			}
			if (propertyName == "HwAttributeValues")
			{
				found = true;
				return HwAttributeValues;
			}
			// An unknown name reports found as false and returns null.
			found = false;
			return null;
		}
	
		/// <summary>
		/// Sets the property value specified by the property name.
		/// </summary>
		/// <param name="propertyName">The property name.</param>
		/// <param name="value">The property value.</param>
		/// <returns>False in case property does not exist.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "VariationPoint")
			{
				// A value of the wrong type becomes null through the as-cast and clears the
				// variation point.
				VariationPoint = value as IVariationPoint;
				return true;
			}
			if (propertyName == "HwTypeRef")
			{
				// Reference properties cannot be replaced by name; changes go through the
				// reference object itself.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'HwType.HwTypeRef' is readonly.");
			}
			if (propertyName == "HwCategoryRefs")
			{
				// The collection is cleared before the enumeration is cast, so a null value or one
				// of the wrong type throws after the existing items are already gone.
				HwCategoryRefs.Clear(); // multiple
				foreach (IHwCategoryObjectRef item in (value as IEnumerable<IHwCategoryObjectRef>))
				{
					HwCategoryRefs.Add(item);
				}
				return true;
			}
			if (propertyName == "HwAttributeValues")
			{
				// Same order as for categories: existing values are lost even if the new value
				// cannot be enumerated.
				HwAttributeValues.Clear(); // multiple
				foreach (IHwAttributeValue item in (value as IEnumerable<IHwAttributeValue>))
				{
					HwAttributeValues.Add(item);
				}
				return true;
			}
			return false;
		}

		/// <summary>
		/// Overwritten to delete composite objects of type IShortNameFragment.
		/// </summary>
		/// <param name="objectToBeDeleted">Object to be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// Children are deleted recursively before this object is marked, and DeleteChild
				// with null is what triggers that recursion.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || LongName == objectToBeDeleted)
			{
				LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Desc == objectToBeDeleted)
			{
				Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
			{
				AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || HwCategoryRefs.Contains(objectToBeDeleted as IHwCategoryObjectRef))
			{
				HwCategoryRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || HwAttributeValues.Contains(objectToBeDeleted as IHwAttributeValue))
			{
				HwAttributeValues.DeleteChild(objectToBeDeleted);
			}
			else throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion
		#region Xml serialization 

		/// <summary>
		/// Writes the childs to XML.
		/// </summary>
		/// <param name="xmlWriter">Xml writer.</param>
		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// Elements are written in the order ReadElementsFromXml checks them; changing one side
			// without the other drops elements on read.
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// A reference without a target path is omitted, so an untouched lazy reference writes
			// nothing.
			if (HwTypeRef != null && !String.IsNullOrEmpty(HwTypeRef.TargetPath))
			{
				xmlWriter.WriteStartElement("HW-TYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
				HwTypeRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// Empty collections write no wrapper element at all, and reading treats a missing
			// wrapper the same as an empty one.
			if (HwCategoryRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("HW-CATEGORY-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (IHwCategoryObjectRef item in HwCategoryRefs)
				{
					xmlWriter.WriteStartElement("HW-CATEGORY-REF", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (HwAttributeValues.Count > 0)
			{
				xmlWriter.WriteStartElement("HW-ATTRIBUTE-VALUES", XmlFormatHelpers.ArNamespaceUrl);
				// The loop casts each item to the concrete HwAttributeValue, so any other
				// IHwAttributeValue implementation in the collection throws here.
				foreach (HwAttributeValue item in HwAttributeValues)
				{
					xmlWriter.WriteStartElement("HW-ATTRIBUTE-VALUE", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Gets the element from the XML and sets the corresponding field.
		/// </summary>
		/// <param name="xmlReader">The xml reader.</param>
		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			// The base leaves the reader on the first element it does not handle; each block below
			// expects the reader there.
			base.ReadElementsFromXml( xmlReader);
			if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already assigns the property, so the outer assignment
				// repeats the same value.
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "HW-TYPE-REF")
			{
				HwTypeRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "HW-CATEGORY-REFS")
			{
				// A self-closing wrapper has no end element, so the loop is skipped and only the
				// single Read below moves past it.
				if( !xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Leaves only on the matching end element; anything else is passed to the
					// unexpected-node handler, which has to move the reader on or the loop never
					// ends.
					while(true)
					{
						if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "HW-CATEGORY-REF")
						{
							// Each child is appended, so reading into an object that already holds
							// categories adds to them instead of replacing them.
							HwCategoryRefs.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if(xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "HW-CATEGORY-REFS") break;
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "HW-CATEGORY-REFS");
						}
					}
				}
				// Moves past either the end element or the self-closing wrapper so the next block
				// sees the following sibling.
				xmlReader.Read();
			}
			if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "HW-ATTRIBUTE-VALUES")
			{
				if( !xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while(true)
					{
						if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "HW-ATTRIBUTE-VALUE")
						{
							// As with categories, new values are added to whatever the collection
							// already held.
							HwAttributeValues.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if(xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "HW-ATTRIBUTE-VALUES") break;
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "HW-ATTRIBUTE-VALUES");
						}
					}
				}
				xmlReader.Read();
			}
		}

		#endregion
	}
	
} // End of namespace
