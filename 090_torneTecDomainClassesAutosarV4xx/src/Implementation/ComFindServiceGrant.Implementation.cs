/*
 * Models an AUTOSAR element that grants finding a service. Beyond its inherited members, it holds
 * an optional variation point and two object references, one to a design and one to a service
 * instance. The variation point can be set, and on assignment it is reparented to this object;
 * both references are created on first read and cannot be replaced. Name lookup, visitor
 * traversal, child deletion and XML reading and writing each handle the inherited members first
 * and then this class's own members in a fixed order. A static type descriptor, built once,
 * supplies the XML name, base descriptor, realized interfaces and the three own properties for
 * generic property access.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Xml;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /*ImplementationNamespaces ReplaceStart*/ 
	using AutosarObject = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject;
	using TypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor;
	using IAutosarObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarObject;
	using IAutosarObjectBase = torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase;
	using IVisitor = torneTec.DomainClasses.Autosar.Foundation.IVisitor;
	using ITypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor;
	using IPropertyDescriptor = torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor;
	using IXmlFormat = torneTec.DomainClasses.Autosar.Foundation.IXmlFormat;
	using AutosarObjectRef = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef;
	/*ImplementationNamespaces ReplaceEnd*/ 


	/*ImplementationSummary ReplaceStart*/ 
	/// <summary>
	/// This meta-class represents the ability to grant the finding a service. [LifeCycleStatus = REMOVED!!!]
	/// </summary>
	/*ImplementationSummary ReplaceEnd*/ 
	/*PersistentObject ReplaceStart*/ 
	public class ComFindServiceGrant : /*AutosarClass*/ AutosarIdentifiableObject/*AutosarClass*/, IComFindServiceGrant/*PersistentObject ReplaceEnd*/ 
	{
		#region Constructors

		/*Constructor ReplaceStart*/ 
		public ComFindServiceGrant() : base()
		{
		}
		/*Constructor ReplaceEnd*/ 
		/*Constructor ReplaceStart*/ 
		public ComFindServiceGrant(IAutosarObjectBase parent) : base(parent)
		{
		}
		/*Constructor ReplaceEnd*/ 
		/*Constructor ReplaceStart*/ 
		public ComFindServiceGrant(string shortName) : base (shortName)
		{
		}
		/*Constructor ReplaceEnd*/ 

		#endregion Constructors

		#region IComFindServiceGrant: Local Implementation
		
		IVariationPoint _variationPoint;
		/// <summary>
		/// Setting a non-null value makes this object its parent; setting null only clears the
		/// field and leaves the previous child's parent as it was.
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
				if(value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}
		
		/*TaggedValueCode ReplaceStart*/
		/*TaggedValueCode ReplaceEnd*/

		IComFindServiceGrantDesignObjectRef _designRef;
		/// <summary>
		/// There is no setter: the first read creates an empty reference owned by this object, so
		/// the getter never returns null and every later read returns that same instance.
		/// </summary>
		public IComFindServiceGrantDesignObjectRef DesignRef
		{ 
			get
			{
				if(_designRef == null)
				{
					_designRef = new ComFindServiceGrantDesignObjectRef(this);
				}
				return _designRef;
			}
		}

		IAdaptivePlatformServiceInstanceObjectRef _serviceInstanceRef;
		/// <summary>
		/// Follows the same lazy rule as DesignRef: created on first read, never null afterwards,
		/// and not replaceable from outside.
		/// </summary>
		public IAdaptivePlatformServiceInstanceObjectRef ServiceInstanceRef
		{ 
			get
			{
				if(_serviceInstanceRef == null)
				{
					_serviceInstanceRef = new AdaptivePlatformServiceInstanceObjectRef(this);
				}
				return _serviceInstanceRef;
			}
		}



		#endregion IComFindServiceGrant: Local Implementation

		#region IReferrable: Local Implementation

		/// <summary>
		/// Searches the child members in the order Desc, AdminData, Introduction, Annotations,
		/// VariationPoint and returns the first non-null hit, so a name found under Desc hides the
		/// same name further down; returns null when nothing matches. The two references are not
		/// searched.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject element;
				if(Desc != null)
				{
					element = ((IAutosarObject)Desc)[shortName];
					if(element !=null)
						return element;
				}
				if(this.AdminData != null)
				{
					element = ((IAutosarObject)this.AdminData)[shortName];
					if(element !=null)
						return element;
				}
				if(Introduction != null)
				{
					element = ((IAutosarObject)Introduction)[shortName];
					if(element !=null)
						return element;
				}
				element = Annotations[shortName];
				if(element !=null)
					return element;
				if(this.VariationPoint != null)
				{
					element = ((IAutosarObject)this.VariationPoint)[shortName];
					if(element !=null)
						return element;
				}
				return null;
			}
		}
		#endregion IReferrable: Local Implementation

		#region Factory Methods

		/// <summary>
		/// Factory method for an child element
		/// </summary>
		/// <returns>IVariationPoint</returns>
		public IVariationPoint CreateVariationPoint()
		{
			// Replaces any existing variation point; the assignment goes through the setter, so
			// the new object gets this element as its parent.
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}
		#endregion Factory Methods

		#region AcceptVisitor

		/// <summary>
		/// A deleted object is skipped together with its whole subtree; otherwise the visitor sees
		/// this object at the caller's level before any child.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}

			visitor.Visit(this, role);

			// Children are visited one level deeper. For example, entering with CurrentLevel 0 and
			// MaxLevel 1 raises the level to 1 and visits the children, while MaxLevel 0 visits
			// only this object.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// Empty collections are not handed to the visitor.
				if (ShortNameFragments.Count > 0)
				{
					((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.LongName != null)
				{
					((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.Desc != null)
				{
					((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if(this.AdminData != null)
				{
					((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Introduction != null)
				{
					((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Annotations.Count > 0)
				{
					((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if(this.VariationPoint != null)
				{
					((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// The DesignRef getter creates the reference on demand, so this check always
				// passes and the traversal materializes both references even when they were never
				// used.
				if(DesignRef != null)
				{
					((IAutosarObjectBase)DesignRef).AcceptVisitor(visitor, "DesignRef");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if(ServiceInstanceRef != null)
				{
					((IAutosarObjectBase)ServiceInstanceRef).AcceptVisitor(visitor, "ServiceInstanceRef");
				}
			}
			// Restores the depth so that the parent's traversal of the siblings continues at its
			// own level.
			visitor.CurrentLevel--;

			/*AcceptNextCode ReplaceStart*/ 
			/*AcceptNextCode ReplaceEnd*/ 
		}

		#endregion AcceptVisitor
		#region ITypeRegistrarProvider Members

		/// <summary>
		/// Shared by all instances and built on the first read of TypeDescriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(ComFindServiceGrant));
					// Element name used when this object appears in serialized XML.
					_typeDescriptor.XsdName = "COM-FIND-SERVICE-GRANT"/*XsdName ReplaceToken*/;
					_typeDescriptor.QualifiedName = "ComFindServiceGrant"/*QualifiedName ReplaceToken*/;
					_typeDescriptor.Description = "This meta-class represents the ability to grant the finding a service. [LifeCycleStatus = REMOVED!!!]"/*Description ReplaceToken*/;
					_typeDescriptor.RecommendedPackage = "Grants"/*RecommendedPackage ReplaceToken*/;
					// Inherited properties are described by the base descriptor; only the three
					// properties declared by this class are added below.
					_typeDescriptor.BaseTypeDescriptor =  AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "removed"/*LifeCycleStatus ReplaceToken*/;
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IComFindServiceGrantHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IGrantHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// Property descriptors are looked up by name in the interface helpers'
					// descriptors, so these strings must match the helpers' keys.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IComFindServiceGrantHelper.TypeDescriptor.PropertyDescriptors["DesignRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IComFindServiceGrantHelper.TypeDescriptor.PropertyDescriptors["ServiceInstanceRef"]);

					/*TypeCustomization ReplaceStart*/ 
					/*TypeCustomization ReplaceEnd*/ 
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion

		#region IAutosarObject Members
		/// <summary>
		/// The base class is asked first and sets found for inherited properties. Own names are
		/// compared exactly and case-sensitively, and reading DesignRef or ServiceInstanceRef
		/// creates the reference if it did not exist yet.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object value = base.GetPropertyValue(propertyName, ref found);
			if(found) return value;

			if(propertyName == "VariationPoint")
			{
				found = true;
				return this.VariationPoint;
			}
			else
			if(propertyName == "DesignRef")
			{
				found = true;
				return DesignRef;
			}
			else
			if(propertyName == "ServiceInstanceRef")
			{
				found = true;
				return ServiceInstanceRef;
			}
			// Setting found to false separates an unknown name from a known property whose value
			// happens to be null.
			found = false;

			/*GetPropertyValueCode ReplaceStart*/ 
			/*GetPropertyValueCode ReplaceEnd*/ 
			return null;
		}

		/// <summary>
		/// Returns true when either the base class or this class handled the name, and false for a
		/// name neither knows.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if(base.SetPropertyValue(propertyName, value)) return true;

			if(propertyName == "VariationPoint")
			{
				// A value that is not an IVariationPoint becomes null through the as cast, so it
				// clears the variation point instead of failing.
				this.VariationPoint = value as IVariationPoint;
				return true;
			}
			else
			if(propertyName == "DesignRef")
			{
				// The references are changed through their own objects rather than replaced, so
				// any attempt to set them throws.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'ComFindServiceGrant.DesignRef' is readonly.");
			}
			else
			if(propertyName == "ServiceInstanceRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'ComFindServiceGrant.ServiceInstanceRef' is readonly.");
			}

			/*SetPropertyValueCode ReplaceStart*/ 
			/*SetPropertyValueCode ReplaceEnd*/ 

			return false;
		}

		/// <summary>
		/// A null argument deletes every child. A non-null object is deleted from the member that holds it.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The target's own children are cleared and it is marked deleted before it is located
			// here, so this has already happened even if the object turns out not to belong to
			// this element.
			if(objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// With null, every block runs and clears each member in turn. With a specific object,
			// only the first member that holds it is cleared and the method returns.
			if(objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
				if(objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || this.LongName == objectToBeDeleted)
			{
				LongName = null;
				if(objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || this.Desc == objectToBeDeleted)
			{
				Desc = null;
				if(objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
			{
				this.AdminData = null;
				if(objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
			{
				Introduction = null;
				if(objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
				if(objectToBeDeleted != null) return;
			}
			// VariationPoint is checked last; a non-null object that matched no member reaches the
			// exception. The two references are never removed here.
			if(objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
			{
				this.VariationPoint = null;
			}
			else
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}


		#region IXmlFormat Members
		/// <summary>
		/// The base class writes the inherited elements first, and the own elements follow in the
		/// order ReadElementsFromXml expects.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);

			if(this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// A reference with a null or empty target path is left out, so references that were
			// only created by the lazy getter produce no empty elements.
			if(DesignRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)DesignRef).TargetPath))
			{
				xmlWriter.WriteStartElement("DESIGN-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)DesignRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if(ServiceInstanceRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)ServiceInstanceRef).TargetPath))
			{
				xmlWriter.WriteStartElement("SERVICE-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)ServiceInstanceRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Each own element is optional but is recognized only in this fixed order after the
		/// inherited ones; an element in any other position is not consumed here.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already assigns the new object, so this assignment stores
				// the same instance again.
				this.VariationPoint = CreateVariationPoint();
				((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
				// Advances past the child's end so that the next check sees the following sibling
				// element.
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESIGN-REF")
			{
				((IXmlFormat)DesignRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-INSTANCE-REF")
			{
				((IXmlFormat)ServiceInstanceRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}

		#endregion IXmlFormat Members
		#endregion IAutosarObject Members
	}
}
