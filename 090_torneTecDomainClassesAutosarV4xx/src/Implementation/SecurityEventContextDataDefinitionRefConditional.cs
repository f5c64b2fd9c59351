/*
 * Holds one conditional link to a security event context data definition. The link is an owned
 * reference object that is created on demand and cannot be replaced by name, and it is paired with
 * an optional variation point that this object adopts as its child. A visitor is passed through
 * the object and then through both children, subject to its depth limit. Short-name lookup,
 * deletion and XML element read and write all work on these two children in a fixed order: the
 * reference first, then the variation point.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

#pragma warning disable 169, 1591, 1573

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// This meta-class is a partial link to provide a conditional association to the choices of SecurityEventContextDataDefinition that could be required by the register/monitoring 
   /// mechanism of a Secure Component. In some cases, only a subset of the available choices can be considered in a variated design. however from a pure modelling point of view, 
   /// this additional information is optional therefore the upper multiplicity is unlimited.
   /// </summary>
   public class SecurityEventContextDataDefinitionRefConditional : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.V4xx.ISecurityEventContextDataDefinitionRefConditional, torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint
   {
      /// <summary>
      /// The reference field starts null and is filled by the property getter; the variation point
      /// stays null until it is assigned or created.
      /// </summary>
      private ISecurityEventContextDataDefinitionObjectRef _securityEventContextDataDefinitionRef;private IVariationPoint _variationPoint;
   
      /// <summary>
      /// Shared descriptor cache, filled on the first read of TypeDescriptor.
      /// </summary>
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
   
      /// <summary>
      /// Creates a new instance of type 'SecurityEventContextDataDefinitionRefConditional'.
      /// </summary>
      public SecurityEventContextDataDefinitionRefConditional() : 
              base()
      {
      }
   
      /// <summary>
      /// Creates a new instance of type 'SecurityEventContextDataDefinitionRefConditional'.
      /// </summary>
      /// <param name="parent">Parent object.</param>
      public SecurityEventContextDataDefinitionRefConditional(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
              base(parent)
      {
      }
   
      /// <summary>
      /// Object reference property 'SecurityEventContextDataDefinitionRef'.
      /// </summary>
      public ISecurityEventContextDataDefinitionObjectRef SecurityEventContextDataDefinitionRef
      {
         get
         {
            // Created on first access with this object as its parent, so the getter never returns
            // null. The null checks made on it elsewhere therefore always pass, and touching them
            // creates the object.
            if (_securityEventContextDataDefinitionRef == null)
            {
               _securityEventContextDataDefinitionRef = new torneTec.DomainClasses.Autosar.V4xx.Implementation.SecurityEventContextDataDefinitionObjectRef(this);
            }
            return _securityEventContextDataDefinitionRef;
         }
      }
      /// <summary>
      /// Aggregation 'VariationPoint'.
      /// </summary>
      public IVariationPoint VariationPoint
      {
         get
         {
            return _variationPoint;
         }
         set
         {
            // Only the new value is given this object as its parent. A replaced or cleared
            // variation point keeps whatever ParentElement it had.
            _variationPoint = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }
      /// <summary>
      /// Indexer property that allows looking up an IAutosarReferrableObject by short name.
      /// </summary>
      /// <param name="shortName">Short name that is used to look up the IAutosarReferrableObject.</param>
      /// <returns>The first IAutosarReferrableObject with the matched short name if it exists, otherwise <see langword="null"/>.</returns>
      public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
      {
         get
         {
            // The lookup searches only the variation point; the reference child is never searched.
            // Without a variation point the result is null.
            if (VariationPoint != null)
            {
               return ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)(VariationPoint))[shortName];
            }
            return null;
         }
      }
      /// <summary>
      /// Creates a new instance of 'VariationPoint'.
      /// </summary>
      public IVariationPoint CreateVariationPoint()
      {
         // Assigning through the property sets the parent link, and it replaces any variation
         // point already present.
         VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return VariationPoint;
      }
      /// <summary>
      /// Calls the 'Visit' method with the respective instance type.
      /// </summary>
      public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
      {
         // A deleted object and its children are not visited at all.
         if (IsDeleted)
         {
            return;
         }
         visitor.Visit<SecurityEventContextDataDefinitionRefConditional>(this, role);
         // The depth is raised before the children are checked, so children are visited only when
         // the new level is within MaxLevel. For example, with MaxLevel 0 and CurrentLevel 0 the
         // level becomes 1 and both children are skipped.
         visitor.CurrentLevel++;
         // Because the getter creates the reference on demand, this check always passes when the
         // depth allows it, and visiting materialises the reference.
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (SecurityEventContextDataDefinitionRef != null))
         {
            SecurityEventContextDataDefinitionRef.AcceptVisitor(visitor, "SecurityEventContextDataDefinitionRef");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (VariationPoint != null))
         {
            VariationPoint.AcceptVisitor(visitor, "VariationPoint");
         }
         // Restores the depth so that later siblings are visited at the same level this object
         // started from.
         visitor.CurrentLevel--;
      }
      /// <summary>
      /// Gets the type descriptor for this type.
      /// </summary>
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(SecurityEventContextDataDefinitionRefConditional));
               // Unlike the reference's descriptor, XsdName here holds the hyphenated XML element
               // name.
               _typeDescriptor.XsdName = "SECURITY-EVENT-CONTEXT-DATA-DEFINITION-REF-CONDITIONAL";
               _typeDescriptor.QualifiedName = "SecurityEventContextDataDefinition";
               _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
               _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISecurityEventContextDataDefinitionRefConditionalHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
               
               // The two property descriptors come from the interface helper and the
               // IHasVariationPoint helper, matching the two children.
               _typeDescriptor.PropertyDescriptors.Add(ISecurityEventContextDataDefinitionRefConditionalHelper.TypeDescriptor.PropertyDescriptors["SecurityEventContextDataDefinitionRef"]);
               _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
            }
            return _typeDescriptor;
         }
      }
      /// <summary>
      /// Gets the 'TypeDescriptor' for this type.
      /// </summary>
      public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }
   
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
            // Names handled by the base class take precedence over the local cases.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
               return value;
            }
         switch (propertyName)
         {
            case "SecurityEventContextDataDefinitionRef":
               found = true; 
               return SecurityEventContextDataDefinitionRef;
            case "VariationPoint":
               found = true; 
               return VariationPoint;
            default:
               found = false;
               return null;
         } // switch
      }
   
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         switch (propertyName)
         {
            case "SecurityEventContextDataDefinitionRef":
               // It throws rather than returning false, so callers see an error instead of "not
               // handled". The reference is changed through the object returned by the getter.
               throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'SecurityEventContextDataDefinitionRefConditional.SecurityEventContextDataDefinitionRef' is readonly.");
            case "VariationPoint":
                // A value that is not an IVariationPoint becomes null, which clears the child, and
                // the call still returns true.
                VariationPoint = value as IVariationPoint; return true;
            default:
                return false;
         } // switch
      }
   
      public override void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
      {
         // A non-null object is first asked to delete its own children (null argument) and then
         // marked deleted. This happens before the check that it is the current variation point.
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         // A null argument clears the variation point. The cast to object forces a reference
         // comparison with the current child.
         if ((objectToBeDeleted == null) || ((object)VariationPoint == objectToBeDeleted))
         {
            VariationPoint = null;
            return;
         }
         // Reached when a non-null object is not the current variation point; the reference child
         // cannot be removed this way.
         throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
   
      public override void  WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);
         // The reference element is written only when its TargetPath is non-empty; the null check
         // always passes because the getter creates the reference.
         if ((SecurityEventContextDataDefinitionRef != null) && !string.IsNullOrEmpty(SecurityEventContextDataDefinitionRef.TargetPath))
         {
            // Both child elements are written in the namespace given by
            // XmlFormatHelpers.ArNamespaceUrl, with the reference always before the variation
            // point.
            xmlWriter.WriteStartElement("SECURITY-EVENT-CONTEXT-DATA-DEFINITION-REF", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
            ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(SecurityEventContextDataDefinitionRef)).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // No VARIATION-POINT element is written when the child is absent.
         if (VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
            ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(VariationPoint)).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }
   
      public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
      {
         // After the base has read, the reader is checked for the reference element and then for
         // the variation point element. Each call reads at most one of each, in that order,
         // matching the write order.
         base.ReadElementsFromXml(xmlReader);
         if ((xmlReader.NodeType == XmlNodeType.Element) 
            && (xmlReader.LocalName == "SECURITY-EVENT-CONTEXT-DATA-DEFINITION-REF"))
         {
            ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(SecurityEventContextDataDefinitionRef)).ReadFromXml(xmlReader);
            // Moves the reader one node on after the nested read, so the next check looks at the
            // following node.
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) 
            && (xmlReader.LocalName == "VARIATION-POINT"))
         {
            // CreateVariationPoint already assigns the new object, so this assignment stores the
            // same instance again; any earlier variation point is replaced.
            VariationPoint = CreateVariationPoint();
            ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(VariationPoint)).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
      }
   
   } // class SecurityEventContextDataDefinitionRefConditional
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
