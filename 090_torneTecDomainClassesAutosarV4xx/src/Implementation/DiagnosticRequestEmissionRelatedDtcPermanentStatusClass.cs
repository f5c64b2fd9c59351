/*
 * Holds one AUTOSAR identifiable element that has three local properties: an optional variation
 * point, a lazily created access-permission reference, and an optional validity enum tracked by a
 * has-flag. Generic code reaches these properties through the static type descriptor and through
 * GetPropertyValue/SetPropertyValue. Both of those ask the base class first and handle the three
 * local names only when the base class does not. Visitors walk the inherited children and then the
 * local ones, limited by the visitor's level counter. XML is written and read with the base
 * elements first, followed by VARIATION-POINT, ACCESS-PERMISSION-REF and
 * ACCESS-PERMISSION-VALIDITY in that fixed order.
 */
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This meta-class represents the ability to define common properties for all instances of the "Request Emission Related DTC Permanent Status" OBD diagnostic service.
	/// </summary>
	/// <remarks>
	///<para>
	/// Data type: Class
	/// </para>
	/// <para>
	/// Describes the complete set of properties an instance of DiagnosticRequestEmissionRelatedDtcPermanentStatusClass can have.
	/// </para>
	/// </remarks>
	public class DiagnosticRequestEmissionRelatedDtcPermanentStatusClass : AutosarIdentifiableObject, IDiagnosticRequestEmissionRelatedDtcPermanentStatusClass
	{
		/// <summary>
		/// Optional child; assigning it through the property also makes this object its parent.
		/// </summary>
		private IVariationPoint _variationPoint;
		/// <summary>
		/// Created on the first read of AccessPermissionRef and never replaced afterwards, because
		/// the property has no setter.
		/// </summary>
		private IDiagnosticAccessPermissionObjectRef _accessPermissionRef;
		/// <summary>
		/// Meaningful only while _hasAccessPermissionValidity is true; otherwise the getter throws
		/// instead of returning whatever is stored here.
		/// </summary>
		private DomainClasses.Autosar.V4xx.DiagnosticAccessPermissionValidityEnum _accessPermissionValidity;
		/// <summary>
		/// Separates "not set" from a set value that happens to equal the enum default.
		/// </summary>
		private Boolean _hasAccessPermissionValidity = false;

		/// <summary>
		/// Built on first access by the TypeDescriptor getter and shared by every instance.
		/// </summary>
		private static DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Standard constructor. Autosar parent element will be null.
		/// </summary>
		public DiagnosticRequestEmissionRelatedDtcPermanentStatusClass() : base()
		{
		}

		/// <summary>
		/// Convenience constructor. Parent Autosar element is specified through parameter.
		/// </summary>
		/// <param name="parent">Parent Autosar element</param>
		public DiagnosticRequestEmissionRelatedDtcPermanentStatusClass(Foundation.IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Convenience constructor. Short name is initialized through parameter.
		/// </summary>
		/// <param name="shortName">Short name</param>
		public DiagnosticRequestEmissionRelatedDtcPermanentStatusClass(string shortName) : base(shortName)
		{
		}

		#region Direct Properties

		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				// The field is stored first, and only a non-null value gets this object as its
				// parent.
				_variationPoint = value;
				// Parent element building: 
				if (value != null)
					value.ParentElement = this;
			}
		}
		public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
		{
			get
			{
				// Creation passes this object as parent. Any read, including those in
				// GetPropertyValue, AcceptVisitor and WriteElementsAsXml, therefore produces a
				// reference object even when none was ever read from XML.
				if (_accessPermissionRef == null) {
					_accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
				}
				return _accessPermissionRef;
			}
		}
		public DomainClasses.Autosar.V4xx.DiagnosticAccessPermissionValidityEnum AccessPermissionValidity
		{
			get
			{
				// Reading before any assignment throws rather than yielding the enum default.
				// GetPropertyValue and WriteElementsAsXml check HasAccessPermissionValidity first
				// for this reason.
				if (HasAccessPermissionValidity) {
					return _accessPermissionValidity;
				}
				else
				{
					throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException(
						"Getter for optional property '" + "DiagnosticRequestEmissionRelatedDtcPermanentStatusClass.AccessPermissionValidity" +
						"' failed. A value must be assigned first.");
				}
			}
			set
			{
				// Any assigned value, including the enum default, marks the property as present.
				_accessPermissionValidity = value;
				HasAccessPermissionValidity = true;
			}
		}
		public Boolean HasAccessPermissionValidity
		{
			get
			{
				return _hasAccessPermissionValidity;
			}
			set
			{
				// Setting false makes the value unreadable again while leaving the stored enum
				// untouched; SetPropertyValue relies on this to unset on null.
				_hasAccessPermissionValidity = value;
			}
		}
		#endregion

		#region Derived Properties

		#endregion

		#region Indexers
		/// <summary>
		/// Resolves a short name by searching Desc, AdminData, Introduction, Annotations and then
		/// VariationPoint, returning the first non-null hit. A name that also exists in a later
		/// container is therefore hidden. AccessPermissionRef is not searched, and the result is
		/// null when nothing matches.
		/// </summary>
		public override Foundation.IAutosarReferrableObject this[string shortName]
		{
			get
			{
				Foundation.IAutosarReferrableObject result;
				if (Desc != null)
				{
					result = Desc[shortName];
					if (result != null)
						return result;
				}
				if (AdminData != null)
				{
					result = AdminData[shortName];
					if (result != null)
						return result;
				}
				if (Introduction != null)
				{
					result = Introduction[shortName];
					if (result != null)
						return result;
				}
				// Annotations is indexed with no null check here, the same way AcceptVisitor and
				// DeleteChild use it.
				result = Annotations[shortName];
				if (result != null)
					return result;
				if (VariationPoint != null)
				{
					result = VariationPoint[shortName];
					if (result != null)
						return result;
				}
				return null;

			}
		}
		#endregion 
		#region CreateMethods
		/// <summary>
		/// Replaces any existing variation point with a new one from the factory. Assigning it
		/// through the property sets this object as its parent, and the new object is returned.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			VariationPoint = torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		#endregion // CreateMethods

		#region IVisitor AcceptMethod
		/// <summary>
		/// A deleted object is skipped entirely. Otherwise the object itself is visited, the level
		/// is raised once, and each non-empty child is passed on with its role name while
		/// CurrentLevel ≤ MaxLevel. Example: entering with CurrentLevel 0 and MaxLevel 0 visits
		/// this object, raises the level to 1, and visits no child.
		/// </summary>
		public override void AcceptVisitor(DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && ((System.Collections.Generic.ICollection<IShortNameFragment>) ShortNameFragments).Count > 0)
				((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
				((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
				((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
				((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
				((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
			if (visitor.CurrentLevel <= visitor.MaxLevel && ((System.Collections.Generic.ICollection<IAnnotation>) Annotations).Count > 0)
				((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
				((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
			// The getter creates the reference on demand, so this check always passes and the
			// reference is visited even when it has no target.
			if (visitor.CurrentLevel <= visitor.MaxLevel && AccessPermissionRef != null)
				((DomainClasses.Autosar.Foundation.IAutosarObjectBase)AccessPermissionRef).AcceptVisitor(visitor, "AccessPermissionRef");
			// Restoring the level leaves the visitor at the same depth for this object's siblings.
			visitor.CurrentLevel--;
		}
		#endregion //IVisitor AcceptMethod
		#region Meta Model

		/// <summary>
		/// Filled on first access with the XSD element name, the base-type link, each realized
		/// interface descriptor, and the three local property descriptors looked up by name in the
		/// interface helpers.
		/// </summary>
		public new static DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticRequestEmissionRelatedDtcPermanentStatusClass));
					_typeDescriptor.XsdName = "DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTC-PERMANENT-STATUS-CLASS";
					_typeDescriptor.QualifiedName = @"DiagnosticRequestEmissionRelatedDTCPermanentStatusClass";
					_typeDescriptor.Description = @"This meta-class represents the ability to define common properties for all instances of the ""Request Emission Related DTC Permanent Status"" OBD diagnostic service.";
					_typeDescriptor.RecommendedPackage = @"DiagnosticRequestEmissionRelatedDTCPermanentStatuss";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IDiagnosticRequestEmissionRelatedDtcPermanentStatusClassHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IDiagnosticServiceClassHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IDiagnosticCommonElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IDiagnosticServiceClassHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
					_typeDescriptor.PropertyDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IDiagnosticServiceClassHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionValidity"]);
				}
				return _typeDescriptor;
			}
		}
		public override DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		/// <summary>
		/// Names known to the base class return before the switch. When AccessPermissionValidity is
		/// unset it reports found with a null value, which avoids the getter's exception. Unknown
		/// names set found to false and return null.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			var result = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return result;
			switch (propertyName)
			{
				case "VariationPoint":
					found = true;
					return VariationPoint;
				case "AccessPermissionRef":
					found = true;
					return AccessPermissionRef;
				case "AccessPermissionValidity":
					found = true;
					if (!HasAccessPermissionValidity)
						return null;
					return AccessPermissionValidity;
			}
			found = false;
			return null;
		}
		/// <summary>
		/// Returns true when either the base class or this switch handled the name, and false for
		/// unknown names.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
				return true;
			switch (propertyName)
			{
				case "VariationPoint":
					// The as cast turns a value of another type into null, which clears the
					// variation point instead of failing.
					VariationPoint = value as IVariationPoint;
					return true;
				case "AccessPermissionRef":
					// The reference object cannot be replaced by name because the property has no
					// setter, so the request is refused with an exception.
					throw new Foundation.AutosarArgumentOutOfRangeException(@"Object reference property 'DiagnosticRequestEmissionRelatedDtcPermanentStatusClass.AccessPermissionRef' is readonly.");
				case "AccessPermissionValidity":
					// Null unsets the optional value by clearing the flag. A non-null value must
					// unbox to the enum, or the cast throws InvalidCastException.
					if (value == null)
					{
						HasAccessPermissionValidity = false;
						return true;
					}
					AccessPermissionValidity = (DomainClasses.Autosar.V4xx.DiagnosticAccessPermissionValidityEnum) value;
					return true;
			}
			return false;
		}
		#endregion //Meta Model

		#region IModifiable

		/// <summary>
		/// A null argument deletes every child. A non-null object is deleted from the member that holds it.
		/// </summary>
		public override void DeleteChild(Foundation.IAutosarObjectBase objectToBeDeleted)
		{
			// A non-null object is first emptied recursively and flagged deleted, then removed
			// from whichever slot holds it, returning at the first match. With a null argument
			// every branch runs and all slots are cleared in order.
			if (objectToBeDeleted != null)
			{
				// Set all child properties / links of the given object to null
				objectToBeDeleted.DeleteChild(null);
				// Mark object as deleted
				objectToBeDeleted.IsDeleted = true;
			}
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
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
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			// This is the last slot and it returns in both cases, so the throw below is reached
			// only by a non-null object found in no slot. AccessPermissionRef is not one of the
			// slots.
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				return;
			}
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion // IModifiable
		#region IXmlFormat
		/// <summary>
		/// Base elements come first, then the local elements in the order ReadElementsFromXml
		/// expects them.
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
			// The reference is written only when it has a non-empty target path. Reading the
			// property here creates it if it does not exist yet.
			if (AccessPermissionRef != null && !string.IsNullOrEmpty(AccessPermissionRef.TargetPath))
			{
				xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
				AccessPermissionRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (HasAccessPermissionValidity)
			{
				xmlWriter.WriteStartElement("ACCESS-PERMISSION-VALIDITY", XmlFormatHelpers.ArNamespaceUrl);
				// Underscores in the enum member name are written as hyphens, so a member A_B
				// becomes the text A-B; the reader reverses this.
				xmlWriter.WriteString(AccessPermissionValidity.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
		}
		/// <summary>
		/// Each branch fires only if the reader is positioned on that element. Missing elements are
		/// skipped, but an element that appears out of order is not picked up.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT") {
				// CreateVariationPoint already assigns the property, so this assignment stores the
				// same object again.
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
                // Advances one node after the child's own read, so the next check looks at the
                // following node.
                xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-REF") {
				AccessPermissionRef.ReadFromXml(xmlReader);
                xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-VALIDITY") {
                // An empty element leaves the value unset. Otherwise the text node is checked,
                // hyphens are turned back into underscores, and the text is parsed; text that
                // TryParseEnum rejects also leaves the property unset.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "ACCESS-PERMISSION-VALIDITY");
                    if (Foundation.XmlFormatUtilities.TryParseEnum<V4xx.DiagnosticAccessPermissionValidityEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out var re1, this, "AccessPermissionValidity"))
                    AccessPermissionValidity = re1;
                }
				// Moves past the end tag, or past the element itself when it is empty.
				xmlReader.Read();
			}
		}
		#endregion //IXmlFormat
	}
}
