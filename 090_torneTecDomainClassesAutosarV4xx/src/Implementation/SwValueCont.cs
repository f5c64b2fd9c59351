using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This metaclass represents the content of one particular SwInstance.
	/// </summary>
	public class SwValueCont : AutosarObject, ISwValueCont
	{
		/// <summary>
		/// Only UnitRef is a reference. The other three fields are owned child elements.
		/// </summary>
		private IUnitObjectRef _unitRef;
		private ISingleLanguageUnitNames _unitDisplayName;
		private IValueList _swArraysize;
		private ISwValues _swValuesPhys;

		#region ISwValueCont Members
		
		/// <summary>
		/// Gets - if existing - the element referred to by this reference.
		/// </summary>
		public IUnitObjectRef UnitRef
		{
			get 
			{ 
				// Created lazily, so UnitRef is never null. An unset reference shows as an empty
				// TargetPath.
				if (_unitRef == null) 
				{
					_unitRef = new UnitObjectRef(this);
				}
				return _unitRef; 
			}
		}
					
		/// <summary>
		/// This aggregation is subject to variability with the purpose to provide a list of language specific UnitDisplayNames. The set of UnitDisplayNames is determined by the desired support of dedicated languages.
		/// </summary>
		public ISingleLanguageUnitNames UnitDisplayName
		{
			get { return _unitDisplayName; }
			set
			{ 
				_unitDisplayName = value; 
				// Assigning null detaches the child without resetting its ParentElement.
				if (value != null) 
				{
					value.ParentElement = this;
				}
			}
		}
					
		/// <summary>
		/// (only valid for ArrayType): Content of this aggregation specifies the size in bytes in each axis.
		/// </summary>
		public IValueList SwArraysize
		{
			get { return _swArraysize; }
			set
			{ 
				_swArraysize = value; 
				if (value != null) 
				{
					value.ParentElement = this;
				}
			}
		}
					
		/// <summary>
		/// This aggregation represents the physical value; If no conversion method could ne found in any hierarchy level the value is it the same as in aggregation SW-VALUES-PHYS. However, depending on the availability of a compuMethod, the engineering step could be omitted. If a compuMethod is available the value has to be converted due to the engineering rule.
		/// </summary>
		public ISwValues SwValuesPhys
		{
			get { return _swValuesPhys; }
			set
			{ 
				_swValuesPhys = value; 
				if (value != null) 
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Get a child element that is specified by its short name.
		/// </summary>
		/// <param name="shortName">The short name of the child element.</param>
		/// <returns>The child element or <c>null</c> if an element with the specified short name is not present.</returns>
		public override IAutosarReferrableObject this[string shortName]
		{
			get 
			{
				// Short-name lookup searches only the physical values. Without them nothing is
				// found.
				if (SwValuesPhys != null) 
				{
					return SwValuesPhys[shortName];
				}
				return null;
			}
		}
		#endregion 

		/// <summary>
		/// Create an optional child element 'UnitDisplayName' and set its container to <i>this</i> element.
		/// </summary>
		/// <returns>The created 'UnitDisplayName' element.</returns>
		public ISingleLanguageUnitNames CreateUnitDisplayName()
		{
			// Goes through the setter so ParentElement is set, replacing any earlier display name.
			UnitDisplayName = V4xxMain.Factory.CreateSingleLanguageUnitNames();
			return UnitDisplayName;
		}
		/// <summary>
		/// Create an optional child element 'SwArraysize' and set its container to <i>this</i> element.
		/// </summary>
		/// <returns>The created 'SwArraysize' element.</returns>
		public IValueList CreateSwArraysize()
		{
			SwArraysize = V4xxMain.Factory.CreateValueList();
			return SwArraysize;
		}
		/// <summary>
		/// Create an optional child element 'SwValuesPhys' and set its container to <i>this</i> element.
		/// </summary>
		/// <returns>The created 'SwValuesPhys' element.</returns>
		public ISwValues CreateSwValuesPhys()
		{
			SwValuesPhys = V4xxMain.Factory.CreateSwValues();
			return SwValuesPhys;
		}
		/// <summary>
		/// Accept visit of a visitor. 
		/// </summary>
		/// <param name="visitor">Visitor instance.</param>
		/// <param name="role">Optional self-description to help the visitor.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted) 
				return;
			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			// UnitRef is never null, so it is always visited within the depth limit.
			if (visitor.CurrentLevel <= visitor.MaxLevel && UnitRef != null) 
			{
				((IAutosarObjectBase)UnitRef).AcceptVisitor(visitor, "UnitRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && UnitDisplayName != null) 
			{
				((IAutosarObjectBase)UnitDisplayName).AcceptVisitor(visitor, "UnitDisplayName");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && SwArraysize != null) 
			{
				((IAutosarObjectBase)SwArraysize).AcceptVisitor(visitor, "SwArraysize");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && SwValuesPhys != null) 
			{
				((IAutosarObjectBase)SwValuesPhys).AcceptVisitor(visitor, "SwValuesPhys");
			}
			// Restores the depth raised before the children so sibling visits start at the same
			// level.
			visitor.CurrentLevel--;
		}
					
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Provides information about the type represented by this instance.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built once and cached in a static without locking.
				if (_typeDescriptor == null) 
				{
					_typeDescriptor = new TypeDescriptor(typeof(SwValueCont));
					_typeDescriptor.XsdName = "SW-VALUE-CONT";
					_typeDescriptor.QualifiedName = "SwValueCont";
					_typeDescriptor.Description = "This metaclass represents the content of one particular SwInstance.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISwValueContHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(ISwValueContHelper.TypeDescriptor.PropertyDescriptors["UnitRef"]);
					_typeDescriptor.PropertyDescriptors.Add(ISwValueContHelper.TypeDescriptor.PropertyDescriptors["UnitDisplayName"]);
					_typeDescriptor.PropertyDescriptors.Add(ISwValueContHelper.TypeDescriptor.PropertyDescriptors["SwArraysize"]);
					_typeDescriptor.PropertyDescriptors.Add(ISwValueContHelper.TypeDescriptor.PropertyDescriptors["SwValuesPhys"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Provides information about the type represented by this instance.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
	
		/// <summary>
		/// Gets the value of a property that is specified by its name.
		/// This saves an extra protocol for dynamic access to properties.
		/// </summary>
		/// <param name="propertyName">The name of the property to get.</param>
		/// <param name="found">If passed <c>true</c>, the property was found and its value is returned. Otherwise, <c>false</c> is passed to indicate that the submitted name does not match a property of this element.</param>
		/// <returns>The value of the requested property or <c>null</c> if the property was not found.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			var result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}
			// Reached only when the base class did not recognise the name.
			if (propertyName == nameof(UnitRef))
			{
				found = true;
				return UnitRef;
			}
			if (propertyName == nameof(UnitDisplayName))
			{
				found = true;
				return UnitDisplayName;
			}
			if (propertyName == nameof(SwArraysize))
			{
				found = true;
				return SwArraysize;
			}
			if (propertyName == nameof(SwValuesPhys))
			{
				found = true;
				return SwValuesPhys;
			}
			found = false;
			return null;
		}
	
		/// <summary>
		/// Sets the value of a property that is specified by its name.
		/// </summary>
		/// <param name="propertyName">The name of the property to set.</param>
		/// <param name="value">The value to assign to the property.</param>
		/// <returns><c>true</c> if setting the value was successful or <c>false</c> if the property was not found.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "UnitRef")
			{
				// The reference object cannot be replaced. Set its target through UnitRef.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'SwValueCont.UnitRef' is readonly.");
			}
			if (propertyName == "UnitDisplayName")
			{
				// Values of the wrong type become null through "as" and remove the child without
				// an error.
				UnitDisplayName = value as ISingleLanguageUnitNames;
				return true;
			}
			if (propertyName == "SwArraysize")
			{
				SwArraysize = value as IValueList;
				return true;
			}
			if (propertyName == "SwValuesPhys")
			{
				SwValuesPhys = value as ISwValues;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Delete a child element from container properties.
		/// Use this method instead of 'RemoveChild'.
		/// </summary>
		/// <param name="objectToBeDeleted">The object to be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The child is recursively emptied and flagged deleted before ownership is checked
			// below. If the check then throws, the child remains flagged deleted.
			if (objectToBeDeleted != null) 
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// The children are tested in a fixed order; a non-null object's first match is cleared
			// and the method returns, while null clears every child.
			if ((object)objectToBeDeleted == null || UnitDisplayName == objectToBeDeleted) 
			{
				UnitDisplayName = null;
				if (objectToBeDeleted != null) return;
			}
			if ((object)objectToBeDeleted == null || SwArraysize == objectToBeDeleted) 
			{
				SwArraysize = null;
				if (objectToBeDeleted != null) return;
			}
			if ((object)objectToBeDeleted == null || SwValuesPhys == objectToBeDeleted) 
			{
				SwValuesPhys = null;
				return;
			}
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		/// <summary>
		/// Write all direct XML child nodes.
		/// </summary>
		/// <param name="xmlWriter">The XML writer instance to be used.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// Unset references are omitted, since UnitRef always exists.
			if (UnitRef != null && !string.IsNullOrEmpty(UnitRef.TargetPath))
			{
				xmlWriter.WriteStartElement("UNIT-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)UnitRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// Children are written in schema order, the same order the reader expects.
			if (UnitDisplayName != null) 
			{
				xmlWriter.WriteStartElement("UNIT-DISPLAY-NAME", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)UnitDisplayName).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}				
			if (SwArraysize != null) 
			{
				xmlWriter.WriteStartElement("SW-ARRAYSIZE", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)SwArraysize).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}				
			if (SwValuesPhys != null) 
			{
				xmlWriter.WriteStartElement("SW-VALUES-PHYS", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)SwValuesPhys).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}				
		}
		
		/// <summary>
		/// Read all direct XML child nodes.
		/// </summary>
		/// <param name="xmlReader">The XML reader instance to be used.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// Children are matched only in this fixed order, at the reader's current position.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UNIT-REF")
			{
				((IXmlFormat)UnitRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UNIT-DISPLAY-NAME")
			{
				// Each child that is read replaces the previous one with a fresh instance before
				// it is filled from XML.
				UnitDisplayName = CreateUnitDisplayName();
				((IXmlFormat)UnitDisplayName).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-ARRAYSIZE")
			{
				SwArraysize = CreateSwArraysize();
				((IXmlFormat)SwArraysize).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-VALUES-PHYS")
			{
				SwValuesPhys = CreateSwValuesPhys();
				((IXmlFormat)SwValuesPhys).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}

		/// <summary>
		/// Constructs a new instance of the 'DomainClasses.Autosar.V4xx.Implementation.SwValueCont' class.
		/// </summary>
		public SwValueCont() 
		{
		}
	
		/// <summary>
		/// Constructs a new instance of the 'DomainClasses.Autosar.V4xx.Implementation.SwValueCont' class.
		/// </summary>
		public SwValueCont(IAutosarObjectBase parent) : base(parent) 
		{
		}
	}
}
