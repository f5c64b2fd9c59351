/*
 * Models a security event aggregation filter as an identifiable AUTOSAR object with two optional
 * values: an enumerated context data source and a double-precision minimum interval length. Each
 * value pairs a backing field with a presence flag that assignment raises and that the getter
 * checks, throwing when the flag is unset. Named property access, XML writing and XML reading run
 * the base class's logic first and then handle the two values in a fixed order. The reader
 * recognises CONTEXT-DATA-SOURCE only before MINIMUM-INTERVAL-LENGTH, matching the order the
 * writer emits. Visitor traversal, child lookup and deletion cover only the inherited child slots,
 * since neither value is an object.
 */
using System;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class SecurityEventAggregationFilter : AutosarIdentifiableObject, ISecurityEventAggregationFilter
   {
      // member variables
      private SecurityEventContextDataSourceEnum _contextDataSource;
      /// <summary>
      /// Records whether the context data source was assigned, since the enum field alone cannot
      /// show that.
      /// </summary>
      private bool _hasContextDataSource;
      /// <summary>
      /// Stored without any range check, so a negative number or NaN is kept as given.
      /// </summary>
      private double _minimumIntervalLength;
      /// <summary>
      /// Presence flag for the interval length; a zero field with this flag false means unset, not
      /// a length of zero.
      /// </summary>
      private bool _hasMinimumIntervalLength;
      
      // constructors
      public SecurityEventAggregationFilter()
      {
      }
      public SecurityEventAggregationFilter(IAutosarObjectBase parent)
       : base(parent)
      {
      }
      public SecurityEventAggregationFilter(string shortName)
       : base(shortName)
      {
      }
      
      // properties
      public SecurityEventContextDataSourceEnum ContextDataSource {
         get {
            if (!HasContextDataSource) {
               // Callers must check HasContextDataSource first, because an unset value throws
               // rather than returning a default.
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'SecurityEventAggregationFilter.ContextDataSource' failed. A value must be assigned first.");
            }
            return _contextDataSource;
         }
         set
         {
            _contextDataSource = value;
            // Assignment always marks the value present, so it will be written to XML.
            HasContextDataSource = true;
         }
      }
      public bool HasContextDataSource {
         get {
            return _hasContextDataSource;
         }
         set
         {
            // Clearing the flag hides the stored value from the getter and the writer without
            // resetting the field.
            _hasContextDataSource = value;
         }
      }
      public double MinimumIntervalLength {
         get {
            if (!HasMinimumIntervalLength) {
               // Same guard as the context source: unset throws instead of returning 0.
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'SecurityEventAggregationFilter.MinimumIntervalLength' failed. A value must be assigned first.");
            }
            return _minimumIntervalLength;
         }
         set
         {
            _minimumIntervalLength = value;
            // Assigning any double, zero included, makes the value present.
            HasMinimumIntervalLength = true;
         }
      }
      public bool HasMinimumIntervalLength {
         get {
            return _hasMinimumIntervalLength;
         }
         set
         {
            // Setting true by hand exposes the field's current content, which is 0 if nothing was
            // ever assigned.
            _hasMinimumIntervalLength = value;
         }
      }

      
      // indexers
      public override IAutosarReferrableObject this[string shortName] { get
      {
         // Searches Desc, AdminData, Introduction, then Annotations, returning the first non-null
         // match or null; neither scalar property takes part.
         IAutosarReferrableObject result;
         if (Desc != null) {
            result = Desc[shortName];
            if (result != null) {
               return result;
            }
         }
         if (AdminData != null) {
            result = AdminData[shortName];
            if (result != null) {
               return result;
            }
         }
         if (Introduction != null) {
            result = Introduction[shortName];
            if (result != null) {
               return result;
            }
         }
         result = Annotations[shortName];
         if (result != null) {
            return result;
         }
         return null;
      } }
      
      // methods
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      { if (IsDeleted)
         {
            return;
         }
         // Visits this node, then descends one level; each inherited child is entered only while
         // the raised level stays within MaxLevel.
         visitor.Visit(this, role);
         visitor.CurrentLevel += 1;
         if (visitor.CurrentLevel <= visitor.MaxLevel  &&  ShortNameFragments.Count > 0)
         {
            ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel  &&  LongName != null)
         {
            LongName.AcceptVisitor(visitor, "LongName");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel  &&  Desc != null)
         {
            Desc.AcceptVisitor(visitor, "Desc");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel  &&  AdminData != null)
         {
            AdminData.AcceptVisitor(visitor, "AdminData");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel  &&  Introduction != null)
         {
            Introduction.AcceptVisitor(visitor, "Introduction");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel  &&  Annotations.Count > 0)
         {
            Annotations.AcceptVisitor(visitor, "Annotations");
         }
         // Undoes the increment so the caller's depth is unchanged after this subtree.
         visitor.CurrentLevel -= 1;
      }
      
      
      /// <summary>
      /// Descriptor cache shared by all instances and filled on the first read of TypeDescriptor.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      
      public static new ITypeDescriptor TypeDescriptor
      { get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(SecurityEventAggregationFilter));
               _typeDescriptor.XsdName = "SECURITY-EVENT-AGGREGATION-FILTER";
               _typeDescriptor.QualifiedName = "SecurityEventAggregationFilter";
               _typeDescriptor.Description = "This meta-class represents the aggregation filter that aggregates all security events occurring within a configured time frame into one (i.e. the last reported) security event. [LifeCycleStatus = CANDIDATE!!!]";
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               // Recorded as a candidate, unlike descriptors marked valid.
               _typeDescriptor.LifeCycleStatus = "candidate";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISecurityEventAggregationFilterHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractSecurityEventFilterHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(ISecurityEventAggregationFilterHelper.TypeDescriptor.PropertyDescriptors["ContextDataSource"]);
               // Property descriptors are added in the same order as the XML elements, each
               // fetched by name from the interface helper.
               _typeDescriptor.PropertyDescriptors.Add(ISecurityEventAggregationFilterHelper.TypeDescriptor.PropertyDescriptors["MinimumIntervalLength"]);
            } return _typeDescriptor;
         }
      }
      
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }
      
      public override object GetPropertyValue(string propertyName, ref bool found)
      { object result = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return result;
         }
         if (propertyName == "ContextDataSource")
         {
            found = true;
            if (HasContextDataSource) {
               // Returned boxed; an unset value yields null with found still true, so callers can
               // tell unset from unknown.
               return ContextDataSource;
            }
            return null;
         }
         if (propertyName == "MinimumIntervalLength")
         {
            found = true;
            if (HasMinimumIntervalLength) {
               return MinimumIntervalLength;
            }
            return null;
         }
         found = false;
         return null;
      }
      
      public override bool SetPropertyValue(string propertyName, object value)
      { if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         // Handled only after the base reports that the name is not one of its own.
         if (propertyName == "ContextDataSource")
         {
            if (value == null) {
               HasContextDataSource = false;
               return true;
            }
            // The boxed value must be this enum or its underlying integer type, or the unboxing
            // cast throws.
            ContextDataSource = (SecurityEventContextDataSourceEnum) value;
            return true;
         }
         if (propertyName == "MinimumIntervalLength")
         {
            if (value == null) {
               HasMinimumIntervalLength = false;
               return true;
            }
            // Unboxing requires an actual boxed double: passing 5.0 sets the length, while passing
            // the integer 5 throws InvalidCastException.
            MinimumIntervalLength = (double) value;
            return true;
         }
         // False signals to the caller that neither this class nor its base knows the name.
         return false;
      }
      
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      { if (objectToBeDeleted != null)
         {
            // Recursing with null clears the target's own children before it is flagged deleted
            // and detached from this parent.
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         // Each slot check returns after the first match for a specific object; with null, all
         // slots are cleared in turn.
         if (objectToBeDeleted == null  ||  ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
         {
            ShortNameFragments.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null  ||  LongName == objectToBeDeleted)
         {
            LongName = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null  ||  Desc == objectToBeDeleted)
         {
            Desc = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null  ||  AdminData == objectToBeDeleted)
         {
            AdminData = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null  ||  Introduction == objectToBeDeleted)
         {
            Introduction = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null  ||  Annotations.Contains(objectToBeDeleted as IAnnotation))
         {
            Annotations.DeleteChild(objectToBeDeleted);
         }
         else
         {
            // Reached only for a non-null object held by none of the inherited slots.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
         }
      }
      
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      { base.WriteElementsAsXml(xmlWriter);
         if (HasContextDataSource)
         {
            xmlWriter.WriteStartElement("CONTEXT-DATA-SOURCE",XmlFormatHelpers.ArNamespaceUrl);
            // Underscores in the enum name become hyphens in the XML value, which the reader
            // reverses.
            xmlWriter.WriteString(ContextDataSource.ToString().Replace("_", "-"));
            xmlWriter.WriteEndElement();
         }
         if (HasMinimumIntervalLength)
         {
            xmlWriter.WriteStartElement("MINIMUM-INTERVAL-LENGTH",XmlFormatHelpers.ArNamespaceUrl);
            // Formatting goes through the shared Float64ToString helper rather than the
            // culture-dependent double.ToString.
            xmlWriter.WriteString(DomainClassHelpers.Float64ToString(MinimumIntervalLength));
            xmlWriter.WriteEndElement();
         }
      }
      
      public override void ReadElementsFromXml(XmlReader xmlReader)
      { SecurityEventContextDataSourceEnum parsedEnum;
         // After the base has read its elements, the reader sits on the first element this class
         // may own.
         base.ReadElementsFromXml(xmlReader);
         if (xmlReader.NodeType == XmlNodeType.Element  &&  xmlReader.LocalName == "CONTEXT-DATA-SOURCE")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "CONTEXT-DATA-SOURCE");
               // A failed enum parse leaves ContextDataSource unassigned instead of throwing here.
               if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out parsedEnum, this, "ContextDataSource"))
               {
                  ContextDataSource = parsedEnum;
               }
            }
            // Moves past the element so the interval check sees the next sibling.
            xmlReader.Read();
         }
         // Checked after the context source, so a context element placed after this one is not
         // consumed by this method.
         if (xmlReader.NodeType == XmlNodeType.Element  &&  xmlReader.LocalName == "MINIMUM-INTERVAL-LENGTH")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "MINIMUM-INTERVAL-LENGTH");
               // ReadContentAsDouble throws on text that is not a valid double, so a malformed
               // length aborts reading, unlike the enum path, which uses TryParseEnum.
               MinimumIntervalLength = xmlReader.ReadContentAsDouble();
            }
            // Skips the end tag, or the empty element itself, in which case the length stays
            // unset.
            xmlReader.Read();
         }
      }
   }
}
