/*
 * Models the AUTOSAR "Read Memory by Address" diagnostic service class as an identifiable element
 * with three properties of its own: an optional variation point, an access-permission reference
 * created on first read, and an optional access-permission validity enum guarded by a has-value
 * flag. Generic tooling reaches these three properties by name through GetPropertyValue and
 * SetPropertyValue, and the static TypeDescriptor lists the same names. XML round-tripping goes
 * through WriteElementsAsXml and ReadElementsFromXml, which let the base class handle inherited
 * elements first and then handle the three own elements in a fixed order. AcceptVisitor walks the
 * same children up to a depth limit, and DeleteChild detaches a child from whichever slot holds
 * it.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
// This is an automatically generated file derived from meta-model V4.5.2, do NOT modify it!
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class DiagnosticReadMemoryByAddressClass : AutosarIdentifiableObject,IDiagnosticReadMemoryByAddressClass
	{

		#region Constructors, destructor

		public DiagnosticReadMemoryByAddressClass()
		{
		}
		public DiagnosticReadMemoryByAddressClass(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		public DiagnosticReadMemoryByAddressClass(string shortName)
			: base(shortName)
		{
		}


		#endregion


		#region IHasVariationPoint implementation

		private IVariationPoint _variationPoint;

		public IVariationPoint VariationPoint
		{
			get { return _variationPoint; }
			// Assigning a non-null variation point also sets its ParentElement to this object;
			// assigning null just empties the slot.
			set
			{
				_variationPoint = value;
				if (value != null) value.ParentElement = this;
			}
		}
		/// <summary>
		/// Replaces any existing variation point with a new one from the factory, and because it
		/// goes through the property setter, the new one gets its parent link set.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		#endregion


		#region IDiagnosticServiceClass implementation

		private IDiagnosticAccessPermissionObjectRef _accessPermissionRef;

		public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
		{
			get
			{
				// Created on first read with this object as parent, so the getter never returns
				// null and callers fill in the reference in place; the property has no setter.
				if (_accessPermissionRef == null) _accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
				return _accessPermissionRef;
			}
		}

		/// <summary>
		/// Every enum value, including the default, is a legal setting, so the separate flag below,
		/// not the stored value, decides whether a validity is present.
		/// </summary>
		private DiagnosticAccessPermissionValidityEnum _accessPermissionValidity;
		private bool _hasAccessPermissionValidity;

		public DiagnosticAccessPermissionValidityEnum AccessPermissionValidity
		{
			get
			{
				// Reading before any value is assigned, or after the flag is cleared, throws
				// instead of returning the enum default.
				if (!HasAccessPermissionValidity) throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticReadMemoryByAddressClass.AccessPermissionValidity' failed. A value must be assigned first.");
				return _accessPermissionValidity;
			}
			set { _accessPermissionValidity = value; HasAccessPermissionValidity = true; }
		}
		public bool HasAccessPermissionValidity
		{
			get { return _hasAccessPermissionValidity; }
			// Setting false hides the value without resetting the stored enum; setting true again
			// exposes whatever is stored, which is the enum default if nothing was ever assigned.
			set { _hasAccessPermissionValidity=value;  }
		}


		#endregion


		#region IAutosarReferrableObject implementation

        /// <summary>
        /// Looks the short name up in Desc, AdminData, Introduction, Annotations and VariationPoint
        /// in that order and returns the first non-null hit, so an earlier child shadows a later
        /// one with the same name; null if none matches.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject autosarReferrableObject;
                if (Desc != null)
                {
                    autosarReferrableObject = Desc[shortName];
                    if (autosarReferrableObject != null) return autosarReferrableObject;
                }
                if (AdminData != null)
                {
                    autosarReferrableObject = AdminData[shortName];
                    if (autosarReferrableObject != null) return autosarReferrableObject;
                }
                if (Introduction != null)
                {
                    autosarReferrableObject = Introduction[shortName];
                    if (autosarReferrableObject != null) return autosarReferrableObject;
                }
                autosarReferrableObject = Annotations[shortName];
                if (autosarReferrableObject != null) return autosarReferrableObject;
                if (VariationPoint != null)
                {
                    autosarReferrableObject = VariationPoint[shortName];
                    if (autosarReferrableObject != null) return autosarReferrableObject;
                }
                return null;
            }
        }


		#endregion


		#region IAutosarObject implementation

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted objects and everything below them are skipped entirely.
			if (IsDeleted) return;
			visitor.Visit(this, role);
			// Children are only visited while the raised level stays within MaxLevel: with
			// CurrentLevel 0 and MaxLevel 0 the object itself is visited, the level becomes 1, and
			// no child is visited.
			visitor.CurrentLevel++;
			// ShortName can be optional!

			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) LongName.AcceptVisitor(visitor, "LongName");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) Desc.AcceptVisitor(visitor, "Desc");
			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) AdminData.AcceptVisitor(visitor, "AdminData");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) Introduction.AcceptVisitor(visitor, "Introduction");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) Annotations.AcceptVisitor(visitor, "Annotations");
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			// The getter creates the reference if it is missing, so this check always passes and
			// the reference is always visited, even when empty.
			if (visitor.CurrentLevel <= visitor.MaxLevel && AccessPermissionRef != null) AccessPermissionRef.AcceptVisitor(visitor, "AccessPermissionRef");


			// Restores the level so the caller's remaining siblings are visited at the same depth.
			visitor.CurrentLevel--;
		}


		#endregion


		#region Meta-model type

		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Built once on first access and cached in the static field; later calls return the same
		/// instance.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticReadMemoryByAddressClass));
					_typeDescriptor.XsdName = "DIAGNOSTIC-READ-MEMORY-BY-ADDRESS-CLASS";
					_typeDescriptor.QualifiedName = "DiagnosticReadMemoryByAddressClass";
					_typeDescriptor.Description = "This meta-class contains attributes shared by all instances of the \"Read Memory by Address\" diagnostic service.";
					_typeDescriptor.RecommendedPackage = "DiagnosticMemoryByAdresss";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
					// Interface mappings
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticReadMemoryByAddressClassHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor);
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
					// Property descriptors
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionValidity"]);
				}
				return _typeDescriptor;
			}
		}
				
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#endregion

		#region Compositions

		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Inherited properties are resolved by the base first; only when it reports not found
			// are the three own names checked.
			object foundObj = base.GetPropertyValue(propertyName, ref found);
			if (found) return foundObj;
			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}
			if (propertyName == "AccessPermissionRef")
			{
				found = true;
				return AccessPermissionRef;
			}
			if (propertyName == "AccessPermissionValidity")
			{
				found = true;
				// Returns null when no value is set instead of letting the getter throw; otherwise
				// the boxed enum.
				if (HasAccessPermissionValidity) return AccessPermissionValidity;
				return null;
			}
			found = false;
			return null;
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			// The base handles inherited names first; a false result here tells the caller the
			// name is unknown.
			if (base.SetPropertyValue(propertyName, value)) 
				return true;
			if (propertyName == "VariationPoint")
			{
				VariationPoint = value as IVariationPoint;
				return true;
			}
			if (propertyName == "AccessPermissionRef")
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticReadMemoryByAddressClass.AccessPermissionRef' is readonly.");
			if (propertyName == "AccessPermissionValidity")
			{
				// A null value clears the flag and leaves the stored enum untouched, matching what
				// GetPropertyValue returns for an unset value.
				if (value == null)
				{
					HasAccessPermissionValidity = false;
					return true;
				}
				// A value that is not this enum type makes the cast throw InvalidCastException.
				AccessPermissionValidity = (DiagnosticAccessPermissionValidityEnum) value;
				return true;
			}
			return false;
		}


		#endregion

		#region Deletion

		/// <summary>
		/// With a non-null argument, removes that one child from the slot or list holding it; with
		/// null, clears every child slot and list.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// The child first deletes all of its own children and is then marked deleted, so
				// later visits skip it.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || LongName == objectToBeDeleted) { LongName = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || Desc == objectToBeDeleted) { Desc = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || AdminData == objectToBeDeleted) { AdminData = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || Introduction == objectToBeDeleted) { Introduction = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			// Reached with null only after all earlier branches have cleared their slots, so this
			// is where a full deletion ends.
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted) { VariationPoint = null; return; }
			// Only reached for a non-null object found in no slot, including one that is not a
			// child at all.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		#endregion

		#region XML Format

		/// <summary>
		/// Writes the child elements of this object as XML.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// The base writes the inherited elements first; the own elements then follow in the
			// order VARIATION-POINT, ACCESS-PERMISSION-REF, ACCESS-PERMISSION-VALIDITY, which
			// ReadElementsFromXml expects.
			base.WriteElementsAsXml(xmlWriter);
			// VariationPoint
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// AccessPermissionRef
			if (AccessPermissionRef != null && !string.IsNullOrEmpty(AccessPermissionRef.TargetPath))
			{
				// A reference whose TargetPath is null or empty is skipped, so a reference that
				// was created on read but never filled in writes nothing.
				xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
				AccessPermissionRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// AccessPermissionValidity
			if (HasAccessPermissionValidity)
			{
				xmlWriter.WriteStartElement("ACCESS-PERMISSION-VALIDITY", XmlFormatHelpers.ArNamespaceUrl);
				// Enum names use underscores and the XML uses hyphens, so a member named A_B is
				// written as "A-B".
				xmlWriter.WriteString(AccessPermissionValidity.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads the child elements of this object from XML.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// Each own element is read only if the reader is on it now, so they must follow the
			// inherited ones in the order written; an element out of that order is not read by
			// this method.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				// Moves past the child's end so the next check sees the following sibling.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-REF")
			{
				AccessPermissionRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-VALIDITY")
			{
				// An empty element leaves the validity unset.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "ACCESS-PERMISSION-VALIDITY");
					DiagnosticAccessPermissionValidityEnum DiagnosticAccessPermissionValidity;
					// Hyphens become underscores again, so "A-B" parses to A_B; text that is not
					// an enum name leaves both the value and the flag unchanged.
					if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out DiagnosticAccessPermissionValidity, this, "AccessPermissionValidity")) 
						AccessPermissionValidity = DiagnosticAccessPermissionValidity;
				}
				// Moves past the end tag, or past the empty element itself.
				xmlReader.Read();
			}
		}

		#endregion

	}

}
