using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This meta-class represents the configuration of an activation step in the
  /// context of software package activation.
  /// </summary>
  public class SoftwarePackageStep : AutosarIdentifiableObject, ISoftwarePackageStep
  {
    private ISoftwarePackageObjectRef _processRef;
    private ISoftwarePackageStoringCollection _transfers;

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Default constructor. Creates an empty <see cref="SoftwarePackageStep"/>.
    /// </summary>
    public SoftwarePackageStep() : base()
    {
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="parent">The parent element this object belongs to.</param>
    public SoftwarePackageStep(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="shortName">Initial short name.</param>
    public SoftwarePackageStep(string shortName) : base(shortName)
    {
    }

    public ISoftwarePackageObjectRef ProcessRef
    {
      get
      {
        // Created on first read and owned by this step, so the getter never returns null; the null
        // checks on it in other members therefore always pass.
        if (_processRef == null)
        {
          _processRef = new SoftwarePackageObjectRef(this);
        }
        return _processRef;
      }
    }

    public ISoftwarePackageStoringCollection Transfers
    {
      get
      {
        // Like ProcessRef, created lazily with this step as parent, so callers can add to it
        // without a null check.
        if (_transfers == null)
        {
          _transfers = new SoftwarePackageStoringCollection(this);
        }
        return _transfers;
      }
    }

    /// <summary>
    /// Gets an indexed property that returns the child specified by its <paramref name="shortName"/> (XML element).
    /// </summary>
    /// <param name="shortName">Short name to be returned.</param>
    /// <returns>Either the child whose <see cref="IAutosarObject.ShortName"/> equals <paramref name="shortName"/>, or <c>null</c> if there is none.</returns>
    /// <remarks>
    /// This indexed property is called if reading an XML element like <code>&lt;ShortName ...&gt;</code>.
    /// </remarks>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject child;
        // Children are searched in a fixed order and the first match wins, so a short name that
        // appears twice resolves to the earlier owner.
        if (Desc != null)
        {
          child = Desc[shortName];
          if (child != null) return child;
        }
        if (AdminData != null)
        {
          child = AdminData[shortName];
          if (child != null) return child;
        }
        if (Introduction != null)
        {
          child = Introduction[shortName];
          if (child != null) return child;
        }
        child = Annotations[shortName];
        if (child != null) return child;
        return null;
      }
    }

    /// <summary>
    /// Accepts a visitor instance adhering to the Visitor pattern.
    /// </summary>
    /// <param name="visitor">The visitor instance.</param>
    /// <param name="role">A string describing the current role this object is visited in.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role);

      // The level goes up before the children are visited and back down at the end, so each nested
      // child sees a depth one greater; any child past MaxLevel is skipped.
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

      if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
      {
        AdminData.AcceptVisitor(visitor, "AdminData");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
      {
        Introduction.AcceptVisitor(visitor, "Introduction");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
      {
        Annotations.AcceptVisitor(visitor, "Annotations");
      }

      // ProcessRef is always created by its getter, so the reference is visited even when no
      // target path is set.
      if (visitor.CurrentLevel <= visitor.MaxLevel && ProcessRef != null)
      {
        ProcessRef.AcceptVisitor(visitor, "ProcessRef");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && Transfers.Count > 0)
      {
        Transfers.AcceptVisitor(visitor, "Transfers");
      }


      visitor.CurrentLevel--;
    }

    /// <summary>
    /// Gets the type descriptor instance related to this type.
    /// </summary>
    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(SoftwarePackageStep));

          // cache the instance to avoid recursion
          _typeDescriptor.XsdName = "SOFTWARE-PACKAGE-STEP";
          _typeDescriptor.QualifiedName = "SoftwarePackageStep";
          _typeDescriptor.Description = @"This meta-class represents the configuration of an activation step in the context of software package activation.";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          // Realized interfaces.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISoftwarePackageStepHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          // These names must match the helper's descriptors exactly, because the by-name lookup
          // throws or fails when one is missing.
          _typeDescriptor.PropertyDescriptors.Add(ISoftwarePackageStepHelper.TypeDescriptor.PropertyDescriptors["ProcessRef"]);
          _typeDescriptor.PropertyDescriptors.Add(ISoftwarePackageStepHelper.TypeDescriptor.PropertyDescriptors["Transfers"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the type descriptor instance related to this object instance.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets the value of an Autosar property (attribute or association) by name.
    /// Complex properties (i.e. the ones whose type derives from IAutosarObject) shall always be returned as selectors.
    /// Property descriptions can be obtained from this object's IPropertyDescriptor instances.
    /// </summary>
    /// <param name="propertyName">Name of the property to be returned.</param>
    /// <param name="found">Indicates whether the queried property was found.</param>
    /// <returns>The value of the property if it was found; <c>null</c> otherwise.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        // property was already handled, return its value
        return value;
      }
      if (propertyName == "ProcessRef")
      {
        found = true;
        return ProcessRef;
      }
      if (propertyName == "Transfers")
      {
        found = true;
        return Transfers;
      }

      found = false;
      return null;
    }

    /// <summary>
    /// Sets the value of an Autosar property (attribute or association) by name.
    /// Autosar objects cannot be directly set as complex properties (i.e. we can only set a value,
    /// not a reference type). The values should always be set by special calls.
    /// </summary>
    /// <param name="propertyName">Name of the property whose value shall be set.</param>
    /// <param name="value">The new value of the given property.</param>
    /// <returns><c>true</c> if the property was set successfully; <c>false</c> otherwise.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      if (propertyName == "ProcessRef")
      {
        // The reference object belongs to this step and cannot be swapped; callers change its
        // target instead.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'SoftwarePackageStep.ProcessRef' is readonly.");
      }
      if (propertyName == "Transfers")
      {
        // The list is cleared before copying, so the old transfers are gone if the copy fails
        // partway. A value that is not an IEnumerable of storings gives null and makes the loop
        // throw.
        Transfers.Clear();
        foreach (ISoftwarePackageStoring item in value as IEnumerable<ISoftwarePackageStoring>)
        {
          this.Transfers.Add(item);
        }
        return true;
      }
      return false;
    }

    /// <summary>
    /// Deletes a child element using the given child. This must not be done directly
    /// via a setter. Right now, this element cannot control its mandatory cardinality 
    /// itself.
    /// </summary>
    /// <param name="objectToBeDeleted">Child element to be deleted.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // The child is first told to delete its own children; passing null cascades into it before
        // it is flagged as deleted.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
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

      if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
      {
        AdminData = null;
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

      // ProcessRef has no branch here, so passing it falls through to the exception below.
      if (objectToBeDeleted == null || Transfers.Contains(objectToBeDeleted as ISoftwarePackageStoring))
      {
        Transfers.DeleteChild(objectToBeDeleted);
        return;
      }

      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      // A reference without a target path is not written, so a reference that was never set leaves
      // no empty PROCESS-REF element.
      if (ProcessRef != null && !string.IsNullOrEmpty(ProcessRef.TargetPath))
      {
        xmlWriter.WriteStartElement("PROCESS-REF", XmlFormatHelpers.ArNamespaceUrl);
        ProcessRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (Transfers.Count > 0)
      {
        xmlWriter.WriteStartElement("TRANSFERS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (var element in (IEnumerable<ISoftwarePackageStoring>)Transfers)
        {
          // The cast assumes every transfer is the concrete SoftwarePackageStoring type; any other
          // implementation throws here.
          var item = (SoftwarePackageStoring)element;
          xmlWriter.WriteStartElement("SOFTWARE-PACKAGE-STORING", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // The base reads the shared elements first, and the elements below are checked in schema
      // order, so PROCESS-REF has to come before TRANSFERS.
      base.ReadElementsFromXml(xmlReader);

      // Element PROCESS-REF
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROCESS-REF")
      {
        ProcessRef.ReadFromXml(xmlReader);
        // This moves past the end tag the child reader stops on, leaving the reader at the next
        // sibling.
        xmlReader.Read();
      }

      // Element TRANSFERS
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRANSFERS")
      {
        // An empty TRANSFERS element has no end tag, so only the single Read below is needed to
        // skip it.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOFTWARE-PACKAGE-STORING")
            {
              Transfers.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TRANSFERS")
            {
              break;
            }
            else
            {
              // This is expected to advance the reader; otherwise the loop never ends on an
              // unknown node.
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TRANSFERS");
            }
          }
        }
        xmlReader.Read();
      }
    }
  }
}
