/*
 * Models an aging setting made of an optional variation point, a collection of aging-cycle
 * references and an optional threshold, on top of the identifiable-object base. The two single
 * children get their parent link set when assigned, while the collection is created on demand with
 * this object as owner. The same children are reached in the same fixed order by short-name
 * lookup, visitor traversal, reflective get and set, deletion, and XML writing and reading. XML
 * reading expects VARIATION-POINT, AGING-CYCLES and THRESHOLD in that order after the base
 * elements, which is the order writing produces.
 */
using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class DiagnosticAging : AutosarIdentifiableObject, IDiagnosticAging
  {
    /// <summary>
    /// Variation point and threshold are owned children. Their setters point the child's
    /// ParentElement back at this object.
    /// </summary>
    private IVariationPoint _variationPoint;
    private IDiagnosticOperationCycleRefConditionalCollection _agingCycles;
    private IPositiveIntegerValueVariationPoint _threshold;

    private static ITypeDescriptor _typeDescriptor;

    public DiagnosticAging ()
      : base()
    {}

    public DiagnosticAging (IAutosarObjectBase parent)
      : base(parent)
    {}

    public DiagnosticAging (string shortName)
      : base(shortName)
    {}


    public IVariationPoint @VariationPoint
    {
      get
      {
        return this._variationPoint;
      }
      // Assigning null only clears the field; the previous child's ParentElement is not touched.
      set
      {
        this._variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// There is no setter, and the collection is built on first read with this object as owner, so
    /// callers always get an instance; SetPropertyValue replaces its contents instead.
    /// </summary>
    public IDiagnosticOperationCycleRefConditionalCollection @AgingCycles
    {
      get
      {
        if (_agingCycles == null)
          _agingCycles = new DiagnosticOperationCycleRefConditionalCollection (this);

        return _agingCycles;
      }
    }

    public IPositiveIntegerValueVariationPoint @Threshold
    {
      get
      {
        return this._threshold;
      }
      set
      {
        this._threshold = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Searches Desc, AdminData, Introduction, Annotations, VariationPoint and then AgingCycles,
    /// returning the first non-null match. Threshold is not searched, and a name found nowhere
    /// yields null.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject referrable;

        if (this.Desc != null)
        {
          referrable = this.Desc[shortName];
          if (referrable != null)
            return referrable;
        }
        if (this.AdminData != null)
        {
          referrable = this.AdminData[shortName];
          if (referrable != null)
            return referrable;
        }
        if (this.Introduction != null)
        {
          referrable = this.Introduction[shortName];
          if (referrable != null)
            return referrable;
        }
        referrable = this.Annotations[shortName];
        if (referrable != null)
          return referrable;

        if (this.@VariationPoint != null)
        {
          referrable = this.@VariationPoint[shortName];
          if (referrable != null)
            return referrable;
        }
        referrable = this.AgingCycles[shortName];
        if (referrable != null)
          return referrable;
        return null;
      }
    }

    /// <summary>
    /// Replaces any existing variation point through the setter, so the new object is already
    /// parented when it is returned.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      this.@VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.@VariationPoint;
    }

    /// <summary>
    /// Same as CreateVariationPoint, but for the threshold.
    /// </summary>
    public IPositiveIntegerValueVariationPoint CreateThreshold()
    {
      this.@Threshold = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();
      return this.@Threshold;
    }

    /// <summary>
    /// A deleted object is skipped without being visited. Otherwise the visitor sees this object
    /// first and then each present child one level deeper. Every child is gated on CurrentLevel
    /// &lt;= MaxLevel, and empty collections and null children are skipped.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (this.IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role);

      // Raised before the children so the depth check applies to them. For example, starting at
      // CurrentLevel 0 with MaxLevel 0, the level becomes 1 and no child is visited.
      visitor.CurrentLevel++;

      if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
      {
        this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
      {
        this.LongName.AcceptVisitor(visitor, "LongName");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
      {
        this.Desc.AcceptVisitor(visitor, "Desc");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.@AdminData != null)
      {
        this.@AdminData.AcceptVisitor(visitor, "AdminData");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
      {
        this.Introduction.AcceptVisitor(visitor, "Introduction");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
      {
        this.Annotations.AcceptVisitor(visitor, "Annotations");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && this.@VariationPoint != null)
      {
        this.@VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.AgingCycles.Count > 0)
      {
        this.@AgingCycles.AcceptVisitor(visitor, "AgingCycles");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.@Threshold != null)
      {
        this.@Threshold.AcceptVisitor(visitor, "Threshold");
      }

      // Restores the level so that the caller's next sibling is checked at the same depth as this
      // object.
      visitor.CurrentLevel--;
    }

    #region TypeDescriptor
    /// <summary>
    /// Built on first access and cached. PropertyDescriptors holds only the three properties
    /// declared here, and inherited ones come through BaseTypeDescriptor.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(DiagnosticAging));
          _typeDescriptor.XsdName = "DIAGNOSTIC-AGING";
          _typeDescriptor.QualifiedName = "DiagnosticAging";
          _typeDescriptor.Description = "Defines the aging algorithm.";
          _typeDescriptor.RecommendedPackage = "DiagnosticAgings";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticAgingHelper.TypeDescriptor);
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
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticAgingHelper.TypeDescriptor.PropertyDescriptors["AgingCycles"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticAgingHelper.TypeDescriptor.PropertyDescriptors["Threshold"]);
        }
        return _typeDescriptor;
      }
    }
    #endregion

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return DiagnosticAging.TypeDescriptor;
    }

    /// <summary>
    /// Base properties are resolved first. Only unmatched names reach this switch, and an unknown
    /// name leaves found false with a null result.
    /// </summary>
    public override object GetPropertyValue (string propertyName, ref bool found)
    {
      object obj = base.GetPropertyValue (propertyName, ref found);

      if (found)
        return obj;

      switch (propertyName)
      {
        case "VariationPoint":
          found = true;
          return this.@VariationPoint;
        case "AgingCycles":
          found = true;
          return @AgingCycles;
        case "Threshold":
          found = true;
          return @Threshold;
      }

      found = false;
      return null;
    }

    public override bool SetPropertyValue (string propertyName, object value)
    {
      if (base.SetPropertyValue (propertyName, value))
        return true;

      switch (propertyName)
      {
        case "VariationPoint":
          this.@VariationPoint = value as IVariationPoint;
          return true;
        // Replaces the collection's contents: it clears first and then adds each element of the
        // given sequence. A value that is not an IEnumerable of
        // IDiagnosticOperationCycleRefConditional becomes null through the as cast, so
        // GetEnumerator throws after the collection has already been cleared.
        case "AgingCycles":
          this.@AgingCycles.Clear();
          IEnumerator<IDiagnosticOperationCycleRefConditional> item4enum = (value as IEnumerable<IDiagnosticOperationCycleRefConditional>).GetEnumerator();
          while (item4enum.MoveNext())
          {
            IDiagnosticOperationCycleRefConditional current = item4enum.Current;
            this.@AgingCycles.Add(current);
          }
          return true;
        case "Threshold":
          this.@Threshold = value as IPositiveIntegerValueVariationPoint;
          return true;
      }

      return false;
    }

    /// <summary>
    /// Removes one child from whichever slot holds it and returns, or throws if no slot holds it.
    /// Slots are checked in the same order as the indexer and visitor.
    /// </summary>
    public override void DeleteChild (IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // Deletes the child's own children first (a null argument means all of them), then marks
        // the child deleted before it is detached here.
        objectToBeDeleted.DeleteChild((IAutosarObjectBase) null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        this.ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
      {
        this.LongName = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
      {
        this.Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.@AdminData == objectToBeDeleted)
      {
        this.@AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
      {
        this.Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        this.Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.@VariationPoint == objectToBeDeleted)
      {
        this.@VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.AgingCycles.Contains(objectToBeDeleted as IDiagnosticOperationCycleRefConditional))
      {
        this.@AgingCycles.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      // Last slot. With a null argument this completes the clearing of every child. With an object
      // that matched no slot above, the else branch throws.
      if (objectToBeDeleted == null || this.@Threshold == objectToBeDeleted)
      {
        this.@Threshold = null;
      }
      else
      {
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
    }

    /// <summary>
    /// Base elements are written first, then VARIATION-POINT, AGING-CYCLES and THRESHOLD, in the
    /// order ReadElementsFromXml expects. Null children and an empty collection produce no element
    /// at all.
    /// </summary>
    public override void WriteElementsAsXml (XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml (xmlWriter);
      if ( this.@VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        this.@VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (this.@AgingCycles.Count > 0)
      {
        xmlWriter.WriteStartElement("AGING-CYCLES", XmlFormatHelpers.ArNamespaceUrl);
        IEnumerator<IDiagnosticOperationCycleRefConditional> item2enum = this.@AgingCycles.GetEnumerator();
        while (item2enum.MoveNext())
        {
          // Items are cast to the concrete DiagnosticOperationCycleRefConditional class. An item
          // of any other IDiagnosticOperationCycleRefConditional implementation becomes null here,
          // and the WriteAsXml call then throws.
          DiagnosticOperationCycleRefConditional current = item2enum.Current as DiagnosticOperationCycleRefConditional;
          xmlWriter.WriteStartElement("DIAGNOSTIC-OPERATION-CYCLE-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
          current.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if ( this.@Threshold != null)
      {
        xmlWriter.WriteStartElement("THRESHOLD", XmlFormatHelpers.ArNamespaceUrl);
        this.@Threshold.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// After the base has read its elements, the reader sits on the next child. Each optional
    /// element is matched only in schema order, and each Read after a child moves past its end tag
    /// to the following node.
    /// </summary>
    public override void ReadElementsFromXml (XmlReader xmlReader)
    {
      base.ReadElementsFromXml (xmlReader);

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
      {
        // CreateVariationPoint already assigns the new object, so this assignment stores the same
        // instance again.
        this.@VariationPoint = CreateVariationPoint();
        this.@VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "AGING-CYCLES"))
      {
        // A self-closing <AGING-CYCLES/> has no end tag, so the item loop is skipped. The Read
        // below then moves past either the empty element or the closing tag.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            // Each item element adds a fresh entry through AddNew and fills it from the reader.
            // The loop stops only at the closing AGING-CYCLES tag, and any other node is handed to
            // HandleUnexpectedXmlNode together with the container name.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DIAGNOSTIC-OPERATION-CYCLE-REF-CONDITIONAL"))
            {
              (this.@AgingCycles.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "AGING-CYCLES"))
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "AGING-CYCLES");
            }
          }
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "THRESHOLD"))
      {
        // As with VARIATION-POINT, CreateThreshold creates and assigns the child before it reads
        // its content.
        this.@Threshold = CreateThreshold();
        this.@Threshold.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
  }
}
