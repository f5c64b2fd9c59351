/*
 * Models a record layout element that adds two optional single-valued children, a variation point
 * and a record-layout group, to the inherited identifiable data. Whenever either child is assigned
 * through its property, the child's ParentElement is pointed back at this object, whether the
 * assignment comes from the factory helpers, property-by-name access or XML reading. The
 * short-name indexer, visitor walk, deletion and XML writing all handle the inherited children
 * first and then these two in the same fixed order. Reflection-like access goes through a lazily
 * built static type descriptor shared by every instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using torneTec.DomainClasses.Autosar.V4xx;
	using torneTec.DomainClasses.Autosar.V4xx.Implementation;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using System.Xml;

	public class SwRecordLayout : AutosarIdentifiableObject, ISwRecordLayout
	{
		/// <summary>
		/// Backing field for VariationPoint; assign through the property so the parent link is set.
		/// </summary>
		private IVariationPoint _variationPoint;
		/// <summary>
		/// Backing field for SwRecordLayoutGroup; like the field above, it is null until assigned
		/// or read from XML.
		/// </summary>
		private ISwRecordLayoutGroup _swRecordLayoutGroup;

		/// <summary>
		/// Shared by all instances; filled on the first TypeDescriptor access and reused
		/// afterwards.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Initializes a instance of the <see cref="SwRecordLayout" /> class.
		/// </summary>
		public SwRecordLayout()
		{
		}

		/// <summary>
		/// Initializes a instance of the <see cref="SwRecordLayout" /> class with
		/// a reference to the parent.
		/// </summary>
		/// <param name="parent"><see cref="IAutosarObjectBase"/> parent object</param>
		public SwRecordLayout(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Initializes a instance of the <see cref="SwRecordLayout" /> class with the 
		/// given short name.
		/// </summary>
		/// <param name="shortName">Short name of the AUTOSAR object</param>
		public SwRecordLayout(string shortName) : base(shortName)
		{
		}

		public IVariationPoint VariationPoint
		{
			get
			{
				return this._variationPoint;
			}
			set
			{
				// Only the incoming value gets its parent link set; a child being replaced or
				// cleared is not touched here.
				this._variationPoint = value;
				if (value != null) { value.ParentElement = this; }
			}
		}
		public ISwRecordLayoutGroup SwRecordLayoutGroup
		{
			get
			{
				return this._swRecordLayoutGroup;
			}
			set
			{
				this._swRecordLayoutGroup = value;
				if (value != null) { value.ParentElement = this; }
			}
		}

		/// <summary>
		/// Searches children in a fixed order and returns the first non-null match: Desc,
		/// AdminData, Introduction, Annotations, VariationPoint, then SwRecordLayoutGroup. For
		/// example, if both Desc and the group resolve "X", the Desc result wins.
		/// ShortNameFragments and LongName are not searched.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject autosarObject = null;
				if (this.Desc != null)
				{
					autosarObject = this.Desc[shortName];
					if (autosarObject != null) { return autosarObject; }
				}
				if (this.AdminData != null)
				{
					autosarObject = this.AdminData[shortName];
					if (autosarObject != null) { return autosarObject; }
				}
				if (this.Introduction != null)
				{
					autosarObject = this.Introduction[shortName];
					if (autosarObject != null) { return autosarObject; }
				}
				autosarObject = this.Annotations[shortName];
				if (autosarObject != null) { return autosarObject; }
				if (this.VariationPoint != null)
				{
					autosarObject = this.VariationPoint[shortName];
					if (autosarObject != null) { return autosarObject; }
				}
				if (this.SwRecordLayoutGroup != null)
				{
					autosarObject = this.SwRecordLayoutGroup[shortName];
					if (autosarObject != null) { return autosarObject; }
				}

				return null;
			}
		}

		/// <summary>
		/// Creates a new object of type VariationPoint with using the current factory.
		/// </summary>
		/// <returns><see cref="IVariationPoint"/> element</returns>
		public IVariationPoint CreateVariationPoint()
		{
			// Assigning through the property sets the new child's parent and replaces any existing
			// variation point.
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}
		/// <summary>
		/// Creates a new object of type SwRecordLayoutGroup with using the current factory.
		/// </summary>
		/// <returns><see cref="ISwRecordLayoutGroup"/> element</returns>
		public ISwRecordLayoutGroup CreateSwRecordLayoutGroup()
		{
			// Replaces any existing group; the new one gets this object as its parent.
			this.SwRecordLayoutGroup = V4xxMain.Factory.CreateSwRecordLayoutGroup();
			return this.SwRecordLayoutGroup;
		}

		/// <summary>
		/// Implements the visitor pattern.
		/// </summary>
		/// <param name="visitor"><see cref="IVisitor"/></param>
		/// <param name="role">Role name</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object is skipped along with its whole subtree, so the visitor never sees
			// it.
			if (this.IsDeleted) { return; }

			visitor.Visit<SwRecordLayout>(this, role);

			// The level is raised once for all children, and each child is visited only while
			// CurrentLevel <= MaxLevel. Example: starting at level 0 with MaxLevel 0, the level
			// becomes 1, so only this object itself is visited.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0) { this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments"); }
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null) { this.LongName.AcceptVisitor(visitor, "LongName"); }
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null) { this.Desc.AcceptVisitor(visitor, "Desc"); }
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null) { this.AdminData.AcceptVisitor(visitor, "AdminData"); }
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null) { this.Introduction.AcceptVisitor(visitor, "Introduction"); }
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0) { this.Annotations.AcceptVisitor(visitor, "Annotations"); }
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null) { this.VariationPoint.AcceptVisitor(visitor, "VariationPoint"); }
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.SwRecordLayoutGroup != null) { this.SwRecordLayoutGroup.AcceptVisitor(visitor, "SwRecordLayoutGroup"); }
			// Restores the level so the next sibling visited by the caller sees the same depth.
			visitor.CurrentLevel--;
		}

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built on first access; later calls return the same descriptor.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(SwRecordLayout));
					_typeDescriptor.XsdName = "SW-RECORD-LAYOUT";
					_typeDescriptor.QualifiedName = "SwRecordLayout";
					_typeDescriptor.Description = "Defines how the data objects (variables, calibration parameters etc.) are to be stored in the ECU memory. As an example, this definition specifies the sequence of axis points in the ECU memory. Iterations through axis values are stored within the sub-elements swRecordLayoutGroup.";
					_typeDescriptor.RecommendedPackage = "SwRecordLayouts";
					// Links to the inherited descriptor so the base type's metadata stays
					// reachable from this one.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISwRecordLayoutHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// The two properties declared on this class reuse the descriptors defined by
					// the interface helpers rather than creating new ones.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(ISwRecordLayoutHelper.TypeDescriptor.PropertyDescriptors["SwRecordLayoutGroup"]);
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
			// Inherited property names are resolved by the base first. For an unknown name found
			// ends false and null is returned, so a null result with found true means the property
			// exists but is unset.
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found) { return value; }

			if (propertyName == "VariationPoint")
			{
				found = true;
				return this.VariationPoint;
			}
			else if (propertyName == "SwRecordLayoutGroup")
			{
				found = true;
				return this.SwRecordLayoutGroup;
			}
			found = false;
			return null;
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value)) { return true; }

			if (propertyName == "VariationPoint")
			{
				// The "as" cast turns a value of the wrong type into null, which clears the child
				// while still reporting the name as handled.
				this.VariationPoint = value as IVariationPoint;
				return true;
			}
			else if (propertyName == "SwRecordLayoutGroup")
			{
				// Same rule here: a value that is not an ISwRecordLayoutGroup clears the group and
				// the method returns true.
				this.SwRecordLayoutGroup = value as ISwRecordLayoutGroup;
				return true;
			}
			return false;
		}

		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The target's own children are cleared via DeleteChild(null) and the target is
			// flagged deleted before it is detached from this parent.
			if (objectToBeDeleted != null) { objectToBeDeleted.DeleteChild(null); objectToBeDeleted.IsDeleted = true; }

			// With a null argument every branch runs, so a null call clears every child. An object
			// that is not a child has already been flagged deleted before the exception below is thrown.
			if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) { this.ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			// Single-valued children are matched by reference equality.
			if (objectToBeDeleted == null || this.LongName == objectToBeDeleted) { this.LongName = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || this.Desc == objectToBeDeleted) { this.Desc = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted) { this.AdminData = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted) { this.Introduction = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation)) { this.Annotations.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted) { this.VariationPoint = null; if (objectToBeDeleted != null) return; }
			// The else pairs only with this last test, so with a non-null argument it runs only
			// when no earlier branch returned.
			if (objectToBeDeleted == null || this.SwRecordLayoutGroup == objectToBeDeleted) { this.SwRecordLayoutGroup = null; }
			else { throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent."); }
		}

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Inherited elements are written first, then VARIATION-POINT before
			// SW-RECORD-LAYOUT-GROUP; ReadElementsFromXml expects the same order.
			base.WriteElementsAsXml(xmlWriter);
			if (this.VariationPoint != null)
			{
				// Each child is wrapped in an element in the AUTOSAR namespace, and the child
				// writes only its contents.
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.SwRecordLayoutGroup != null)
			{
				xmlWriter.WriteStartElement("SW-RECORD-LAYOUT-GROUP", XmlFormatHelpers.ArNamespaceUrl);
				this.SwRecordLayoutGroup.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// Each check tests only the current node after the base has read its elements. If the
			// group appeared before the variation point, the group would be read and the variation
			// point after it left unread by this method.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				this.VariationPoint = CreateVariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				// Advances the reader one node after the child has read itself, so the next check
				// looks at the following node.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-RECORD-LAYOUT-GROUP")
			{
				// CreateSwRecordLayoutGroup already assigns the property; the child then fills
				// itself from the reader positioned on its start element.
				this.SwRecordLayoutGroup = CreateSwRecordLayoutGroup();
				this.SwRecordLayoutGroup.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	}
}
