/*
 * Models the AUTOSAR "Request Download" diagnostic service class. On top of the identifiable base
 * it adds an optional variation point, an access-permission reference created on first use, and an
 * optional access-permission validity enum tracked by a has-value flag. Generic tooling reaches
 * these by name through GetPropertyValue and SetPropertyValue, each of which lets the base class
 * answer first and handles only names the base does not claim. AcceptVisitor, the shortName
 * indexer and DeleteChild walk the children in a fixed order: base children first, then
 * VariationPoint and, where handled, AccessPermissionRef. WriteElementsAsXml and
 * ReadElementsFromXml handle the three added properties after the base elements and in the same
 * order, because reading checks only the current node and never searches ahead.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	///<summary>
	/// This meta-class contains attributes shared by all instances of the "Request Download" diagnostic service.
	///</summary>
	public class DiagnosticRequestDownloadClass : torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.V4xx.IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.V4xx.IReferrable, torneTec.DomainClasses.Autosar.V4xx.IMultilanguageReferrable, torneTec.DomainClasses.Autosar.V4xx.IPackageableElement, IDiagnosticCommonElement, IDiagnosticServiceClass, IDiagnosticRequestDownloadClass, GalroDorPackage_Element, torneTec.DomainClasses.Autosar.V4xx.ICollectableElement, torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint, GalroDorElement
	{
		/// <summary>
		/// Owned child; assigning a non-null value through the property makes this object its
		/// ParentElement.
		/// </summary>
		private IVariationPoint _variationPoint;
		/// <summary>
		/// Created on the first read of AccessPermissionRef and kept from then on; SetPropertyValue
		/// refuses to assign it.
		/// </summary>
		private IDiagnosticAccessPermissionObjectRef _accessPermissionRef;
		/// <summary>
		/// An enum cannot be null, so this value has meaning only while
		/// _hasAccessPermissionValidity is true.
		/// </summary>
		private DiagnosticAccessPermissionValidityEnum _accessPermissionValidity;
		private bool _hasAccessPermissionValidity;

		/// <summary>
		/// Built once on the first access of TypeDescriptor and shared by every instance.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Default constructor.
		/// </summary>
		public DiagnosticRequestDownloadClass()
		{
		}

		/// <summary>
		/// Constructor taking the parent as parameter.
		/// </summary>
		public DiagnosticRequestDownloadClass(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Constructor taking the "ShortName" as parameter.
		/// </summary>
		public DiagnosticRequestDownloadClass(string shortName)
			: base(shortName)
		{
		}

		///<summary>
		///This represents the possibility to specify variation points for nodes of any type.
		///</summary>
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				_variationPoint = value;
				// Only a non-null value is re-parented to this object; assigning null just clears
				// the field.
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		///<summary>
		///Access permission associated with the "Request Download" service.
		///</summary>
		public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
		{
			get
			{
				// Because of this lazy creation the getter never returns null, so the XML writer
				// checks TargetPath rather than null to tell whether a reference is set.
				if (_accessPermissionRef == null)
				{
					_accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
				}
				return _accessPermissionRef;
			}
		}

		///<summary>
		///Indicates if secure access is temporary or permanent. If empty("-" or "{}"), means that default session level conditions are used.
		///</summary>
		public DiagnosticAccessPermissionValidityEnum AccessPermissionValidity
		{
			get
			{
				// Reading before any value is assigned, or after HasAccessPermissionValidity is
				// cleared, throws instead of returning the enum's default member.
				if (!HasAccessPermissionValidity)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticRequestDownloadClass.AccessPermissionValidity' failed. A value must be assigned first.");
				}
				return _accessPermissionValidity;
			}
			set
			{
				_accessPermissionValidity = value;
				// Assigning any value, including the enum's default member, marks the property as
				// set.
				HasAccessPermissionValidity = true;
			}
		}

		///<summary>
		///Identifies if the property AccessPermissionValidity contains a value.
		///If multiple is set to true the property contains always a value (empty etc).
		///</summary>
		public bool HasAccessPermissionValidity
		{
			get
			{
				return _hasAccessPermissionValidity;
			}
			set
			{
				// Clearing the flag leaves the stored enum in place; the getter then throws, and
				// the next assignment overwrites the stored value.
				_hasAccessPermissionValidity = value;
			}
		}

		/// <summary>
		/// Resolves a shortName among nested children by asking Desc, AdminData, Introduction,
		/// Annotations and VariationPoint in that order, returning the first non-null hit, or null
		/// if none matches.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject candidate;
				if (Desc != null)
				{
					candidate = ((IAutosarObject)Desc)[shortName];
					if (candidate != null)
					{
						return candidate;
					}
				}
				if (AdminData != null)
				{
					candidate = ((IAutosarObject)AdminData)[shortName];
					if (candidate != null)
					{
						return candidate;
					}
				}
				if (Introduction != null)
				{
					candidate = ((IAutosarObject)Introduction)[shortName];
					if (candidate != null)
					{
						return candidate;
					}
				}
				candidate = Annotations[shortName];
				if (candidate != null)
				{
					return candidate;
				}
				if (VariationPoint != null)
				{
					candidate = ((IAutosarObject)VariationPoint)[shortName];
					if (candidate != null)
					{
						return candidate;
					}
				}
				return null;
			}
		}

		/// <summary>
		/// Creates an object of type 'VariationPoint'and assigns it to 'VariationPoint'.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			// The assignment goes through the property setter, so the new object gets this as
			// ParentElement before it is returned, and any previous variation point is replaced.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		/// <summary>
		/// Accepts the visitor for visiting the object structure.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object and its whole subtree are skipped.
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// Depth is raised before the children are visited and restored at the end, so MaxLevel
			// bounds recursion: with CurrentLevel starting at 0 and MaxLevel 1, the root's
			// children are checked at level 1 and visited, while their own children are checked at
			// level 2 and skipped.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
			{
				this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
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
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
			{
				this.Annotations.AcceptVisitor(visitor, "Annotations");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
			{
				VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}
			// Reading AccessPermissionRef here creates it if it is absent, so the reference is
			// visited whenever depth allows.
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.AccessPermissionRef != null)
			{
				this.AccessPermissionRef.AcceptVisitor(visitor, "AccessPermissionRef");
			}
			visitor.CurrentLevel--;
		}

		/// <summary>
		/// Gets the type descriptor of this type.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The property list holds only the three properties added by this class;
					// inherited ones are reached through BaseTypeDescriptor.
					_typeDescriptor = new TypeDescriptor(typeof(DiagnosticRequestDownloadClass));
					_typeDescriptor.XsdName = "DIAGNOSTIC-REQUEST-DOWNLOAD-CLASS";
					_typeDescriptor.QualifiedName = "DiagnosticRequestDownloadClass";
					_typeDescriptor.Description = @"This meta-class contains attributes shared by all instances of the ""Request Download"" diagnostic service.";
					_typeDescriptor.RecommendedPackage = "DiagnosticMemoryByAdresss";
					_typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticRequestDownloadClassHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// The descriptors are taken from the interface helpers, so their names must
					// match the case labels in GetPropertyValue and SetPropertyValue.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionValidity"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the static type descriptor of this instance. This method is part of the IAutosarObject interface.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Retrieves information of an Autosar property and returns the value.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base properties take precedence: a name the base class recognises never reaches the
			// switch below.
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}
			switch (propertyName)
			{
				case "VariationPoint":
				{
					found = true;
					return VariationPoint;
				}
				case "AccessPermissionRef":
				{
					found = true;
					return this.AccessPermissionRef;
				}
				case "AccessPermissionValidity":
				{
					found = true;
					// An unset validity is reported as null instead of letting the getter throw.
					return HasAccessPermissionValidity ? AccessPermissionValidity : (object)null;
				}
			}
			// found is reset to false for unknown names, so callers can tell a missing property
			// from a property whose value is null.
			found = false;
			return null;
		}

		/// <summary>
		/// Sets the value of an Autosar property.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			switch (propertyName)
			{
				case "VariationPoint":
				{
					// A value of the wrong type becomes null through the as-cast, which clears the
					// variation point instead of throwing.
					VariationPoint = value as IVariationPoint;
					return true;
				}
				case "AccessPermissionRef":
				{
					// The reference object itself cannot be replaced; only its own members can be
					// changed.
					throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticRequestDownloadClass.AccessPermissionRef' is readonly.");
				}
				case "AccessPermissionValidity":
				{
					// Passing null unsets the optional validity; a non-null value of any other
					// type fails the cast with an InvalidCastException.
					if (value == null)
					{
						HasAccessPermissionValidity = false;
					}
					else
					{
						AccessPermissionValidity = (DiagnosticAccessPermissionValidityEnum)value;
					}
					return true;
				}
			}
			// A return value of false tells the caller that neither this class nor its base
			// recognises the name.
			return false;
		}

		/// <summary>
		/// Deletes a child class of the given actual class.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// The target's own children are cleared first through the null-argument path, and
				// then the target is flagged deleted so that visitors skip it.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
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
			if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				this.Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			// This is the last branch: a null argument ends here after clearing VariationPoint,
			// and a non-null object that matched none of the checks above throws.
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
			}
			else
			{
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		}

		/// <summary>
		/// Writes the object's elements in AUTOSAR XML format.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Element order is base elements first, then VARIATION-POINT, ACCESS-PERMISSION-REF
			// and ACCESS-PERMISSION-VALIDITY, the same order ReadElementsFromXml expects.
			base.WriteElementsAsXml(xmlWriter);
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// An empty TargetPath means no target was assigned, since the reference object itself
			// always exists once it has been read.
			if (AccessPermissionRef != null && !string.IsNullOrEmpty(AccessPermissionRef.TargetPath))
			{
				xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
				AccessPermissionRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (HasAccessPermissionValidity)
			{
				xmlWriter.WriteStartElement("ACCESS-PERMISSION-VALIDITY", XmlFormatHelpers.ArNamespaceUrl);
				// Enum member names use underscores where the XML uses hyphens; for example, a
				// member named A_B is written as A-B.
				xmlWriter.WriteString(AccessPermissionValidity.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads the XML representation of this object and creates a corresponding structure.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// Each block tests only the current node, so these elements are picked up only in this
			// order; anything else is left for the caller.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				// Moves past the element so the next check sees the following sibling.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-REF")
			{
				// Reads into the existing reference object, which the getter creates on demand,
				// instead of making a new one.
				AccessPermissionRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-VALIDITY")
			{
				// An empty element leaves the validity unset; in either case the final Read moves
				// past the element.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "ACCESS-PERMISSION-VALIDITY");
					DiagnosticAccessPermissionValidityEnum enumValue;
					// Hyphens are mapped back to underscores to match enum member names; if
					// parsing fails, the property stays unset.
					if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "AccessPermissionValidity"))
					{
						AccessPermissionValidity = enumValue;
					}
				}
				xmlReader.Read();
			}
		}

	}
}
