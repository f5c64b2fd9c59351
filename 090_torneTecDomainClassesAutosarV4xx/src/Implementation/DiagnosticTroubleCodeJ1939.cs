/*
 * Represents a J1939 diagnostic trouble code in an AUTOSAR object tree. It holds an optional
 * variation point, an FMI string, a positive-integer DTC value variation point and an optional
 * kind enum, plus three object references (DTC props, node, SPN) that are created on first access
 * and cannot be replaced. Child objects assigned through the setters get this object as their
 * ParentElement. Generic property access, the visitor walk and XML writing and reading all handle
 * the same children after the base class's own, in one fixed order: variation point, DTC props
 * ref, FMI, DTC value, kind, node ref, SPN ref. The reader tests each element name once in that
 * order, so an element that arrives out of order is not consumed here.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class DiagnosticTroubleCodeJ1939 : AutosarIdentifiableObject, IDiagnosticTroubleCodeJ1939, GalroDorElement, IDiagnosticCommonElement, IDiagnosticTroubleCode, GalroDorPackage_Element
	{
		/// <summary>
		/// Set only through VariationPoint or CreateVariationPoint, so a non-null value always has
		/// this object as its parent.
		/// </summary>
		private IVariationPoint _variationPoint;

		/// <summary>
		/// Created by the DtcPropsRef getter on first read and never cleared. Neither
		/// SetPropertyValue nor DeleteChild can replace it.
		/// </summary>
		private IDiagnosticTroubleCodePropsObjectRef _dtcPropsRef;

		/// <summary>
		/// Kept as text. The setter stores it even when the positive-integer check fails.
		/// </summary>
		private string _fmi;

		private IPositiveIntegerValueVariationPoint _j1939DtcValue;

		/// <summary>
		/// Only meaningful while _hasKind is true. Until then the Kind getter throws instead of
		/// returning this field.
		/// </summary>
		private DiagnosticTroubleCodeJ1939DtcKindEnum _kind;

		/// <summary>
		/// Set by the Kind setter. Clearing it does not reset _kind, but the value then counts as
		/// unset.
		/// </summary>
		private bool _hasKind;

		private IDiagnosticJ1939NodeObjectRef _nodeRef;

		private IDiagnosticJ1939SpnObjectRef _spnRef;

		/// <summary>
		/// Built on the first read of TypeDescriptor and shared by all instances.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				_variationPoint = value;
				// Only a non-null value is re-parented. Assigning null or a replacement leaves the
				// previous child's ParentElement as it was.
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}

		public IDiagnosticTroubleCodePropsObjectRef DtcPropsRef
		{
			get
			{
				if (_dtcPropsRef == null)
				{
					_dtcPropsRef = new DiagnosticTroubleCodePropsObjectRef(this);
				}
				return _dtcPropsRef;
			}
		}

		public string Fmi
		{
			get
			{
				return _fmi;
			}
			set
			{
				// A failed check only submits a pattern-constraint message to the validator. The
				// value is still assigned below.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "Fmi", value, null));
				}
				_fmi = value;
			}
		}

		public IPositiveIntegerValueVariationPoint J1939DtcValue
		{
			get
			{
				return _j1939DtcValue;
			}
			set
			{
				_j1939DtcValue = value;
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}

		public DiagnosticTroubleCodeJ1939DtcKindEnum Kind
		{
			get
			{
				// Callers that cannot be sure a kind was set should test HasKind first, as
				// GetPropertyValue and WriteElementsAsXml do.
				if (!HasKind)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticTroubleCodeJ1939.Kind' failed. A value must be assigned first.");
				}
				return _kind;
			}
			set
			{
				_kind = value;
				HasKind = true;
			}
		}

		public bool HasKind
		{
			get
			{
				return _hasKind;
			}
			// Setting this to true without ever assigning Kind makes Kind return the enum's
			// default value. Setting it to false makes the Kind getter throw and leaves KIND out
			// of the XML.
			set
			{
				_hasKind = value;
			}
		}

		public IDiagnosticJ1939NodeObjectRef NodeRef
		{
			get
			{
				if (_nodeRef == null)
				{
					_nodeRef = new DiagnosticJ1939NodeObjectRef(this);
				}
				return _nodeRef;
			}
		}

		public IDiagnosticJ1939SpnObjectRef SpnRef
		{
			get
			{
				if (_spnRef == null)
				{
					_spnRef = new DiagnosticJ1939SpnObjectRef(this);
				}
				return _spnRef;
			}
		}

		/// <summary>
		/// Looks up a referrable object by short name in Desc, AdminData, Introduction, Annotations
		/// and VariationPoint, in that order, and returns the first hit. The references and
		/// J1939DtcValue are not searched, and null means no match.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				if (Desc != null)
				{
					IAutosarReferrableObject autosarReferrableObject = ((IAutosarObject)Desc)[shortName];
					if (autosarReferrableObject != null)
					{
						return autosarReferrableObject;
					}
				}
				if (base.AdminData != null)
				{
					IAutosarReferrableObject autosarReferrableObject2 = ((IAutosarObject)base.AdminData)[shortName];
					if (autosarReferrableObject2 != null)
					{
						return autosarReferrableObject2;
					}
				}
				if (Introduction != null)
				{
					IAutosarReferrableObject autosarReferrableObject3 = ((IAutosarObject)Introduction)[shortName];
					if (autosarReferrableObject3 != null)
					{
						return autosarReferrableObject3;
					}
				}
				IAutosarReferrableObject autosarReferrableObject4 = base.Annotations[shortName];
				if (autosarReferrableObject4 != null)
				{
					return autosarReferrableObject4;
				}
				if (VariationPoint != null)
				{
					IAutosarReferrableObject autosarReferrableObject5 = ((IAutosarObject)VariationPoint)[shortName];
					if (autosarReferrableObject5 != null)
					{
						return autosarReferrableObject5;
					}
				}
				return null;
			}
		}

		public DiagnosticTroubleCodeJ1939()
		{
		}

		public DiagnosticTroubleCodeJ1939(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public DiagnosticTroubleCodeJ1939(string shortName)
			: base(shortName)
		{
		}

		public IVariationPoint CreateVariationPoint()
		{
			// Replaces any existing variation point. The property setter makes this object its
			// parent.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		public IPositiveIntegerValueVariationPoint CreateJ1939DtcValue()
		{
			// Replaces any existing DTC value with a new factory instance, parented through the
			// setter.
			J1939DtcValue = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();
			return J1939DtcValue;
		}

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted objects and their children are skipped entirely.
			if (!base.IsDeleted)
			{
				visitor.Visit(this, role);
				// The level is raised before the children and lowered at the end, so children are
				// visited only while this depth is within MaxLevel. For example, with MaxLevel 1
				// and CurrentLevel 0 on entry, children run at level 1 but their own children at
				// level 2 do not.
				visitor.CurrentLevel++;
				if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
				{
					((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
				}
				if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
				{
					((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
				}
				if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
				{
					((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
				}
				if (visitor.CurrentLevel <= visitor.MaxLevel && base.AdminData != null)
				{
					((IAutosarObjectBase)base.AdminData).AcceptVisitor(visitor, "AdminData");
				}
				if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
				{
					((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
				}
				if (visitor.CurrentLevel <= visitor.MaxLevel && base.Annotations.Count > 0)
				{
					((IAutosarObjectBase)base.Annotations).AcceptVisitor(visitor, "Annotations");
				}
				if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
				{
					((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
				}
				// The lazy getters mean DtcPropsRef, NodeRef and SpnRef are never null here, so
				// they are always visited, and created if they did not exist yet.
				if (visitor.CurrentLevel <= visitor.MaxLevel && DtcPropsRef != null)
				{
					((IAutosarObjectBase)DtcPropsRef).AcceptVisitor(visitor, "DtcPropsRef");
				}
				if (visitor.CurrentLevel <= visitor.MaxLevel && J1939DtcValue != null)
				{
					((IAutosarObjectBase)J1939DtcValue).AcceptVisitor(visitor, "J1939DtcValue");
				}
				if (visitor.CurrentLevel <= visitor.MaxLevel && NodeRef != null)
				{
					((IAutosarObjectBase)NodeRef).AcceptVisitor(visitor, "NodeRef");
				}
				if (visitor.CurrentLevel <= visitor.MaxLevel && SpnRef != null)
				{
					((IAutosarObjectBase)SpnRef).AcceptVisitor(visitor, "SpnRef");
				}
				visitor.CurrentLevel--;
			}
		}

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Lazy, unsynchronised construction. The property descriptors are taken by name
				// from the interface helper descriptors, so each name must exist there.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DiagnosticTroubleCodeJ1939));
					_typeDescriptor.XsdName = "DIAGNOSTIC-TROUBLE-CODE-J-1939";
					_typeDescriptor.QualifiedName = "DiagnosticTroubleCodeJ1939";
					_typeDescriptor.Description = "This meta-class represents the ability to model specific trouble-code related properties for J1939.";
					_typeDescriptor.RecommendedPackage = "DiagnosticTroubleCodes";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticTroubleCodeJ1939Helper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticTroubleCodeHelper.TypeDescriptor);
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
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticTroubleCodeJ1939Helper.TypeDescriptor.PropertyDescriptors["DtcPropsRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticTroubleCodeJ1939Helper.TypeDescriptor.PropertyDescriptors["Fmi"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticTroubleCodeJ1939Helper.TypeDescriptor.PropertyDescriptors["J1939DtcValue"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticTroubleCodeJ1939Helper.TypeDescriptor.PropertyDescriptors["Kind"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticTroubleCodeJ1939Helper.TypeDescriptor.PropertyDescriptors["NodeRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticTroubleCodeJ1939Helper.TypeDescriptor.PropertyDescriptors["SpnRef"]);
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
			// Base-class properties win. Only if the base reports not found are this class's names
			// tried.
			object propertyValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return propertyValue;
			}
			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}
			if (propertyName == "DtcPropsRef")
			{
				found = true;
				return DtcPropsRef;
			}
			if (propertyName == "Fmi")
			{
				found = true;
				return Fmi;
			}
			if (propertyName == "J1939DtcValue")
			{
				found = true;
				return J1939DtcValue;
			}
			if (propertyName == "Kind")
			{
				found = true;
				// Returns null for an unset kind instead of letting the Kind getter throw.
				if (HasKind)
				{
					return Kind;
				}
				return null;
			}
			if (propertyName == "NodeRef")
			{
				found = true;
				return NodeRef;
			}
			if (propertyName == "SpnRef")
			{
				found = true;
				return SpnRef;
			}
			// An unknown name reports found as false, so a caller can try elsewhere.
			found = false;
			return null;
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Base-class properties are tried first, and true means the name was handled.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "VariationPoint")
			{
				// The as-casts here turn a value of the wrong type into null, which clears the
				// property instead of failing.
				VariationPoint = (value as IVariationPoint);
				return true;
			}
			if (propertyName == "DtcPropsRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticTroubleCodeJ1939.DtcPropsRef' is readonly.");
			}
			if (propertyName == "Fmi")
			{
				Fmi = (value as string);
				return true;
			}
			if (propertyName == "J1939DtcValue")
			{
				J1939DtcValue = (value as IPositiveIntegerValueVariationPoint);
				return true;
			}
			if (propertyName == "Kind")
			{
				// Null unsets the kind. Any other value must unbox to the enum, otherwise the cast
				// throws.
				if (value == null)
				{
					HasKind = false;
					return true;
				}
				Kind = (DiagnosticTroubleCodeJ1939DtcKindEnum)value;
				return true;
			}
			if (propertyName == "NodeRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticTroubleCodeJ1939.NodeRef' is readonly.");
			}
			if (propertyName == "SpnRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticTroubleCodeJ1939.SpnRef' is readonly.");
			}
			// False tells the caller that no property of that name exists on this type.
			return false;
		}

		/// <summary>
		/// Passing null marks nothing as deleted and runs every branch, so each child is
		/// cleared. A non-null object that matches no child throws, and by then it
		/// has already been flagged as deleted.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// The child's own children are cleared first, then the child is flagged as
				// deleted.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
				// For a specific object, the first matching slot is cleared and the method
				// returns, so later branches are never reached.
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
			if (objectToBeDeleted == null || base.AdminData == objectToBeDeleted)
			{
				base.AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || base.Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				((IAutosarObjectBase)base.Annotations).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
			{
				// The last branch clears J1939DtcValue when deleting all children. A specific
				// object that reached this point matched no slot, so it throws. The references are
				// never cleared by this method.
				if (objectToBeDeleted != null && J1939DtcValue != objectToBeDeleted)
				{
					throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
				}
				J1939DtcValue = null;
			}
		}

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// The base-class elements come first, and the order below must match the order
			// ReadElementsFromXml expects.
			base.WriteElementsAsXml(xmlWriter);
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// A reference is written only when it has a non-empty target path. An unset reference
			// produces no element, even though the getter has created it.
			if (DtcPropsRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)DtcPropsRef).TargetPath))
			{
				xmlWriter.WriteStartElement("DTC-PROPS-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)DtcPropsRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// Null leaves FMI out, but an empty string is written as an empty element.
			if (_fmi != null)
			{
				xmlWriter.WriteStartElement("FMI", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Fmi);
				xmlWriter.WriteEndElement();
			}
			if (J1939DtcValue != null)
			{
				xmlWriter.WriteStartElement("J-1939-DTC-VALUE", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)J1939DtcValue).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (HasKind)
			{
				xmlWriter.WriteStartElement("KIND", XmlFormatHelpers.ArNamespaceUrl);
				// The enum member name is written with underscores turned into hyphens, so a
				// member named A_B becomes "A-B". The reader reverses this before parsing.
				xmlWriter.WriteString(Kind.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
			if (NodeRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)NodeRef).TargetPath))
			{
				xmlWriter.WriteStartElement("NODE-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)NodeRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (SpnRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)SpnRef).TargetPath))
			{
				xmlWriter.WriteStartElement("SPN-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)SpnRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// After the base elements the reader is expected to sit on the next sibling element.
			// Each branch consumes one optional element and its closing tag.
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint has already assigned the new object, so this assignment
				// stores the same instance again.
				VariationPoint = CreateVariationPoint();
				((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
				// Moves past the element's end tag to the next sibling.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DTC-PROPS-REF")
			{
				((IXmlFormat)DtcPropsRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FMI")
			{
				// An empty FMI element leaves Fmi unchanged, and the Read below just steps over
				// it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "FMI");
					// Goes through the Fmi setter, so text that fails the positive-integer check
					// is reported but still kept.
					Fmi = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "J-1939-DTC-VALUE")
			{
				J1939DtcValue = CreateJ1939DtcValue();
				((IXmlFormat)J1939DtcValue).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "KIND")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "KIND");
					// Hyphens are turned back into underscores before parsing. If parsing fails,
					// Kind and HasKind stay as they were.
					if (XmlFormatUtilities.TryParseEnum<DiagnosticTroubleCodeJ1939DtcKindEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out var resultEnum, this, "Kind"))
					{
						Kind = resultEnum;
					}
				}
				// Steps past the KIND end tag, or past the element itself when it is empty.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NODE-REF")
			{
				((IXmlFormat)NodeRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SPN-REF")
			{
				((IXmlFormat)SpnRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	}
}
