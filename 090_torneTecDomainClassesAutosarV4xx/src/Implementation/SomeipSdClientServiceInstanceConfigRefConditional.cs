using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// CommunicationGenerated
	/// This element was generated/modified due to an atpVariation stereotype.
	/// </summary>
	public class SomeipSdClientServiceInstanceConfigRefConditional: AutosarObject, ISomeipSdClientServiceInstanceConfigRefConditional, IHasVariationPoint
	{
		// IServiceProxySomeipSdProxyProps.ClientServiceInstanceConfig, IServiceProxySomeipSdProxyProps.SomeipSdClientServiceInstanceConfig
		private ISomeipSdClientServiceInstanceConfigObjectRef _someipSdClientServiceInstanceConfigRef;

		// CommunicationGenerated   atpVariation
		private IVariationPoint _variationPoint;

		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Constructor.
		/// </summary>
		public SomeipSdClientServiceInstanceConfigRefConditional():base(){}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="parent">The parent of this autosar object.</param>
		public SomeipSdClientServiceInstanceConfigRefConditional(IAutosarObjectBase parent):base(parent) {}

		#region interface ISomeipSdClientServiceInstanceConfigRefConditional

		/// <summary>
		/// IServiceProxySomeipSdProxyProps.ClientServiceInstanceConfig
		/// IServiceProxySomeipSdProxyProps.SomeipSdClientServiceInstanceConfig
		/// </summary>
		public ISomeipSdClientServiceInstanceConfigObjectRef SomeipSdClientServiceInstanceConfigRef 
		{
			get
			{
				// The reference object is created on first access, so this getter never returns
				// null and the null checks that use it elsewhere always pass.
				if (_someipSdClientServiceInstanceConfigRef == null)
					_someipSdClientServiceInstanceConfigRef = new SomeipSdClientServiceInstanceConfigObjectRef(this);
				
				return _someipSdClientServiceInstanceConfigRef;
			}
						
		}

		/// <summary>
		/// CommunicationGenerated
		/// atpVariation
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get { return _variationPoint;}
			set 
			{ 
				_variationPoint = value; 
				// Assigning null clears the field without touching the old variation point, which
				// keeps its parent link.
				if (value != null) 
					((IAutosarObjectBase)value).ParentElement = this;
			}
		}

		/// <summary>
		/// Indexer to get a single autosar element by its short name.
		/// </summary>
		/// <param name="shortName">The identifying key value.</param> 
		/// <returns>The corresponding autosar element, if any.</returns>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Short-name lookup is delegated only to the variation point; without one this
				// object resolves no names.
				if (VariationPoint != null)
					return VariationPoint[shortName];
				return null;
			}
		}
		#endregion


		/// <summary>
		/// Create a new variation point.
		/// </summary>
		/// <returns>The new variation point.</returns>
		public IVariationPoint CreateVariationPoint()
		{
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		/// <summary>
		/// Accepts a visitor for XML writing, model checking, property dumps a.s.o.
		/// </summary>
		/// If the visitor goes down the tree, for each autosar object the level is
		/// incremented. If you want that subtree processing stops at a specific level,
		/// set the level property of the visitor appropriately. For example, to dump
		/// the object to be printed only and all its children to level 2, set level=2.
		/// <param name="visitor">The visitor to be accepted.</param> 
		/// <param name="role">In which role the object is visited.</param> 
		public override void AcceptVisitor( IVisitor visitor, string role = null)
		{
			// Deleted objects are skipped entirely, so they and their subtree disappear from XML
			// output and model checks.
			if (IsDeleted)
				return;

			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			// Each child is visited only while the incremented level is still within MaxLevel, so
			// MaxLevel 0 visits this object alone and MaxLevel 1 adds its two direct children.
			if (visitor.CurrentLevel <= visitor.MaxLevel && SomeipSdClientServiceInstanceConfigRef != null)
				((IAutosarObjectBase) SomeipSdClientServiceInstanceConfigRef).AcceptVisitor(visitor,"SomeipSdClientServiceInstanceConfigRef");
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
				((IAutosarObjectBase) VariationPoint).AcceptVisitor(visitor,"VariationPoint");
			// The level is restored after the children so sibling objects visited later start from
			// the same depth as this one.
			visitor.CurrentLevel--;
		}

		/// <summary>
		/// The type descriptor for the class SomeipSdClientServiceInstanceConfigRefConditional.
		/// </summary>
		static public ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built once on first access and cached for all instances; its
				// property list gives the order reference, then variation point.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof( SomeipSdClientServiceInstanceConfigRefConditional));
					_typeDescriptor.XsdName = "SOMEIP-SD-CLIENT-SERVICE-INSTANCE-CONFIG-REF-CONDITIONAL";
					_typeDescriptor.QualifiedName = "SomeipSdClientServiceInstanceConfig";
					_typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";


					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISomeipSdClientServiceInstanceConfigRefConditionalHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(ISomeipSdClientServiceInstanceConfigRefConditionalHelper.TypeDescriptor.PropertyDescriptors["SomeipSdClientServiceInstanceConfigRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				}
				
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Read-only property to access the runtime type descriptor.
		/// In derived classes, a new type descriptor has to be used in this method.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		///  Gets an autosar arxml property value by its property name.
		/// </summary>
		/// <param name="propertyName">The name of the property to be gotten.</param> 
		/// <param name="found">Is true if the property could be found, otherwise false.</param> 
		/// <returns>The property value in case 'found' is true, otherwise null.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base class properties take precedence, so a base property with the same name would
			// hide the ones handled here.
			object returnValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return returnValue;
			if (propertyName == "SomeipSdClientServiceInstanceConfigRef")
			{
				found = true;
				return SomeipSdClientServiceInstanceConfigRef;
			}
			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}
			// Reached only for unknown names; found is reset so callers can tell a missing
			// property from a null value.
			found = false;
			return null;
		}

		/// <summary>
		/// Sets an autosar arxml property value by its property name.
		/// </summary>
		/// <param name="propertyName">The name of the property to be set.</param> 
		/// <param name="value">The value to be set.</param> 
		/// <returns>Is true if the property could be set.</returns> 
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
				return true;
			
			// The reference cannot be replaced by name; callers change its target through the
			// reference object instead.
			if (propertyName == "SomeipSdClientServiceInstanceConfigRef")
				throw new AutosarArgumentOutOfRangeException("Object reference property 'SomeipSdClientServiceInstanceConfigRefConditional.SomeipSdClientServiceInstanceConfigRef' is readonly.");
			
			if (propertyName == "VariationPoint")
			{
				// A value that is not an IVariationPoint is stored as null, which clears the
				// variation point and still reports success.
				VariationPoint = value as IVariationPoint;
				return true;
			}
			
			return false;
		}

		/// <summary>
		/// Deletes the child object.
		/// </summary>
		/// <param name="objectToBeDeleted">The child object to be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted) 
		{ 
			// The child first deletes its own children, so the whole subtree is marked deleted
			// before it is detached.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// is VariationPoint deleted?
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				return;
			}

			// The reference is not a deletable child, so passing it lands here even though it is
			// marked deleted above.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			
		}

 
		#region Xml reading and writing


		// WriteElementsAsXml
		/// <summary>
		/// Writes all the own child elements to Xml.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// An empty reference is skipped: the element is written only when its target path is
			// set, so a freshly created reference produces no XML.
			if (SomeipSdClientServiceInstanceConfigRef != null && !string.IsNullOrEmpty(SomeipSdClientServiceInstanceConfigRef.TargetPath)) 
			{
 				xmlWriter.WriteStartElement("SOMEIP-SD-CLIENT-SERVICE-INSTANCE-CONFIG-REF", XmlFormatHelpers.ArNamespaceUrl);

				((IXmlFormat)SomeipSdClientServiceInstanceConfigRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (VariationPoint != null)
			{
 				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);

				((IXmlFormat)VariationPoint).WriteAsXml( xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}


		// ReadElementsFromXml
		/// <summary>
		/// Reads all child elements from Xml.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// Child elements are matched in a fixed order, reference first, then the variation
			// point; input with the opposite order leaves the later element unread here.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOMEIP-SD-CLIENT-SERVICE-INSTANCE-CONFIG-REF")
			{
				((IXmlFormat)SomeipSdClientServiceInstanceConfigRef).ReadFromXml(xmlReader); 
				// This moves the reader past the end of the consumed element so the next check
				// sees the following sibling.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// A fresh variation point replaces any existing one, and its parent is set to this
				// object through the property setter.
				VariationPoint = CreateVariationPoint();
				((IXmlFormat)VariationPoint).ReadFromXml(xmlReader); 
				xmlReader.Read();
			}
		}


		#endregion
	}
}
