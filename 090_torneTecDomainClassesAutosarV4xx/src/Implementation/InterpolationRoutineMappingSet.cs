namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Collections.Generic;
	
	using System.Xml;

	using Foundation;
	using Foundation.Implementation;
	
	/// <summary>
	/// This meta-class specifies a set of interpolation routine mappings.
	/// </summary>
	public class InterpolationRoutineMappingSet : AutosarIdentifiableObject, IInterpolationRoutineMappingSet
	{
		#region Fields
	
		IVariationPoint _variationPoint = null;
		IInterpolationRoutineMappingCollection _interpolationRoutineMappings = null;
		static ITypeDescriptor _typeDescriptor = null;
		#endregion //Fields
		
		#region Constructors
		/// <summary>
		/// Creates a new <i>InterpolationRoutineMappingSet</i> instance.
		/// </summary>
		public InterpolationRoutineMappingSet()
			: base()
		{
		}
		
		/// <summary>
		/// Creates a new <i>InterpolationRoutineMappingSet</i> instance.
		/// </summary>
		public InterpolationRoutineMappingSet(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		
		/// <summary>
		/// Creates a new <i>InterpolationRoutineMappingSet</i> instance.
		/// </summary>
		public InterpolationRoutineMappingSet(String shortName)
			: base(shortName)
		{
		}

		#endregion //Constructors

		#region Properties
		/// <summary>
		/// <container semantics="aggregation">
		///   <p>
		/// This represents the associated variation point.
		///   </p>
		/// </container>
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				// Setting null clears the variation point without detaching the old one; a
				// non-null value is re-parented to this set so that deletion and visiting reach it
				// through this object.
				_variationPoint = value;
				if (value != null)
					value.ParentElement = this;
			}
		}

		/// <summary>
		/// <container semantics="aggregation">
		///   <p>
		/// This is the collection of interpolation routine mappings contained in the mapping
		/// set.
		///   </p>
		/// </container>
		/// </summary>
		public IInterpolationRoutineMappingCollection InterpolationRoutineMappings
		{
			get
			{
				// The collection is created on first read, so callers never see null here; Count
				// and the visitor, writer and deleter all rely on that.
				if (_interpolationRoutineMappings == null)
					_interpolationRoutineMappings = new InterpolationRoutineMappingCollection(this);
				return _interpolationRoutineMappings;
			}
		}

		#endregion //Properties
		#region Implementation of IReferrable

 #region Overridden Indexer
		
		/// <summary>
  /// Gets the child object with the given short name from the composition tree.
  /// </summary>
  /// <param name="shortName"></param>
  /// <returns></returns>
  public override IAutosarReferrableObject this[string shortName]
  {
    get
    {
      // The lookup order is Desc, AdminData, Introduction, Annotations, then VariationPoint, and
      // the first non-null hit wins; if a short name occurs under two children, the earlier one
      // shadows the later.
      IAutosarReferrableObject result;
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
      // Annotations is read without a null check, so the base class is expected to always supply a
      // collection.
      result = Annotations[shortName];
      if (result != null)
        return result;
      // The mappings collection is not searched, so a short name that exists only inside a mapping
      // returns null from this indexer.
      if (VariationPoint != null)
      {
        result = VariationPoint[shortName];
        if (result != null)
          return result;
      }
      return null;
    }
  }
  #endregion Overridden Indexer
		#endregion //Implementation of IReferrable
		
		#region Factory methods

		/// <summary>
		/// Creates a new <i>VariationPoint</i> object.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			// This replaces any existing variation point through the setter, which sets the new
			// object's parent to this set.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		#endregion //Factory methods

		#region Methods to handle the composition tree

		#region AcceptVisitor

		/// <summary>
		/// Implementation of the visitor pattern.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, String role = null)
		{
			// A deleted object contributes nothing to a traversal, not even its own Visit call.
			if (IsDeleted)
				return;

			visitor.Visit(this, role);
			// The level is raised before the children are visited and lowered afterwards, so that
			// MaxLevel limits the depth; with MaxLevel 0 only this object is visited.
			visitor.CurrentLevel++;

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0)) ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null)) ((IAutosarObjectBase) LongName).AcceptVisitor(visitor, "LongName");
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null)) ((IAutosarObjectBase) Desc).AcceptVisitor(visitor, "Desc");
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AdminData != null)) ((IAutosarObjectBase) AdminData).AcceptVisitor(visitor, "AdminData");
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null)) ((IAutosarObjectBase) Introduction).AcceptVisitor(visitor, "Introduction");
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0)) ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (VariationPoint != null)) ((IAutosarObjectBase) VariationPoint).AcceptVisitor(visitor, "VariationPoint");
      // Empty collections are skipped, so the visitor sees no role entry for a collection with no
      // items.
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (InterpolationRoutineMappings.Count > 0)) ((IAutosarObjectBase)InterpolationRoutineMappings).AcceptVisitor(visitor, "InterpolationRoutineMappings");
			visitor.CurrentLevel--;
		}
		#endregion // AcceptVisitor

		#endregion //Methods to handle the composition tree

		#region Class-level support for attributes and TypeDescriptor
		/// <summary>
		/// Contains the type descriptor of this metaclass.
		/// </summary>
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built lazily without a lock, so two threads reading it for the
				// first time may each build one, and the last assignment wins.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(InterpolationRoutineMappingSet));
					_typeDescriptor.XsdName = "INTERPOLATION-ROUTINE-MAPPING-SET";
					_typeDescriptor.QualifiedName = "InterpolationRoutineMappingSet";
					_typeDescriptor.Description = "This meta-class specifies a set of interpolation routine mappings.";
					_typeDescriptor.RecommendedPackage = "InterpolationRoutineMappingSets";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IInterpolationRoutineMappingSetHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// Only the two properties declared at this level are added; inherited ones are
					// reached through BaseTypeDescriptor.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IInterpolationRoutineMappingSetHelper.TypeDescriptor.PropertyDescriptors["InterpolationRoutineMappings"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Provides access the type descriptor of the object's metaclass.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion

		#region TypeDescriptor-based property access methods

		/// <summary>
		/// Gets the value of the property denoted by the given name.
		/// </summary>
		/// <param name="propertyName">The name of the property to query (this is NOT the XML tag name).</param>
		/// <param name="found">this is set to <i>true</i> if this metaclass or one of its compositions or references
		/// has a property with the given name, otherwise it is set to <i>false</i>.</param>
		/// <returns>the value of the queried property</returns>
		public override Object GetPropertyValue(String propertyName, ref bool found)
		{
			Object result = base.GetPropertyValue(propertyName, ref found);
			// Names known to the base class take precedence over those declared here.
			if (found)

				return result;

			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}
			if (propertyName == "InterpolationRoutineMappings")
			{
				found = true;
				return InterpolationRoutineMappings;
			}
			// A name that is unknown here and in the base class yields null and found = false.
			found = false;
			return null;
		}

		/// <summary>
		/// Sets the value of the property denoted by the given name.
		/// </summary>
		/// <param name="propertyName">The name of the property to set (this is NOT the XML tag name).</param>
		/// <param name="value">The value to assign.</param>
		/// <returns><i>true</i> if this metaclass or one of its compositions or references
		/// has a property with the given name, otherwise <i>false</i>.</returns>
		public override bool SetPropertyValue(String propertyName, Object value)
		{
			// Base properties are handled first, so a name known to the base class never reaches
			// the cases below.
			if (base.SetPropertyValue(propertyName, value))

				return true;

			if (propertyName == "VariationPoint")
			{
				// A value of the wrong type becomes null through the as cast, which clears the
				// variation point.
				VariationPoint = value as IVariationPoint;
				return true;
			}
			if (propertyName == "InterpolationRoutineMappings")
			{
				// The existing items are cleared before the new ones are added; the given value
				// must be an enumerable of mappings, because a null or mismatched value makes the
				// foreach throw after the clear.
				InterpolationRoutineMappings.Clear();
				foreach (IInterpolationRoutineMapping item in value as IEnumerable<IInterpolationRoutineMapping>)
					InterpolationRoutineMappings.Add(item);
				return true;
			}
			return false;
		}
		#endregion

		#region Deleting aggregated objects

		/// <summary>
		/// Deletes an object from this parent.
		/// </summary>
		/// <param name="objectToBeDeleted">The child that shall be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The child's own children are deleted first by passing null, and only then is the
			// child itself marked as deleted.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if ((objectToBeDeleted == null) || (this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
			{
				((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
			{
				LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
			{
				Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
			{
				AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (this.Annotations.Contains(objectToBeDeleted as IAnnotation)))
			{
				((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
			{
				VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (this.InterpolationRoutineMappings.Contains(objectToBeDeleted as IInterpolationRoutineMapping)))
			{
				((IAutosarObjectBase)InterpolationRoutineMappings).DeleteChild(objectToBeDeleted);
				return;
			}			
			// This is reached only when a non-null object is not found among any of the children;
			// at that point it has already been marked deleted.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion

		#region Methods related to AutosarOperationMode

		/// <summary>
		/// Writes this object's content - and only this content (no XML start or end tag) - as XML.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// The base class writes the inherited elements first, so VARIATION-POINT and then
			// INTERPOLATION-ROUTINE-MAPPINGS follow them, in the order the reader expects.
			base.WriteElementsAsXml(xmlWriter);

      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat) VariationPoint).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // An empty collection writes no wrapper element at all, rather than an empty one.
      if (InterpolationRoutineMappings.Count > 0)
      {
        xmlWriter.WriteStartElement("INTERPOLATION-ROUTINE-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);
        // The loop variable is the concrete class, so an item of another
        // IInterpolationRoutineMapping implementation throws an InvalidCastException.
        foreach(InterpolationRoutineMapping item in InterpolationRoutineMappings)
        {
          xmlWriter.WriteStartElement("INTERPOLATION-ROUTINE-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
		}

		/// <summary>
		/// Reads this object's content from the current XML element.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
      // The reader expects to be positioned on the next child element after the base class has
      // read its part; each optional element is checked once, in schema order.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint already assigns the property, so this assignment only repeats it.
        VariationPoint = CreateVariationPoint();
        ((IXmlFormat) VariationPoint).ReadFromXml(xmlReader);
        xmlReader.Read(); // continue at the next element after the corresponding end tag 
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTERPOLATION-ROUTINE-MAPPINGS")
      {
        // For a self-closing wrapper element the loop is skipped, and the single Read after it
        // moves past the element.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read(); // continue reading at the first child
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTERPOLATION-ROUTINE-MAPPING")
            {
              ((IXmlFormat) InterpolationRoutineMappings.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read(); // continue at the next element after the corresponding end tag 
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "INTERPOLATION-ROUTINE-MAPPINGS") break;
            // Any node other than a mapping or the closing wrapper goes to the handler, which must
            // advance the reader, or else this loop never ends.
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "INTERPOLATION-ROUTINE-MAPPINGS");
          }
        }
        // This Read moves past either the closing tag or the empty wrapper element.
        xmlReader.Read(); // continue at the next element after the corresponding end tag 
      }
		}
		#endregion
	}
}
