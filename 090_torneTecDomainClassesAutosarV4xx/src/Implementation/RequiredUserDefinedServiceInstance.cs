/*
 * Models a required user-defined service instance as a node in an AUTOSAR object tree, adding an
 * optional variation point, three child collections and a deployment reference to what the
 * identifiable base class holds. The collections and the reference are created lazily by their
 * getters, so reading any of them, even through a Count check in the visitor, writer or indexer,
 * leaves an empty object behind. Reflective property access and XML handling ask the base class
 * first and then deal with this class's own members. Lookup by short name, visiting and deletion
 * also cover base-class parts such as Desc and Annotations alongside the own children. Writing and
 * reading XML use one fixed element order, and reading relies on elements arriving in that order.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Xml;


using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Uses short name, long name, description, admin data, introduction and annotations from
	/// AutosarIdentifiableObject, which the overrides below handle next to this class's own
	/// members.
	/// </summary>
	public class RequiredUserDefinedServiceInstance : AutosarIdentifiableObject, IRequiredUserDefinedServiceInstance
	{
		#region Fields

		/// <summary>
		/// Optional; stays null until set or created, and assigning it through the property makes
		/// this instance the child's parent.
		/// </summary>
		private IVariationPoint _variationPoint;
		/// <summary>
		/// This field and the next three stay null until the matching getter first runs, which
		/// creates the object with this instance as owner.
		/// </summary>
		private IEnd2EndEventProtectionPropsCollection _e2EEventProtectionPropss;
		private IEnd2EndMethodProtectionPropsCollection _e2EMethodProtectionPropss;
		private IServiceInterfaceElementSecureComConfigCollection _secureComConfigs;
		/// <summary>
		/// Unlike the variation point, this reference has no setter; once its getter has run it is
		/// never null again in this class.
		/// </summary>
		private IServiceInterfaceDeploymentObjectRef _serviceInterfaceDeploymentRef;

		#endregion


		#region Constructors

		/// <summary>
		/// Passes nothing to the base class; parent and short name are left to the base
		/// constructor.
		/// </summary>
		public RequiredUserDefinedServiceInstance()
		{
		}

		public RequiredUserDefinedServiceInstance(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public RequiredUserDefinedServiceInstance(System.String shortName)
			: base(shortName)
		{
		}

		#endregion

		#region IHasVariationPoint Members

		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			// Storing null only clears the field; nothing here touches the previously held object,
			// whose ParentElement still points to this instance.
			set
			{
				_variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		#endregion

		#region IAdaptivePlatformServiceInstance Members

		public IEnd2EndEventProtectionPropsCollection E2EEventProtectionPropss
		{
			get
			{
				// Lazy creation gives callers an empty collection owned by this instance instead
				// of null.
				if (_e2EEventProtectionPropss == null)
				{
					_e2EEventProtectionPropss = new End2EndEventProtectionPropsCollection(this);
				}
				return _e2EEventProtectionPropss;
			}
		}

		public IEnd2EndMethodProtectionPropsCollection E2EMethodProtectionPropss
		{
			get
			{
				if (_e2EMethodProtectionPropss == null)
				{
					_e2EMethodProtectionPropss = new End2EndMethodProtectionPropsCollection(this);
				}
				return _e2EMethodProtectionPropss;
			}
		}

		public IServiceInterfaceElementSecureComConfigCollection SecureComConfigs
		{
			get
			{
				if (_secureComConfigs == null)
				{
					_secureComConfigs = new ServiceInterfaceElementSecureComConfigCollection(this);
				}
				return _secureComConfigs;
			}
		}

		public IServiceInterfaceDeploymentObjectRef ServiceInterfaceDeploymentRef
		{
			get
			{
				// Created even before anything is referenced, which is why the writer checks
				// TargetPath instead of null.
				if (_serviceInterfaceDeploymentRef == null)
				{
					_serviceInterfaceDeploymentRef = new ServiceInterfaceDeploymentObjectRef(this);
				}
				return _serviceInterfaceDeploymentRef;
			}
		}

		#endregion

		#region IAutosarObject Members

		/// <summary>
		/// The search stops at the first part that returns a match, so a short name present in two
		/// places resolves to the earlier one in this order: the three own collections, Desc,
		/// AdminData, Introduction, Annotations, then the variation point. Returns null when no
		/// part holds the name.
		/// </summary>
		public override IAutosarReferrableObject this[String shortName]
		{
			get
			{
				// Calls are sorted in descending order according to the estimated amount of contained elements in the package strucuture

				IAutosarReferrableObject reference;

				// e2EEventProtectionPropss
				reference = this.E2EEventProtectionPropss[shortName];
				if (reference != null)
				{ return reference; }
				// e2EMethodProtectionPropss
				reference = this.E2EMethodProtectionPropss[shortName];
				if (reference != null)
				{ return reference; }
				// secureComConfigs
				reference = this.SecureComConfigs[shortName];
				if (reference != null)
				{ return reference; }
				// desc
				if (this.Desc != null)
				{
					// Optional parts are null-checked before use; the own collections need no
					// check because their getters create them.
					reference = this.Desc[shortName];
					if (reference != null)
					{ return reference; }
				}
				// adminData
				if (this.AdminData != null)
				{
					reference = this.AdminData[shortName];
					if (reference != null)
					{ return reference; }
				}
				// introduction
				if (this.Introduction != null)
				{
					reference = this.Introduction[shortName];
					if (reference != null)
					{ return reference; }
				}
				// annotations
				reference = this.Annotations[shortName];
				if (reference != null)
				{ return reference; }
				// variationPoint
				if (this.VariationPoint != null)
				{
					reference = this.VariationPoint[shortName];
					if (reference != null)
					{ return reference; }
				}
				return null;
			}
		}

		#endregion

		/// <summary>
		/// Replaces any existing variation point through the setter, so the new object is already
		/// parented to this instance when it is returned.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}

		/// <summary>
		/// Deleted instances are skipped together with their whole subtree.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, String role = null)
		{
			if (this.IsDeleted == false)
			{
				visitor.Visit(this, role);
				// Depth is raised before children are visited and lowered after. Example: with
				// MaxLevel 1 and this node entered at level 0, each child is visited at level 1,
				// but the child's own children at level 2 are not.
				visitor.CurrentLevel += 1;
				// Empty collections are skipped, so the visitor sees only populated roles; the
				// role string names the property the child came from.
				if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
				{
					ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
				}
				if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
				{
					LongName.AcceptVisitor(visitor, "LongName");
				}
				if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
				{
					Desc.AcceptVisitor(visitor, "Desc");
				}
				if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
				{
					AdminData.AcceptVisitor(visitor, "AdminData");
				}
				if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
				{
					Introduction.AcceptVisitor(visitor, "Introduction");
				}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
			{
				Annotations.AcceptVisitor(visitor, "Annotations");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
			{
				VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}
			// Reading Count goes through the lazy getter, so visiting creates any missing
			// collection as an empty one.
			if (visitor.CurrentLevel <= visitor.MaxLevel && E2EEventProtectionPropss.Count > 0)
			{
				E2EEventProtectionPropss.AcceptVisitor(visitor, "E2EEventProtectionPropss");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && E2EMethodProtectionPropss.Count > 0)
			{
				E2EMethodProtectionPropss.AcceptVisitor(visitor, "E2EMethodProtectionPropss");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && SecureComConfigs.Count > 0)
			{
				SecureComConfigs.AcceptVisitor(visitor, "SecureComConfigs");
			}
			// The lazy getter means this reference is never null here, so it is visited whenever
			// depth allows.
			if (visitor.CurrentLevel <= visitor.MaxLevel && ServiceInterfaceDeploymentRef != null)
			{
				ServiceInterfaceDeploymentRef.AcceptVisitor(visitor, "ServiceInterfaceDeploymentRef");
			}
				// Must match the increment above, or the visitor's depth drifts for siblings
				// visited afterwards.
				visitor.CurrentLevel -= 1;
			}
		}

		#region Metadata

		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Built once on first access and cached in the static field; the property descriptors are
		/// reused from the interface helpers by property name, not created here.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(RequiredUserDefinedServiceInstance));
					// XsdName and QualifiedName identify the type in metadata; the child element
					// names used by the XML methods below are written as literals.
					_typeDescriptor.XsdName = "REQUIRED-USER-DEFINED-SERVICE-INSTANCE";
					_typeDescriptor.QualifiedName = "RequiredUserDefinedServiceInstance";
					_typeDescriptor.Description = @"This meta-class represents the ability to describe the existence and configuration of a required service instance in a concrete implementation that is not standardized by AUTOSAR.";
					_typeDescriptor.RecommendedPackage = @"ServiceInstances";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					// Lists the interface descriptors the type realizes, from the most specific
					// down to the general object interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRequiredUserDefinedServiceInstanceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRequiredApServiceInstanceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAdaptivePlatformServiceInstanceHelper.TypeDescriptor);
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
					// Registers the five properties this class adds on top of the base type.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IAdaptivePlatformServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["E2EEventProtectionPropss"]);
					_typeDescriptor.PropertyDescriptors.Add(IAdaptivePlatformServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["E2EMethodProtectionPropss"]);
					_typeDescriptor.PropertyDescriptors.Add(IAdaptivePlatformServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["SecureComConfigs"]);
					_typeDescriptor.PropertyDescriptors.Add(IAdaptivePlatformServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["ServiceInterfaceDeploymentRef"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Returns the shared static descriptor, so all instances report the same metadata.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return RequiredUserDefinedServiceInstance.TypeDescriptor;
		}

		/// <summary>
		/// The base class is asked first and wins on a name clash; only when it reports not found
		/// are the five own names compared, by exact case-sensitive match.
		/// </summary>
		public override Object GetPropertyValue(String propertyName, ref Boolean found)
		{
			Object value = base.GetPropertyValue(propertyName, ref found);
			if (found == true)
			{
				return value;
			}

			if (propertyName == "VariationPoint")
			{
				found = true;
				return this.VariationPoint;
			}
			// Asking for a collection or the reference by name creates it if it did not exist yet.
			if (propertyName == "E2EEventProtectionPropss")
			{
				found = true;
				return this.E2EEventProtectionPropss;
			}
			if (propertyName == "E2EMethodProtectionPropss")
			{
				found = true;
				return this.E2EMethodProtectionPropss;
			}
			if (propertyName == "SecureComConfigs")
			{
				found = true;
				return this.SecureComConfigs;
			}
			if (propertyName == "ServiceInterfaceDeploymentRef")
			{
				found = true;
				return this.ServiceInterfaceDeploymentRef;
			}

			// found is set to false for unknown names, so callers can tell a missing property from
			// a property whose value is null.
			found = false;
			return null;
		}

		/// <summary>
		/// Returns true when the base or this class handled the name and false for names neither
		/// knows.
		/// </summary>
		public override Boolean SetPropertyValue(String propertyName, Object value)
		{
			if (base.SetPropertyValue(propertyName, value) == true)
			{
				return true;
			}

			if (propertyName == "VariationPoint")
			{
				// A value that is not an IVariationPoint, including null, clears the variation
				// point.
				this.VariationPoint = value as IVariationPoint;
				return true;
			}
			// Collections are replaced, not merged: existing items are cleared, then each item of
			// the given sequence is added in order with a cast to the element type.
			if (propertyName == "E2EEventProtectionPropss")
			{
				(this.E2EEventProtectionPropss as System.Collections.Generic.ICollection<IEnd2EndEventProtectionProps>).Clear();
				foreach (var e2EEventProtectionPropss in (value as System.Collections.Generic.IEnumerable<IEnd2EndEventProtectionProps>))
				{
					(this.E2EEventProtectionPropss as System.Collections.Generic.ICollection<IEnd2EndEventProtectionProps>).Add((IEnd2EndEventProtectionProps)e2EEventProtectionPropss);
				}
				return true;
			}
			if (propertyName == "E2EMethodProtectionPropss")
			{
				(this.E2EMethodProtectionPropss as System.Collections.Generic.ICollection<IEnd2EndMethodProtectionProps>).Clear();
				foreach (var e2EMethodProtectionPropss in (value as System.Collections.Generic.IEnumerable<IEnd2EndMethodProtectionProps>))
				{
					(this.E2EMethodProtectionPropss as System.Collections.Generic.ICollection<IEnd2EndMethodProtectionProps>).Add((IEnd2EndMethodProtectionProps)e2EMethodProtectionPropss);
				}
				return true;
			}
			if (propertyName == "SecureComConfigs")
			{
				(this.SecureComConfigs as System.Collections.Generic.ICollection<IServiceInterfaceElementSecureComConfig>).Clear();
				foreach (var secureComConfigs in (value as System.Collections.Generic.IEnumerable<IServiceInterfaceElementSecureComConfig>))
				{
					(this.SecureComConfigs as System.Collections.Generic.ICollection<IServiceInterfaceElementSecureComConfig>).Add((IServiceInterfaceElementSecureComConfig)secureComConfigs);
				}
				return true;
			}
			if (propertyName == "ServiceInterfaceDeploymentRef")
			{
				// This name is recognized but rejected with an exception rather than returning
				// false, so callers can tell a read-only property from an unknown one.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'RequiredUserDefinedServiceInstance.ServiceInterfaceDeploymentRef' is readonly.");
			}

			return false;
		}

		/// <summary>
		/// With a specific child, the branches are tried in order and the method returns after the
		/// first one that owns it; if no branch matches, the final else throws.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// Deletion recurses first: passing null makes the child clear all of its own
				// children before it is flagged as deleted. With null here, every branch below is
				// taken in turn, so every child is cleared before the method returns.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || (object)LongName == objectToBeDeleted)
			{
				LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || (object)Desc == objectToBeDeleted)
			{
				Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || (object)AdminData == objectToBeDeleted)
			{
				AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || (object)Introduction == objectToBeDeleted)
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || (object)VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || E2EEventProtectionPropss.Contains(objectToBeDeleted as IEnd2EndEventProtectionProps))
			{
				E2EEventProtectionPropss.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || E2EMethodProtectionPropss.Contains(objectToBeDeleted as IEnd2EndMethodProtectionProps))
			{
				E2EMethodProtectionPropss.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || SecureComConfigs.Contains(objectToBeDeleted as IServiceInterfaceElementSecureComConfig))
			{
				// This last branch returns in both modes, so a null argument finishes here without
				// reaching the exception.
				SecureComConfigs.DeleteChild(objectToBeDeleted);
				return;
			}
			else
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		#region XmlFormat

		/// <summary>
		/// Base elements are written first, then this class's elements in a fixed order that
		/// ReadElementsFromXml expects back.
		/// </summary>
		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// Empty collections are left out entirely; each populated one is written as a wrapper
			// element holding one element per item.
			if (E2EEventProtectionPropss.Count > 0)
			{
				xmlWriter.WriteStartElement("E-2-E-EVENT-PROTECTION-PROPSS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (var end2EndEventProtectionProps in E2EEventProtectionPropss)
				{
					// The cast to the concrete class means each item must be of that class, or an
					// InvalidCastException is thrown partway through writing.
					End2EndEventProtectionProps toBeWritten = (End2EndEventProtectionProps)end2EndEventProtectionProps;
					xmlWriter.WriteStartElement("END-2-END-EVENT-PROTECTION-PROPS", XmlFormatHelpers.ArNamespaceUrl);
					toBeWritten.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (E2EMethodProtectionPropss.Count > 0)
			{
				xmlWriter.WriteStartElement("E-2-E-METHOD-PROTECTION-PROPSS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (var end2EndMethodProtectionProps in E2EMethodProtectionPropss)
				{
					End2EndMethodProtectionProps toBeWritten = (End2EndMethodProtectionProps)end2EndMethodProtectionProps;
					xmlWriter.WriteStartElement("END-2-END-METHOD-PROTECTION-PROPS", XmlFormatHelpers.ArNamespaceUrl);
					toBeWritten.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (SecureComConfigs.Count > 0)
			{
				xmlWriter.WriteStartElement("SECURE-COM-CONFIGS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (var serviceInterfaceElementSecureComConfig in SecureComConfigs)
				{
					ServiceInterfaceElementSecureComConfig toBeWritten = (ServiceInterfaceElementSecureComConfig)serviceInterfaceElementSecureComConfig;
					xmlWriter.WriteStartElement("SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIG", XmlFormatHelpers.ArNamespaceUrl);
					toBeWritten.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (ServiceInterfaceDeploymentRef != null)
			{
				// Because the getter always creates the reference, an empty TargetPath is what
				// decides that it is not written.
				if (String.IsNullOrEmpty(ServiceInterfaceDeploymentRef.TargetPath) == false)
				{
					xmlWriter.WriteStartElement("SERVICE-INTERFACE-DEPLOYMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
					this.ServiceInterfaceDeploymentRef.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
			}
		}

		/// <summary>
		/// Reads forward from the reader's current node after the base class. Each block runs only
		/// if the current element has the expected name, so elements must arrive in the writer's
		/// order, and any of them may be absent.
		/// </summary>
		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already assigns the property; this assignment stores the
				// same object again.
				this.VariationPoint = CreateVariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				// Read moves the reader on from where the child's ReadFromXml left it, before the
				// next name check.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "E-2-E-EVENT-PROTECTION-PROPSS")
			{
				// A self-closing wrapper has no content and no end tag, so only the Read after
				// this block runs, moving past it.
				if (xmlReader.IsEmptyElement == false)
				{
					xmlReader.Read();
					// Loops until the wrapper's own end tag; items are appended through AddNew in
					// document order.
					while (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "E-2-E-EVENT-PROTECTION-PROPSS"))
					{
#pragma warning disable 0202, 0219, 0642
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "END-2-END-EVENT-PROTECTION-PROPS")
						{
							this.E2EEventProtectionPropss.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
#pragma warning restore
						// Any other node inside the wrapper is handed to HandleUnexpectedXmlNode,
						// which has to advance the reader for this loop to make progress.
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "E-2-E-EVENT-PROTECTION-PROPSS");
					}
				}
				// Consumes the wrapper's end tag, or the empty element itself.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "E-2-E-METHOD-PROTECTION-PROPSS")
			{
				if (xmlReader.IsEmptyElement == false)
				{
					xmlReader.Read();
					while (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "E-2-E-METHOD-PROTECTION-PROPSS"))
					{
#pragma warning disable 0202, 0219, 0642
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "END-2-END-METHOD-PROTECTION-PROPS")
						{
							this.E2EMethodProtectionPropss.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
#pragma warning restore
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "E-2-E-METHOD-PROTECTION-PROPSS");
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECURE-COM-CONFIGS")
			{
				if (xmlReader.IsEmptyElement == false)
				{
					xmlReader.Read();
					while (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SECURE-COM-CONFIGS"))
					{
#pragma warning disable 0202, 0219, 0642
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIG")
						{
							this.SecureComConfigs.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
#pragma warning restore
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SECURE-COM-CONFIGS");
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-INTERFACE-DEPLOYMENT-REF")
			{
				// The reference object is created by the getter and filled in place, since it has
				// no setter.
				this.ServiceInterfaceDeploymentRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}

		#endregion
		#endregion
	}
}
