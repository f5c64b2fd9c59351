/*
 * Implements the session-control diagnostic service class as a model element. It extends the
 * identifiable base with a variation point, a lazily created access-permission reference, and two
 * optional values, each guarded by a Has flag. Values arrive through the typed properties, the
 * name-based GetPropertyValue/SetPropertyValue pair, or ReadElementsFromXml. They leave through
 * the same accessors, WriteElementsAsXml and AcceptVisitor. Each generic and XML method calls the
 * base class first and only then handles this class's own members, so the base's elements and
 * property names come first. The static TypeDescriptor is built once and shared by all instances.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class DiagnosticSessionControlClass : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable,IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IDiagnosticServiceClass, GalroDorElement, IDiagnosticCommonElement, IDiagnosticSessionControlClass, GalroDorPackage_Element
	{
		#region Fields

		/// <summary>
		/// The variation point this element owns; the setter links it back to this element.
		/// </summary>
		private IVariationPoint _variationPoint;

		/// <summary>
		/// Created on the first read of AccessPermissionRef and then kept, so the public getter
		/// never yields null.
		/// </summary>
		private IDiagnosticAccessPermissionObjectRef _accessPermissionRef;

		private DiagnosticAccessPermissionValidityEnum _accessPermissionValidity;
		/// <summary>
		/// Each value is paired with a flag, and the flag alone decides whether the value is
		/// readable, so clearing the flag leaves the old value stored but hidden behind the
		/// getter's exception.
		/// </summary>
		private bool _hasAccessPermissionValidity;

		private double _s3ServerTimeout;
		/// <summary>
		/// Same value/flag pairing as above, for the timeout.
		/// </summary>
		private bool _hasS3ServerTimeout;

		/// <summary>
		/// Shared by all instances; filled on the first read of TypeDescriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		#endregion

		#region Construction and Destruction

		public DiagnosticSessionControlClass() { }
		public DiagnosticSessionControlClass(IAutosarObjectBase parent) : base(parent) { }
		public DiagnosticSessionControlClass(string shortName) : base(shortName) { }

		#endregion

		#region IHasVariationPoint implementation

		public IVariationPoint VariationPoint
		{
			get { return _variationPoint; }
			// Storing null only drops the link without changing the old object; a non-null value
			// gets this element as its ParentElement.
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

		#region IDiagnosticServiceClass implementation

		public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
		{
			// Lazy creation passes this element as parent; with no setter, SetPropertyValue
			// rejects the name.
			get
			{
				if (_accessPermissionRef == null)
				{
					_accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
				}
				return _accessPermissionRef;
			}
		}

		public DiagnosticAccessPermissionValidityEnum AccessPermissionValidity
		{
			// Reading before any assignment throws rather than returning the enum's default;
			// GetPropertyValue checks the flag first so it can return null instead.
			get
			{
				if (!HasAccessPermissionValidity)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticSessionControlClass.AccessPermissionValidity' failed. A value must be assigned first.");
				}
				return _accessPermissionValidity;
			}
			// Assigning always marks the value as present; only setting
			// HasAccessPermissionValidity to false, or SetPropertyValue with null, clears it.
			set
			{
				_accessPermissionValidity = value;
				HasAccessPermissionValidity = true;
			}
		}

		public bool HasAccessPermissionValidity
		{
			get { return _hasAccessPermissionValidity; }
			set { _hasAccessPermissionValidity = value; }
		}

		#endregion

		#region IDiagnosticSessionControlClass implementation

		public double S3ServerTimeout
		{
			get
			{
				// Same guard as AccessPermissionValidity: right after construction the flag is
				// false, so this throws.
				if (!HasS3ServerTimeout)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticSessionControlClass.S3ServerTimeout' failed. A value must be assigned first.");
				}
				return _s3ServerTimeout;
			}
			set
			{
				_s3ServerTimeout = value;
				HasS3ServerTimeout = true;
			}
		}

		public bool HasS3ServerTimeout
		{
			get { return _hasS3ServerTimeout; }
			set { _hasS3ServerTimeout = value; }
		}

		#endregion

		#region IAutosarObject implementation

		/// <summary>
		/// Searches the child containers in a fixed order (Desc, AdminData, Introduction,
		/// Annotations, VariationPoint) and returns the first hit, so a name found in two of them
		/// resolves to the earlier one; null means none has it.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject o;

				if (Desc != null && (o = Desc[shortName]) != null)
				{
					return o;
				}

				if (AdminData != null && (o = AdminData[shortName]) != null)
				{
					return o;
				}

				if (Introduction != null && (o = Introduction[shortName]) != null)
				{
					return o;
				}

				if ((o = Annotations[shortName]) != null)
				{
					return o;
				}

				if (VariationPoint != null && (o = VariationPoint[shortName]) != null)
				{
					return o;
				}

				return null;
			}
		}

		#endregion

		#region Singleton commands

		/// <summary>
		/// Always replaces any existing variation point with a new factory instance, which the
		/// setter links to this element.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		#endregion

		#region Visitor Handling

		/// <summary>
		/// A deleted element and its whole subtree are skipped. The level is raised once before the
		/// children, so with MaxLevel 0 the element itself is visited (level becomes 1, which
		/// exceeds 0) but no child is; CurrentLevel is restored on exit.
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
				if (ShortNameFragments.Count > 0)
				{
					ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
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
					Annotations.AcceptVisitor(visitor, "Annotations");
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
				// The getter creates the reference if it is missing, so this branch runs for every
				// non-deleted element visited at this depth.
				if (AccessPermissionRef != null)
				{
					AccessPermissionRef.AcceptVisitor(visitor, "AccessPermissionRef");
				}
			}

			visitor.CurrentLevel--;
		}

		#endregion

		#region generic ITypeDescriptor properties

		/// <summary>
		/// Built on first access and cached in _typeDescriptor. The property list holds only the
		/// four members declared in this class; the base is linked through BaseTypeDescriptor.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DiagnosticSessionControlClass));

					_typeDescriptor.XsdName = "DIAGNOSTIC-SESSION-CONTROL-CLASS";
					_typeDescriptor.QualifiedName = "DiagnosticSessionControlClass";
					_typeDescriptor.Description = "This meta-class contains attributes shared by all instances of the \"Session Control\" diagnostic service.";
					_typeDescriptor.RecommendedPackage = "DiagnosticSessionControls";

					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSessionControlClassHelper.TypeDescriptor);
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

					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionValidity"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticSessionControlClassHelper.TypeDescriptor.PropertyDescriptors["S3ServerTimeout"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#endregion

		#region generic IAutosarObject functions

		/// <summary>
		/// A name the base reports as found returns the base's value unchanged. An unset optional
		/// value comes back as null with found set to true, which separates a known but unset
		/// property from an unknown name (found false).
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object value = base.GetPropertyValue(propertyName, ref found);

			if (found)
			{
				return value;
			}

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
				if (HasAccessPermissionValidity)
				{
					return AccessPermissionValidity;
				}
				return null;
			}
			if (propertyName == "S3ServerTimeout")
			{
				found = true;
				if (HasS3ServerTimeout)
				{
					return S3ServerTimeout;
				}
				return null;
			}

			found = false;
			return null;
		}

		/// <summary>
		/// Returns true once a name is handled, and false for names that neither the base nor this
		/// class knows.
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
			if (propertyName == "AccessPermissionRef")
			{
				// The reference has no setter, so a name-based write throws instead of returning
				// false.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticSessionControlClass.AccessPermissionRef' is readonly.");
			}
			if (propertyName == "AccessPermissionValidity")
			{
				// Null clears the flag and keeps the stored value; any other value must unbox to
				// the enum, or the cast throws.
				if (value == null)
				{
					HasAccessPermissionValidity = false;
					return true;
				}
				else
				{
					AccessPermissionValidity = (DiagnosticAccessPermissionValidityEnum)value;
					return true;
				}
			}
			if (propertyName == "S3ServerTimeout")
			{
				if (value == null)
				{
					HasS3ServerTimeout = false;
					return true;
				}
				else
				{
					// The unboxing cast needs a boxed double: a boxed int 5 throws
					// InvalidCastException instead of becoming 5.0.
					S3ServerTimeout = (double)value;
					return true;
				}
			}

			return false;
		}

		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// A given child first clears its own children through DeleteChild(null) and is flagged
			// as deleted before the search below locates it.
			if(objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if(objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || (LongName == objectToBeDeleted))
			{
				LongName = null;
				if(objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || (Desc == objectToBeDeleted))
			{
				Desc = null;
				if(objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || (AdminData == objectToBeDeleted))
			{
				AdminData = null;
				if(objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || (Introduction == objectToBeDeleted))
			{
				Introduction = null;
				if(objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
			{
				Annotations.DeleteChild(objectToBeDeleted);
				if(objectToBeDeleted != null) return;
			}
			// For null, this last branch clears VariationPoint and ends; an object that matched
			// none of the children reaches the throw.
			if (objectToBeDeleted == null || (VariationPoint == objectToBeDeleted))
			{
				VariationPoint = null;
			}
			else
			{
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		}


		#endregion

		#region Xml format implementation

		/// <summary>
		/// Writes this class's elements after the base's, in the order the reader expects them. The
		/// reference is written only when it has a non-empty TargetPath, and each optional value
		/// only when its flag is set.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);

			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);

				((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);

				xmlWriter.WriteEndElement();
			}

			if (AccessPermissionRef != null && !string.IsNullOrEmpty(AccessPermissionRef.TargetPath))
			{
				xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);

				((IXmlFormat)AccessPermissionRef).WriteAsXml(xmlWriter);

				xmlWriter.WriteEndElement();
			}

			if (HasAccessPermissionValidity)
			{
				xmlWriter.WriteStartElement("ACCESS-PERMISSION-VALIDITY", XmlFormatHelpers.ArNamespaceUrl);

				// Enum member names use underscores where the XML text uses hyphens, so a member
				// FOO_BAR is written as FOO-BAR; ReadElementsFromXml reverses this.
				xmlWriter.WriteString(AccessPermissionValidity.ToString().Replace("_", "-"));

				xmlWriter.WriteEndElement();
			}

			if (HasS3ServerTimeout)
			{
				xmlWriter.WriteStartElement("S-3-SERVER-TIMEOUT", XmlFormatHelpers.ArNamespaceUrl);

				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(S3ServerTimeout));

				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads after the base and expects the elements in the order written above. Each block
		/// runs only if the reader sits on that block's start tag, so an element out of order is
		/// not consumed here. Each block leaves the reader on the node after the element it
		/// handled.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already assigns the property; the new object then reads its
				// own content.
				VariationPoint = CreateVariationPoint();
				((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-REF")
			{
				((IXmlFormat)AccessPermissionRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-VALIDITY")
			{
				// An empty element leaves the value unset but is still stepped over by the Read
				// below.
				if (!xmlReader.IsEmptyElement)
				{
					DiagnosticAccessPermissionValidityEnum enumValue;

					xmlReader.Read();

					XmlFormatUtilities.CheckTextNode(xmlReader, this, "ACCESS-PERMISSION-VALIDITY");
					// Text that does not parse to an enum member leaves the flag untouched, so the
					// property stays unset or keeps an earlier value.
					if (XmlFormatUtilities.TryParseEnum<DiagnosticAccessPermissionValidityEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "AccessPermissionValidity"))
					{
						AccessPermissionValidity = enumValue;
					}
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "S-3-SERVER-TIMEOUT")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					XmlFormatUtilities.CheckTextNode(xmlReader, this, "S-3-SERVER-TIMEOUT");
					// ReadContentAsDouble throws a FormatException for non-numeric text. On
					// success, the setter marks the timeout as present and the reader stops on the
					// end tag, which the next Read passes.
					S3ServerTimeout = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}
		}

		#endregion
	}
}
