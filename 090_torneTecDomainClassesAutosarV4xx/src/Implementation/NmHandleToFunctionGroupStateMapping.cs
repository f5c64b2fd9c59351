using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Implementation of the meta-class
  /// <see cref="torneTec.DomainClasses.Autosar.V4xx.NmHandleToFunctionGroupStateMapping"/>.
  /// </summary>
  public class NmHandleToFunctionGroupStateMapping : AutosarIdentifiableObject, INmHandleToFunctionGroupStateMapping
  {
    #region Constructors
    /// <summary>
    /// Initializes the newly created <see cref="NmHandleToFunctionGroupStateMapping"/>.
    /// </summary>
    public NmHandleToFunctionGroupStateMapping()
    {
    }
    /// <summary>
    /// Initializes the newly created <see cref="NmHandleToFunctionGroupStateMapping"/> with the given parent.
    /// </summary>
    /// <param name="parent">The parent of this object.</param>
    public NmHandleToFunctionGroupStateMapping(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    /// <summary>
    /// Initializes the newly created <see cref="NmHandleToFunctionGroupStateMapping"/> with the given short name.
    /// </summary>
    /// <param name="shortName">The short name of this object.</param>
    public NmHandleToFunctionGroupStateMapping(string shortName)
      : base(shortName)
    {
    }
    #endregion

    #region INmHandleToFunctionGroupStateMapping Members

    private IVariationPoint _variationPoint;

    /// <summary>
    /// <para>Represents the optional attribute
    /// 'NmHandleToFunctionGroupStateMapping.variationPoint'.</para>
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
        // A null value simply clears the slot; the previous variation point keeps its
        // ParentElement.
        if (value!= null)
        {
          value.ParentElement = this;
        }
      }
    }

    private IFunctionGroupStateInFunctionGroupSetInstanceRefCollection _functionGroupStateIrefs;

    /// <summary>
    /// <para>Represents the obligatory indexed aggregation
    /// 'NmHandleToFunctionGroupStateMapping.functionGroupStateIrefs'.</para>
    /// </summary>
    public IFunctionGroupStateInFunctionGroupSetInstanceRefCollection FunctionGroupStateIrefs
    {
      get
      {
        // Created on first access with this object as owner, so the getter never returns null;
        // AcceptVisitor, WriteElementsAsXml and DeleteChild all rely on this.
        if (_functionGroupStateIrefs == null)
        {
          _functionGroupStateIrefs = new FunctionGroupStateInFunctionGroupSetInstanceRefCollection(this);
        }
        return _functionGroupStateIrefs;
      }
    }

    private NmHandleMappingDirectionEnum _mappingDirection;

    private bool _hasMappingDirection;

    /// <summary>
    /// <para>Represents the optional attribute
    /// 'NmHandleToFunctionGroupStateMapping.mappingDirection'.</para>
    /// </summary>
    public NmHandleMappingDirectionEnum MappingDirection
    {
      get
      {
        // Reading an unset optional attribute throws; test HasMappingDirection first. Setting it
        // to false hides the value without resetting it.
        if (!HasMappingDirection)
        {
          throw new AutosarPropertyValueNotSetException(
            "Getter for optional property 'NmHandleToFunctionGroupStateMapping.MappingDirection' failed. " +
            "A value must be assigned first.");
        }
        return this._mappingDirection;
      }
      set
      {
        this._mappingDirection = value;
        // Assigning a value always marks the attribute as present, including the enum's default
        // value.
        this.HasMappingDirection = true;
      }
    }

    /// <summary>
    /// <para>Returns a boolean value indicating whether the optional attribute
    /// <see cref="MappingDirection"/> has been set.</para>
    /// </summary>
    /// <value>
    /// <c>True</c> if <see cref="MappingDirection"/> has been set, otherwise 
    /// <c>false</c>.
    /// </value>
    public bool HasMappingDirection
    {
      get
      {
        return this._hasMappingDirection;
      }
      // Setting this to true without assigning MappingDirection exposes whatever value is stored,
      // which is the enum default if nothing was ever assigned.
      set
      {
        this._hasMappingDirection = value;
      }
    }

    private INmNetworkHandleObjectRef _nmHandleRef;

    /// <summary>
    /// <para>Represents the non-optional reference
    /// 'NmHandleRef'.</para>
    /// </summary>
    public INmNetworkHandleObjectRef NmHandleRef
    {
      get
      {
        // Created on first access, so NmHandleRef is never null and the null checks in
        // AcceptVisitor and WriteElementsAsXml always pass.
        if (_nmHandleRef == null)
        {
          _nmHandleRef = new NmNetworkHandleObjectRef(this);
        }
        return _nmHandleRef;
      }
    }

    #endregion

    #region IAutosarObject Members

    /// <summary>
    /// <para>Provides access to <see cref="IAutosarReferrableObject"/>s using
    /// <paramref name="shortName"/> as an index.</para>
    /// </summary>
    /// <param name="shortName">The short name of the searched
    /// IAutosarReferrableObject.</param>
    /// <returns>The IAutosarReferrableObject having shortName
    /// assigned or <c>null</c> if none is found.</returns>
    /// <remarks>
    /// <para>If no IAutosarObject can be found the search is continued recursively
    /// at the parent of this Item.</para>
    /// </remarks>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject foundObject;
        // Searched in order Desc, AdminData, Introduction, Annotations, VariationPoint; the first
        // match wins. Short name fragments, LongName, the irefs and the reference are not
        // searched.
        if (this.Desc != null)
        {
          foundObject = this.Desc[shortName];
          if (foundObject != null)
          {
            return foundObject;
          }
        }
        if (this.AdminData != null)
        {
          foundObject = this.AdminData[shortName];
          if (foundObject != null)
          {
            return foundObject;
          }
        }
        if (this.Introduction != null)
        {
          foundObject = this.Introduction[shortName];
          if (foundObject != null)
          {
            return foundObject;
          }
        }
        // Annotations is read without a null check, unlike the single-valued slots above.
        foundObject = this.Annotations[shortName];
        if (foundObject != null)
        {
          return foundObject;
        }
        if (this.VariationPoint != null)
        {
          foundObject = this.VariationPoint[shortName];
          if (foundObject != null)
          {
            return foundObject;
          }
        }
        return null;
      }
    }
    #endregion

    /// <summary>
    /// <para>Creates a new object of type <see cref="IVariationPoint"/>
    /// and assigns it to the <see cref="VariationPoint"/> property of this instance.</para>
    /// <para>Throws an <see cref="AutosarException"/> if the creation or the property setting
    /// fails.</para>
    /// </summary>
    /// <returns>Returns the created instance of <see cref="IVariationPoint"/>.</returns>
    public IVariationPoint CreateVariationPoint()
    {
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    #region IAutosarObjectBase Members

    /// <summary>
    /// <para>Accepts a visitor to visit all IAutosarObjects in the visitor pattern.</para>
    /// </summary>
    /// <param name="visitor">The visitor which visits all IAutosarObjects.</param>
    /// <param name="role">A string encoding the role of this object in context
    /// of its parent object. This is essentially the name of the corresponding
    /// property (e.g. as returned by GetPropertyValue()) but may also be an
    /// empty or null string.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted objects and everything below them are skipped entirely.
      if (IsDeleted)
      {
        // ignore deleted objects
        return;
      }
      visitor.Visit(this, role);
      // The level is raised before the children and lowered at the end; every child is visited
      // only while CurrentLevel <= MaxLevel. For example, with MaxLevel 0 only this object itself
      // is visited.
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
        if (this.LongName != null)
        {
          this.LongName.AcceptVisitor(visitor, "LongName");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.Desc != null)
        {
          this.Desc.AcceptVisitor(visitor, "Desc");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.AdminData != null)
        {
          this.AdminData.AcceptVisitor(visitor, "AdminData");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.Introduction != null)
        {
          this.Introduction.AcceptVisitor(visitor, "Introduction");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.Annotations.Count > 0)
        {
          this.Annotations.AcceptVisitor(visitor, "Annotations");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.VariationPoint != null)
        {
          this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (FunctionGroupStateIrefs.Count > 0)
        {
          FunctionGroupStateIrefs.AcceptVisitor(visitor, "FunctionGroupStateIrefs");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.NmHandleRef != null)
        {
          this.NmHandleRef.AcceptVisitor(visitor, "NmHandleRef");
        }
      }
      // Restores the level for the caller; an exception thrown by a child visit leaves it raised.
      visitor.CurrentLevel--;
    }
    #endregion
    #region ITypeDescriptorProvider Members

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Represents the <see cref="ITypeDescriptor"/> for <see cref="NmHandleToFunctionGroupStateMapping"/>.
    /// </summary>
    new public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built lazily on first use without locking, so concurrent first calls may each build a
        // descriptor; the last one assigned is the one kept.
        if (_typeDescriptor == null)
        {
          _typeDescriptor =
            new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(NmHandleToFunctionGroupStateMapping));

          _typeDescriptor.XsdName = "NM-HANDLE-TO-FUNCTION-GROUP-STATE-MAPPING";
          _typeDescriptor.QualifiedName = "NmHandleToFunctionGroupStateMapping";
          _typeDescriptor.Description = "This meta-class represents the ability to create a mapping between " +
                                        "an NmNetworkHandle and a collection of function group states. This way, " +
                                        "the impact of function groups on the network management can be specified.";
          _typeDescriptor.RecommendedPackage = "NmHandleToFunctionGroupStateMappings";

          // Links to the base descriptor so inherited properties are described there; only the
          // four properties declared here are added below.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;

          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(INmHandleToFunctionGroupStateMappingHelper.TypeDescriptor);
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

        // Property descriptors are taken from the interface helpers by name, so the names must
        // match those used in GetPropertyValue and SetPropertyValue.
        _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
        _typeDescriptor.PropertyDescriptors.Add(INmHandleToFunctionGroupStateMappingHelper.TypeDescriptor.PropertyDescriptors["FunctionGroupStateIrefs"]);
        _typeDescriptor.PropertyDescriptors.Add(INmHandleToFunctionGroupStateMappingHelper.TypeDescriptor.PropertyDescriptors["MappingDirection"]);
        _typeDescriptor.PropertyDescriptors.Add(INmHandleToFunctionGroupStateMappingHelper.TypeDescriptor.PropertyDescriptors["NmHandleRef"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Returns the <see cref="ITypeDescriptor"/> for <see cref="NmHandleToFunctionGroupStateMapping"/>.
    /// </summary>
    /// <returns><see cref="ITypeDescriptor"/> for <see cref="NmHandleToFunctionGroupStateMapping"/>.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion

    #region IPropertyValueProvider Members

    /// <summary>
    /// Returns the value of the property identified by the given <paramref name="propertyName"/>.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="found">Is <c>true</c> if the property could be found, otherwise <c>false</c>.</param>
    /// <returns>Value of the property.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base-class properties are tried first, so a name handled there is never reached by the
      // branches below.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }
      else if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }
      else if (propertyName == "FunctionGroupStateIrefs")
      {
        found = true;
        return FunctionGroupStateIrefs;
      }
      else if (propertyName == "MappingDirection")
      {
        found = true;
        // Returns null rather than throwing when unset, because the getter throws
        // AutosarPropertyValueNotSetException in that case.
        return HasMappingDirection ? MappingDirection as object : null;
      }
      else if (propertyName == "NmHandleRef")
      {
        found = true;
        return NmHandleRef;
      }
      found = false;
      return null;
    }
    /// <summary>
    /// Sets the property identified by the given <paramref name="propertyName"/> to 
    /// the given <paramref name="value"/>.
    /// </summary>
    /// <param name="propertyName">The name of the property to be set.</param>
    /// <param name="value">The value the propery is set to.</param>
    /// <returns><c>True</c> if propertyName is a valid property name, 
    /// otherwise <c>false</c>.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      else if (propertyName == "VariationPoint")
      {
        VariationPoint = value as IVariationPoint;
        return true;
      }
      else if (propertyName == "FunctionGroupStateIrefs")
      {
        FunctionGroupStateIrefs.Clear();
        // A null value or one of the wrong type makes the as-cast null and foreach throws, but
        // only after the collection has already been cleared.
        foreach (IFunctionGroupStateInFunctionGroupSetInstanceRef localFunctionGroupStateIrefs in (value as IEnumerable<IFunctionGroupStateInFunctionGroupSetInstanceRef>))
        {
          FunctionGroupStateIrefs.Add(localFunctionGroupStateIrefs);
        }
        return true;
      }
      else if (propertyName == "MappingDirection")
      {
        // Null clears the optional attribute; the stored enum value is left as it was but is no
        // longer reported.
        if (value == null)
        {
          HasMappingDirection = false;
          return true;
        }
        // Any non-null value that is not the enum type throws InvalidCastException from the
        // unboxing cast.
        MappingDirection = (NmHandleMappingDirectionEnum)value;
        return true;
      }
      else if (propertyName == "NmHandleRef")
      {
        // The reference object is created by its getter and cannot be replaced; callers must
        // change its target instead.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'NmHandleToFunctionGroupStateMapping.NmHandleRef' is readonly.");
      }
      return false;
    }

    #endregion

    /// <summary>
    /// Deletes the given child object.
    /// </summary>
    /// <param name="objectToBeDeleted">
    /// Object that has to be deleted.
    /// </param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted!= null)
      {
        // Call this method recursively for the child elements
        objectToBeDeleted.DeleteChild(null);
        // Mark object as deleted
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted!= null) return;
      }
      if (objectToBeDeleted == null || LongName == objectToBeDeleted)
      {
        LongName = null;
        if (objectToBeDeleted!= null) return;
      }
      if (objectToBeDeleted == null || Desc == objectToBeDeleted)
      {
        Desc = null;
        if (objectToBeDeleted!= null) return;
      }
      if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
      {
        AdminData = null;
        if (objectToBeDeleted!= null) return;
      }
      if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
      {
        Introduction = null;
        if (objectToBeDeleted!= null) return;
      }
      if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted!= null) return;
      }
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
        VariationPoint = null;
        if (objectToBeDeleted!= null) return;
      }
      if (objectToBeDeleted == null || FunctionGroupStateIrefs.Contains(objectToBeDeleted as IFunctionGroupStateInFunctionGroupSetInstanceRef))
      {
        FunctionGroupStateIrefs.DeleteChild(objectToBeDeleted);
        return;
      }
      // Reached only for a non-null object that is held by none of the slots; it has already been
      // marked deleted and its children cleared.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    #region IXmlFormat Members

    /// <summary>
    /// <para>Writes all child elements from this objecto to an ARXML
    /// stream (XmlWriter). </para>
    /// </summary>
    /// <param name="xmlWriter">XmlWriter of ARXML stream.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Write all contained elements
      base.WriteElementsAsXml(xmlWriter);

      // Write all optional and obligatory single elements

      if (VariationPoint != null)
      {
        // Sections are written in a fixed order: variation point, irefs, mapping direction,
        // reference. ReadElementsFromXml checks for them in that same order and reads each at most
        // once, so changing the order here makes the reader skip elements.
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // Write all obligatory aggregations
      if (FunctionGroupStateIrefs.Count > 0)
      {
        xmlWriter.WriteStartElement("FUNCTION-GROUP-STATE-IREFS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (FunctionGroupStateInFunctionGroupSetInstanceRef localFunctionGroupStateIrefs in this.FunctionGroupStateIrefs)
        {
          xmlWriter.WriteStartElement("FUNCTION-GROUP-STATE-IREF", XmlFormatHelpers.ArNamespaceUrl);
          localFunctionGroupStateIrefs.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }

      // Write all optional and obligatory attributes
      if (HasMappingDirection)
      {
        xmlWriter.WriteStartElement("MAPPING-DIRECTION", XmlFormatHelpers.ArNamespaceUrl);
        // Underscores in enum names become hyphens in the XML text; ReadElementsFromXml reverses
        // this.
        xmlWriter.WriteString(MappingDirection.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }

      // Write Refs
      if (NmHandleRef != null && !(string.IsNullOrEmpty(NmHandleRef.TargetPath)))
      {
        xmlWriter.WriteStartElement("NM-HANDLE-REF", XmlFormatHelpers.ArNamespaceUrl);
        (NmHandleRef as IXmlFormat).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// <para>Reads all child elements of this object from the given ARXML reader.</para>
    /// </summary>
    /// <param name="xmlReader">XmlReader containing ARXML to read.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Read all contained elements
      base.ReadElementsFromXml(xmlReader);

      // Read all optional and obligatory single elements
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint already assigns the property, so this assignment repeats it with
        // the same instance.
        VariationPoint = CreateVariationPoint();
        ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
        // position reader at end of inner element
        xmlReader.Read();
      }
      // Read all obligatory aggregation elements
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FUNCTION-GROUP-STATE-IREFS")
      {
        // An empty FUNCTION-GROUP-STATE-IREFS element has no end tag, so the inner loop is skipped
        // and only the final Read below advances past it.
        if (!xmlReader.IsEmptyElement)
        {
          // read first inner element
          xmlReader.Read();
          // Leaves the loop only on the matching end tag; any other node is handed to
          // HandleUnexpectedXmlNode, which must advance the reader or this loop never ends.
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FUNCTION-GROUP-STATE-IREF")
            {
              ((IXmlFormat)FunctionGroupStateIrefs.AddNew()).ReadFromXml(xmlReader);
              // position reader at end of inner element
              xmlReader.Read();
              continue;
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement &&
                xmlReader.LocalName == "FUNCTION-GROUP-STATE-IREFS")
            {
              break;
            }
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "FUNCTION-GROUP-STATE-IREFS");
          }
        }
        // Steps past the end tag, or past the empty element, so the next section sees its own
        // start element.
        xmlReader.Read();
      }

      // Read all optional and obligatory attribute elements
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAPPING-DIRECTION")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAPPING-DIRECTION");
          NmHandleMappingDirectionEnum mappingDirection;
          // Element text uses hyphens where enum names use underscores; the writer does the
          // reverse mapping. If parsing fails, MappingDirection stays unset rather than throwing.
          if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"),
                                              out mappingDirection,
                                              this, "MappingDirection"))
          {
            MappingDirection = mappingDirection;
          }
        }
        // Steps past the end tag, or past the empty element, so the NM-HANDLE-REF check sees its
        // start element.
        xmlReader.Read();
      }

      // Read Refs
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-HANDLE-REF")
      {
        (NmHandleRef as IXmlFormat).ReadFromXml(xmlReader);
        // position reader at end of inner element
        xmlReader.Read();
      }
    }
    #endregion
  }
}
