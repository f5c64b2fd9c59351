/*
 * Models an AUTOSAR identifiable element that ties a variation point, a port instance reference
 * and two lazily created object references into one mapping. Setters make this object the
 * ParentElement of what they receive, and the Create methods get new children from
 * V4xxMain.Factory. Lookup by short name, visitor traversal, get and set by property name,
 * deletion and XML I/O all walk the same members in a fixed order after the inherited ones. XML is
 * written and read in the order VARIATION-POINT, IDS-PLATFORM-INSTANTIATION-REF,
 * P-PORT-PROTOTYPE-IN-EXECUTABLE-IREF, PROCESS-REF, following the base class's elements. A static
 * type descriptor is built on first use and shared by all instances.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IdsmTimestampProviderMapping : AutosarIdentifiableObject, IIdsmTimestampProviderMapping
	{
		/// <summary>
		/// Assign this field only through VariationPoint, so that the parent link is set on the new
		/// value.
		/// </summary>
		private IVariationPoint _variationPoint;
		/// <summary>
		/// Created on first read of IdsPlatformInstantiationRef and never replaced afterwards; it
		/// has no setter, and SetPropertyValue refuses the name.
		/// </summary>
		private IIdsPlatformInstantiationObjectRef _idsPlatformInstantiationRef;
		private IPPortPrototypeInExecutableInstanceRef _pPortPrototypeInExecutableIref;
		private IProcessObjectRef _processRef;

		public IdsmTimestampProviderMapping()
		{
		}
		
		public IdsmTimestampProviderMapping(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public IdsmTimestampProviderMapping(string shortName)
			: base(shortName)
		{
		}
						
		#region Properties

        /// <summary>
        /// This is the variation point that is containing this object (usually, containers do so.) It is not coupled to current variant resolution or similar.
        /// </summary>
        public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				// The field is assigned before re-parenting. Passing null clears the field and
				// leaves the old value's ParentElement unchanged.
				_variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		public IIdsPlatformInstantiationObjectRef IdsPlatformInstantiationRef
		{
			get
			{
				// Because of this lazy creation the getter never returns null. The null checks in
				// AcceptVisitor and WriteElementsAsXml therefore always pass, and reading this
				// property there creates the reference if it is missing.
				if (_idsPlatformInstantiationRef == null)
				{
					_idsPlatformInstantiationRef = new IdsPlatformInstantiationObjectRef(this);
				}
				return _idsPlatformInstantiationRef;
			}
		}

		public IPPortPrototypeInExecutableInstanceRef PPortPrototypeInExecutableIref
		{
			get
			{
				return _pPortPrototypeInExecutableIref;
			}
			set
			{
				_pPortPrototypeInExecutableIref = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		public IProcessObjectRef ProcessRef
		{
			get
			{
				if (_processRef == null)
				{
					_processRef = new ProcessObjectRef(this);
				}
				return _processRef;
			}
		}

		/// <summary>
		/// Searches Desc, AdminData, Introduction, Annotations and VariationPoint in that order and
		/// returns the first non-null hit. If Desc and VariationPoint both hold a child named "X",
		/// the one under Desc is returned. The reference properties are not searched, and a name
		/// found nowhere yields null.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject child;

				if (this.Desc != null)
				{
					child = this.Desc[shortName];
					if (child != null)
					{
						return child;
					}
				}

				if (this.AdminData != null)
				{
					child = this.AdminData[shortName];
					if (child != null)
					{
						return child;
					}
				}

				if (this.Introduction != null)
				{
					child = this.Introduction[shortName];
					if (child != null)
					{
						return child;
					}
				}

				child = this.Annotations[shortName];
				if (child != null)
				{
					return child;
				}	
			
				if (this.VariationPoint != null)
				{
					child = this.VariationPoint[shortName];
					if (child != null)
					{
						return child;
					}				
				}

				return null;
			}
		}

		#endregion

		#region Create methods

		/// <summary>
		/// Replaces any existing variation point with a fresh one from the factory. The property
		/// setter links its parent, and the new instance is returned.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}			

		/// <summary>
		/// Like CreateVariationPoint: it overwrites the current port instance reference and returns
		/// the new, re-parented object.
		/// </summary>
		public IPPortPrototypeInExecutableInstanceRef CreatePPortPrototypeInExecutableIref()
		{
			this.PPortPrototypeInExecutableIref = V4xxMain.Factory.CreatePPortPrototypeInExecutableInstanceRef();
			return this.PPortPrototypeInExecutableIref;
		}

		#endregion

		/// <summary>
		/// Visits this object before its children and raises the depth counter around the child
		/// visits. The decrement after the block keeps CurrentLevel balanced whether or not
		/// children were visited.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{            
			if (this.IsDeleted == true)
			{
				// avoid the infinite recursion if an object is set as end reference and the
				// object returns the reference in the child objects
				return;
			}

			visitor.Visit(this, role);
			visitor.CurrentLevel++;
            // Depth example: with CurrentLevel 0 on entry and MaxLevel 0, the counter becomes 1,
            // so only this object is visited and none of its children.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
      if (this.ShortNameFragments.Count > 0)
      {
        ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      }
      if (this.LongName != null)
      {
        LongName.AcceptVisitor(visitor, "LongName");
      }
      if (this.Desc != null)
      {
        Desc.AcceptVisitor(visitor, "Desc");
      }
      if (this.AdminData != null)
      {
        this.AdminData.AcceptVisitor(visitor, "AdminData");
      }
      if (this.Introduction != null)
      {
        Introduction.AcceptVisitor(visitor, "Introduction");
      }
      if (this.Annotations.Count > 0)
      {
        Annotations.AcceptVisitor(visitor, "Annotations");
      }
      if (this.VariationPoint != null)
      {
        this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      }
      // The getter creates this reference if it is missing, so a visit always includes it, even
      // when it is empty.
      if (this.IdsPlatformInstantiationRef != null)
      {
        IdsPlatformInstantiationRef.AcceptVisitor(visitor, "IdsPlatformInstantiationRef");
      }
      if (this.PPortPrototypeInExecutableIref != null)
      {
        PPortPrototypeInExecutableIref.AcceptVisitor(visitor, "PPortPrototypeInExecutableIref");
      }
      if (this.ProcessRef != null)
      {
        ProcessRef.AcceptVisitor(visitor, "ProcessRef");
      }
    }
			visitor.CurrentLevel--;
		}

		#region TypeDescriptor

		/// <summary>
		/// Built once, on first read of TypeDescriptor, then reused by every instance through
		/// GetTypeDescriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
      // Only the four properties declared here are added directly. Inherited ones are reached
      // through BaseTypeDescriptor.
      _typeDescriptor = new TypeDescriptor(typeof(IdsmTimestampProviderMapping));
      _typeDescriptor.XsdName = "IDSM-TIMESTAMP-PROVIDER-MAPPING";
      _typeDescriptor.QualifiedName = "IdsmTimestampProviderMapping";
      _typeDescriptor.Description = "This meta-class represents the ability to define a mapping between an IdsMInstance and a Process on target-configuration level to a given PortPrototype that is typed by a IdsmTimestampProviderInterface.";
      _typeDescriptor.RecommendedPackage = "IdsmProviderMappings";
      _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
      _typeDescriptor.LifeCycleStatus = "valid";

      _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdsmTimestampProviderMappingHelper.TypeDescriptor);
      _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
      _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
      _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
      _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
      _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
      _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
      _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
      _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
      _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
      _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
      _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
      // The property descriptors are borrowed from the interface helpers by name, so these keys
      // must match the names used there.
      _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
      _typeDescriptor.PropertyDescriptors.Add(IIdsmTimestampProviderMappingHelper.TypeDescriptor.PropertyDescriptors["IdsPlatformInstantiationRef"]);
      _typeDescriptor.PropertyDescriptors.Add(IIdsmTimestampProviderMappingHelper.TypeDescriptor.PropertyDescriptors["PPortPrototypeInExecutableIref"]);
      _typeDescriptor.PropertyDescriptors.Add(IIdsmTimestampProviderMappingHelper.TypeDescriptor.PropertyDescriptors["ProcessRef"]);
    }
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return IdsmTimestampProviderMapping.TypeDescriptor;
		}

		#endregion TypeDescriptor

		#region Get/SetPropertyValue

		/// <summary>
		/// The base class gets the first chance. Only names it does not recognise are matched here,
		/// by exact case-sensitive comparison.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found == true)
			{
				return value;
			}
  if (propertyName == "VariationPoint")
  {
    found = true;
    return this.VariationPoint;
  }
  if (propertyName == "IdsPlatformInstantiationRef")
  {
    found = true;
    return this.IdsPlatformInstantiationRef;
  }
  if (propertyName == "PPortPrototypeInExecutableIref")
  {
    found = true;
    return this.PPortPrototypeInExecutableIref;
  }
  if (propertyName == "ProcessRef")
  {
    found = true;
    return this.ProcessRef;
  }

			// An unknown name leaves found false and returns null. Callers must check found,
			// because a known property can also return null.
			found = false;
			return null;
		}
        
		/// <summary>
		/// Returns false for unknown names. Because of the as casts, a value of the wrong type is
		/// stored as null and the call still reports true.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value) == true)
			{
				return true;
			}
  if (propertyName == "VariationPoint")
  {
    this.VariationPoint = value as IVariationPoint;
    return true;
  }
  if (propertyName == "IdsPlatformInstantiationRef")
  {
    // Lazily created references cannot be replaced. Callers must change the reference object
    // returned by the getter.
    throw new AutosarArgumentOutOfRangeException("Object reference property 'IdsmTimestampProviderMapping.IdsPlatformInstantiationRef' is readonly.");
  }
  if (propertyName == "PPortPrototypeInExecutableIref")
  {
    this.PPortPrototypeInExecutableIref = value as IPPortPrototypeInExecutableInstanceRef;
    return true;
  }
  if (propertyName == "ProcessRef")
  {
    throw new AutosarArgumentOutOfRangeException("Object reference property 'IdsmTimestampProviderMapping.ProcessRef' is readonly.");
  }

			return false;
		}

		#endregion Get/SetPropertyValue

		/// <summary>
		/// A null argument deletes every child. A non-null object is deleted from the member that holds it.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The target's own children are deleted first, through DeleteChild(null), and then the
			// target is flagged; AcceptVisitor skips flagged objects.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// With a null argument no branch returns early, so each member is cleared in turn.
			// With an object, the first member that holds it is cleared and the method returns.
			if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				this.ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
			{
				this.LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
			{
				this.Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
			{
				this.AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
			{
				this.Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				this.Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
			{
				this.VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}			
			// Last check: an object held by none of the members above, which includes the two
			// lazily created references, reaches the exception. The other branches return before
			// this point.
			if (objectToBeDeleted == null || this.PPortPrototypeInExecutableIref == objectToBeDeleted)
			{
				this.PPortPrototypeInExecutableIref = null;
			}			
			else
			{
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		}

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// The inherited elements come first, so the order of the elements written by the base
			// class and by this method is fixed.
			base.WriteElementsAsXml(xmlWriter);

			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (this.IdsPlatformInstantiationRef != null)
			{
				// An empty reference is skipped. Since the getter always creates one, an unset
				// reference writes no element rather than an empty one.
				if (string.IsNullOrEmpty(this.IdsPlatformInstantiationRef.TargetPath) == false)
				{
					xmlWriter.WriteStartElement("IDS-PLATFORM-INSTANTIATION-REF", XmlFormatHelpers.ArNamespaceUrl);
					this.IdsPlatformInstantiationRef.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
			}
			if (this.PPortPrototypeInExecutableIref != null)
			{
				xmlWriter.WriteStartElement("P-PORT-PROTOTYPE-IN-EXECUTABLE-IREF", XmlFormatHelpers.ArNamespaceUrl);
				this.PPortPrototypeInExecutableIref.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.ProcessRef != null)
			{
				if (string.IsNullOrEmpty(this.ProcessRef.TargetPath) == false)
				{
					xmlWriter.WriteStartElement("PROCESS-REF", XmlFormatHelpers.ArNamespaceUrl);
					this.ProcessRef.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
			}
		}

		/// <summary>
		/// Expects the elements in the same order WriteElementsAsXml writes them. Each name is
		/// tested once, so an element that comes before one tested earlier is not read here. For
		/// example, if PROCESS-REF comes before VARIATION-POINT, the VARIATION-POINT element is
		/// left unread.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already stores the new object, so this assignment sets the
				// same value again.
				this.VariationPoint = CreateVariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				// After the child's ReadFromXml returns, the reader moves on one node, to where
				// the next element name is tested.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IDS-PLATFORM-INSTANTIATION-REF")
			{
				// References are filled in place, because the getter supplies an existing or newly
				// created object.
				this.IdsPlatformInstantiationRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "P-PORT-PROTOTYPE-IN-EXECUTABLE-IREF")
			{
				this.PPortPrototypeInExecutableIref = CreatePPortPrototypeInExecutableIref();
				this.PPortPrototypeInExecutableIref.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROCESS-REF")
			{
				this.ProcessRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	}
}
