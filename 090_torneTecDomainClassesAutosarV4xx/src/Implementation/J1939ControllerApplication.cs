/*
 * Represents a J1939 controller application element with an optional variation point, a function
 * id string and a component-instance reference. It takes ownership of child objects by setting
 * their ParentElement. It offers a short-name lookup across its descriptive children, a
 * depth-limited visitor walk, and deletion of a single child or of all children. XML reading and
 * writing handle the three own elements after the base has handled its part, in the fixed order
 * VARIATION-POINT, FUNCTION-ID, SW-COMPONENT-PROTOTYPE-IREF.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class J1939ControllerApplication : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IJ1939ControllerApplication, GalroDorElement, GalroDorPackage_Element
	{
		private IVariationPoint _variationPoint;

		private string _functionId;

		private IComponentInSystemInstanceRef _swComponentPrototypeIref;

		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// A non-null value gets this element as parent. Assigning null only clears the field and
		/// leaves the old child's parent as it was.
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				_variationPoint = value;
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}

		/// <summary>
		/// A value failing the positive-integer facet check is reported to the validator but still
		/// stored, so invalid text is kept rather than rejected.
		/// </summary>
		public string FunctionId
		{
			get
			{
				return _functionId;
			}
			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "FunctionId", value, null));
				}
				_functionId = value;
			}
		}

		public IComponentInSystemInstanceRef SwComponentPrototypeIref
		{
			get
			{
				return _swComponentPrototypeIref;
			}
			set
			{
				_swComponentPrototypeIref = value;
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Searches Desc, AdminData, Introduction, Annotations and VariationPoint in that order and
		/// returns the first non-null hit. Annotations is queried without a null check.
		/// ShortNameFragments, LongName and SwComponentPrototypeIref are not searched.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject result;
				if (Desc != null && (result = Desc[shortName]) != null)
				{
					return result;
				}
				if (base.AdminData != null && (result = base.AdminData[shortName]) != null)
				{
					return result;
				}
				if (Introduction != null && (result = Introduction[shortName]) != null)
				{
					return result;
				}
				if ((result = Annotations[shortName]) != null)
				{
					return result;
				}
				if (VariationPoint != null && (result = VariationPoint[shortName]) != null)
				{
					return result;
				}
				return null;
			}
		}

		/// <summary>
		/// Created once and cached statically. XsdName is the XML element name for this type, and
		/// the property descriptors are borrowed from the interface helpers.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(J1939ControllerApplication));
					_typeDescriptor.XsdName = "J-1939-CONTROLLER-APPLICATION";
					_typeDescriptor.QualifiedName = "J1939ControllerApplication";
					_typeDescriptor.Description = "This element represents a J1939 controller application.";
					_typeDescriptor.RecommendedPackage = "J1939ControllerApplications";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IJ1939ControllerApplicationHelper.TypeDescriptor);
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
					_typeDescriptor.PropertyDescriptors.Add(IJ1939ControllerApplicationHelper.TypeDescriptor.PropertyDescriptors["FunctionId"]);
					_typeDescriptor.PropertyDescriptors.Add(IJ1939ControllerApplicationHelper.TypeDescriptor.PropertyDescriptors["SwComponentPrototypeIref"]);
				}
				return _typeDescriptor;
			}
		}

		public J1939ControllerApplication()
		{
		}

		public J1939ControllerApplication(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public J1939ControllerApplication(string shortName)
			: base(shortName)
		{
		}

		/// <summary>
		/// Replaces any existing variation point. The setter parents the new one to this element.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		public IComponentInSystemInstanceRef CreateSwComponentPrototypeIref()
		{
			SwComponentPrototypeIref = V4xxMain.Factory.CreateComponentInSystemInstanceRef();
			return SwComponentPrototypeIref;
		}

		/// <summary>
		/// Visits this element before its children, then raises CurrentLevel so children are only
		/// visited while the level stays within MaxLevel. For example, entering at level 0 with
		/// MaxLevel 0 raises the level to 1, so no child is visited. With MaxLevel 1 the children
		/// are visited at level 1.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (!base.IsDeleted)
			{
				visitor.Visit(this, role);
				visitor.CurrentLevel++;
				if (visitor.CurrentLevel <= visitor.MaxLevel && base.ShortNameFragments.Count > 0)
				{
					((IAutosarObjectBase)base.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
				}
				if (visitor.CurrentLevel <= visitor.MaxLevel && base.LongName != null)
				{
					((IAutosarObjectBase)base.LongName).AcceptVisitor(visitor, "LongName");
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
				if (visitor.CurrentLevel <= visitor.MaxLevel && SwComponentPrototypeIref != null)
				{
					((IAutosarObjectBase)SwComponentPrototypeIref).AcceptVisitor(visitor, "SwComponentPrototypeIref");
				}
				// Restoring the level keeps the depth count right for siblings visited after this
				// element.
				visitor.CurrentLevel--;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Base properties are checked first. The three own properties are matched by exact name.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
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
			if (propertyName == "FunctionId")
			{
				found = true;
				return FunctionId;
			}
			if (propertyName == "SwComponentPrototypeIref")
			{
				found = true;
				return SwComponentPrototypeIref;
			}
			found = false;
			return null;
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "VariationPoint")
			{
				// The `as` casts turn a value of the wrong type into null, which clears that child
				// instead of throwing.
				VariationPoint = (value as IVariationPoint);
				return true;
			}
			if (propertyName == "FunctionId")
			{
				FunctionId = (value as string);
				return true;
			}
			if (propertyName == "SwComponentPrototypeIref")
			{
				SwComponentPrototypeIref = (value as IComponentInSystemInstanceRef);
				return true;
			}
			return false;
		}

		/// <summary>
		/// For a non-null argument, the child is first told to clear its own children and is marked
		/// deleted. Then the single slot holding it is cleared and the method returns.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// With a null argument every branch runs in turn and clears its child.
			if (objectToBeDeleted == null || base.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				((IAutosarObjectBase)base.ShortNameFragments).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || base.LongName == objectToBeDeleted)
			{
				base.LongName = null;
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
				// The last slot is reached only if no earlier slot held the object. A non-null
				// object that is not this reference either throws, while null or a match clears
				// it.
				if (objectToBeDeleted != null && SwComponentPrototypeIref != objectToBeDeleted)
				{
					throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
				}
				SwComponentPrototypeIref = null;
			}
		}

		/// <summary>
		/// The base writes its elements first. Each own element is written only when set, in the
		/// order the reader expects.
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
			if (_functionId != null)
			{
				xmlWriter.WriteStartElement("FUNCTION-ID", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(FunctionId);
				xmlWriter.WriteEndElement();
			}
			if (SwComponentPrototypeIref != null)
			{
				xmlWriter.WriteStartElement("SW-COMPONENT-PROTOTYPE-IREF", XmlFormatHelpers.ArNamespaceUrl);
				SwComponentPrototypeIref.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// The reader moves forward only, and each block runs only if the current node matches, so
		/// the elements must arrive in this order. Each matched block consumes its element and then
		/// reads past it.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// A fresh variation point is created and parented before being filled from the
				// XML.
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FUNCTION-ID")
			{
				// An empty FUNCTION-ID element leaves FunctionId unchanged. Otherwise the text
				// goes through the setter, so the facet check runs. The final Read steps past the
				// element.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "FUNCTION-ID");
					FunctionId = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-COMPONENT-PROTOTYPE-IREF")
			{
				// A fresh instance reference is created and parented before being filled,
				// replacing any earlier one.
				SwComponentPrototypeIref = CreateSwComponentPrototypeIref();
				SwComponentPrototypeIref.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	}
}
