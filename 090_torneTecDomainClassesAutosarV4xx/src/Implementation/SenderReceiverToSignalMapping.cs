/*
 * Holds one mapping entry that ties a data element instance reference to a system signal
 * reference. Around that pair it keeps an optional communication direction, optional text-table
 * mappings for each direction, optional documentation and variation point, and three reference
 * collections that are created on first use. Child objects assigned to the single-valued
 * properties get this object as their parent. The type descriptor, the visitor walk, XML writing
 * and XML reading all handle the members in the same order. Name-based access, deletion and
 * comparison each let the base class handle its own members first, or at the end, around the
 * members listed here.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Mapping of a sender receiver communication data element to a signal.
  /// </summary>
  public class SenderReceiverToSignalMapping : AutosarObject, ISenderReceiverToSignalMapping
  {
    /// <summary>
    /// Orders mappings by data element reference, then communication direction, then system signal
    /// reference, and finally by the base comparison; the first non-zero result wins. For example,
    /// two mappings with equal data element references but directions that compare as -1 return -1
    /// without looking at the signal references.
    /// </summary>
    public override int CompareTo(object obj)
    {
      // Objects that are not mappings fail this cast and are handled by the null or base-class
      // branches below.
      ISenderReceiverToSignalMapping other = obj as ISenderReceiverToSignalMapping;
      if (other == null)
      {
        if (obj == null)
        {
          // Returning 1 makes every mapping compare greater than null.
          return 1;
        }
        else
        {
          return base.CompareTo(obj);
        }
      }
      int result;
      // The data element step runs only when both sides have one. If either is missing, the step
      // is skipped rather than counting the missing side as smaller.
      if (this.DataElementIref != null && other.DataElementIref != null)
      {
        result = this.DataElementIref.CompareTo(other.DataElementIref);
        if (result != 0)
        {
          return result;
        }
      }
      // Directions are compared only when both are set. The enum's CompareTo compares the
      // underlying numeric values.
      if (this.HasCommunicationDirection && other.HasCommunicationDirection)
      {
        result = this.CommunicationDirection.CompareTo(other.CommunicationDirection);
        if (result != 0)
        {
          return result;
        }
      }
      // The SystemSignalRef getter creates an empty reference on demand, so neither side is null
      // here. The call may create that reference on either object.
      result = this.SystemSignalRef.CompareTo(other.SystemSignalRef);
      if (result != 0)
      {
        return result;
      }
      
      // The base comparison is the final tie-breaker when all mapping-specific keys are equal or
      // skipped.
      return base.CompareTo(obj);
    }

    /// <summary>
    /// Creates a new instance of <see cref="SenderReceiverToSignalMapping"/>.
    /// </summary>
    public SenderReceiverToSignalMapping()
    {
    }

    /// <summary>
    /// Creates a new instance of <see cref="SenderReceiverToSignalMapping"/>.
    /// </summary>
    /// <param name="parent">Parent object.</param>
    public SenderReceiverToSignalMapping(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// Gets or sets the optional 'CommunicationDirection' property.
    /// </summary>
    /// <exception cref="AutosarPropertyValueNotSetException">If the getter is called but the value is not set.</exception>
    public CommunicationDirectionType CommunicationDirection
    {
      get
      {
        // Reading an unset direction throws. Check HasCommunicationDirection first, or use
        // GetPropertyValue, which returns null instead.
        if (!HasCommunicationDirection)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'SenderReceiverToSignalMapping.CommunicationDirection' failed. A value must be assigned first.");
        }

        return _communicationDirection;
      }
      set
      {
        _communicationDirection = value;
        // Assigning a value is what marks the optional property as present.
        this.HasCommunicationDirection = true;
      }
    }
    private CommunicationDirectionType _communicationDirection;

    /// <summary>
    /// Gets or sets whether the optional 'CommunicationDirection' property is set.
    /// </summary>
    public bool HasCommunicationDirection
    {
      get { return _hasCommunicationDirection; }
      // Setting this to false leaves the stored value in place, and that value becomes readable
      // again if the flag is set back to true.
      set { _hasCommunicationDirection = value; }
    }
    private bool _hasCommunicationDirection;

    /// <summary>
    /// Gets the collection of 'EventGroupRefs' object references.
    /// </summary>
    public IConsumedEventGroupObjectRefCollection EventGroupRefs
    {
      get
      {
        // The collection is created on first read with this object as owner. Reading Count in the
        // visitor and the writer therefore creates every collection.
        if (_eventGroupRefs == null)
        {
          _eventGroupRefs = new ConsumedEventGroupObjectRefCollection(this);
        }

        return _eventGroupRefs;
      }
    }
    private IConsumedEventGroupObjectRefCollection _eventGroupRefs;

    /// <summary>
    /// Gets the collection of 'EventHandlerRefs' object references.
    /// </summary>
    public IEventHandlerObjectRefCollection EventHandlerRefs
    {
      get
      {
        if (_eventHandlerRefs == null)
        {
          _eventHandlerRefs = new EventHandlerObjectRefCollection(this);
        }

        return _eventHandlerRefs;
      }
    }
    private IEventHandlerObjectRefCollection _eventHandlerRefs;

    /// <summary>
    /// Gets or sets the optional 'Introduction' reference.
    /// </summary>
    public IDocumentationBlock Introduction
    {
      get { return _introduction; }
      // The setter makes this object the parent of the new value. Assigning null only clears the
      // field and leaves the previous object's ParentElement as it was.
      set 
      { 
        _introduction = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }
    private IDocumentationBlock _introduction;

    /// <summary>
    /// Gets the collection of 'ServiceInstanceRefs' object references.
    /// </summary>
    public IAbstractServiceInstanceObjectRefCollection ServiceInstanceRefs
    {
      get
      {
        if (_serviceInstanceRefs == null)
        {
          _serviceInstanceRefs = new AbstractServiceInstanceObjectRefCollection(this);
        }

        return _serviceInstanceRefs;
      }
    }
    private IAbstractServiceInstanceObjectRefCollection _serviceInstanceRefs;

    /// <summary>
    /// Gets or sets the optional 'VariationPoint' reference.
    /// </summary>
    public IVariationPoint VariationPoint
    {
      get { return _variationPoint; }
      set 
      { 
        _variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }
    private IVariationPoint _variationPoint;

    /// <summary>
    /// Gets or sets the mandatory 'DataElementIref' reference.
    /// </summary>
    public IVariableDataPrototypeInSystemInstanceRef DataElementIref
    {
      get { return _dataElementIref; }
      // Although described as mandatory, null is accepted here and is also assigned by
      // DeleteChild, which is why CompareTo and the writer test for null.
      set 
      { 
        _dataElementIref = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }
    private IVariableDataPrototypeInSystemInstanceRef _dataElementIref;

    /// <summary>
    /// Gets or sets the optional 'SenderToSignalTextTableMapping' reference.
    /// </summary>
    public ITextTableMapping SenderToSignalTextTableMapping
    {
      get { return _senderToSignalTextTableMapping; }
      set 
      { 
        _senderToSignalTextTableMapping = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }
    private ITextTableMapping _senderToSignalTextTableMapping;

    /// <summary>
    /// Gets or sets the optional 'SignalToReceiverTextTableMapping' reference.
    /// </summary>
    public ITextTableMapping SignalToReceiverTextTableMapping
    {
      get { return _signalToReceiverTextTableMapping; }
      set 
      { 
        _signalToReceiverTextTableMapping = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }
    private ITextTableMapping _signalToReceiverTextTableMapping;

    /// <summary>
    /// Gets the mandatory 'SystemSignalRef' object reference.
    /// </summary>
    public ISystemSignalObjectRef SystemSignalRef
    {
      // There is no setter. The reference object is created once, on demand, and is then filled in
      // place, for example by ReadElementsFromXml.
      get
      {
        if (_systemSignalRef == null)
        {
          _systemSignalRef = new SystemSignalObjectRef(this);
        }

        return _systemSignalRef;
      }
    }
    private ISystemSignalObjectRef _systemSignalRef;

    /// <summary>
    /// Looks up a short name in the documentation block first and then in the variation point,
    /// returning the first non-null hit, or null when neither exists or neither knows the name.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject result;
        if (this.Introduction != null)
        {
          result = this.Introduction[shortName];
          if (result != null)
          {
            return result; 
          }
        }
        if (this.VariationPoint != null)
        {
          result = this.VariationPoint[shortName];
          if (result != null)
          {
            return result; 
          }
        }
        return null;
      }
    }
    /// <summary>
    /// Each Create method replaces any current value with a new factory object, attaches it through
    /// the property setter, and returns it.
    /// </summary>
    public IDocumentationBlock CreateIntroduction()
    {
      this.Introduction = V4xxMain.Factory.CreateDocumentationBlock();
      return this.Introduction;
    }
    public IVariationPoint CreateVariationPoint()
    {
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }
    public IVariableDataPrototypeInSystemInstanceRef CreateDataElementIref()
    {
      this.DataElementIref = V4xxMain.Factory.CreateVariableDataPrototypeInSystemInstanceRef();
      return this.DataElementIref;
    }
    public ITextTableMapping CreateSenderToSignalTextTableMapping()
    {
      this.SenderToSignalTextTableMapping = V4xxMain.Factory.CreateTextTableMapping();
      return this.SenderToSignalTextTableMapping;
    }
    public ITextTableMapping CreateSignalToReceiverTextTableMapping()
    {
      this.SignalToReceiverTextTableMapping = V4xxMain.Factory.CreateTextTableMapping();
      return this.SignalToReceiverTextTableMapping;
    }
    /// <summary>
    /// Deleted objects and their children are skipped entirely. Otherwise the visitor sees this
    /// object first, then each present child under its property name as the role.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (this.IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
      // The level is raised before the children are visited, so children are only visited while it
      // stays within MaxLevel. With MaxLevel 0, the level becomes 1 and no child is visited.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.EventGroupRefs.Count > 0)
      {
        ((IAutosarObjectBase)this.EventGroupRefs).AcceptVisitor(visitor, "EventGroupRefs");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.EventHandlerRefs.Count > 0)
      {
        ((IAutosarObjectBase)this.EventHandlerRefs).AcceptVisitor(visitor, "EventHandlerRefs");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
      {
        ((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.ServiceInstanceRefs.Count > 0)
      {
        ((IAutosarObjectBase)this.ServiceInstanceRefs).AcceptVisitor(visitor, "ServiceInstanceRefs");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
      {
        ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.DataElementIref != null)
      {
        ((IAutosarObjectBase)this.DataElementIref).AcceptVisitor(visitor, "DataElementIref");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.SenderToSignalTextTableMapping != null)
      {
        ((IAutosarObjectBase)this.SenderToSignalTextTableMapping).AcceptVisitor(visitor, "SenderToSignalTextTableMapping");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.SignalToReceiverTextTableMapping != null)
      {
        ((IAutosarObjectBase)this.SignalToReceiverTextTableMapping).AcceptVisitor(visitor, "SignalToReceiverTextTableMapping");
      }
      // The lazy getter never returns null, so only the level check can stop this step.
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.SystemSignalRef != null)
      {
        ((IAutosarObjectBase)this.SystemSignalRef).AcceptVisitor(visitor, "SystemSignalRef");
      }
      // Lowering the level restores the value the caller had, keeping the visitor's depth count
      // balanced across the recursion.
      visitor.CurrentLevel--;
    }
    
    /// <summary>
    /// Gets the type descriptor for the <see cref="SenderReceiverToSignalMapping"/> type.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built once on first access and then cached in the static field for all
        // instances.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(SenderReceiverToSignalMapping));
          _typeDescriptor.XsdName = "SENDER-RECEIVER-TO-SIGNAL-MAPPING";
          _typeDescriptor.QualifiedName = "SenderReceiverToSignalMapping";
          _typeDescriptor.Description = "Mapping of a sender receiver communication data element to a signal.";

          // The base descriptor links this type to AutosarObject, whose own properties are handled
          // by the base-class calls in the methods below.
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISenderReceiverToSignalMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    
          // Property descriptors are taken from the interface helpers rather than created here,
          // and are listed in the same order as the XML elements are written and read.
          _typeDescriptor.PropertyDescriptors.Add(IDataMappingHelper.TypeDescriptor.PropertyDescriptors["CommunicationDirection"]);
          _typeDescriptor.PropertyDescriptors.Add(IDataMappingHelper.TypeDescriptor.PropertyDescriptors["EventGroupRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(IDataMappingHelper.TypeDescriptor.PropertyDescriptors["EventHandlerRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(IDataMappingHelper.TypeDescriptor.PropertyDescriptors["Introduction"]);
          _typeDescriptor.PropertyDescriptors.Add(IDataMappingHelper.TypeDescriptor.PropertyDescriptors["ServiceInstanceRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(ISenderReceiverToSignalMappingHelper.TypeDescriptor.PropertyDescriptors["DataElementIref"]);
          _typeDescriptor.PropertyDescriptors.Add(ISenderReceiverToSignalMappingHelper.TypeDescriptor.PropertyDescriptors["SenderToSignalTextTableMapping"]);
          _typeDescriptor.PropertyDescriptors.Add(ISenderReceiverToSignalMappingHelper.TypeDescriptor.PropertyDescriptors["SignalToReceiverTextTableMapping"]);
          _typeDescriptor.PropertyDescriptors.Add(ISenderReceiverToSignalMappingHelper.TypeDescriptor.PropertyDescriptors["SystemSignalRef"]);
        }
        return _typeDescriptor;
      }
    }
    private static ITypeDescriptor _typeDescriptor;
    
    /// <summary>
    /// Gets the current type descriptor.
    /// </summary>
    /// <returns>The type descriptor.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets the value of the specified property.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="found">Result flag.</param>
    /// <returns>Value of the specified property.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class gets the first chance at the name. Its result is returned as soon as it
      // reports the name as found.
      object obj = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return obj;
      }
      if (propertyName == "CommunicationDirection")
      {
        found = true;
        // An unset direction is reported as found with a null value instead of throwing like the
        // property getter.
        if (this.HasCommunicationDirection)
        {
          return this.CommunicationDirection;
        }
        return null;
      }
      if (propertyName == "EventGroupRefs")
      {
        found = true;
        // The live collection is returned, not a copy, so changes to it change this object.
        return this.EventGroupRefs;
      }
      if (propertyName == "EventHandlerRefs")
      {
        found = true;
        return this.EventHandlerRefs;
      }
      if (propertyName == "Introduction")
      {
        found = true;
        return this.Introduction;
      }
      if (propertyName == "ServiceInstanceRefs")
      {
        found = true;
        return this.ServiceInstanceRefs;
      }
      if (propertyName == "VariationPoint")
      {
        found = true;
        return this.VariationPoint;
      }
      if (propertyName == "DataElementIref")
      {
        found = true;
        return this.DataElementIref;
      }
      if (propertyName == "SenderToSignalTextTableMapping")
      {
        found = true;
        return this.SenderToSignalTextTableMapping;
      }
      if (propertyName == "SignalToReceiverTextTableMapping")
      {
        found = true;
        return this.SignalToReceiverTextTableMapping;
      }
      if (propertyName == "SystemSignalRef")
      {
        found = true;
        return this.SystemSignalRef;
      }
      
      found = false;
      return null;
    }

    /// <summary>
    /// Sets the propertyName property to the specified value.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="value">New value of the property.</param>
    /// <returns><c>true</c> if the property could be set, otherwise false.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // The base class handles its own property names first, and this method only continues when
      // the base returns false.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
            
      if (propertyName == "CommunicationDirection")
      {
        // Null clears the presence flag. Any other value must be a boxed
        // CommunicationDirectionType, otherwise the cast throws InvalidCastException.
        if (value == null)
        {
          this.HasCommunicationDirection = false;
          return true;
        }
        this.CommunicationDirection = (CommunicationDirectionType)value;
        return true;
      }
      if (propertyName == "EventGroupRefs")
      {
        // The collection is cleared and then refilled from value, which must be an enumerable of
        // the item type. Passing this same collection as value leaves it empty, because it is
        // cleared before being enumerated.
        this.EventGroupRefs.Clear();

        IEnumerator<IConsumedEventGroupObjectRef> enumerator = (value as IEnumerable<IConsumedEventGroupObjectRef>).GetEnumerator();
        while (enumerator.MoveNext())
        {
          IConsumedEventGroupObjectRef item = enumerator.Current;
          this.EventGroupRefs.Add(item);
        }
        return true;
      }
      
      if (propertyName == "EventHandlerRefs")
      {
        this.EventHandlerRefs.Clear();

        IEnumerator<IEventHandlerObjectRef> enumerator = (value as IEnumerable<IEventHandlerObjectRef>).GetEnumerator();
        while (enumerator.MoveNext())
        {
          IEventHandlerObjectRef item = enumerator.Current;
          this.EventHandlerRefs.Add(item);
        }
        return true;
      }
      
      if (propertyName == "Introduction")
      {
        // The as-cast turns a value of another type into null, which simply clears the
        // documentation block.
        this.Introduction = value as IDocumentationBlock;
        return true;
      }
      if (propertyName == "ServiceInstanceRefs")
      {
        this.ServiceInstanceRefs.Clear();

        IEnumerator<IAbstractServiceInstanceObjectRef> enumerator = (value as IEnumerable<IAbstractServiceInstanceObjectRef>).GetEnumerator();
        while (enumerator.MoveNext())
        {
          IAbstractServiceInstanceObjectRef item = enumerator.Current;
          this.ServiceInstanceRefs.Add(item);
        }
        return true;
      }
      
      if (propertyName == "VariationPoint")
      {
        this.VariationPoint = value as IVariationPoint;
        return true;
      }
      if (propertyName == "DataElementIref")
      {
        this.DataElementIref = value as IVariableDataPrototypeInSystemInstanceRef;
        return true;
      }
      if (propertyName == "SenderToSignalTextTableMapping")
      {
        this.SenderToSignalTextTableMapping = value as ITextTableMapping;
        return true;
      }
      if (propertyName == "SignalToReceiverTextTableMapping")
      {
        this.SignalToReceiverTextTableMapping = value as ITextTableMapping;
        return true;
      }
      if (propertyName == "SystemSignalRef")
      {
        // The system signal reference cannot be replaced by name; this throws instead of returning
        // false.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'SenderReceiverToSignalMapping.SystemSignalRef' is readonly.");
      }
      
      // False tells the caller that neither the base class nor this class knows the name.
      return false;
    }

    /// <summary>
    /// Delete an object given by 'AutosarObject' from the 'parent' collection.
    /// </summary>
    /// <param name="objectToBeDeleted">The 'AutosarObject' object to be deleted.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // The child's own children are deleted and the child is flagged as deleted before it is
        // looked up among this object's members.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // The first matching child is detached, and the method returns. The system signal reference
      // is not handled here.
      if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
      {
        this.Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
      {
        this.VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.DataElementIref == objectToBeDeleted)
      {
        this.DataElementIref = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.SenderToSignalTextTableMapping == objectToBeDeleted)
      {
        this.SenderToSignalTextTableMapping = null;
        if (objectToBeDeleted != null) return;
      }
      // Collection members are removed by the collection's own DeleteChild. With a null argument
      // each collection receives DeleteChild(null) as well.
      if (objectToBeDeleted == null || EventGroupRefs.Contains(objectToBeDeleted as IConsumedEventGroupObjectRef))
      {
        EventGroupRefs.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || EventHandlerRefs.Contains(objectToBeDeleted as IEventHandlerObjectRef))
      {
        EventHandlerRefs.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || ServiceInstanceRefs.Contains(objectToBeDeleted as IAbstractServiceInstanceObjectRef))
      {
        ServiceInstanceRefs.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.SignalToReceiverTextTableMapping == objectToBeDeleted)
      {
        this.SignalToReceiverTextTableMapping = null;
        // A null argument always ends here, after every check above has cleared its member. A
        // non-null argument ends here only when it is the receiver text-table mapping.
        return;
      }
      // Reached only for a non-null object that matched no member. By then it has already been
      // cleared and flagged as deleted.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Base-class elements are written first, followed by this type's elements in fixed order,
      // which is the order ReadElementsFromXml expects.
      base.WriteElementsAsXml(xmlWriter);
      if (this.HasCommunicationDirection)
      {
        xmlWriter.WriteStartElement("COMMUNICATION-DIRECTION", XmlFormatHelpers.ArNamespaceUrl);
        // The enum is written with ToString, which gives the member name.
        xmlWriter.WriteString(this.CommunicationDirection.ToString());
        xmlWriter.WriteEndElement();
      }     
      // An empty collection produces no wrapper element at all.
      if (this.EventGroupRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("EVENT-GROUP-REFS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (IConsumedEventGroupObjectRef item in this.EventGroupRefs)
        {
          xmlWriter.WriteStartElement("EVENT-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }      
      if (this.EventHandlerRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("EVENT-HANDLER-REFS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (IEventHandlerObjectRef item in this.EventHandlerRefs)
        {
          xmlWriter.WriteStartElement("EVENT-HANDLER-REF", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (this.Introduction != null)
      {
        xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.ArNamespaceUrl);
        this.Introduction.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (this.ServiceInstanceRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("SERVICE-INSTANCE-REFS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (IAbstractServiceInstanceObjectRef item in this.ServiceInstanceRefs)
        {
          xmlWriter.WriteStartElement("SERVICE-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }      
      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (this.DataElementIref != null)
      {
        xmlWriter.WriteStartElement("DATA-ELEMENT-IREF", XmlFormatHelpers.ArNamespaceUrl);
        this.DataElementIref.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (this.SenderToSignalTextTableMapping != null)
      {
        xmlWriter.WriteStartElement("SENDER-TO-SIGNAL-TEXT-TABLE-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
        this.SenderToSignalTextTableMapping.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (this.SignalToReceiverTextTableMapping != null)
      {
        xmlWriter.WriteStartElement("SIGNAL-TO-RECEIVER-TEXT-TABLE-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
        this.SignalToReceiverTextTableMapping.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // A signal reference without a target path, such as the empty one created lazily by the
      // getter, is not written.
      if (this.SystemSignalRef != null && !string.IsNullOrEmpty(this.SystemSignalRef.TargetPath))
      {
        xmlWriter.WriteStartElement("SYSTEM-SIGNAL-REF", XmlFormatHelpers.ArNamespaceUrl);
        this.SystemSignalRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Reading is a single forward pass. Each check matches only when the reader is on that
      // element, so elements must appear in the order the writer uses, and an element out of that
      // order is left unread by this method.
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMMUNICATION-DIRECTION")
      {
        // An empty element carries no value, so the direction stays unset and only the closing
        // Read below is done.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "COMMUNICATION-DIRECTION");
          CommunicationDirectionType CommunicationDirection;
          // If parsing fails, the direction stays unset and the existing value is kept.
          if (XmlFormatUtilities.TryParseEnum<CommunicationDirectionType>(xmlReader.ReadContentAsString(), out CommunicationDirection, this, "CommunicationDirection"))
          {
              this.CommunicationDirection = CommunicationDirection;
          }
        }
        // Moves past the end tag, or past the empty element, so the next check sees the following
        // sibling.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-GROUP-REFS")
      {
        // An empty wrapper adds nothing. The wrapper's entries are appended to whatever the
        // collection already holds, because it is not cleared first.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-GROUP-REF")
            {
              // AddNew creates an entry attached to the collection, and the entry then reads its
              // own element before the reader is advanced.
              IConsumedEventGroupObjectRef EventGroupRef = this.EventGroupRefs.AddNew();
              EventGroupRef.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "EVENT-GROUP-REFS")
            {
              // The loop ends on the wrapper's closing tag, and the Read after the block moves
              // past it.
              break;
            }
            else
            {
              // Any other node inside the wrapper is passed to HandleUnexpectedXmlNode with this
              // object and the wrapper name.
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EVENT-GROUP-REFS");
            }
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-HANDLER-REFS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-HANDLER-REF")
            {
              IEventHandlerObjectRef EventHandlerRef = this.EventHandlerRefs.AddNew();
              EventHandlerRef.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "EVENT-HANDLER-REFS")
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EVENT-HANDLER-REFS");
            }
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
      {
        // CreateIntroduction already assigns and attaches the new block; the block then reads its
        // own element from the reader.
        this.Introduction = CreateIntroduction();
        this.Introduction.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-INSTANCE-REFS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-INSTANCE-REF")
            {
              IAbstractServiceInstanceObjectRef ServiceInstanceRef = this.ServiceInstanceRefs.AddNew();
              ServiceInstanceRef.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SERVICE-INSTANCE-REFS")
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SERVICE-INSTANCE-REFS");
            }
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        this.VariationPoint = CreateVariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-ELEMENT-IREF")
      {
        this.DataElementIref = CreateDataElementIref();
        this.DataElementIref.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SENDER-TO-SIGNAL-TEXT-TABLE-MAPPING")
      {
        this.SenderToSignalTextTableMapping = CreateSenderToSignalTextTableMapping();
        this.SenderToSignalTextTableMapping.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SIGNAL-TO-RECEIVER-TEXT-TABLE-MAPPING")
      {
        this.SignalToReceiverTextTableMapping = CreateSignalToReceiverTextTableMapping();
        this.SignalToReceiverTextTableMapping.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYSTEM-SIGNAL-REF")
      {
        // The signal reference has no Create method, so the element is read into the reference
        // object that the getter supplies.
        this.SystemSignalRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
  }
}
