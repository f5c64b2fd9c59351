/*
 * Models one mapping element that links a firewall module instantiation and an R port prototype
 * through two reference objects, with an optional variation point as its only replaceable child.
 * The two references are created lazily on first access and belong to this element, while the
 * variation point is set from outside and is given this element as its parent. Name lookup,
 * visitor traversal, reflective property access, deletion and XML reading and writing each go over
 * the inherited children first and then this class's own members, in a fixed order. Reading
 * expects the XML elements in the same order that writing produces them.
 */
using System;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using IAutosarObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarObject;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class AdaptiveFirewallToPortPrototypeMapping : AutosarIdentifiableObject, IAdaptiveFirewallToPortPrototypeMapping
	{
		/// <summary>
		/// Backing field for the optional variation point; only the property setter should assign
		/// it, so the parent link is kept.
		/// </summary>
		private IVariationPoint _variationPoint;
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				_variationPoint = value;
				// Null is accepted and simply clears the child, with no parent to update.
				if (value != null)
					value.ParentElement = this;
			}
		}
		/// <summary>
		/// Created on first read, so the getter never returns null and the null checks on
		/// FirewallRef elsewhere always pass.
		/// </summary>
		private IAdaptiveFirewallModuleInstantiationObjectRef _firewallRef;
		public IAdaptiveFirewallModuleInstantiationObjectRef FirewallRef
		{
			get
			{
				if (_firewallRef == null)
				{
					_firewallRef = new AdaptiveFirewallModuleInstantiationObjectRef(this);
				}
				return _firewallRef;
			}
		}
		/// <summary>
		/// Same lazy pattern as FirewallRef: visiting, getting the property or writing XML creates
		/// the reference object if it does not exist yet.
		/// </summary>
		private IRPortPrototypeObjectRef _rPortPrototypeRef;
		public IRPortPrototypeObjectRef RPortPrototypeRef
		{
			get
			{
				if (_rPortPrototypeRef == null)
				{
					_rPortPrototypeRef = new RPortPrototypeObjectRef(this);
				}
				return _rPortPrototypeRef;
			}
		}
		
		public AdaptiveFirewallToPortPrototypeMapping()
		 : base()
		{
		}
		
		public AdaptiveFirewallToPortPrototypeMapping(IAutosarObjectBase parent)
		 : base(parent)
		{
		}
		
		public AdaptiveFirewallToPortPrototypeMapping(String shortName)
		 : base(shortName)
		{
		}
		
		/// <summary>
		/// Searches the children in a fixed order (Desc, AdminData, Introduction, Annotations,
		/// VariationPoint) and returns the first non-null hit. LongName, ShortNameFragments and the
		/// two references are not searched. Annotations is used without a null check.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject found;
				if (Desc != null)
				{
					found = Desc[shortName];
					if (found != null)
						return found;
				}
				if (this.AdminData != null)
				{
					found = this.AdminData[shortName];
					if (found != null)
						return found;
				}
				if (Introduction != null)
				{
					found = Introduction[shortName];
					if (found != null)
						return found;
				}
				found = Annotations[shortName];
				if (found != null)
					return found;
				if (this.VariationPoint != null)
				{
					found = this.VariationPoint[shortName];
					if (found != null)
						return found;
				}
				return null;
			}
		}
		
		/// <summary>
		/// Any existing variation point is replaced by a fresh factory instance, and the property
		/// setter makes this element its parent.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}
		
		/// <summary>
		/// Deleted elements are skipped together with their whole subtree. The level is raised
		/// before the children are visited, so with CurrentLevel 0 and MaxLevel 0 this element is
		/// visited, the level becomes 1, every 1 &lt;= 0 test fails, and no child is visited.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, String role = null)
		{
			if (IsDeleted)
				return;
			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
				ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
				LongName.AcceptVisitor(visitor, "LongName");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
				Desc.AcceptVisitor(visitor, "Desc");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
				this.AdminData.AcceptVisitor(visitor, "AdminData");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
				Introduction.AcceptVisitor(visitor, "Introduction");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
				Annotations.AcceptVisitor(visitor, "Annotations");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
				this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			// Reading FirewallRef here creates the reference if it was never touched, so the
			// visitor always gets to it.
			if (visitor.CurrentLevel <= visitor.MaxLevel && FirewallRef != null)
				FirewallRef.AcceptVisitor(visitor, "FirewallRef");
			if (visitor.CurrentLevel <= visitor.MaxLevel && RPortPrototypeRef != null)
				RPortPrototypeRef.AcceptVisitor(visitor, "RPortPrototypeRef");
			// Restores the level so that the next sibling is visited at the same depth as this
			// element.
			visitor.CurrentLevel--;
		}
		
		/// <summary>
		/// Built on the first read of TypeDescriptor and reused for all later calls.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(AdaptiveFirewallToPortPrototypeMapping));
					_typeDescriptor.XsdName = "ADAPTIVE-FIREWALL-TO-PORT-PROTOTYPE-MAPPING";
					_typeDescriptor.QualifiedName = "AdaptiveFirewallToPortPrototypeMapping";
					_typeDescriptor.Description = "This meta-class maps the AdaptiveFirewall moduleInstantiation to the RPortPrototype that is typed by a FirewallModeSwitchInterface. [LifeCycleStatus = CANDIDATE!!!]";
					_typeDescriptor.RecommendedPackage = "AdaptiveFirewallToPortPrototypeMappings";
					// Links to the base descriptor so the inherited metadata stays reachable from
					// this one.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "candidate";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAdaptiveFirewallToPortPrototypeMappingHelper.TypeDescriptor);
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
					// Only the three properties this class adds are registered, taken from the
					// helper descriptors by name.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IAdaptiveFirewallToPortPrototypeMappingHelper.TypeDescriptor.PropertyDescriptors["FirewallRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IAdaptiveFirewallToPortPrototypeMappingHelper.TypeDescriptor.PropertyDescriptors["RPortPrototypeRef"]);
				}
				return _typeDescriptor;
			}
		}
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		/// <summary>
		/// The base class gets the first chance. An unknown name leaves found false and returns
		/// null. Asking for either reference creates it if needed.
		/// </summary>
		public override object GetPropertyValue(String propertyName, ref bool found)
		{
			object baseValue = base.GetPropertyValue(propertyName, ref found);
			if(found)
				return baseValue;
			if (propertyName == "VariationPoint")
			{
				found = true;
				return this.VariationPoint;
			}
			if (propertyName == "FirewallRef")
			{
				found = true;
				return FirewallRef;
			}
			if (propertyName == "RPortPrototypeRef")
			{
				found = true;
				return RPortPrototypeRef;
			}
			found = false;
			return null;
		}
		/// <summary>
		/// Returns false only for names that neither the base nor this class handles.
		/// </summary>
		public override bool SetPropertyValue(String propertyName, object value)
		{
			if(base.SetPropertyValue(propertyName, value))
				return true;
			if (propertyName == "VariationPoint")
			{
				// A value that is not an IVariationPoint becomes null through the cast and clears
				// the existing child.
				this.VariationPoint = value as IVariationPoint;
				return true;
			}
			if (propertyName == "FirewallRef")
			{
				// The reference objects can only be changed in place, not replaced, so setting
				// them by name throws.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'AdaptiveFirewallToPortPrototypeMapping.FirewallRef' is readonly.");
			}
			if (propertyName == "RPortPrototypeRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'AdaptiveFirewallToPortPrototypeMapping.RPortPrototypeRef' is readonly.");
			}
			return false;
		}

		/// <summary>
		/// A null argument deletes every child: each null test below matches, so every branch
		/// clears its child and only the last one returns. A non-null object is first told to delete
		/// its own children and marked deleted, even when it turns out not to be a child here and
		/// the method throws.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null)
					return;
			}
			if (objectToBeDeleted == null || LongName == objectToBeDeleted)
			{
				LongName = null;
				if (objectToBeDeleted != null)
					return;
			}
			if (objectToBeDeleted == null || Desc == objectToBeDeleted)
			{
				Desc = null;
				if (objectToBeDeleted != null)
					return;
			}
			if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
			{
				this.AdminData = null;
				if (objectToBeDeleted != null)
					return;
			}
			if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
			{
				Introduction = null;
				if (objectToBeDeleted != null)
					return;
			}
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null)
					return;
			}
			// This branch returns in both cases, which also ends the delete-all pass once the
			// variation point is cleared.
			if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
			{
				this.VariationPoint = null;
				return;
			}
			// FirewallRef and RPortPrototypeRef have no branch above, so passing either of them
			// also ends up here.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		
		/// <summary>
		/// Writes the base elements, then VARIATION-POINT, FIREWALL-REF and R-PORT-PROTOTYPE-REF,
		/// in that order.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter); // writes elements of all base classes
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// A reference whose TargetPath is null or empty, for example one created lazily and
			// never set, is left out of the output.
			if (FirewallRef != null && !string.IsNullOrEmpty(FirewallRef.TargetPath))
			{
				xmlWriter.WriteStartElement("FIREWALL-REF", XmlFormatHelpers.ArNamespaceUrl);
				FirewallRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (RPortPrototypeRef != null && !string.IsNullOrEmpty(RPortPrototypeRef.TargetPath))
			{
				xmlWriter.WriteStartElement("R-PORT-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
				RPortPrototypeRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Each test looks only at the current node, so these elements are picked up only if they
		/// follow the base elements in the order that WriteElementsAsXml uses. An element out of
		/// place is left for the caller.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader); // reads elements of all base classes
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint has already stored the new instance, so this assignment
				// sets the same object a second time.
				this.VariationPoint = CreateVariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				// Moves on to the following node so that the next test checks what comes after
				// this child.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FIREWALL-REF")
			{
				// The reference already exists or is created here, so it is filled in place rather
				// than replaced.
				FirewallRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "R-PORT-PROTOTYPE-REF")
			{
				RPortPrototypeRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	}
}
