/*
 * Models an identifiable element that holds an optional variation point and two reference
 * children: a governance reference and an identity certificate reference. It connects them to the
 * framework's generic machinery. Lookup by short name, visitor traversal, reflective get/set by
 * property name, child deletion and XML round-tripping each handle the inherited children first
 * and then these three. Both references are created lazily on first read and never replaced, so
 * reflective set rejects them and XML reading fills them in place. The type descriptor is built
 * once into a static field and shared by all instances.
 */
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class DdsSecureComProps : AutosarIdentifiableObject, IDdsSecureComProps
	{
		private IVariationPoint _variationPoint;
		/// <summary>
		/// Stays null until GovernanceRef is first read; from then on the getter returns this same
		/// instance.
		/// </summary>
		private IDdsSecureGovernanceObjectRef _governanceRef;
		private ICryptoCertificateObjectRef _identityRef;
		/// <summary>
		/// Built on the first read of TypeDescriptor and then shared by every instance.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public DdsSecureComProps()
		{
		}

		public DdsSecureComProps(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public DdsSecureComProps(string shortName)
			: base(shortName)
		{
		}

		#region Implementation of IHasVariationPoint

		public IVariationPoint VariationPoint
		{
			get { return _variationPoint; }
			set
			{
				// Assigning also points the child's ParentElement at this object, so a node moved
				// here reports its new owner; assigning null clears the slot and leaves the old
				// child untouched.
				_variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		#endregion

		#region Implementation of IDdsSecureComProps

		public IDdsSecureGovernanceObjectRef GovernanceRef
		{
			get
			{
				// Because of lazy creation the getter never returns null, so the null checks in
				// AcceptVisitor and WriteElementsAsXml always pass; an empty reference is left out
				// of the XML by its TargetPath instead.
				if (_governanceRef == null)
				{
					_governanceRef = new DdsSecureGovernanceObjectRef(this);
				}
				return _governanceRef;
			}
		}
		#endregion

		#region Implementation of ISecureComProps

		public ICryptoCertificateObjectRef IdentityRef
		{
			get
			{
				if (_identityRef == null)
				{
					_identityRef = new CryptoCertificateObjectRef(this);
				}
				return _identityRef;
			}
		}
		#endregion

		/// <summary>
		/// Searches Desc, AdminData, Introduction, Annotations and VariationPoint in that order and
		/// returns the first non-null hit, so a name found in two of them resolves to the earlier
		/// one; the two references are not searched, and a miss gives null.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject result;
		
				if (Desc != null)
				{
					result = Desc[shortName];
					if (result != null)
					{
						return result;
					}
				}
		
				if (AdminData != null)
				{
					result = AdminData[shortName];
					if (result != null)
					{
						return result;
					}
				}
		
				if (Introduction != null)
				{
					result = Introduction[shortName];
					if (result != null)
					{
						return result;
					}
				}


				result = Annotations[shortName];
				if (result != null)
				{
					return result;
				}

				if (VariationPoint != null)
				{
					result = VariationPoint[shortName];
					if (result != null)
					{
						return result;
					}
				}
			
			
				return null;
			}
		}
		#region factory methods
		/// <summary>
		/// Creates an instance of the complextype VariationPoint and sets the property VariationPoint with this instance
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			// Replaces any existing variation point with a new factory instance; going through the
			// property setter links its ParentElement back to this object.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		#endregion

		/// <summary>
		/// Visits this node, then raises CurrentLevel by one while the children are visited, and
		/// each child is reached only while CurrentLevel is at most MaxLevel. Example: with
		/// CurrentLevel 0 on entry and MaxLevel 0, the node is visited, the level becomes 1 and no
		/// child is reached. A deleted node and its whole subtree are skipped.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
		     // Collections are visited as a whole under their own role name, and only when they
		     // are non-empty.
		     if (ShortNameFragments.Count > 0)
		     {
		        ((AutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
		     }
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
		  {
            if (LongName != null)
            {
            LongName.AcceptVisitor(visitor, "LongName");
            }
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
		  {
            if (Desc != null)
            {
            Desc.AcceptVisitor(visitor, "Desc");
            }
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
		  {
            if (AdminData != null)
            {
            AdminData.AcceptVisitor(visitor, "AdminData");
            }
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
		  {
            if (Introduction != null)
            {
            Introduction.AcceptVisitor(visitor, "Introduction");
            }
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
		  {
		     if (Annotations.Count > 0)
		     {
		        ((AutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
		     }
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
		  {
            if (VariationPoint != null)
            {
            VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
			// Reading the property here creates the reference if it is missing, so whenever the
			// depth allows, both references are visited even if they target nothing.
			if (GovernanceRef != null) {GovernanceRef.AcceptVisitor(visitor, "GovernanceRef");}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
			if (IdentityRef != null) {IdentityRef.AcceptVisitor(visitor, "IdentityRef");}
			}
			// Restores the depth so that siblings visited after this node start at the same level.
			visitor.CurrentLevel--;
		}
		#region Overrides of AutosarIdentifiableObject

		/// <summary>
		/// Describes the type to reflective tools: its XML element name, base descriptor and
		/// realized interfaces. On top of the inherited property descriptors it adds three, taken
		/// from the helper descriptors' dictionaries.
		/// </summary>
		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DdsSecureComProps));
					_typeDescriptor.XsdName = "DDS-SECURE-COM-PROPS";
					_typeDescriptor.QualifiedName = "DdsSecureComProps";
					_typeDescriptor.Description = @"Identity and governance information of participants in case of DDS Security.";
					_typeDescriptor.RecommendedPackage = "SecureComProps";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
		
		
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsSecureComPropsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISecureComPropsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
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
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IDdsSecureComPropsHelper.TypeDescriptor.PropertyDescriptors["GovernanceRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDdsSecureComPropsHelper.TypeDescriptor.PropertyDescriptors["IdentityRef"]);			
				}
				return _typeDescriptor;
			}
		}


		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// The base class answers first; only names it does not know fall through to the three
		/// local properties. Reading GovernanceRef or IdentityRef this way creates the reference if
		/// it is missing. Callers must check found, because VariationPoint can return null with
		/// found true.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result = base.GetPropertyValue (propertyName, ref found);

			if (found)
			{
				return result;
			}
		
			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}
			if (propertyName == "GovernanceRef")
			{
				found = true;
				return GovernanceRef;
			}
			if (propertyName == "IdentityRef")
			{
				found = true;
				return IdentityRef;
			}
		
			found = false;
			return null;
		}
				
		/// <summary>
		/// Returns false for names unknown to both the base class and this class. VariationPoint
		/// takes any value, and a value that is not an IVariationPoint becomes null through the
		/// as-cast, which clears the slot. Both references throw, because they are edited in place
		/// through their getters.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			if (propertyName == "VariationPoint")
			{
				VariationPoint = value as IVariationPoint;
				return true;
			}			
			if (propertyName == "GovernanceRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DdsSecureComProps.GovernanceRef' is readonly.");
			}
			if (propertyName == "IdentityRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DdsSecureComProps.IdentityRef' is readonly.");
			}
		
			return false;
		}
		
		
		#region overrides of AutosarObject

		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// A specific child first has its own children deleted and is flagged IsDeleted, which
			// makes AcceptVisitor skip it, before it is unlinked below.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || ReferenceEquals(LongName, objectToBeDeleted))
			{
				LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || ReferenceEquals(Desc, objectToBeDeleted))
			{
				Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || ReferenceEquals(AdminData, objectToBeDeleted))
			{
				AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || ReferenceEquals(Introduction, objectToBeDeleted))
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			// The two references are never unlinked here, so they survive a full clear with a null
			// argument.
			if (objectToBeDeleted == null || ReferenceEquals(VariationPoint, objectToBeDeleted))
			{
				VariationPoint = null;
				return;
			}
			
			// Reached only for a non-null object that matches no child, and that object has
			// already been flagged deleted above.
			throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		#endregion
 
		/// <summary>
		/// Child elements follow the base elements in the fixed order that ReadElementsFromXml
		/// expects; a reference whose TargetPath is null or empty is left out entirely.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if ((GovernanceRef != null) && (!string.IsNullOrEmpty(GovernanceRef.TargetPath)))
			{
				xmlWriter.WriteStartElement("GOVERNANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
				GovernanceRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if ((IdentityRef != null) && (!string.IsNullOrEmpty(IdentityRef.TargetPath)))
			{
				xmlWriter.WriteStartElement("IDENTITY-REF", XmlFormatHelpers.ArNamespaceUrl);
				IdentityRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads the optional elements strictly in written order, each only if the reader is on it
		/// at that moment; after each one, the extra Read moves on to the next node for the
		/// following check. An element out of this order is not read here.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already sets the property, so this assignment stores the
				// same instance again.
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "GOVERNANCE-REF")
			{
				// The getter supplies the lazily created reference, which is filled in place.
				GovernanceRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IDENTITY-REF")
			{
				IdentityRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
		#endregion
	}
}
