/*
 * Holds the priority strings and the traffic class string of a coupling-port traffic class
 * assignment, and exposes them through typed properties, a name-keyed get/set pair, a visitor walk
 * and XML read/write. Writing emits base elements, then PRIORITYS, then TRAFFIC-CLASS, and reading
 * expects that same order, with the reader already past the base elements. TrafficClass values,
 * whether set in code, set by name or read from XML, all pass through one setter that reports
 * failed checks to the validator but stores the value anyway.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

  /// <summary>
  /// Defines the assignment of Traffic Class to a frame.
  /// </summary>
  public class CouplingPortTrafficClassAssignment : AutosarReferrableObject, ICouplingPortTrafficClassAssignment
  {
    #region Fields

    /// <summary>
    /// Null until the Prioritys getter first runs, so code reads the list through the property
    /// rather than this field.
    /// </summary>
    private IList<string> _prioritys;
    /// <summary>
    /// Null means unset, and WriteElementsAsXml then writes no TRAFFIC-CLASS element.
    /// </summary>
    private string _trafficClass;
    /// <summary>
    /// Static, so one descriptor is shared by every instance and built on the first TypeDescriptor
    /// access.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
                      #endregion Fields
  
    #region Constructors
  
    /// <summary>
    /// Initializes a new instance of CouplingPortTrafficClassAssignment.
    /// </summary>
    public CouplingPortTrafficClassAssignment()
            {
            }
  
    /// <summary>
    /// Initializes a new instance of CouplingPortTrafficClassAssignment.
    /// </summary>
    /// <param name="parent">Reference to the parent of the created instance.</param>
    public CouplingPortTrafficClassAssignment(IAutosarObjectBase parent)
    : base(parent)
            {
            }
  
    /// <summary>
    /// Initializes a new instance of CouplingPortTrafficClassAssignment.
    /// </summary>
    /// <param name="shortName">Initial value of attribute ShortName.</param>
    public CouplingPortTrafficClassAssignment(string shortName)
    : base(shortName)
            {
            }
  
    #endregion Constructors
  
    #region Properties

    /// <summary>
    /// Realizes ICouplingPortTrafficClassAssignment.get_Prioritys.
    /// </summary>
    public IList<string> Prioritys
    {
      get
      {
                  // Lazy creation means the getter never returns null, so callers and
                  // ReadElementsFromXml can add items directly.
                  if (_prioritys == null)
        {
          _prioritys = new List<string>();
        }
        return _prioritys;
              }
    }
    /// <summary>
    /// Realizes ICouplingPortTrafficClassAssignment.get_TrafficClass.
    /// </summary>
    public string TrafficClass
    {
      get
      {
                  return _trafficClass;
              }
      set
      {
                  // A failed check only submits a message; the value is still stored on the next
                  // line, so text such as "abc" stays set and is written back to XML unchanged.
                  if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "TrafficClass", value));
        _trafficClass = value;
              }
    }
    #endregion Properties
  
    #region Methods

    /// <summary>
    /// Implements IVisitable.AcceptVisitor.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted) return;
      visitor.Visit(this, role);
      // The level is raised before children and lowered again at the end, so depth is balanced;
      // with MaxLevel 0 this object is visited, the level becomes 1 and the short-name fragments
      // are skipped.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (ShortNameFragments.Count > 0)
        {
          ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
        }
      }
      visitor.CurrentLevel--;
    }
    /// <summary>
    /// Implements IAutosarObjectBase.get_TypeDescriptor.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(CouplingPortTrafficClassAssignment));
          _typeDescriptor.XsdName = @"COUPLING-PORT-TRAFFIC-CLASS-ASSIGNMENT";
          _typeDescriptor.QualifiedName = @"CouplingPortTrafficClassAssignment";
          _typeDescriptor.Description = @"Defines the assignment of Traffic Class to a frame.";
          _typeDescriptor.BaseTypeDescriptor = AutosarReferrableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
                                                              _typeDescriptor.RealizedInterfaceDescriptors.Add(ICouplingPortTrafficClassAssignmentHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // The property descriptors come from the interface helper's descriptor, so both
          // descriptors expose the same entries.
          _typeDescriptor.PropertyDescriptors.Add(ICouplingPortTrafficClassAssignmentHelper.TypeDescriptor.PropertyDescriptors[@"Prioritys"]);
          _typeDescriptor.PropertyDescriptors.Add(ICouplingPortTrafficClassAssignmentHelper.TypeDescriptor.PropertyDescriptors[@"TrafficClass"]);
        }
        return _typeDescriptor;
      }
    }
  
    /// <summary>
    /// Gets the meta object for the CouplingPortTrafficClassAssignment.
    /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
  
    /// <summary>
    /// Realizes IAutosarObject.GetPropertyValue.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class gets the first chance; only names it does not know reach the switch.
      var result = base.GetPropertyValue(propertyName, ref found);
      if (found) return result;
      switch (propertyName)
      {
        case "Prioritys":
          {
                found = true;
                        return Prioritys;
              }
        case "TrafficClass":
        {
                found = true;
                        return TrafficClass;
      }
        default:
          found = false;
          return null;
      }
    }
    /// <summary>
    /// Realizes IAutosarObject.SetPropertyValue.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value)) return true;
      switch (propertyName)
      {
        case "Prioritys":
          {
                // The existing list is cleared and refilled rather than replaced, so references
                // already taken from Prioritys see the new items; value must be an
                // IEnumerable<string>, since the as-cast gives null otherwise and the foreach
                // cannot run over it.
                Prioritys.Clear();
          foreach (var item in (value as IEnumerable<string>))
          {
                    Prioritys.Add(item);
          }
                      return true;
              }
        case "TrafficClass":
        {
              // A non-string value becomes null through the as-cast, which clears TrafficClass
              // after the setter's check.
              TrafficClass = value as string;
              return true;
            }

        default:
              return false;
      }
    }
    /// <summary>
    /// Realizes IAutosarObjectBase.DeleteChild.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
      // The child first clears its own children through DeleteChild(null) and is then flagged as
      // deleted.
      objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // Null or a short-name fragment is passed on to the fragment collection; any other object
      // throws, although it has already been flagged as deleted above.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
        return;
      }
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    /// <summary>
    /// Implements IAutosarObject.WriteElementsAsXml.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      // An empty list writes no PRIORITYS element, so reading back yields an empty list either
      // way.
      if (Prioritys.Count > 0)
      {
        xmlWriter.WriteStartElement("PRIORITYS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (var priority in Prioritys)
        {
          xmlWriter.WriteStartElement("PRIORITY", XmlFormatHelpers.ArNamespaceUrl);
          xmlWriter.WriteString(priority);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (_trafficClass != null)
      {
        xmlWriter.WriteStartElement("TRAFFIC-CLASS", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(TrafficClass);
        xmlWriter.WriteEndElement();
      }
    }
    /// <summary>
    /// Implements IAutosarObject.ReadElementsFromXml.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // The base class reads its own elements first and leaves the reader on the next sibling.
      base.ReadElementsFromXml(xmlReader);
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PRIORITYS"))
      {
        // An empty PRIORITYS element has no children to loop over and goes straight to the final
        // Read.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            // An empty PRIORITY element adds an empty string, so the item count survives a round
            // trip.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PRIORITY"))
            {
              string priority = String.Empty;
              if (!xmlReader.IsEmptyElement)
              {
                xmlReader.Read();
                // ReadContentAsString stops on the closing PRIORITY tag, and the Read below moves
                // past it; for an empty element that Read moves past the element itself.
                priority = xmlReader.ReadContentAsString();
              }
              Prioritys.Add(priority);
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "PRIORITYS"))
            {
              break;
            }
            else
            {
              // The loop's only exit is the closing PRIORITYS tag, so it continues only if this
              // call moves the reader on.
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PRIORITYS");
            }
          }
        }
        // Moves past the closing PRIORITYS tag, or past the empty element.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRAFFIC-CLASS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "TRAFFIC-CLASS");
                  // Assigning through the property runs the same check as code-side assignment.
                  TrafficClass = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
    }
    #endregion Methods
  }
}
