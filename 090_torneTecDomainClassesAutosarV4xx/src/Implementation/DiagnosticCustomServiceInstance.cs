namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region Using Directives

	using System;
	using System.Diagnostics.CodeAnalysis;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using System.Xml;

	#endregion

	/// <summary>
	/// This meta-class has the ability to define an instance of a custom diagnostic service.
	/// PackageRecommendation = DiagnosticCustomInstances Category =  description
	/// </summary>
	public class DiagnosticCustomServiceInstance : AutosarIdentifiableObject, IDiagnosticCustomServiceInstance
	{
	#region Private Class Attributes

		private IVariationPoint _variationPoint;
		private IDiagnosticAccessPermissionObjectRef _accessPermissionRef;
		private IDiagnosticCustomServiceClassObjectRef _customServiceClassRef;
		private static ITypeDescriptor _typeDescriptor;
	#endregion // Private Class Attributes

	#region Constructors

		/// <summary>
		/// Default constructor without parameters.
		/// </summary>
		public DiagnosticCustomServiceInstance()
		{
		}

		/// <summary>
		/// Initializes a new instance of this class with its parent object, which can be null.
		/// </summary>
		/// <param name="parent">The parent object. Can be null.</param>
		public DiagnosticCustomServiceInstance(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Initializes a new instance of this class with its short name.
		/// </summary>
		/// <param name="shortName">Value to be assigned to the ShortName property.</param>
		public DiagnosticCustomServiceInstance(String shortName) : base(shortName)
		{
		}

	#endregion // Constructors

	#region IMultiplicityVariationPoint Properties

		/// <summary>
		/// Optional property 'VariationPoint'.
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
				// A null value clears the property without touching any previous variation point.
				if(value != null)
				{
					value.ParentElement = this;
				}
			}
		}
	#endregion // IMultiplicityVariationPoint Properties

	#region Reference Object Properties

		/// <summary>
		///  Property for object reference 'AccessPermissionRef'.
		///  May be read only. RefType= DiagnosticAccessPermission.
		/// </summary>
		public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
		{
			get
			{
				// create relation if needed
				if(_accessPermissionRef == null)
				{
					// The reference is created lazily with this object as its owner, so the getter
					// never returns null.
					_accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
				}
				return _accessPermissionRef;
			}
		}

		/// <summary>
		///  Property for object reference 'CustomServiceClassRef'.
		///  May be read only. RefType= DiagnosticCustomServiceClass.
		/// </summary>
		public IDiagnosticCustomServiceClassObjectRef CustomServiceClassRef
		{
			get
			{
				// create relation if needed
				if(_customServiceClassRef == null)
				{
					_customServiceClassRef = new DiagnosticCustomServiceClassObjectRef(this);
				}
				return _customServiceClassRef;
			}
		}
	#endregion // Reference Object Properties

	#region Methods

		/// <summary>
		/// Indexer property for accessing owned children via their shortName.
		/// </summary>
		public override IAutosarReferrableObject this[String shortName]
		{
			// Owned children are searched in a fixed order: Desc, AdminData, Introduction,
			// Annotations, then VariationPoint. The first non-null match wins. The two references
			// are never searched.
			get
			{
				IAutosarReferrableObject child;
				if(Desc != null)
				{
					child = Desc[shortName];
					if(child != null)
						return child; 
				}
				if(AdminData != null)
				{
					child = AdminData[shortName];
					if(child != null)
						return child; 
				}
				if(Introduction != null)
				{
					child = Introduction[shortName];
					if(child != null)
						return child; 
				}
				child = Annotations[shortName];
				if(child != null)
					return child;
				if(VariationPoint != null)
				{
					child = VariationPoint[shortName];
					if(child != null)
						return child;
				}
				return null; 
			}
		}

		/// <summary>
		/// Creates a new children of type IVariationPoint.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			// This replaces any existing variation point, and the setter makes this object the new
			// one's parent.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

	#endregion // Methods

	#region IVisitor Pattern


		/// <summary>
		/// Accepts the visitor.
		/// </summary>
		/// <param name="visitor">The visitor.</param>
		/// <param name="role">The role.</param>
		public override void AcceptVisitor(IVisitor visitor, String role = null)
		{
			// A deleted object is not visited, and neither is anything below it.
			if(IsDeleted)
			{
				return;
			}

			visitor.Visit(this, role);

			// Children are visited one level deeper, and each is skipped once that level exceeds
			// MaxLevel. For example, with CurrentLevel 0 and MaxLevel 0 the level becomes 1, so
			// only this object itself is visited.
			visitor.CurrentLevel++;

			// Traverse ShortNameFragments
			if(visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
			{
				((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
			}

			// Traverse LongName
			if(visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
			{
				LongName.AcceptVisitor(visitor, "LongName");
			}

			// Traverse Desc
			if(visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
			{
				Desc.AcceptVisitor(visitor, "Desc");
			}

			// Traverse AdminData
			if(visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
			{
				AdminData.AcceptVisitor(visitor, "AdminData");
			}

			// Traverse Introduction
			if(visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
			{
				Introduction.AcceptVisitor(visitor, "Introduction");
			}

			// Traverse Annotations
			if(visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
			{
				((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
			}

			// Traverse VariationPoint
			if(visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
			{
				VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}

			// Traverse AccessPermissionRef
			if(visitor.CurrentLevel <= visitor.MaxLevel && AccessPermissionRef != null)
			{
				// The getter never returns null, so this test is always true. Traversal always
				// visits the reference and creates it on first use.
				AccessPermissionRef.AcceptVisitor(visitor, "AccessPermissionRef");
			}

			// Traverse CustomServiceClassRef
			if(visitor.CurrentLevel <= visitor.MaxLevel && CustomServiceClassRef != null)
			{
				CustomServiceClassRef.AcceptVisitor(visitor, "CustomServiceClassRef");
			}

			// Restores the level so sibling objects visited after this one are compared against
			// the same depth.
			visitor.CurrentLevel--;
		}

	#endregion // IVisitor Pattern

	#region Type Descriptor

	/// <summary>
	/// Gets the ITypeDescriptor of this element of the meta model.
	/// </summary>
	public static ITypeDescriptor TypeDescriptor
	{
		get
		{
			// The descriptor is built once, on first access, and then shared by all instances. Its
			// property descriptors are taken from the interface helpers rather than created here.
			if(_typeDescriptor == null)
			{
				_typeDescriptor = new TypeDescriptor(typeof(DiagnosticCustomServiceInstance));
				_typeDescriptor.XsdName = "DIAGNOSTIC-CUSTOM-SERVICE-INSTANCE";
				_typeDescriptor.QualifiedName = "DiagnosticCustomServiceInstance";
				_typeDescriptor.Description = "This meta-class has the ability to define an instance of a custom diagnostic service.";
				_typeDescriptor.RecommendedPackage = "DiagnosticCustomInstances";
				_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
				_typeDescriptor.LifeCycleStatus = "valid";
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCustomServiceInstanceHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
				// Only the properties declared at this level are added. Inherited ones come
				// through BaseTypeDescriptor.
				_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				_typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
				_typeDescriptor.PropertyDescriptors.Add(IDiagnosticCustomServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["CustomServiceClassRef"]);
			}
			return _typeDescriptor;
		}
	}

		/// <summary>
		/// Gets the type descriptor belonging to this AUTOSAR type.
		/// </summary>
		/// <returns>Type descriptor</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

	#endregion // Type Descriptor

	#region Property

		/// <summary>
		/// This method gets the value of a property. This method is needed to create filters!
		/// </summary>
		/// <param name="propertyName">propertyName.</param>
		/// <returns>value.</returns>
		public override object GetPropertyValue(String propertyName, ref bool found)
		{
			// The base class answers first, so a property name known there is never looked up in
			// this class.
			var retVal = base.GetPropertyValue(propertyName, ref found);
			if(found)
			{
				return retVal;
			}
			switch(propertyName)
			{
				case "VariationPoint":
					found = true;
					return VariationPoint;
				case "AccessPermissionRef":
					found = true;
					return AccessPermissionRef;
				case "CustomServiceClassRef":
					found = true;
					return CustomServiceClassRef;
				default:
					found = false;
					break;
			}
			return null;
		}

		/// <summary>
		/// This method sets the value of a property. This method is needed to create filters!
		/// </summary>
		/// <param name="propertyName">propertyName.</param>
		/// <param name="value">value.</param>
		/// <returns>true if propertyName was found and property could be set.</returns>
		public override bool SetPropertyValue(String propertyName, object value)
		{
			if(base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			switch(propertyName)
			{
				case "VariationPoint":
					// A value that is not an IVariationPoint becomes null through the cast. This
					// clears the property and still reports success.
					VariationPoint = value as IVariationPoint; 
					return true;
				case "AccessPermissionRef":
					// Read-only references throw instead of returning false. This lets a caller
					// tell a read-only name apart from an unknown one, which returns false.
					throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticCustomServiceInstance.AccessPermissionRef' is readonly.");
				case "CustomServiceClassRef":
					throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticCustomServiceInstance.CustomServiceClassRef' is readonly.");
			}
			return false;
		}
	#endregion // Property

	#region Delete Child Method

		/// <summary>
		/// Deletes a child of the <see cref="IAutosarObjectBase"/> from its collection. Or 
		/// deletes all children if the given parameter is <code>null</code>
		/// </summary>
		/// <param name="objectToBeDeleted">The object to be deleted. If <code>null</code>
		/// all children will be deleted.
		/// </param>
		/// <exception cref="System.ArgumentOutOfRangeException">Thrown, if the input parameter
		/// is not a child of <code> this </code>.
		/// </exception>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// Check if all children or only a specific child should be deleted
			if(objectToBeDeleted != null)
			{
				// Deleting a specific child
				objectToBeDeleted.DeleteChild(null);
				// Before the match below is attempted, the child's own children are deleted and
				// the child is flagged as deleted.
				objectToBeDeleted.IsDeleted = true;
			}

			// Search for children within collections
			if(objectToBeDeleted == null
				|| ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
				if(objectToBeDeleted != null) return;
			}

			// Search for children within collections
			if(objectToBeDeleted == null
				|| LongName == objectToBeDeleted)
			{
				LongName = null;
				if(objectToBeDeleted != null) return;
			}

			// Search for children within collections
			if(objectToBeDeleted == null
				|| Desc == objectToBeDeleted)
			{
				Desc = null;
				if(objectToBeDeleted != null) return;
			}

			// Search for children within collections
			if(objectToBeDeleted == null
				|| AdminData == objectToBeDeleted)
			{
				AdminData = null;
				if(objectToBeDeleted != null) return;
			}

			// Search for children within collections
			if(objectToBeDeleted == null
				|| Introduction == objectToBeDeleted)
			{
				Introduction = null;
				if(objectToBeDeleted != null) return;
			}

			// Search for children within collections
			if(objectToBeDeleted == null
				|| Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
				if(objectToBeDeleted != null) return;
			}

			// Search for children within collections
			if(objectToBeDeleted == null
				|| VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				return;
			}
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

	#endregion // Delete Child Method

	#region IXmlFormat

		/// <summary>
		/// Write all element children (no attribues) of this object as XML.
		/// </summary>
		/// <param name="xmlWriter">the writer to write to</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Base type elements
			base.WriteElementsAsXml(xmlWriter);

			if(VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// Reading AccessPermissionRef through its getter creates the reference object if it
			// does not exist yet. A reference is written only when it has a non-empty TargetPath,
			// so a fresh, unset reference produces no element.
			if(AccessPermissionRef != null && !String.IsNullOrEmpty(AccessPermissionRef.TargetPath))
			{
				xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
				AccessPermissionRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if(CustomServiceClassRef != null && !String.IsNullOrEmpty(CustomServiceClassRef.TargetPath))
			{
				xmlWriter.WriteStartElement("CUSTOM-SERVICE-CLASS-REF", XmlFormatHelpers.ArNamespaceUrl);
				CustomServiceClassRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Read all element children (no attribues) of this object from XML.
		/// </summary>
		/// <param name="xmlReader">the reader to read from</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			// Children are read in a fixed order, each checked only once: VARIATION-POINT, then
			// ACCESS-PERMISSION-REF, then CUSTOM-SERVICE-CLASS-REF. Each is optional. An element
			// that arrives out of this order is not consumed here.
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				// Advances the reader past the child just read so the next check sees the
				// following sibling.
				xmlReader.Read();
			}

			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-REF")
			{
				AccessPermissionRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CUSTOM-SERVICE-CLASS-REF")
			{
				CustomServiceClassRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}

	#endregion // IXmlFormat
	}
}
