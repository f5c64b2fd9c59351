using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// DiagnosticCommonElementRefConditional
    /// This element was generated/modified due to an atpVariation stereotype.
    /// </summary>
    public class DiagnosticCommonElementRefConditional : AutosarObject, IDiagnosticCommonElementRefConditional
    {
        /// <summary>
        /// The reference is created by its getter on first read, so callers never see it as null.
        /// The variation point stays null until it is set or read from XML.
        /// </summary>
        private IDiagnosticCommonElementObjectRef _diagnosticCommonElementRef = null;
		private IVariationPoint _variationPoint = null;

        public DiagnosticCommonElementRefConditional()
        {
		}

        public DiagnosticCommonElementRefConditional(IAutosarObjectBase parent) : base(parent)
        {
		}

		/// <summary>
		/// atpObject
		/// </summary>
		public IDiagnosticCommonElementObjectRef DiagnosticCommonElementRef
		{
			// The reference is created on first read with this object as parent. Later reads
			// return that same instance.
			get
			{
				if (_diagnosticCommonElementRef == null)
					_diagnosticCommonElementRef = new DiagnosticCommonElementObjectRef(this);
				return _diagnosticCommonElementRef;
			}
		}

		/// <summary>
		/// atpVariation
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
				// Assigning a variation point also makes this object its parent. Assigning null
				// only clears the field.
				if (value != null) value.ParentElement = this;
			}
		}

		/// <summary>
		/// Returns a referrable child object with the specified IDT name.
		/// </summary>
		/// <remarks>This property can be used to access referrable child objects,
		/// for example <see cref="IBswModuleEntry"/> objects belonging to <see cref="IBswInternalBehavior"/>.
		/// In case an object with the specified name cannot be found, <c>null</c> is returned.
		/// </remarks>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Only the variation point is searched for named children. The element reference
				// is never consulted.
				if (VariationPoint != null)
				return VariationPoint[shortName];
				return null;
			}
		}

		/// <summary>
		/// Creates a VariationPoint object which has 'IDiagnosticCommonElementRefConditional' as parent.
		/// </summary>
		/// <returns>Returns the VariationPoint object which has '
		/// IDiagnosticCommonElementRefConditional' as parent.</returns>
		public IVariationPoint CreateVariationPoint()
		{
			// This replaces any existing variation point, so calling it twice discards the first
			// one.
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}

        /// <summary>
        /// A deleted object is skipped together with its whole subtree. The level is raised before
        /// the children are visited and lowered afterwards, so each child is checked against
        /// MaxLevel one level deeper than this object.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
                return;

			visitor.Visit(this, role);
            visitor.CurrentLevel++;
            // The reference getter never returns null, so this test only depends on the level. The
            // reference is visited before the variation point.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.DiagnosticCommonElementRef != null)
					this.DiagnosticCommonElementRef.AcceptVisitor(visitor, "DiagnosticCommonElementRef");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
					this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			visitor.CurrentLevel--;
        }
		
		//TypeDescriptor for DiagnosticCommonElementRefConditional
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get 
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof (DiagnosticCommonElementRefConditional));
					_typeDescriptor.XsdName = "DIAGNOSTIC-COMMON-ELEMENT-REF-CONDITIONAL";
					_typeDescriptor.QualifiedName = "DiagnosticCommonElement";
					_typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Realizes IDiagnosticCommonElementRefConditional
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementRefConditionalHelper.TypeDescriptor);
					// Realizes IAutosarObject
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// Realizes IHasVariationPoint
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// Property DiagnosticCommonElementRef
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticCommonElementRefConditionalHelper.TypeDescriptor.PropertyDescriptors["DiagnosticCommonElementRef"]);
					// Property VariationPoint
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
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
			// Base properties take precedence, so a name the base class handles never reaches the
			// cases below.
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return result;
			switch (propertyName)
			{
				case "DiagnosticCommonElementRef":  // Realizes IDiagnosticCommonElementRefConditional
				{
					found = true;
					return DiagnosticCommonElementRef;
				}
				case "VariationPoint":  // Realizes IHasVariationPoint
				{
					found = true;
					return VariationPoint;
				}
				default:
				{
					found = false;
					return null;
				}
			}
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
				return true;
			switch (propertyName)
			{
				case "DiagnosticCommonElementRef":  // Realizes IDiagnosticCommonElementRefConditional
				{
					// The reference has no setter. Callers change the object returned by the
					// getter instead.
					throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticCommonElementRefConditional.DiagnosticCommonElementRef' is readonly.");
				}
				case "VariationPoint":  // Realizes IHasVariationPoint
				{
					// A value that is not an IVariationPoint clears the property instead of
					// failing, and the call still reports success.
					VariationPoint = value as IVariationPoint;
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// The child's own children are deleted and the child is marked deleted before membership
		/// is checked. So an object that is not a child is still flagged deleted when the exception
		/// is thrown. A null argument simply clears the variation point.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
			{
				this.VariationPoint = null; 
				return; 
			}
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// A reference with an empty target path is left out, so a freshly created reference
			// writes nothing.
			if (DiagnosticCommonElementRef != null && !string.IsNullOrEmpty(DiagnosticCommonElementRef.TargetPath))
			{
				xmlWriter.WriteStartElement("DIAGNOSTIC-COMMON-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)DiagnosticCommonElementRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// Elements are expected in schema order, reference first and variation point second.
			// The reader is advanced past each element it consumes, so the next check sees the
			// following sibling.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-COMMON-ELEMENT-REF")
			{
				((IXmlFormat)DiagnosticCommonElementRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already assigns the property and sets its parent, and its
				// result is assigned here once more.
				this.VariationPoint = CreateVariationPoint();
				((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
    }

	/// <summary>
	/// Strongly typed IList for elements of type IDiagnosticCommonElementRefConditional
	/// </summary>
	public class DiagnosticCommonElementRefConditionalCollection : AutosarObjectCollection<IDiagnosticCommonElementRefConditional>, IDiagnosticCommonElementRefConditionalCollection
	{
		public DiagnosticCommonElementRefConditionalCollection()
		{
		}

		public DiagnosticCommonElementRefConditionalCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Returns a referrable child object with the specified IDT name.
		/// </summary>
		/// <remarks>This property can be used to access referrable child objects,
		/// for example <see cref="IBswModuleEntry"/> objects belonging to <see cref="IBswInternalBehavior"/>.
		/// In case an object with the specified name cannot be found, <c>null</c> is returned.
		/// </remarks>
		public IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// The first match in list order is returned, so a later item with the same name is
				// hidden.
				foreach (var item in this)
				{
					var result = item[shortName];
					if (result != null) return result;
				}
				return null;
			}
		}
				
		/// <summary>
		/// Add
		/// </summary>
		/// <param name="item"></param>
		public void Add(IDiagnosticCommonElementRefConditional item)
		{
			base.Add(item);
			// The item's parent becomes this collection, not the object that owns the collection.
			item.ParentElement = this;
		}

		/// <summary>
		/// AddNew
		/// </summary>
		/// <returns>Returns added item (IDiagnosticCommonElementRefConditional).</returns>
		public IDiagnosticCommonElementRefConditional AddNew()
		{
			// New items come from the shared factory, so whatever that factory creates is what
			// gets added.
			IDiagnosticCommonElementRefConditional item = V4xxMain.Factory.CreateDiagnosticCommonElementRefConditional();
			Add(item);
			return item;
		}

		/// <summary>
		/// Insert
		/// </summary>
		/// <param name="index"></param>
		/// <param name="item"></param>
		public void Insert(int index, IDiagnosticCommonElementRefConditional item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
	}
}
