/*
 * Models a diagnostic environmental condition as an AUTOSAR element. On top of the
 * identifiable-object members its base class handles, it owns an optional variation point, an
 * optional formula and a lazily created collection of mode elements. Each owned child gets this
 * object as its parent when assigned. The short-name lookup, the visitor walk, deletion and XML
 * writing all go through the children in one fixed order. Named property access goes through a
 * cached type descriptor plus GetPropertyValue and SetPropertyValue, which ask the base class
 * before the three local properties. XML reading and writing call the base class first and then
 * handle VARIATION-POINT, FORMULA and MODE-ELEMENTS in that sequence, so a document must list them
 * in that order to be read back fully.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class DiagnosticEnvironmentalCondition : AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IIdentifiable, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IDiagnosticEnvironmentalCondition, GalroDorElement, IDiagnosticCommonElement, GalroDorPackage_Element
  {
    #region Configurable fields
    /// <summary>
    /// Owned child; assigning through the VariationPoint property rather than this field is what
    /// links the child back to this object as its parent.
    /// </summary>
    private IVariationPoint _variationPoint;

    private IDiagnosticEnvConditionFormula _formula;

    /// <summary>
    /// Stays null until ModeElements is first read; after that the same collection instance is
    /// kept, and SetPropertyValue refills it in place instead of replacing it.
    /// </summary>
    private IDiagnosticEnvironmentalCondition_ModeElementsCollection _modeElements;
    #endregion

    #region Constructors

    /// <summary>
    /// Constructs an instance of the DiagnosticEnvironmentalCondition class.
    /// </summary>  
    public DiagnosticEnvironmentalCondition()
    {
    }
    
    /// <summary>
    /// Constructs an instance of the DiagnosticEnvironmentalCondition class.
    /// </summary>  
    /// <param name="parent">The parent Autosar object that will contain the newly constructed instance as a child.</param>
    public DiagnosticEnvironmentalCondition(IAutosarObjectBase parent):base(parent)
    {
    }
    
    /// <summary>
    /// Constructs an instance of the DiagnosticEnvironmentalCondition class.
    /// </summary>  
    /// <param name="shortName">ShortName propertiy that will be set by the constructor.</param>
    public DiagnosticEnvironmentalCondition(string shortName):base(shortName)
    {
    }
    #endregion
    #region Properties

    /// <summary>
    /// Gets or sets the contained VariationPoint object.
    /// </summary>
    public IVariationPoint VariationPoint
    {
      get 
      {
        return _variationPoint;
      }
      set
      { 
        // Assigning null clears the slot without touching any object that was held before.
        _variationPoint = value;
        if (value != null)
        {
          // Makes this element the parent of the new child, which upward navigation from the child
          // relies on.
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Gets or sets the contained Formula object.
    /// </summary>
    public IDiagnosticEnvConditionFormula Formula
    {
      get 
      {
        return _formula;
      }
      set
      { 
        // Same ownership rule as VariationPoint: a non-null formula gets this object as its
        // parent.
        _formula = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Gets or sets the attached ModeElements object.
    /// </summary>
    /// <value>List of DiagnosticEnvironmentalCondition_ModeElement that are contained in this instance.</value>
    /// <remarks>As this element is forbidden, the only way is to get with this property.</remarks>
    public IDiagnosticEnvironmentalCondition_ModeElementsCollection ModeElements
    {
      get 
      {
        // Creating on demand means the getter never returns null, so callers such as the indexer,
        // AcceptVisitor and WriteElementsAsXml can use Count or the indexer without a null check;
        // any such read also creates the collection.
        if (_modeElements == null)
        {
          _modeElements = new DiagnosticEnvironmentalCondition_ModeElementsCollection(this);
        }
        return _modeElements;
      }
    }
    #endregion
    #region Overrides of AutosarObject

    /// <summary>
    /// Gets or sets a referenced object by its given short name. If the element do not contain an object named shortName then it will a
    /// dummy-object with its shortName set.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // The search order is ModeElements, Desc, AdminData, Introduction, Annotations,
        // VariationPoint, Formula, and the first non-null hit wins. If a mode element and an
        // annotation share a short name, the mode element is returned.
        IAutosarReferrableObject referrableObjectToBeReturned = this.ModeElements[shortName];
        if (referrableObjectToBeReturned != null)
        {
          return referrableObjectToBeReturned;  
        }
        if (this.Desc != null)
        {
          referrableObjectToBeReturned = ((IAutosarObject)this.Desc)[shortName];
          if (referrableObjectToBeReturned != null)
          {
            return referrableObjectToBeReturned;                  
          }  
        }
        if (this.AdminData != null)
        {
          referrableObjectToBeReturned = ((IAutosarObject)this.AdminData)[shortName];
          if (referrableObjectToBeReturned != null)
          {
            return referrableObjectToBeReturned;                  
          }  
        }
        if (this.Introduction != null)
        {
          referrableObjectToBeReturned = ((IAutosarObject)this.Introduction)[shortName];
          if (referrableObjectToBeReturned != null)
          {
            return referrableObjectToBeReturned;                  
          }  
        }
        // Annotations is used without a null check here, unlike the single-valued children above,
        // so it is relied on to be non-null.
        referrableObjectToBeReturned = this.Annotations[shortName];
        if (referrableObjectToBeReturned != null)
        {
          return referrableObjectToBeReturned;  
        }
        if (this.VariationPoint != null)
        {
          referrableObjectToBeReturned = ((IAutosarObject)this.VariationPoint)[shortName];
          if (referrableObjectToBeReturned != null)
          {
            return referrableObjectToBeReturned;                  
          }  
        }
        if (this.Formula != null)
        {
          referrableObjectToBeReturned = ((IAutosarObject)this.Formula)[shortName];
          if (referrableObjectToBeReturned != null)
          {
            return referrableObjectToBeReturned;                  
          }  
        }
        // Reached when no child resolves the name; the caller gets null rather than a placeholder
        // object.
        return null;  
      }
    }
    
    /// <summary>
    /// Creates a new instance of VariationPoint and sets its <see cref="VariationPoint" /> property to it.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      // The factory creates the object and the property setter sets its parent, so the returned
      // instance is already attached.
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }


    /// <summary>
    /// Creates a new instance of DiagnosticEnvConditionFormula and sets its <see cref="Formula" /> property to it.
    /// </summary>
    public IDiagnosticEnvConditionFormula CreateFormula()
    {
      this.Formula = V4xxMain.Factory.CreateDiagnosticEnvConditionFormula();
      return this.Formula;
    }

    /// <summary>
    /// <see cref="IAutosarObjectBase.AcceptVisitor"/>
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted element and everything below it is skipped entirely; even the element itself is
      // not visited.
      if (this.IsDeleted)
      {
        return;  
      }
      visitor.Visit(this, role);
      // The level is raised before the children are visited, so each child compares its own depth
      // against MaxLevel. For example, with CurrentLevel 0 and MaxLevel 1, this element is
      // visited, the level becomes 1 and the direct children are visited, but their children are
      // not, because each child raises the level to 2.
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
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
      {
        ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
      {
        this.Introduction.AcceptVisitor(visitor, "Introduction");  
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
      {
        this.Annotations.AcceptVisitor(visitor, "Annotations");  
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
      {
        ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Formula != null)
      {
        ((IAutosarObjectBase)this.Formula).AcceptVisitor(visitor, "Formula");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.ModeElements.Count > 0)
      {
        this.ModeElements.AcceptVisitor(visitor, "ModeElements");  
      }  
      // Restores the level so that siblings visited after this element start at the same depth
      // this element did.
      visitor.CurrentLevel--;
    }
    #endregion
    #region TypeDescriptor

    /// <summary>
    /// Built on the first read of TypeDescriptor and then reused for every instance of this class.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the type descriptor for the type DiagnosticEnvironmentalCondition.
    /// </summary>
    /// <value>The descriptor containing meta-information about the  type.</value>
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof (DiagnosticEnvironmentalCondition));
          _typeDescriptor.XsdName = "DIAGNOSTIC-ENVIRONMENTAL-CONDITION";
          _typeDescriptor.QualifiedName = "DiagnosticEnvironmentalCondition";
          _typeDescriptor.Description = "The meta-class DiagnosticEnvironmentalCondition formalizes the idea of a condition which is evaluated during runtime of the ECU by looking at \"environmental\" states (e.g. one such condition is that the vehicle is not driving, i.e. vehicle speed == 0).";
          _typeDescriptor.RecommendedPackage = "DiagnosticEnvironmentalConditions";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEnvironmentalConditionHelper.TypeDescriptor);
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
          
          // The property descriptors are borrowed from the interface helpers by name, so
          // "VariationPoint", "Formula" and "ModeElements" must match the keys those helpers
          // define as well as the switch cases in GetPropertyValue and SetPropertyValue.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEnvironmentalConditionHelper.TypeDescriptor.PropertyDescriptors["Formula"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEnvironmentalConditionHelper.TypeDescriptor.PropertyDescriptors["ModeElements"]);
        }

        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the corresponding type descriptor.
    /// </summary>
    /// <returns>The type descriptor for this class .</returns>
    /// <seealso cref="TypeDescriptor" />
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class is asked first, so a name it knows is answered there and never reaches the
      // local switch.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }
      switch(propertyName)
      {
        case "VariationPoint":
          found = true;
          return this.VariationPoint;
        case "Formula":
          found = true;
          return this.Formula;
        case "ModeElements":
          found = true;
          return this.ModeElements;
        default:
          // Reports the name as unknown through the ref flag, which lets a caller tell a missing
          // property from one whose value is null.
          found = false;
          return null;
      }
    }
    
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      switch(propertyName)
      {
        case "VariationPoint":
          // The "as" cast turns a value of the wrong type into null, which clears the property
          // instead of throwing.
          this.VariationPoint = value as IVariationPoint;
          return true;
        case "Formula":
          this.Formula = value as IDiagnosticEnvConditionFormula;
          return true;
        case "ModeElements":
          // Replaces the whole contents: the old elements are removed and each supplied element is
          // appended in enumeration order, with Add setting its parent.
          this.ModeElements.Clear();
          IEnumerator<IDiagnosticEnvironmentalCondition_ModeElement> enumModeElements = (value as IEnumerable<IDiagnosticEnvironmentalCondition_ModeElement>).GetEnumerator();
          while(enumModeElements.MoveNext())
          {
            IDiagnosticEnvironmentalCondition_ModeElement currentModeElements = enumModeElements.Current;
            this.ModeElements.Add(currentModeElements);
          }
          return true;
      }
      // A name unknown to both the base class and this class returns false, and nothing is
      // changed.
      return false;
    }

    #endregion
  
    #region DeleteChild members

    /// <summary>
    /// Raises the DeleteChild method by a child to its parent.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // Before the child is detached, it recursively deletes its own children and is flagged as
        // deleted; the flag then makes AcceptVisitor skip it. For example, deleting the formula
        // empties the formula's own children, marks it deleted and then stops at the Formula
        // branch, which sets the property to null.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;  
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ((IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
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
      if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
      {
        this.AdminData = null;
        if (objectToBeDeleted != null) return;  
      }
      if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
      {
        this.Introduction = null;
        if (objectToBeDeleted != null) return;  
      }
      if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        ((IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;  
      }
      if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
      {
        this.VariationPoint = null;
        if (objectToBeDeleted != null) return;  
      }
      if (objectToBeDeleted == null || this.Formula == objectToBeDeleted)
      {
        this.Formula = null;
        if (objectToBeDeleted != null) return;  
      }
      if (objectToBeDeleted == null || this.ModeElements.Contains(objectToBeDeleted as IDiagnosticEnvironmentalCondition_ModeElement))
      {
        ((IAutosarObjectBase)this.ModeElements).DeleteChild(objectToBeDeleted);
        return;  
      }
      // Only a non-null object that matched no branch gets here; a null argument always returns in
      // the ModeElements branch.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion
    
    #region Xml-Serialization

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The base elements are written first, and ReadElementsFromXml expects this exact order
      // back.
      base.WriteElementsAsXml(xmlWriter);
      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();  
      }
      if (this.Formula != null)
      {
        xmlWriter.WriteStartElement("FORMULA", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.Formula).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();  
      }
      // An empty collection writes no MODE-ELEMENTS wrapper at all, which the reader treats as an
      // empty collection.
      if (this.ModeElements.Count > 0)
      {
        xmlWriter.WriteStartElement("MODE-ELEMENTS", XmlFormatHelpers.ArNamespaceUrl);
        IEnumerator<IDiagnosticEnvironmentalCondition_ModeElement> enumModeElements = this.ModeElements.GetEnumerator();
        bool hasMoreModeElements = enumModeElements.MoveNext();
        // Each outer pass writes a run of BSW elements and then a run of SWC elements, so the
        // original order is kept. For example, [Bsw, Bsw, Swc, Bsw] is written in the first pass
        // as two BSW elements and one SWC element, and the last BSW element is written in the
        // second pass. After the final MoveNext returns false, Current is null, so both inner
        // loops stop.
        while (hasMoreModeElements)
        {
          // This stays false when neither inner loop runs, which ends the outer loop.
          hasMoreModeElements = false;
          while(enumModeElements.Current is IDiagnosticEnvBswModeElement)
          {
            IDiagnosticEnvBswModeElement elementModeElements = (IDiagnosticEnvBswModeElement)enumModeElements.Current;
            xmlWriter.WriteStartElement("DIAGNOSTIC-ENV-BSW-MODE-ELEMENT", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)elementModeElements).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            hasMoreModeElements = enumModeElements.MoveNext();
          }
          while(enumModeElements.Current is IDiagnosticEnvSwcModeElement)
          {
            IDiagnosticEnvSwcModeElement elementModeElements = (IDiagnosticEnvSwcModeElement)enumModeElements.Current;
            xmlWriter.WriteStartElement("DIAGNOSTIC-ENV-SWC-MODE-ELEMENT", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)elementModeElements).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            hasMoreModeElements = enumModeElements.MoveNext();
          }
        }  
      
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // Each optional child is recognised only when the reader is on its start tag right after the
      // previous group, which is why the order is fixed.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint already assigns and parents the new object, so the next call reads
        // into the attached instance.
        this.VariationPoint = this.CreateVariationPoint();
        ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
        // Moves the reader past the child just read so that the next check sees the following
        // sibling.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FORMULA")
      {
        this.Formula = this.CreateFormula();
        ((IXmlFormat)this.Formula).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODE-ELEMENTS")
      {
        // For a self-closing MODE-ELEMENTS the loop is skipped, and the Read after this block
        // moves past the empty tag.
        if (!xmlReader.IsEmptyElement)
          {
          xmlReader.Read();
          
          while(true)
          {
            // Each child tag creates a new element of the matching kind through the collection,
            // which parents it, before its content is read into it.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-ENV-BSW-MODE-ELEMENT")
            {
              ((IXmlFormat)this.ModeElements.AddNewDiagnosticEnvBswModeElement()).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-ENV-SWC-MODE-ELEMENT")
            {
              ((IXmlFormat)this.ModeElements.AddNewDiagnosticEnvSwcModeElement()).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            // The matching end tag ends the loop; the Read after this block then moves past it.
            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "MODE-ELEMENTS")
            {
              break;             
            }
            // A node that is neither child kind nor the closing tag is handed to
            // HandleUnexpectedXmlNode, and then the loop tests again.
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MODE-ELEMENTS");
  
          }
          }
        xmlReader.Read();
      }
    }
    #endregion
  }
}
