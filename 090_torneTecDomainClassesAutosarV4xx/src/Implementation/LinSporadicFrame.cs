namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Collections.Generic;
  using System.Xml;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using torneTec.DomainClasses.Autosar.V4xx;

  /// <summary><para>A sporadic frame is a group of unconditional frames that share the same frame slot. The sporadic frame shall not contain any Pdus.</para></summary>
  /// <remarks><para>Class: <see cref="ILinSporadicFrame"/><br />Role interface: <see cref="ILinSporadicFrame"/><br />Factory type: <see cref="IV4xxFactory"/></para></remarks>
  public  class LinSporadicFrame : AutosarIdentifiableObject, ILinSporadicFrame
  {
    #region LinSporadicFrame constructors

    /// <summary>Creates a new LinSporadicFrame object.</summary>
    public LinSporadicFrame()
    {
    }

    /// <summary>Creates a new LinSporadicFrame object with the specified parent.</summary>
    /// <param name="parent">Parent object in the Autosar object tree.</param>
    public LinSporadicFrame(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>Creates a new LinSporadicFrame object with the specified short name.</summary>
    /// <param name="shortName">Value for the ShortName property.</param>
    public LinSporadicFrame(string shortName) : base(shortName)
    {
    }
    #endregion

    #region Properties

    private IVariationPoint _variationPoint;

    /// <summary>Service to enable variability on the concrete model elements.</summary>
    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        _variationPoint = value;
        // Attaching a variation point makes this frame its parent. Setting null only detaches the
        // reference and leaves the old object's parent unchanged.
        if (value != null)
          ((IAutosarObjectBase) value).ParentElement = this;
      }
    }

    private string _frameLength;

    /// <summary>This element describes the length of the frame in byte.</summary>
    public string FrameLength
    {
      get
      {
        return _frameLength;
      }
      set
      {
        // A value that fails the integer facets is still stored after the validator message is
        // sent. The check reports the problem but never rejects the value. FrameLength is kept as
        // a string.
        if (!DomainClassHelpers.CheckIntegerFacets(value))
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "FrameLength", value, null));
        this._frameLength = value;
      }
    }

    private IPduToFrameMappingCollection _pduToFrameMappings;

    /// <summary>Contains the mapping of Pdus within a frame. Any shortName of an Pdu-To-Frame-Mapping contained in the Frame has to be unique within the Frame in order to have a deterministic. Since the Pdu-To-Frame-Mapping itself is not an identifiable the combination ShortName of the Frame and the ShortName of the Pdu-To-Frame-Mapping need to be unique throughout the meta-model.
    /// 
    /// Here are the invariant rules applicable for the validation of starttimes
    /// 
    /// - For each Pdu-To-Frame-Mapping within an LinEventTriggeredFrame the elements StartPosition are in a range of [0-BasePduLength[ and don't overlap. For example, when having an BasePduLength of 4, then all Pdus-To-Frame-Mappings apart from a long one have to have a StartPdu in [0-3] and they are equidistant apart.
    /// 
    /// - A Pdu-To-Frame-Mapping-Slot with TimeOffset = X, StartPosition + Pdu length + idle position less than Basepdu length implies in a TimePeriod &lt; Y, the StartPosition is also valid in each case where TimePeriod = Y+k (where k &gt;=0) and TimeOffset = X, StartPosition + Pdulength + idle time &lt; Base Pdu length.
    /// 
    /// Combinations of TimeOffset, TimePeriod and StartPosition
    /// 
    /// 	TimeOffset = 0, TimePeriod = 1, StartPosition = 0, 1, 2, 3 is a valid combination
    /// 	TimeOffset = 0, TimePeriod = 2, StartPosition = 0, 1, 2, 3, 4, 5, 6, 7 is a valid combination
    /// 	TimeOffset = 1, TimePeriod = 3, StartPosition = 4, 5, 6, 7 is a valid combination (pending that the Basepdu length is 8)
    /// 	TimeOffset = 0 or 1, TimePeriod= 2, StartPosition = 0,1,2,3,4,5,6,7 is NOT a valid combination for an Pdu length = 4.
    /// 
    /// If startimes are overlapping, two cases are possible
    /// - The resulting Signal-I-Pdu contains no updatebits. Then this is an error which leads to a rejection of the configuration.
    /// - The resulting Signal-I-Pdu contains updatebit(s). Then this is valid as the updatebit mechanism resolves the situation at runtime.
    /// </summary>
    public IPduToFrameMappingCollection PduToFrameMappings
    {
      get
      {
        // The collection is created lazily on first access and is owned by this frame, so the
        // getter never returns null.
        if (_pduToFrameMappings == null)
          _pduToFrameMappings = new PduToFrameMappingCollection(this);
        return _pduToFrameMappings;
      }
    }

    private ILinUnconditionalFrameObjectRefCollection _substitutedFrameRefs;

    /// <summary>list of all unconditional frames that are members of the sporadic frame.</summary>
    public ILinUnconditionalFrameObjectRefCollection SubstitutedFrameRefs
    {
      get
      {
        // Created lazily in the same way as PduToFrameMappings, so callers can always read Count.
        if (_substitutedFrameRefs == null)
          _substitutedFrameRefs = new LinUnconditionalFrameObjectRefCollection(this);
        return _substitutedFrameRefs;
      }
    }
    #endregion

    #region GalroDorPackage_Element members

    /// <summary>An index operator is supported to access elements with a certain short name. To get the element, the string to be used as index must be equal to the short name of the element.</summary>
    /// <param name="shortName">The short name of the referrable object.</param>
    /// <returns>The referrable object for the specified short name or the null reference if there is no element with that short name.</returns>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Element collections
        IAutosarReferrableObject result;
        // The lookup order decides which match wins when several children share a short name. The
        // mappings are searched first, then the descriptive elements, then the annotations, then
        // the variation point. SubstitutedFrameRefs is not searched here.
        result = PduToFrameMappings[shortName];
        if (result != null)
          return result;

        // Arxml elements
        if (this.Desc != null)
        {
          result = ((IAutosarObject)this.Desc)[shortName];
          if (result != null)
            return result;
        }
        if (this.AdminData != null)
        {
          result = ((IAutosarObject)this.AdminData)[shortName];
          if (result != null)
            return result;
        }
        if (this.Introduction != null)
        {
          result = ((IAutosarObject)this.Introduction)[shortName];
          if (result != null)
            return result;
        }
        result = this.Annotations[shortName];
        if (result != null)
          return result;
        if (this.VariationPoint != null)
        {
          result = ((IAutosarObject)this.VariationPoint)[shortName];
          if (result != null)
            return result;
        }

        return null;
      }
    }
    #endregion

    #region LinSporadicFrame methods

    /// <summary>Creates a new VariationPoint object.
    /// This object can be used to assign object to the VariationPoint property.</summary>
    public IVariationPoint CreateVariationPoint()
    {
      // This assigns the new object through the property setter, so its parent is set before it is
      // returned.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }
    #endregion

    #region Visitor pattern

    /// <summary>This class supports the visitor pattern.</summary>
    /// <param name="visitor">A visitor must implement the interface <see cref="IVisitor"/></param>
    /// <param name="role">The role of this object in its parent object.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Objects flagged as deleted are skipped together with their whole subtree.
      if (IsDeleted)
        return;
      visitor.Visit(this, role);
      visitor.CurrentLevel++;
      // Every child is visited only while the visitor's depth stays within MaxLevel. CurrentLevel
      // is raised before the children and lowered afterwards, so a MaxLevel equal to the starting
      // level visits this object alone. The children are visited in the same order as the XML
      // element order.
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
        this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
        this.LongName.AcceptVisitor(visitor, "LongName");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
        this.Desc.AcceptVisitor(visitor, "Desc");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
        this.AdminData.AcceptVisitor(visitor, "AdminData");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
        this.Introduction.AcceptVisitor(visitor, "Introduction");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
        this.Annotations.AcceptVisitor(visitor, "Annotations");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
        this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.PduToFrameMappings.Count > 0)
        this.PduToFrameMappings.AcceptVisitor(visitor, "PduToFrameMappings");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.SubstitutedFrameRefs.Count > 0)
        this.SubstitutedFrameRefs.AcceptVisitor(visitor, "SubstitutedFrameRefs");
      // This restores the level that was raised above, so sibling objects visited after this one
      // start at the same depth.
      visitor.CurrentLevel--;
    }
    #endregion

    #region Type descriptor

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>Gets the type descriptor that can be used to access class type information at runtime.</summary>
    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built once, on first use, and cached in a static field. Concurrent
        // first calls may each build one, and the last assignment is the one kept.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof (LinSporadicFrame));

          _typeDescriptor.XsdName = "LIN-SPORADIC-FRAME";
          _typeDescriptor.QualifiedName = "LinSporadicFrame";
          _typeDescriptor.Description = "A sporadic frame is a group of unconditional frames that share the same frame slot. The sporadic frame shall not contain any Pdus.";
          _typeDescriptor.RecommendedPackage = "Frames";
          // Linking the base descriptor lets inherited properties be resolved through the base
          // type.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(ILinSporadicFrameHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ILinFrameHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IFrameHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          // The property descriptors are taken from the interface helpers, so the property names
          // must match the keys used in GetPropertyValue and SetPropertyValue.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IFrameHelper.TypeDescriptor.PropertyDescriptors["FrameLength"]);
          _typeDescriptor.PropertyDescriptors.Add(IFrameHelper.TypeDescriptor.PropertyDescriptors["PduToFrameMappings"]);
          _typeDescriptor.PropertyDescriptors.Add(ILinSporadicFrameHelper.TypeDescriptor.PropertyDescriptors["SubstitutedFrameRefs"]);
        }
        return _typeDescriptor;
      }
    }
    #endregion

    #region ArObject members

    /// <summary>Gets the descriptor with the information about all supported properties. Using the descriptor properties can be enumerated and accessed by their name.</summary>
    /// <returns>Descriptor for the properties of this instance.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return LinSporadicFrame.TypeDescriptor;
    }

    /// <summary>Gets the property value for the property with the given name.</summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="found">This output parameter is set to <c>true</c> if the property exists, <c>false</c> otherwise.</param>
    /// <returns>Value of the property if it exist, <c>null</c> otherwise.</returns>
    public override object GetPropertyValue(string propertyName,  ref bool found)
    {
      // Inherited properties are resolved first. Only names the base class does not know fall
      // through to the checks below.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return value;
      if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }
      if (propertyName == "FrameLength")
      {
        found = true;
        return FrameLength;
      }
      if (propertyName == "PduToFrameMappings")
      {
        found = true;
        return PduToFrameMappings;
      }
      if (propertyName == "SubstitutedFrameRefs")
      {
        found = true;
        return SubstitutedFrameRefs;
      }

      // An unknown name is reported through found rather than by throwing an exception.
      found = false;
      return null;
    }

    /// <summary>Sets a new property value for the property with the given name.</summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="value">Value of the property. The value must be compatible with the type of the property that can be accessed at runtime using the property type descriptor.</param>
    /// <returns><c>true</c> if the property exists and the <paramref name="value" /> is compatible, <c>false</c> otherwise.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // The base class handles inherited properties and returns true when it has set one.
      if (base.SetPropertyValue(propertyName, value))
        return true;
      if (propertyName == "VariationPoint")
      {
        // A value of the wrong type is turned into null by the "as" cast, which clears the
        // property instead of failing.
        VariationPoint = value as IVariationPoint;
        return true;
      }
      if (propertyName == "FrameLength")
      {
        FrameLength = value as string;
        return true;
      }
      if (propertyName == "PduToFrameMappings")
      {
        // This replaces the contents: the collection is cleared, then filled from the given
        // sequence in its order.
        PduToFrameMappings.Clear();
        IEnumerator<IPduToFrameMapping> enumerator = (value as IEnumerable<IPduToFrameMapping>).GetEnumerator();
        while (enumerator.MoveNext())
        {
          IPduToFrameMapping item = enumerator.Current;
          PduToFrameMappings.Add(item);
        }
        return true;
      }
      if (propertyName == "SubstitutedFrameRefs")
      {
        SubstitutedFrameRefs.Clear();
        IEnumerator<ILinUnconditionalFrameObjectRef> enumerator = (value as IEnumerable<ILinUnconditionalFrameObjectRef>).GetEnumerator();
        while (enumerator.MoveNext())
        {
          ILinUnconditionalFrameObjectRef item = enumerator.Current;
          SubstitutedFrameRefs.Add(item);
        }
        return true;
      }
      return false;
    }
    #endregion

    #region Accessor methods

    /// <summary>Deletes the specified child object. If <paramref name="objectToBeDeleted"/> is <c>null</c>, the current object will be deleted.</summary>
    /// <param name="objectToBeDeleted">Child object that should be deleted.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // The child first deletes its own children (a null argument means "delete yourself") and
        // is then flagged as deleted before it is detached from this object.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || (this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
      {
        this.ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || (this.LongName == objectToBeDeleted))
      {
        this.LongName = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || (this.Desc == objectToBeDeleted))
      {
        this.Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || (this.AdminData == objectToBeDeleted))
      {
        this.AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || (this.Introduction == objectToBeDeleted))
      {
        this.Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || (this.Annotations.Contains(objectToBeDeleted as IAnnotation)))
      {
        this.Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || (this.VariationPoint == objectToBeDeleted))
      {
        this.VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || (this.SubstitutedFrameRefs.Contains(objectToBeDeleted as ILinUnconditionalFrameObjectRef)))
      {
        this.SubstitutedFrameRefs.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || (this.PduToFrameMappings.Contains(objectToBeDeleted as IPduToFrameMapping)))
      {
        this.PduToFrameMappings.DeleteChild(objectToBeDeleted);
        return;
      }
      // This is reached only when the given object was not found among the children checked above.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    #endregion

    #region XML serialization

    /// <summary>Writes the values of the object and its child elements to the specified xml writer.</summary>
    /// <param name="xmlWriter">XML writer to write to.</param>
    /// <remarks>Corresponds to XML element <c>LIN-SPORADIC-FRAME</c>.</remarks>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The base class writes the inherited elements first. The elements below must follow them in
      // this order so that ReadElementsFromXml can read them back in sequence.
      base.WriteElementsAsXml(xmlWriter);

      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // The backing field is tested rather than the property, so an unset length writes no
      // element, while an empty string still writes an empty FRAME-LENGTH element.
      if (this._frameLength != null)
      {
        xmlWriter.WriteStartElement("FRAME-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.FrameLength);
        xmlWriter.WriteEndElement();
      }
      // Empty collections write no wrapper element. Reading such a document gives empty
      // collections, so a round trip keeps the same state.
      if (this.PduToFrameMappings.Count > 0)
      {
        xmlWriter.WriteStartElement("PDU-TO-FRAME-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);
        var enumerator = this.PduToFrameMappings.GetEnumerator();
        while (enumerator.MoveNext())
        {
          // This cast assumes every item in the collection is the concrete PduToFrameMapping type.
          PduToFrameMapping item = (PduToFrameMapping)enumerator.Current;
          xmlWriter.WriteStartElement("PDU-TO-FRAME-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (this.SubstitutedFrameRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("SUBSTITUTED-FRAME-REFS", XmlFormatHelpers.ArNamespaceUrl);
        var enumerator = this.SubstitutedFrameRefs.GetEnumerator();
        while (enumerator.MoveNext())
        {
          ILinUnconditionalFrameObjectRef item = enumerator.Current;
          xmlWriter.WriteStartElement("SUBSTITUTED-FRAME-REF", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>Reads the values for the object and its child elements from the next xml node.</summary>
    /// <param name="xmlReader">XML reader to read from.</param>
    /// <remarks>Corresponds to XML element <c>LIN-SPORADIC-FRAME</c>.</remarks>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      // The elements are read in a fixed order, matching the order in which WriteElementsAsXml
      // emits them. Each check only consumes an element if it is the current node, so any optional
      // element may be absent.
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
      {
        // CreateVariationPoint already assigns the property and sets the parent. Assigning its
        // result again leaves the same object in place.
        this.VariationPoint = CreateVariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        // This moves the reader past the element that was just consumed, onto the next sibling.
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FRAME-LENGTH"))
      {
        // An empty FRAME-LENGTH element leaves FrameLength unchanged. The Read below still moves
        // past it.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "FRAME-LENGTH");
          // This goes through the property setter, so a value that fails the integer check is
          // reported to the validator but is stored anyway.
          this.FrameLength = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PDU-TO-FRAME-MAPPINGS"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // The loop ends only at the closing PDU-TO-FRAME-MAPPINGS tag. Any other node is passed
          // to HandleUnexpectedXmlNode, which is relied on to advance the reader.
          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PDU-TO-FRAME-MAPPING"))
            {
              // AddNew appends the mapping before it is filled, so mappings keep their document
              // order.
              this.PduToFrameMappings.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
            {
              if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "PDU-TO-FRAME-MAPPINGS")
                break;
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PDU-TO-FRAME-MAPPINGS");
            }
          }
        }
        // For an empty element this skips the self-closing tag. Otherwise it skips the closing tag
        // where the loop stopped.
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SUBSTITUTED-FRAME-REFS"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SUBSTITUTED-FRAME-REF"))
            {
              // Frame references are read in document order, the same way the mappings are.
              this.SubstitutedFrameRefs.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
            {
              if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SUBSTITUTED-FRAME-REFS")
                break;
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SUBSTITUTED-FRAME-REFS");
            }
          }
        }
        xmlReader.Read();
      }
    }
    #endregion

  }
}
