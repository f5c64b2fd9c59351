/*
 * Models an enumeration parameter definition in an AUTOSAR configuration model: scalar settings
 * held as text, an optional element-creation value, an optional default identifier and a lazily
 * built collection of literal definitions. Setters for the multiplicity and boolean-like fields
 * run facet checks and report failures to the shared validator, but always store the value.
 * Generic access goes through the static type descriptor and the name-based GetPropertyValue and
 * SetPropertyValue, each of which asks the base class first. XML writing and reading walk the
 * child elements in one fixed order, and the visitor and DeleteChild follow that same child list.
 */
#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#endregion

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region ApmcEnumerationParamDef

  /// <summary>
  /// This meta-class represents an enumeration parameter on the "definition" side of the target-configuration. <font color="red">[LifeCycleStatus = CANDIDATE!!!]</font>
  /// </summary>
  [SupportsDeepCopy(true)]
  public class ApmcEnumerationParamDef : AutosarIdentifiableObject,
    IApmcEnumerationParamDef
  {
    #region Fields

    /// <summary>
    /// Kept as text so that whatever was read from XML can be written back unchanged; null means
    /// the ORIGIN element is left out on write.
    /// </summary>
    private String _origin;
    /// <summary>
    /// Boolean text; the RequiresIndex setter checks it with the boolean facet check.
    /// </summary>
    private String _requiresIndex;
    private IApmcElementCreationEnum _elementCreation;
    /// <summary>
    /// Both multiplicity fields hold positive-integer text rather than numbers, so a value that
    /// fails the facet check is still kept and written back out.
    /// </summary>
    private String _lowerMultiplicity;
    private String _upperMultiplicity;
    /// <summary>
    /// Boolean text that sits beside UpperMultiplicity; the two are stored and validated
    /// separately, and nothing here checks one against the other.
    /// </summary>
    private String _upperMultiplicityIsInfinite;
    private IIdentifier _defaultValue;
    /// <summary>
    /// Stays null until the Literals getter first creates it, so code in this class reads the
    /// collection through the property and not through this field.
    /// </summary>
    private IApmcEnumerationLiteralDefCollection _literals;
    /// <summary>
    /// Static, so one descriptor is shared by every instance; it is built on the first read of
    /// TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    #endregion

    #region Constructors

    /// <summary>
    /// Parameterless constructor; the base class handles parent and short name.
    /// </summary>
    public ApmcEnumerationParamDef()
    {
    }

    /// <summary>
    /// Passes the owning element to the base class, which keeps the link to the parent.
    /// </summary>
    public ApmcEnumerationParamDef(IAutosarObjectBase parent)
      :
      base(parent)
    {
    }

    /// <summary>
    /// Passes the initial short name to the base class.
    /// </summary>
    public ApmcEnumerationParamDef(String shortName)
      :
      base(shortName)
    {
    }

    #endregion

    #region IApmcConfigurationElementDef Members

    public String Origin
    {
      get
      {
        return _origin;
      }
      set
      {
        _origin = value;
      }
    }
    public String RequiresIndex
    {
      get
      {
        return _requiresIndex;
      }
      set
      {
        // A failed check only submits a pattern-constraint message naming this element path and
        // property; the assignment below still runs, so invalid text stays in the model.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "RequiresIndex", value, null));
        }
        _requiresIndex = value;
      }
    }

    #endregion

    #region IApmcDefinitionElement Members

    public IApmcElementCreationEnum ElementCreation
    {
      get
      {
        return _elementCreation;
      }
      set
      {
        // Stores the value and then points its ParentElement back at this object; assigning null
        // just empties the slot.
        _elementCreation = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }
    public String LowerMultiplicity
    {
      get
      {
        return _lowerMultiplicity;
      }
      set
      {
        // The same rule as RequiresIndex, applied to the positive-integer facet: a value such as
        // "-1" or "abc" produces a validator message but is still stored.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "LowerMultiplicity", value, null));
        }
        _lowerMultiplicity = value;
      }
    }
    public String UpperMultiplicity
    {
      get
      {
        return _upperMultiplicity;
      }
      set
      {
        // The same positive-integer check as LowerMultiplicity; the two bounds are not compared
        // with each other here.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "UpperMultiplicity", value, null));
        }
        _upperMultiplicity = value;
      }
    }
    public String UpperMultiplicityIsInfinite
    {
      get
      {
        return _upperMultiplicityIsInfinite;
      }
      set
      {
        // Boolean facet check as for RequiresIndex; a failure is reported and the value is kept.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "UpperMultiplicityIsInfinite", value, null));
        }
        _upperMultiplicityIsInfinite = value;
      }
    }

    #endregion

    #region IApmcEnumerationParamDef Members

    public IIdentifier DefaultValue
    {
      get
      {
        return _defaultValue;
      }
      set
      {
        // Like ElementCreation, the identifier gets this object as its ParentElement, which ties
        // it to this parameter definition.
        _defaultValue = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }
    public IApmcEnumerationLiteralDefCollection Literals
    {
      get
      {
        // Created on first read with this object as owner, so callers, the visitor and the XML
        // writer can use Count without a null check.
        if (_literals == null)
        {
          _literals = new ApmcEnumerationLiteralDefCollection(this);
        }
        return _literals;
      }
    }

    #endregion

    #region IApmcParamConfContainerDef_Element Members

    /// <summary>
    /// Looks up a referrable child by short name, searching Literals first and then Desc,
    /// AdminData, Introduction and Annotations; the first non-null hit is returned, so a literal
    /// shadows any later match with the same name, and null means nothing matched.
    /// </summary>
    public override IAutosarReferrableObject this[String shortName]
    {
      get
      {
        IAutosarReferrableObject result;

        if ((result = (Literals != null) ? Literals[shortName] : null) != null)
          return result;

        if ((result = (Desc != null) ? Desc[shortName] : null) != null)
          return result;

        if ((result = (this.AdminData != null) ? this.AdminData[shortName] : null) != null)
          return result;

        if ((result = (Introduction != null) ? Introduction[shortName] : null) != null)
          return result;

        if ((result = (Annotations != null) ? Annotations[shortName] : null) != null)
          return result;

        return null;
      }
    }

    #endregion

    #region Create Methods

    /// <summary>
    /// Creates a new IApmcElementCreationEnum and makes it available as ElementCreation.
    /// </summary>
    /// <returns>The newly created IApmcElementCreationEnum.</returns>
    public IApmcElementCreationEnum CreateElementCreation()
    {
      // The factory supplies the instance and the ElementCreation setter links its parent; any
      // earlier value is replaced.
      ElementCreation = V4xxMain.Factory.CreateApmcElementCreationEnum();
      return ElementCreation;
    }

    /// <summary>
    /// Creates a new IIdentifier and makes it available as DefaultValue.
    /// </summary>
    /// <returns>The newly created IIdentifier.</returns>
    public IIdentifier CreateDefaultValue()
    {
      // Same pattern as CreateElementCreation: a fresh identifier from the factory replaces any
      // earlier DefaultValue and is linked to this object.
      DefaultValue = V4xxMain.Factory.CreateIdentifier();
      return DefaultValue;
    }

    #endregion

    #region Accept Visitor

    /// <summary>
    /// A deleted element is skipped together with its whole subtree.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, String role = null)
    {
      if (IsDeleted)
        return;
      // Calls on the Visitor that the current element is to be visited.
      visitor.Visit(this, role);

      // Moves one level down for the children and is undone at the end. For example, with
      // CurrentLevel 0 and MaxLevel 0 the level becomes 1, every child check fails, and only this
      // element itself is visited.
      visitor.CurrentLevel++;

      // Conditions for an object to be visitor are that we have not yet reached the maximum level
      // and that the property is not <code>null</code> respectively has at least one element.

      // Calls for all Properties of type IAutosarObjectBase including specialized collections.
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && ShortNameFragments.Count > 0)
        ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      // Each child is passed its role name, so the visitor can tell which property a child came
      // from.
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && LongName != null)
        LongName.AcceptVisitor(visitor, "LongName");
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && Desc != null)
        Desc.AcceptVisitor(visitor, "Desc");
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && this.AdminData != null)
        this.AdminData.AcceptVisitor(visitor, "AdminData");
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && Introduction != null)
        Introduction.AcceptVisitor(visitor, "Introduction");
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && Annotations.Count > 0)
        Annotations.AcceptVisitor(visitor, "Annotations");
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && ElementCreation != null)
        ElementCreation.AcceptVisitor(visitor, "ElementCreation");
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && DefaultValue != null)
        DefaultValue.AcceptVisitor(visitor, "DefaultValue");
      // The Count read goes through the Literals getter, so visiting can create an empty literal
      // collection as a side effect.
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && Literals.Count > 0)
        Literals.AcceptVisitor(visitor, "Literals");

      // Restores the level so that sibling elements visited after this one are compared with
      // MaxLevel at the right depth.
      visitor.CurrentLevel--;
    }

    #endregion

    #region TypeDescriptor

    static public ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built once; later reads return the cached object.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(ApmcEnumerationParamDef));
          #region Assign Values
          _typeDescriptor.XsdName = @"APMC-ENUMERATION-PARAM-DEF";
          _typeDescriptor.QualifiedName = @"ApmcEnumerationParamDef";
          _typeDescriptor.Description = @"This meta-class represents an enumeration parameter on the ""definition"" side of the target-configuration. [LifeCycleStatus = CANDIDATE!!!]";
          // Chains to the base class descriptor so that inherited metadata can be found through
          // BaseTypeDescriptor.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = @"candidate"; 
          #endregion
          #region Add interfaces
          // Records every interface this class implements, from the most specific up to the
          // general object interface, so lookups by interface descriptor match this type.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcEnumerationParamDefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcParameterDefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcContainerElementDefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcConfigurationElementDefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcAbstractDefinitionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor); 
          #endregion
          #region Add inherited property descriptors. 
          // Property descriptors are taken by name from the interface helpers that declare them
          // rather than built here, so these names must match the ones those helpers register.
          _typeDescriptor.PropertyDescriptors.Add(IApmcConfigurationElementDefHelper.TypeDescriptor.PropertyDescriptors["Origin"]);
          _typeDescriptor.PropertyDescriptors.Add(IApmcConfigurationElementDefHelper.TypeDescriptor.PropertyDescriptors["RequiresIndex"]); 
          _typeDescriptor.PropertyDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["ElementCreation"]);
          _typeDescriptor.PropertyDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["LowerMultiplicity"]);
          _typeDescriptor.PropertyDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["UpperMultiplicity"]);
          _typeDescriptor.PropertyDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["UpperMultiplicityIsInfinite"]); 
          _typeDescriptor.PropertyDescriptors.Add(IApmcEnumerationParamDefHelper.TypeDescriptor.PropertyDescriptors["DefaultValue"]);
          _typeDescriptor.PropertyDescriptors.Add(IApmcEnumerationParamDefHelper.TypeDescriptor.PropertyDescriptors["Literals"]); 
          #endregion
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Lets code that holds only a base reference get this class's descriptor.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base properties are resolved first, so a name the base class knows never reaches the
      // checks below.
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return result;
      
      // Each name maps straight to its property getter; a null value with found set to true means
      // the property exists but is unset.
      if (propertyName == "Origin")
      {
        found = true;
        return Origin;
      }
 
      if (propertyName == "RequiresIndex")
      {
        found = true;
        return RequiresIndex;
      }
 
      if (propertyName == "ElementCreation")
      {
        found = true;
        return ElementCreation;
      }
 
      if (propertyName == "LowerMultiplicity")
      {
        found = true;
        return LowerMultiplicity;
      }
 
      if (propertyName == "UpperMultiplicity")
      {
        found = true;
        return UpperMultiplicity;
      }
 
      if (propertyName == "UpperMultiplicityIsInfinite")
      {
        found = true;
        return UpperMultiplicityIsInfinite;
      }
 
      if (propertyName == "DefaultValue")
      {
        found = true;
        return DefaultValue;
      }
 
      if (propertyName == "Literals")
      {
        found = true;
        return Literals;
      }
 
      // Reached only for a name that neither the base class nor this class knows.
      found = false;
      return null;
    }

    public override bool SetPropertyValue(String propertyName, object value)
    {
      // As in GetPropertyValue, the base class gets the first chance to handle the name.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      if (propertyName == "Origin")
      {
        // The "as" casts turn a value of the wrong type into null, so the property is cleared
        // instead of an exception being thrown; the facet-checking setters then run on that null.
        Origin = value as String;
        return true;
      }
      if (propertyName == "RequiresIndex")
      {
        RequiresIndex = value as String;
        return true;
      }
      if (propertyName == "ElementCreation")
      {
        ElementCreation = value as IApmcElementCreationEnum;
        return true;
      }
      if (propertyName == "LowerMultiplicity")
      {
        LowerMultiplicity = value as String;
        return true;
      }
      if (propertyName == "UpperMultiplicity")
      {
        UpperMultiplicity = value as String;
        return true;
      }
      if (propertyName == "UpperMultiplicityIsInfinite")
      {
        UpperMultiplicityIsInfinite = value as String;
        return true;
      }
      if (propertyName == "DefaultValue")
      {
        DefaultValue = value as IIdentifier;
        return true;
      }
      if (propertyName == "Literals")
      {
         // Replaces the contents rather than swapping the collection object: it is cleared and
         // then refilled in enumeration order, so the collection keeps this object as its owner.
         Literals.Clear();
        IEnumerator<IApmcEnumerationLiteralDef> literalEnum = (value as IEnumerable<IApmcEnumerationLiteralDef>).GetEnumerator();
        while (literalEnum.MoveNext())
        {
          IApmcEnumerationLiteralDef item = literalEnum.Current;
          Literals.Add(item);
        }
        return true;
      }
     // False tells the caller that no class in the chain knows this property name.
     return false;
    }

    #endregion

    #region DeleteChild Method

    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // Before being detached, the child's own children are cleared through DeleteChild(null) and
      // the child is marked as deleted.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument matches every branch, so DeleteChild(null) clears every child and only
      // the last branch returns.
      if ((ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) || (objectToBeDeleted == null))
      {
        // Collection members are removed through the collection's own DeleteChild, while
        // single-valued children are simply set to null below.
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if ((LongName == objectToBeDeleted) || (objectToBeDeleted == null))
      {
        LongName= null; 
        if (objectToBeDeleted != null) return;
      }
      if ((Desc == objectToBeDeleted) || (objectToBeDeleted == null))
      {
        Desc= null; 
        if (objectToBeDeleted != null) return;
      }
      if ((this.AdminData == objectToBeDeleted) || (objectToBeDeleted == null))
      {
        this.AdminData= null; 
        if (objectToBeDeleted != null) return;
      }
      if ((Introduction == objectToBeDeleted) || (objectToBeDeleted == null))
      {
        Introduction= null; 
        if (objectToBeDeleted != null) return;
      }
      if ((Annotations.Contains(objectToBeDeleted as IAnnotation)) || (objectToBeDeleted == null))
      {
        Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if ((ElementCreation == objectToBeDeleted) || (objectToBeDeleted == null))
      {
        ElementCreation= null; 
        if (objectToBeDeleted != null) return;
      }
      if ((DefaultValue == objectToBeDeleted) || (objectToBeDeleted == null))
      {
        DefaultValue= null; 
        if (objectToBeDeleted != null) return;
      }
      // Literals comes last, so a literal that is the same object as an earlier property is
      // removed from that property and not from the collection.
      if ((Literals.Contains(objectToBeDeleted as IApmcEnumerationLiteralDef)) || (objectToBeDeleted == null))
      {
        Literals.DeleteChild(objectToBeDeleted);
        return;
      }
      // Reached only when a non-null object matched none of the branches above.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion

    #region Xml Format
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Base elements come first, then this class's elements in the same order that
      // ReadElementsFromXml expects them.
      base.WriteElementsAsXml(xmlWriter);
      // The string fields are tested through their backing fields; null omits the element, while
      // an empty string still writes an empty element.
      if (_origin != null)
      {
        xmlWriter.WriteStartElement("ORIGIN", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString((String)Origin);
        xmlWriter.WriteEndElement();
      }
      if (_requiresIndex != null)
      {
        xmlWriter.WriteStartElement("REQUIRES-INDEX", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString((String)RequiresIndex);
        xmlWriter.WriteEndElement();
      }
      // Complex children write their contents through their own WriteAsXml inside a wrapper
      // element named after the property.
      if (ElementCreation != null)
      {
        xmlWriter.WriteStartElement("ELEMENT-CREATION", XmlFormatHelpers.ArNamespaceUrl);
        ElementCreation.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (_lowerMultiplicity != null)
      {
        xmlWriter.WriteStartElement("LOWER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString((String)LowerMultiplicity);
        xmlWriter.WriteEndElement();
      }
      if (_upperMultiplicity != null)
      {
        xmlWriter.WriteStartElement("UPPER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString((String)UpperMultiplicity);
        xmlWriter.WriteEndElement();
      }
      if (_upperMultiplicityIsInfinite != null)
      {
        xmlWriter.WriteStartElement("UPPER-MULTIPLICITY-IS-INFINITE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString((String)UpperMultiplicityIsInfinite);
        xmlWriter.WriteEndElement();
      }
      if (DefaultValue != null)
      {
        xmlWriter.WriteStartElement("DEFAULT-VALUE", XmlFormatHelpers.ArNamespaceUrl);
        DefaultValue.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // The LITERALS wrapper is written only when there is at least one literal, and each literal
      // is wrapped in its own APMC-ENUMERATION-LITERAL-DEF element.
      if (Literals.Count > 0)
      {
        xmlWriter.WriteStartElement("LITERALS", XmlFormatHelpers.ArNamespaceUrl);
        foreach(ApmcEnumerationLiteralDef apmcEnumerationLiteralDef in Literals)
        {
          xmlWriter.WriteStartElement("APMC-ENUMERATION-LITERAL-DEF", XmlFormatHelpers.ArNamespaceUrl);
          apmcEnumerationLiteralDef.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // The base class consumes its own elements and leaves the reader on the first element it did
      // not handle.
      base.ReadElementsFromXml(xmlReader);
      // Each optional element is checked once, in the order the writer uses; an element that
      // appears out of that order is not picked up by these checks.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ORIGIN")
      {
        // An empty element has no text node, so only the Read after this block runs and the
        // property stays unset.
        if (!xmlReader.IsEmptyElement)
        {
          // Moves onto the text node and checks it; ReadContentAsString then consumes the text and
          // stops on the end tag, which the Read after this block steps past.
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "ORIGIN");
          // Assigning through the property means the facet checks run while reading, so bad values
          // in the file produce validator messages.
          Origin = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUIRES-INDEX")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "REQUIRES-INDEX");
          RequiresIndex = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ELEMENT-CREATION")
      {
        // CreateElementCreation already assigns and links the new object; the object then reads
        // its own subtree, and the following Read steps past its end tag.
        ElementCreation = CreateElementCreation();
        ElementCreation.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOWER-MULTIPLICITY")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "LOWER-MULTIPLICITY");
          // The positive-integer facet check runs here on the raw text from the file.
          LowerMultiplicity = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPPER-MULTIPLICITY");
          UpperMultiplicity = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY-IS-INFINITE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPPER-MULTIPLICITY-IS-INFINITE");
          UpperMultiplicityIsInfinite = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEFAULT-VALUE")
      {
        // Same sequence as ELEMENT-CREATION: create and link, let the identifier read itself, then
        // step past the element.
        DefaultValue = CreateDefaultValue();
        DefaultValue.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LITERALS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          // Moves onto the first child; the loop then handles one node per pass until it reaches
          // the closing LITERALS tag.
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APMC-ENUMERATION-LITERAL-DEF")
            {
              // AddNew creates and appends a literal, which then reads its own element; the Read
              // moves to the next sibling.
              Literals.AddNew(null).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "LITERALS")
            {
              break;
            }
            // Any other node, such as an unknown element, is handed to the shared handler, which
            // must move the reader forward for the loop to make progress.
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "LITERALS");
          }
        }
        // Steps past the LITERALS end tag, or past the element itself when it was empty.
        xmlReader.Read();
      }
    }

    #endregion
  }

  #endregion
}
