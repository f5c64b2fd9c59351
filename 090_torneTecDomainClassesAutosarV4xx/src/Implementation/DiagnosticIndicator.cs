/*
 * Models a diagnostic indicator element that holds three optional children: a variation point, a
 * healing cycle counter threshold and an indicator type. Each child is stored through a property
 * setter that makes this indicator the child's parent. The class extends the base identifiable
 * object in several ways: short-name lookup, depth-limited visitor traversal, get and set of
 * properties by name, recursive deletion, and XML read and write. Every by-name or by-element
 * operation calls the base class first and only then handles the three members added here. Reading
 * and writing XML both use the same fixed element order.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class DiagnosticIndicator : AutosarIdentifiableObject, IDiagnosticIndicator
  {
    /// <summary>
    /// Backing fields for the three children. Assign them only through the properties, so that the
    /// child's ParentElement is kept pointing at this indicator.
    /// </summary>
    private IVariationPoint _variationPoint;
    private IPositiveIntegerValueVariationPoint _healingCycleCounterThreshold;
    private IDiagnosticIndicatorTypeEnumValueVariationPoint _type;

    public DiagnosticIndicator()
    {
    }

    public DiagnosticIndicator(IAutosarObjectBase parent) :
      base(parent)
    {
    }

    public DiagnosticIndicator(string shortName) :
      base(shortName)
    {
    }

    public IVariationPoint VariationPoint
    {
      get { return _variationPoint; }
      // Null is accepted and simply empties the field. A non-null value is claimed by this
      // indicator as its parent element.
      set
      {
        _variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }


    public IPositiveIntegerValueVariationPoint HealingCycleCounterThreshold
    {
      get { return _healingCycleCounterThreshold; }
      set
      {
        _healingCycleCounterThreshold = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }


    public IDiagnosticIndicatorTypeEnumValueVariationPoint Type
    {
      get { return _type; }
      set
      {
        _type = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Searches Desc, AdminData, Introduction, Annotations and VariationPoint in that order, and
    /// returns the first non-null match. HealingCycleCounterThreshold and Type are never searched.
    /// Returns null when nothing matches.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject autosarReferrableObject;

        if (this.Desc != null)
        {
          autosarReferrableObject = this.Desc[shortName];
          if (autosarReferrableObject != null)
          {
            return autosarReferrableObject;
          }
        }

        if (this.AdminData != null)
        {
          autosarReferrableObject = this.AdminData[shortName];
          if (autosarReferrableObject != null)
          {
            return autosarReferrableObject;
          }
        }

        if (this.Introduction != null)
        {
          autosarReferrableObject = this.Introduction[shortName];
          if (autosarReferrableObject != null)
          {
            return autosarReferrableObject;
          }
        }

        autosarReferrableObject = this.Annotations[shortName];
        if (autosarReferrableObject != null)
        {
          return autosarReferrableObject;
        }

        if (this.VariationPoint != null)
        {
          autosarReferrableObject = this.VariationPoint[shortName];
          if (autosarReferrableObject != null)
          {
            return autosarReferrableObject;
          }
        }

        return null;
      }
    }

    /// <summary>
    /// The factory builds a fresh instance, which replaces any existing variation point through the
    /// setter, so the new object is already parented. The same object is returned.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }

    public IPositiveIntegerValueVariationPoint CreateHealingCycleCounterThreshold()
    {
      // As with the variation point, this replaces any previous threshold object and parents the
      // new one.
      HealingCycleCounterThreshold = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();
      return HealingCycleCounterThreshold;
    }

    public IDiagnosticIndicatorTypeEnumValueVariationPoint CreateType()
    {
      // Replaces any previous type object with a factory-made one that is parented to this
      // indicator.
      Type = V4xxMain.Factory.CreateDiagnosticIndicatorTypeEnumValueVariationPoint();
      return Type;
    }

    /// <summary>
    /// A deleted indicator is skipped entirely, and none of its children are visited.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role);

      // Raising the level before the children puts them one level deeper, and each child is
      // visited only while that level stays within MaxLevel. For example, with CurrentLevel 0 and
      // MaxLevel 0, this object is visited, the level becomes 1, every child is skipped, and the
      // level returns to 0.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
      {
        ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
      {
        LongName.AcceptVisitor(visitor, "LongName");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
      {
        Desc.AcceptVisitor(visitor, "Desc");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
      {
        this.AdminData.AcceptVisitor(visitor, "AdminData");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
      {
        Introduction.AcceptVisitor(visitor, "Introduction");
      }

      // Empty collections are not visited, so the visitor never sees an empty ShortNameFragments
      // or Annotations.
      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
      {
        Annotations.AcceptVisitor(visitor, "Annotations");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
      {
        this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && HealingCycleCounterThreshold != null)
      {
        HealingCycleCounterThreshold.AcceptVisitor(visitor, "HealingCycleCounterThreshold");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && Type != null)
      {
        Type.AcceptVisitor(visitor, "Type");
      }

      // Restores the caller's level so that sibling objects are visited at the correct depth.
      visitor.CurrentLevel--;
    }

    /// <summary>
    /// Built once on first access and cached in this static field. The "new" modifier hides the
    /// base class's static descriptor rather than overriding it.
    /// </summary>
    static ITypeDescriptor _typeDescriptor;
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(DiagnosticIndicator));
          _typeDescriptor.XsdName = "DIAGNOSTIC-INDICATOR";
          _typeDescriptor.QualifiedName = "DiagnosticIndicator";
          _typeDescriptor.Description = "Definition of an indicator.";
          _typeDescriptor.RecommendedPackage = "DiagnosticIndicators";
          // Links to the base descriptor, so inherited properties can be resolved through the base
          // chain.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticIndicatorHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // The three property descriptors are taken from the interface helper descriptors instead
          // of being built here, so both share the same descriptor objects.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticIndicatorHelper.TypeDescriptor.PropertyDescriptors["HealingCycleCounterThreshold"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticIndicatorHelper.TypeDescriptor.PropertyDescriptors["Type"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// The base class is asked first. A matching name sets found to true even when the returned
    /// value is null, so callers must check found, not the result, to tell an unset property from
    /// an unknown name. Names must match exactly and are case-sensitive.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object retVal = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return retVal;
      }
      else if (
              //  HasVariationPoint
                      propertyName == "VariationPoint") { found = true; return this.VariationPoint; }
      else if (
              //  DiagnosticIndicator
                      propertyName == "HealingCycleCounterThreshold") { found = true; return HealingCycleCounterThreshold; }
      else if (
              //  DiagnosticIndicator
                      propertyName == "Type") { found = true; return Type; }
      // No name matched, either in the base class or here.
      found = false;
      return null;
    }

    /// <summary>
    /// Defers to the base class first. The "as" casts mean a value of the wrong type sets the
    /// property to null and still returns true. False means only that the name is unknown.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value)){
        return true;
      }
      else if (
              //  HasVariationPoint
                      propertyName == "VariationPoint") { this.VariationPoint = value as IVariationPoint; return true; }
      else if (
              //  DiagnosticIndicator
                      propertyName == "HealingCycleCounterThreshold") { HealingCycleCounterThreshold = value as IPositiveIntegerValueVariationPoint; return true; }
      else if (
              //  DiagnosticIndicator
                      propertyName == "Type") { Type = value as IDiagnosticIndicatorTypeEnumValueVariationPoint; return true; }

      return false;
    }

    /// <summary>
    /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // Before the target is detached, its own children are deleted recursively and it is flagged
      // as deleted, so visitors will skip it afterwards.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);  // Remove all children of objectToBeDeleted
        objectToBeDeleted.IsDeleted = true;
      }

      // With a null argument, every branch runs and each member is cleared or emptied in turn.
      // With a non-null argument, the first member that holds the object is cleared and the method
      // returns.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ShortNameFragments.DeleteChild(objectToBeDeleted);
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
      if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
      {
        this.AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
      {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
      {
        this.VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || HealingCycleCounterThreshold == objectToBeDeleted)
      {
        HealingCycleCounterThreshold = null;
        if (objectToBeDeleted != null) return;
      }
      // Last branch: it returns in both cases, so the throw below is reached only for a non-null
      // object that no member holds.
      if (objectToBeDeleted == null || Type == objectToBeDeleted)
      {
        Type = null;
        return;
      }
      
      throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    /// <summary>
    /// Base elements are written first, followed by the three children in a fixed order; a null
    /// child writes nothing. The reader below checks for the elements in this same order, so any
    /// change here must be matched there.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      if (this.VariationPoint != null)
      {
        // Each child is wrapped in its own element in the AUTOSAR namespace; the child writes only
        // its contents.
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (HealingCycleCounterThreshold != null)
      {
        xmlWriter.WriteStartElement("HEALING-CYCLE-COUNTER-THRESHOLD", XmlFormatHelpers.ArNamespaceUrl);
        HealingCycleCounterThreshold.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (Type != null)
      {
        xmlWriter.WriteStartElement("TYPE", XmlFormatHelpers.ArNamespaceUrl);
        Type.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// The reader must be positioned just past the base elements. Each child element is optional
    /// but is recognised only in this order, so an element that appears out of order is not
    /// consumed here.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // The create method already assigns the new object; the assignment here sets the same
        // instance again.
        this.VariationPoint = CreateVariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        // Moves the reader forward one node after the child has read itself, so the next name
        // check looks at the node that follows.
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HEALING-CYCLE-COUNTER-THRESHOLD")
      {
        HealingCycleCounterThreshold = CreateHealingCycleCounterThreshold();
        HealingCycleCounterThreshold.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TYPE")
      {
        Type = CreateType();
        Type.ReadFromXml(xmlReader);
        // Same step for TYPE, the last element this class reads. Any node after it is left for the
        // caller.
        xmlReader.Read();
      }
    }
  }
}
