/*
 * Models a provided service instance with an optional variation point, three child collections and
 * a reference to a service interface deployment. It hooks these into the shared object framework:
 * short-name lookup, visitor traversal, get and set by property name, child deletion, and XML
 * writing and reading. In each of these the base class handles the inherited members first. The
 * collections and the reference are created on first access with this object as owner, so even
 * lookups, visits and writes can create them. XML writing and reading handle the elements in one
 * fixed order, and the reader checks each optional element only once, in that order.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This meta-class represents the ability to describe the existence and configuration of a provided service instance in a concrete implementation that is not standardized by AUTOSAR.
	/// </summary>
	[Serializable]
	public class ProvidedUserDefinedServiceInstance : AutosarIdentifiableObject, IProvidedUserDefinedServiceInstance
	{
		#region Constructors

		/// <summary>
		/// Creates a new instance of the <see cref="ProvidedUserDefinedServiceInstance"/> class.
		/// </summary>
		public ProvidedUserDefinedServiceInstance()
			: base() { }

		/// <summary>
		/// Creates a new instance of the <see cref="ProvidedUserDefinedServiceInstance"/> class.
		/// </summary>
		/// <param name="parent">The initial parent object.</param>
		public ProvidedUserDefinedServiceInstance(IAutosarObjectBase parent)
			: base(parent) { }

		/// <summary>
		/// Creates a new instance of the <see cref="ProvidedUserDefinedServiceInstance"/> class.
		/// </summary>
		/// <param name="shortName">The short name of the object.</param>
		public ProvidedUserDefinedServiceInstance(string shortName)
			: base(shortName) { }
		#endregion

		#region IProvidedUserDefinedServiceInstance Members

		/// <summary>
		/// Backing field for the optional variation point; null means the object has none.
		/// </summary>
		private IVariationPoint _variationPoint;
		/// <summary>
		/// Zero or one variation point specifying the variant characteristics of the object.
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				// Null is accepted and simply clears the field. A non-null value is re-parented to
				// this object, so later parent-based navigation from the variation point leads
				// here.
				_variationPoint = value;
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}

		private IEnd2EndEventProtectionPropsCollection _e2EEventProtectionPropss;
		/// <summary>
		/// Collection of <see cref="IEnd2EndEventProtectionProps"/> that are associated with the instance of a <see cref="ProvidedUserDefinedServiceInstance"/>.
		/// </summary>
		public IEnd2EndEventProtectionPropsCollection E2EEventProtectionPropss
		{
			get
			{
				// Created lazily with this object as owner, so the getter never returns null and
				// callers need no null check.
				if (_e2EEventProtectionPropss == null)
				{
					_e2EEventProtectionPropss = new End2EndEventProtectionPropsCollection(this);
				}
				return _e2EEventProtectionPropss;
			}
		}

		private IEnd2EndMethodProtectionPropsCollection _e2EMethodProtectionPropss;
		/// <summary>
		/// Collection of <see cref="IEnd2EndMethodProtectionProps"/> that are associated with the instance of a <see cref="ProvidedUserDefinedServiceInstance"/>.
		/// </summary>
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

		private IServiceInterfaceElementSecureComConfigCollection _secureComConfigs;
		/// <summary>
		///  The SecOC configuration items
		/// </summary>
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

		private IServiceInterfaceDeploymentObjectRef _serviceInterfaceDeploymentRef;
		/// <summary>
		/// The associated service deployment.
		/// It is required in order to take SD into account, e.g. simulate SD, generate SD configuration items or generate required code parts for SD.
		/// </summary>
		public IServiceInterfaceDeploymentObjectRef ServiceInterfaceDeploymentRef
		{
			get
			{
				// Like the collections, this reference object is created on first read and then
				// kept for the life of this instance. SetPropertyValue refuses to replace it.
				if (_serviceInterfaceDeploymentRef == null)
				{
					_serviceInterfaceDeploymentRef = new ServiceInterfaceDeploymentObjectRef(this);
				}
				return _serviceInterfaceDeploymentRef;
			}
		}

		#endregion
		
		/// <summary>
		/// Gets or sets referring objects by short names.
		/// </summary>
		/// <param name="shortName">The short name of the object.</param>
		/// <returns>the referrable object that has the given short name.</returns>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Searches the children in a fixed order and returns the first match, so a short
				// name present in two children resolves to the earlier one. It returns null when
				// nothing matches. Reading the collection properties here creates them if they did
				// not exist yet.
				IAutosarReferrableObject result;
				result = E2EEventProtectionPropss[shortName];
				if (result != null)
				{
					return result;
				}
				result = E2EMethodProtectionPropss[shortName];
				if (result != null)
				{
					return result;
				}
				result = SecureComConfigs[shortName];
				if (result != null)
				{
					return result;
				}
				// Desc, AdminData, Introduction and VariationPoint may be null, so each is checked
				// before it is cast to IAutosarObject and searched.
				if (Desc != null)
				{
					result = ((IAutosarObject)Desc)[shortName];
					if (result != null)
					{
						return result;
					}
				}
				if (AdminData != null)
				{
					result = ((IAutosarObject)AdminData)[shortName];
					if (result != null)
					{
						return result;
					}
				}
				if (Introduction != null)
				{
					result = ((IAutosarObject)Introduction)[shortName];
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
					result = ((IAutosarObject)VariationPoint)[shortName];
					if (result != null)
					{
						return result;
					}
				}
				// Reached only when no collection and no optional child knows the short name.
				return null;
			}
		}


		/// <summary>
		/// Factory method for creation of a child object of the given type.
		/// </summary>
		/// <returns>The created object.</returns>
		public IVariationPoint CreateVariationPoint()
		{
			// Assigns through the property setter, so the new variation point gets this object as
			// parent. Any earlier variation point is replaced.
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}

		/// <summary>
		/// The visitor accept method for the visitor pattern.
		/// </summary>
		/// <param name="visitor">The visitor object.</param>
		/// <param name="role">The role in which this element is accepted.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted objects and their subtree are skipped entirely; the visitor does not even
			// see this object.
			if (this.IsDeleted) return; 
			visitor.Visit(this, role);
			// The level is raised before children are visited, so each child is visited only while
			// CurrentLevel <= MaxLevel. For example, with MaxLevel 0 this object is visited but
			// none of its children. The decrement at the end restores the level for siblings.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
			{
				this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
			{
				this.LongName.AcceptVisitor(visitor, "LongName");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
			{
				this.Desc.AcceptVisitor(visitor, "Desc");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
			{
				this.AdminData.AcceptVisitor(visitor, "AdminData");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
			{
				this.Introduction.AcceptVisitor(visitor, "Introduction");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
			{
				this.Annotations.AcceptVisitor(visitor, "Annotations");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
			{
				this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}
			// Empty collections are not passed to the visitor, but reading Count through the
			// getter still creates them.
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.E2EEventProtectionPropss.Count > 0)
			{
				this.E2EEventProtectionPropss.AcceptVisitor(visitor, "E2EEventProtectionPropss");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.E2EMethodProtectionPropss.Count > 0)
			{
				this.E2EMethodProtectionPropss.AcceptVisitor(visitor, "E2EMethodProtectionPropss");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.SecureComConfigs.Count > 0)
			{
				this.SecureComConfigs.AcceptVisitor(visitor, "SecureComConfigs");
			}
			// The getter never returns null, so this branch runs whenever the depth limit allows,
			// even for a reference with no target.
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ServiceInterfaceDeploymentRef != null)
			{
				this.ServiceInterfaceDeploymentRef.AcceptVisitor(visitor, "ServiceInterfaceDeploymentRef");
			}
			visitor.CurrentLevel--;
		}

		/// <summary>
		/// Built once on first access of TypeDescriptor and shared by all instances.
		/// </summary>
		static private ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// ITypeDescriptor of the class.
		/// </summary>
		static public ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// XsdName matches the element name used in XML. BaseTypeDescriptor chains to
					// the identifiable base so inherited metadata can be reached.
					_typeDescriptor = new TypeDescriptor(typeof(ProvidedUserDefinedServiceInstance));
					_typeDescriptor.XsdName = "PROVIDED-USER-DEFINED-SERVICE-INSTANCE";
					_typeDescriptor.QualifiedName = "ProvidedUserDefinedServiceInstance";
					_typeDescriptor.Description = "This meta-class represents the ability to describe the existence and configuration of a provided service instance in a concrete implementation that is not standardized by AUTOSAR.";
					_typeDescriptor.RecommendedPackage = "ServiceInstances";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Lists every interface this type realizes, so queries about the interfaces of
					// the type can match it.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IProvidedUserDefinedServiceInstanceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IProvidedApServiceInstanceHelper.TypeDescriptor);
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
					// Reuses the property descriptors already defined on the interface helpers,
					// looked up by property name, instead of defining new ones. A name missing
					// from a helper's descriptors would fail here on first access.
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
		/// Gets the <see cref="ITypeDescriptor"/> of the type.
		/// </summary>
		/// <returns>the <see cref="ITypeDescriptor"/> of the type.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return ProvidedUserDefinedServiceInstance.TypeDescriptor;
		}

		/// <summary>
		/// Gets the value of a property by its name.
		/// </summary>
		/// <param name="propertyName">Name of the property, as specified in the AUTOSAR schema.</param>
		/// <param name="found">True of the property exists.</param>
		/// <returns>Property value if the property was found.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base properties are tried first, so a name known to the base class is answered there
			// and never reaches the checks below.
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found) return result;

			if (propertyName == "VariationPoint")
			{
				found = true;
				return this.VariationPoint;
			}
			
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
			// Resets found explicitly, so an unknown name reports not found together with a null
			// result.
			found = false;
			return null;
		}

		/// <summary>
		/// Sets the value of a property by its name.
		/// </summary>
		/// <param name="propertyName">Name of the property, as specified in the AUTOSAR schema.</param>
		/// <param name="value">The new property value.</param>
		/// <returns>True, if the property was found and set, false otherwise.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Base properties win; a name the base class accepts never reaches the checks below.
			if (base.SetPropertyValue(propertyName, value)) return true;

			if (propertyName == "VariationPoint")
			{
				VariationPoint = value as IVariationPoint;
				return true;
			}
			
			if (propertyName == "E2EEventProtectionPropss")
			{
				// A collection is replaced, not merged: it is cleared first and then refilled in
				// the order of the given sequence. Value must be an IEnumerable of the matching
				// item type. Null or any other type makes the as cast yield null, and the foreach
				// then throws a NullReferenceException after the clear has already run.
				this.E2EEventProtectionPropss.Clear();
				foreach (IEnd2EndEventProtectionProps item in value as IEnumerable<IEnd2EndEventProtectionProps>)
				{
					this.E2EEventProtectionPropss.Add(item);
				}
				return true;
			}
			if (propertyName == "E2EMethodProtectionPropss")
			{
				this.E2EMethodProtectionPropss.Clear();
				foreach (IEnd2EndMethodProtectionProps item in value as IEnumerable<IEnd2EndMethodProtectionProps>)
				{
					this.E2EMethodProtectionPropss.Add(item);
				}
				return true;
			}
			if (propertyName == "SecureComConfigs")
			{
				this.SecureComConfigs.Clear();
				foreach (IServiceInterfaceElementSecureComConfig item in value as IEnumerable<IServiceInterfaceElementSecureComConfig>)
				{
					this.SecureComConfigs.Add(item);
				}
				return true;
			}
			// The reference object cannot be swapped by name. Asking to set it throws instead of
			// returning false, so callers can tell it apart from an unknown property.
			if (propertyName == "ServiceInterfaceDeploymentRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'ProvidedUserDefinedServiceInstance.ServiceInterfaceDeploymentRef' is readonly.");
			}
			return false;
		}
		
		/// <summary>
		/// Deletes a child from the object.
		/// </summary>
		/// <param name="objectToBeDeleted">The object to be removed from the collection.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// Before a child is detached, its own subtree is marked deleted through
			// DeleteChild(null), and then the child itself is marked.
			if (objectToBeDeleted != null)
			{
				(objectToBeDeleted).DeleteChild(null); //recursive call so that all children are set to IsDeleted
				(objectToBeDeleted).IsDeleted = true;

			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
			{
				// The check above casts the object to IShortNameFragment with as, so an object of
				// another type tests as not contained and falls through to the next branch.
				this.ShortNameFragments.DeleteChild(objectToBeDeleted);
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
			if (objectToBeDeleted == null || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
			{
				this.Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || (E2EEventProtectionPropss.Contains(objectToBeDeleted as IEnd2EndEventProtectionProps)))
			{
				this.E2EEventProtectionPropss.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || (E2EMethodProtectionPropss.Contains(objectToBeDeleted as IEnd2EndMethodProtectionProps)))
			{
				this.E2EMethodProtectionPropss.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			// The last branch returns unconditionally, which ends the delete-all case. The
			// deployment reference is not touched by any branch.
			if (objectToBeDeleted == null || (SecureComConfigs.Contains(objectToBeDeleted as IServiceInterfaceElementSecureComConfig)))
			{
				this.SecureComConfigs.DeleteChild(objectToBeDeleted);
				return;
			}
			// Reached only for a non-null object that matched none of the children above.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Base elements are written first, followed by this type's elements in a fixed order
			// that ReadElementsFromXml expects when reading back.
			base.WriteElementsAsXml(xmlWriter);
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.E2EEventProtectionPropss.Count > 0)
			{
				xmlWriter.WriteStartElement("E-2-E-EVENT-PROTECTION-PROPSS", XmlFormatHelpers.ArNamespaceUrl);
				// The foreach casts each item to the concrete End2EndEventProtectionProps class.
				// An item of another class implementing the interface would throw an
				// InvalidCastException here.
				foreach (End2EndEventProtectionProps element in this.E2EEventProtectionPropss)
				{
					xmlWriter.WriteStartElement("END-2-END-EVENT-PROTECTION-PROPS", XmlFormatHelpers.ArNamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (this.E2EMethodProtectionPropss.Count > 0)
			{
				xmlWriter.WriteStartElement("E-2-E-METHOD-PROTECTION-PROPSS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (End2EndMethodProtectionProps element in this.E2EMethodProtectionPropss)
				{
					xmlWriter.WriteStartElement("END-2-END-METHOD-PROTECTION-PROPS", XmlFormatHelpers.ArNamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (this.SecureComConfigs.Count > 0)
			{
				xmlWriter.WriteStartElement("SECURE-COM-CONFIGS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (ServiceInterfaceElementSecureComConfig element in this.SecureComConfigs)
				{
					xmlWriter.WriteStartElement("SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIG", XmlFormatHelpers.ArNamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// A reference without a target path is left out of the output, even though the
			// reference object itself always exists.
			if (this.ServiceInterfaceDeploymentRef != null && !String.IsNullOrEmpty(this.ServiceInterfaceDeploymentRef.TargetPath))
			{
				xmlWriter.WriteStartElement("SERVICE-INTERFACE-DEPLOYMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)this.ServiceInterfaceDeploymentRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}
		
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// Reading is sequential. Once the base has consumed its elements, the reader must
			// stand on the first of this type's elements. Each element is optional and is checked
			// once, in the order the writer uses.
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				this.VariationPoint = this.CreateVariationPoint();
				((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
				// Moves the reader past the variation point so the next check sees the following
				// sibling.
				xmlReader.Read();
			}			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "E-2-E-EVENT-PROTECTION-PROPSS")
			{
				// An empty wrapper such as <SECURE-COM-CONFIGS/> has no end tag, so the loop is
				// skipped. The single Read after the block then steps past it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// The loop ends only at the wrapper's closing tag. Each matching child element
					// adds one new item, so two child elements produce two items, in document
					// order.
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "END-2-END-EVENT-PROTECTION-PROPS")
						{
							((IXmlFormat)this.E2EEventProtectionPropss.AddNew(null)).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "E-2-E-EVENT-PROTECTION-PROPSS")
						{
							break;
						}
						else
						{
							// Any node that is neither an expected item nor the closing tag goes
							// to the shared handler. The loop relies on that handler moving the
							// reader onward.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "E-2-E-EVENT-PROTECTION-PROPSS");
						}
					}
				}
				// Steps past either the closing tag reached by the break or the empty wrapper
				// element.
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "E-2-E-METHOD-PROTECTION-PROPSS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "END-2-END-METHOD-PROTECTION-PROPS")
						{
							((IXmlFormat)this.E2EMethodProtectionPropss.AddNew(null)).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "E-2-E-METHOD-PROTECTION-PROPSS")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "E-2-E-METHOD-PROTECTION-PROPSS");
						}
					}
				}
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECURE-COM-CONFIGS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIG")
						{
							((IXmlFormat)this.SecureComConfigs.AddNew(null)).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SECURE-COM-CONFIGS")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SECURE-COM-CONFIGS");
						}
					}
				}
				xmlReader.Read();
			}
			
			// The existing reference object is filled in place, so no new reference is created
			// while reading.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-INTERFACE-DEPLOYMENT-REF")
			{
				((IXmlFormat)this.ServiceInterfaceDeploymentRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	}
}
