/*
 * Models a recovery-notification element: an identifiable object with an optional variation point
 * child and an optional timeout, plus name-based property access, visiting, deletion and XML
 * round-tripping. The timeout is stored as a value field paired with a presence flag. Its getter
 * throws until a value is set, while GetPropertyValue, SetPropertyValue and WriteElementsAsXml
 * consult the flag, so an unset timeout shows up as null or as no element. The static type
 * descriptor is built once, on first access, and GetTypeDescriptor returns it. Lookup, visiting
 * and deletion walk the inherited children first and the variation point last, and XML reading
 * expects the same element order that writing produces.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class RecoveryNotification : AutosarIdentifiableObject, IRecoveryNotification
	{
		/// <summary>
		/// Owned child; the property setter, not this field, keeps its ParentElement pointing back
		/// here.
		/// </summary>
		IVariationPoint _variationPoint;
		/// <summary>
		/// Meaningful only while _hasRecoveryNotificationTimeout is true; clearing the flag leaves
		/// the old number here without exposing it.
		/// </summary>
		double _recoveryNotificationTimeout;
		bool _hasRecoveryNotificationTimeout;

		/// <summary>
		/// One descriptor shared by every instance, created lazily by TypeDescriptor.
		/// </summary>
		static ITypeDescriptor _typeDescriptor;

		public RecoveryNotification() : base() { }
		public RecoveryNotification(IAutosarObjectBase parent) : base(parent) { }
		public RecoveryNotification(string shortName) : base(shortName) { }
		public IVariationPoint VariationPoint
		{
			get => _variationPoint;
			// Assigning a child makes this object its parent; assigning null only drops the
			// reference and leaves the old child's ParentElement unchanged.
			set
			{
				_variationPoint = value;
				if (value != null)
					value.ParentElement = this;
			}
		}
		public double RecoveryNotificationTimeout
		{
			get
			{
				// Reading an unset optional value is an error, so callers should check
				// HasRecoveryNotificationTimeout first or use GetPropertyValue, which yields null
				// instead.
				if (!HasRecoveryNotificationTimeout)
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'RecoveryNotification.RecoveryNotificationTimeout' failed. A value must be assigned first.");

				return _recoveryNotificationTimeout;
			}
			set
			{
				_recoveryNotificationTimeout = value;
				// Any assignment, including 0.0, counts as set; only clearing the flag unsets it.
				HasRecoveryNotificationTimeout = true;
			}
		}
		public bool HasRecoveryNotificationTimeout
		{
			get => _hasRecoveryNotificationTimeout;
			// Setting true without ever assigning a value exposes the field's default of 0.0.
			set => _hasRecoveryNotificationTimeout = value;
		}
		/// <summary>
		/// Searches Desc, AdminData, Introduction, Annotations and then VariationPoint, returning
		/// the first non-null match; ShortNameFragments and LongName are not searched, and null
		/// means no child found the name.
		/// </summary>
		override public IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject foundObj;
				if (Desc != null)
				{
					foundObj = ((IAutosarObject)Desc)[shortName];
					if (foundObj != null)
						return foundObj;
				}
				if (AdminData != null)
				{
					foundObj = ((IAutosarObject)AdminData)[shortName];
					if (foundObj != null)
						return foundObj;
				}
				if (Introduction != null)
				{
					foundObj = ((IAutosarObject)Introduction)[shortName];
					if (foundObj != null)
						return foundObj;
				}
				foundObj = Annotations[shortName];
				if (foundObj != null) return foundObj;
				if (VariationPoint != null)
				{
					foundObj = ((IAutosarObject)VariationPoint)[shortName];
					if (foundObj != null)
						return foundObj;
				}
				return null;
			}
		}
		public IVariationPoint CreateVariationPoint()
		{
			// Replaces any existing variation point with a fresh one; the property setter gives it
			// this object as parent.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}
		/// <summary>
		/// Visits this node, then raises CurrentLevel and visits each present child only while the
		/// level is within MaxLevel. If CurrentLevel equals MaxLevel on entry, the node itself is
		/// visited but none of its children. The decrement at the end restores the level, so
		/// siblings see the same depth.
		/// </summary>
		override public void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted node hides its whole subtree from visitors.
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
			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
				AdminData.AcceptVisitor(visitor, "AdminData");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
				Introduction.AcceptVisitor(visitor, "Introduction");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
				Annotations.AcceptVisitor(visitor, "Annotations");
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
				VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			visitor.CurrentLevel--;
		}

		#region Type Description Implementations

		new public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built on first access only; the base link and the helper descriptors tie this
				// type into the inherited type hierarchy.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(RecoveryNotification));
					_typeDescriptor.XsdName = @"RECOVERY-NOTIFICATION";
					_typeDescriptor.QualifiedName = @"RecoveryNotification";
					_typeDescriptor.Description = @"This meta-class represents a PHM action that can trigger a recovery operation inside a piece of StateManagement software.";
					_typeDescriptor.RecommendedPackage = @"RecoveryNotifications";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRecoveryNotificationHelper.TypeDescriptor);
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
					// Property descriptors are fetched by name from the helpers' descriptors, so
					// these names must match the property names used in GetPropertyValue and
					// SetPropertyValue.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors[@"VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IRecoveryNotificationHelper.TypeDescriptor.PropertyDescriptors[@"RecoveryNotificationTimeout"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Inherited properties are resolved by the base class first; this switch only handles
			// names the base reports as not found.
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return value;

			switch (propertyName)
			{
				case @"VariationPoint":
					found = true;
					return VariationPoint;
				case @"RecoveryNotificationTimeout":
					found = true;
					if (HasRecoveryNotificationTimeout)
						return RecoveryNotificationTimeout;
					// An unset timeout is reported as found with a null value rather than
					// throwing.
					return null;
				default:
					found = false;
					return null;
			}
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			// The base class gets the first chance at inherited properties; the switch below runs
			// only if it declines.
			if (base.SetPropertyValue(propertyName, value))
				return true;

			switch (propertyName)
			{
				case @"VariationPoint":
					// A value that is not an IVariationPoint becomes null and so clears the child.
					VariationPoint = value as IVariationPoint;
					return true;
				case @"RecoveryNotificationTimeout":
					// Null unsets the timeout. Otherwise the value is unboxed, so it must be a
					// boxed double, and a boxed int or float throws InvalidCastException.
					if (value == null)
						HasRecoveryNotificationTimeout = false;
					else
						RecoveryNotificationTimeout = (double)value;
					return true;
				default: return false;
			}
		}

		/// <summary>
		/// Marks the target deleted and empties its own children (via DeleteChild(null)) before
		/// finding which slot of this object holds it.
		/// </summary>
		override public void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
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
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
			}
			else
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		#endregion

        #region xml serialization

        /// <summary>
        /// Serializes the relevant elements to xml.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter to use.</param>
		override public void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements come first, then VARIATION-POINT, then RECOVERY-NOTIFICATION-TIMEOUT;
            // ReadElementsFromXml relies on this order.
            base.WriteElementsAsXml(xmlWriter);
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An unset timeout writes no element at all, which reads back as unset.
            if (HasRecoveryNotificationTimeout)
            {
                xmlWriter.WriteStartElement("RECOVERY-NOTIFICATION-TIMEOUT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(RecoveryNotificationTimeout));
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Deserializes the relevant elements from xml.
        /// </summary>
        /// <param name="xmlReader">The XmlReader to use.</param>
		override public void ReadElementsFromXml(XmlReader xmlReader)
        {
            // After the base class has consumed its elements, each optional element is matched by
            // name at the current node and skipped when absent.
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // Advances past the variation point so the timeout check sees the next node.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RECOVERY-NOTIFICATION-TIMEOUT"))
            {
                // An empty element such as <RECOVERY-NOTIFICATION-TIMEOUT/> leaves the timeout
                // unset; otherwise the reader steps onto the text node, which is checked before
                // being parsed as a double.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "RECOVERY-NOTIFICATION-TIMEOUT");
                    RecoveryNotificationTimeout = xmlReader.ReadContentAsDouble();
                }
                // Moves past the end tag, or past the empty element itself.
                xmlReader.Read();
            }
        }

        #endregion
	}
}
