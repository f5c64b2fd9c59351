/*
 * Models a named AUTOSAR set that owns a lazily created collection of TCP option filter lists and
 * an optional variation point. It exposes both through a short-name indexer, a depth-limited
 * visitor walk, name-based property get and set, and a child-deletion routine. It also registers a
 * lazily built static type descriptor and writes and reads both children as XML after the base
 * class handles the inherited elements. Children receive this set as their parent when they are
 * assigned or created.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class TcpOptionFilterSet : AutosarIdentifiableObject, ITcpOptionFilterSet
	{
    #region Constructors

		public TcpOptionFilterSet() 
			: base()
		{
		}

    public TcpOptionFilterSet(IAutosarObjectBase parent) 
			: base(parent)
		{
		}

		public TcpOptionFilterSet(string shortName) 
			: base(shortName)
		{
		}

    #endregion

    #region ITcpOptionFilterSet implementation

    private IVariationPoint _variationPoint;

    public IVariationPoint VariationPoint
    {
      get { return _variationPoint; }
      set 
      { 
        // Assigning null clears only this field; the previous variation point keeps whatever
        // ParentElement it already had.
        _variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    private ITcpOptionFilterListCollection _tcpOptionFilterLists; 

    public ITcpOptionFilterListCollection TcpOptionFilterLists
    {
      get 
			{
        // The collection is built on first access with this set as its owner, so reading the
        // property never returns null.
        if (_tcpOptionFilterLists == null)
        {
          _tcpOptionFilterLists = new TcpOptionFilterListCollection(this);
        }
        return _tcpOptionFilterLists;
      }
    }

    public override IAutosarReferrableObject this[string shortName]
    {
      get 
			{ 
				// Matches are tried in a fixed order: filter lists, Desc, AdminData, Introduction,
				// Annotations, then VariationPoint, and the first non-null hit wins.
				// ShortNameFragments and LongName are not searched here.
				IAutosarReferrableObject retVal = TcpOptionFilterLists[shortName];
      	if (retVal != null)
        {
          return retVal;
        }
        if (Desc != null)
        {
          retVal = Desc[shortName];
          if (retVal != null)
          {
            return retVal;
          }
        }
        if (this.AdminData != null)
        {
          retVal = this.AdminData[shortName];
          if (retVal != null)
          {
            return retVal;
          }
        }
        if (Introduction != null)
        {
          retVal = Introduction[shortName];
          if (retVal != null)
          {
            return retVal;
          }
        }
        // Annotations is read without a null check, unlike the optional single-valued children
        // above.
        retVal = Annotations[shortName];
        if (retVal != null)
        {
          return retVal;
        }
        if (this.VariationPoint != null)
        {
          retVal = this.VariationPoint[shortName];
          if (retVal != null)
          {
            return retVal;
          }
        }
        return null;
      }
    }

    #region Methods
		
    public IVariationPoint CreateVariationPoint()
    {
      // Going through the property setter makes the new variation point's ParentElement this set;
      // any earlier variation point is replaced.
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }
		
    #endregion

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      //================================================================
      // Abort if this element has been deleted.
      if (IsDeleted)
      {
        // A deleted element is skipped together with its whole subtree.
        return;
      }
      //================================================================

      visitor.Visit(this, role);
      // Children are visited one level deeper. For example, with MaxLevel 0 and CurrentLevel 0,
      // the level becomes 1 after this line, every check below fails, and only this set itself is
      // visited.
      visitor.CurrentLevel++;

      if(visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
      {
        ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
      }
      if(visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
      {
        ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
      }
      if(visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
      {
        ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
      }
      if(visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
      {
        ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
      }
      if(visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
      {
        ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
      }
      if(visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
      {
        ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
      }
      if(visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
      {
        ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
      }
      // Empty collections and null children are skipped, so the visitor never sees them.
      if(visitor.CurrentLevel <= visitor.MaxLevel && TcpOptionFilterLists.Count > 0)
      {
        ((IAutosarObjectBase)TcpOptionFilterLists).AcceptVisitor(visitor, "TcpOptionFilterLists");
      }

      // Restoring the level keeps the depth right for the caller's next sibling.
      visitor.CurrentLevel--;
    }

#endregion

#region TypeDescriptor

		private static ITypeDescriptor _typeDescriptor;

		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built once on first access and cached in a static field. The
				// `new` modifier hides the base class's static TypeDescriptor rather than
				// overriding it.
				if (_typeDescriptor == null)
				{
					// create TypeDescriptor
					_typeDescriptor = new TypeDescriptor(typeof(TcpOptionFilterSet));
					// initialize it: 
					_typeDescriptor.XsdName = @"TCP-OPTION-FILTER-SET";
					_typeDescriptor.QualifiedName = @"TcpOptionFilterSet";
					_typeDescriptor.Description = @"Set of TcpOptionFilterLists.";
					_typeDescriptor.RecommendedPackage = @"TcpOptionFilterSets";

					// set base type
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;

          _typeDescriptor.LifeCycleStatus = "valid";
          
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITcpOptionFilterSetHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          // Only the two properties declared by this class are added here, reusing the descriptors
          // held by the interface helpers.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(ITcpOptionFilterSetHelper.TypeDescriptor.PropertyDescriptors["TcpOptionFilterLists"]);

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
			// First try properties of base class
			object result = base.GetPropertyValue(propertyName, ref found);
			// Names the base class recognises are resolved there first, so they take precedence
			// over the two names below.
			if (found)
			{
				return result;
			}

			// propperty VariationPoint
			if (propertyName == @"VariationPoint")
			{
				found = true;
				return this.VariationPoint;
			}  
			// propperty TcpOptionFilterLists
			if (propertyName == @"TcpOptionFilterLists")
			{
				found = true;
				return TcpOptionFilterLists;
			}  

			// An unknown name resets found to false and returns null.
			found = false;
			return null;
	}

	public override bool SetPropertyValue(string propertyName, object value)
	{
		// Try properties of base class first
		if (base.SetPropertyValue(propertyName, value))
		{
			return true;
		}

    // propperty VariationPoint
			if (propertyName == @"VariationPoint")
			{
				// A value that is not an IVariationPoint is stored as null through the `as` cast.
				this.VariationPoint = value as IVariationPoint;
				return true;
			}
			// propperty TcpOptionFilterLists
			if (propertyName == @"TcpOptionFilterLists")
			{ 
				// The existing lists are removed before the new items are copied in, so the set
				// ends up holding exactly the enumerated items.
				TcpOptionFilterLists.Clear(); 
				foreach(ITcpOptionFilterList item in (value as System.Collections.Generic.IEnumerable<ITcpOptionFilterList>))
				{
					TcpOptionFilterLists.Add(item);
				}
				return true;
			} 


		return false;
	}

	public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
	{
    // Set the IsDeleted property to true on the child element.
    if(objectToBeDeleted != null)
    {
      // IsDeleted
      objectToBeDeleted.DeleteChild(null);
      // The child first receives DeleteChild(null), which cascades deletion to its own children,
      // and only then is it marked deleted.
      objectToBeDeleted.IsDeleted = true;
    }
    
	// A null argument deletes every child: each branch below runs for it, and only the last one returns.
	if(objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
	{
		((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
		if(objectToBeDeleted != null) return;
	}
	if(objectToBeDeleted == null || LongName == objectToBeDeleted)
	{
		LongName = null;
		if(objectToBeDeleted != null) return;
	} 
	if(objectToBeDeleted == null || Desc == objectToBeDeleted)
	{
		Desc = null;
		if(objectToBeDeleted != null) return;
	} 
	if(objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
	{
		this.AdminData = null;
		if(objectToBeDeleted != null) return;
	} 
	if(objectToBeDeleted == null || Introduction == objectToBeDeleted)
	{
		Introduction = null;
		if(objectToBeDeleted != null) return;
	} 
	if(objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
	{
		((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
		if(objectToBeDeleted != null) return;
	}
	if(objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
	{
		this.VariationPoint = null;
		if(objectToBeDeleted != null) return;
	}
	// For a non-null argument, reaching the throw below means no slot of this set holds the
	// object, even though it has already been marked deleted above.
	if(objectToBeDeleted == null || TcpOptionFilterLists.Contains(objectToBeDeleted as ITcpOptionFilterList))
	{
		((IAutosarObjectBase)TcpOptionFilterLists).DeleteChild(objectToBeDeleted);
		return;
	}

		throw new ArgumentOutOfRangeException(@"The object to be deleted is not a child of the given parent.");
	}

  #endregion

  #region Xml serialization methods

  public override void WriteElementsAsXml(XmlWriter xmlWriter)
  {
    // Base elements are written first, so the child elements follow them in the order the reader
    // below expects.
    base.WriteElementsAsXml(xmlWriter);

			if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement(); // VARIATION-POINT
      }
			// An empty collection writes no wrapper element at all.
			if (TcpOptionFilterLists.Count > 0)
      {
        xmlWriter.WriteStartElement("TCP-OPTION-FILTER-LISTS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (var item in TcpOptionFilterLists)
        {
          // The cast to the concrete TcpOptionFilterList class throws InvalidCastException for any
          // other implementation of the list interface.
          var subItem = (TcpOptionFilterList)item;
            xmlWriter.WriteStartElement("TCP-OPTION-FILTER-LIST", XmlFormatHelpers.ArNamespaceUrl);
            subItem.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement(); // TCP-OPTION-FILTER-LIST
        }
        xmlWriter.WriteEndElement(); // TCP-OPTION-FILTER-LISTS
      }
  }

  public override void ReadElementsFromXml(XmlReader xmlReader)
  {
    // The reader is expected to sit on the first element after the base content, and each optional
    // child is accepted only in the written order.
    base.ReadElementsFromXml(xmlReader);

					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
          {
				// After the child reads its element, the Read call below moves past that child's
				// end.
				this.VariationPoint = CreateVariationPoint();
              ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
            xmlReader.Read();
          }
					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TCP-OPTION-FILTER-LISTS")
          {
		// An empty `<TCP-OPTION-FILTER-LISTS/>` has no content or end tag, so the loop is skipped
		// and the final Read steps over the element.
		if(!xmlReader.IsEmptyElement)
		{
            xmlReader.Read();
            while(true)
            {
              // Each list element creates a new list owned by this set's collection before its
              // content is parsed.
              if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TCP-OPTION-FILTER-LIST")
              {
          ((IXmlFormat)TcpOptionFilterLists.AddNew(null)).ReadFromXml(xmlReader);
                xmlReader.Read();
              }
              else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TCP-OPTION-FILTER-LISTS")
              {
                break;
              }
              else
              {
                // The loop only progresses past an unexpected node if this handler advances the
                // reader.
                XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TCP-OPTION-FILTER-LISTS");
              }
            }
		}
            // This Read moves past the wrapper's end tag, or past the empty element.
            xmlReader.Read(); // TCP-OPTION-FILTER-LISTS
          }

  }

  #endregion

	}
}
