/*
 * Models a mapping from a source frame triggering to a target frame triggering, with an optional
 * documentation introduction and an optional variation point as owned children. The two frame
 * references are created by their getters on first access and cannot be replaced. The two optional
 * children are assigned through setters that make this object their parent. Visiting and XML
 * reading and writing handle the children in one order: introduction, source reference, target
 * reference, variation point. Lookup by short name and deletion cover only the two optional
 * children, and one static type descriptor is shared by all instances.
 */
using System;
using System.Xml;

using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   [Serializable()]
   public partial class FrameMapping : AutosarObject, IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IFrameMapping, IHasVariationPoint
   {
      /// <summary>
      /// Optional owned child; null until it is set or created.
      /// </summary>
      private IDocumentationBlock _introduction;
      /// <summary>
      /// Null until SourceFrameRef is first read, then holds a reference whose parent is this
      /// mapping; the target field below behaves the same way.
      /// </summary>
      private IFrameTriggeringObjectRef _sourceFrameRef;
      private IFrameTriggeringObjectRef _targetFrameRef;
      private IVariationPoint _variationPoint;
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Only the source reference takes part in ordering. A mapping whose source reference is null
      /// sorts after one that has it, while equal or both-null cases fall through to the base
      /// comparison; the target reference and the optional children are ignored.
      /// </summary>
      public override int CompareTo(object obj)
      {
         IFrameMapping other = obj as IFrameMapping;
         if (other == null) 
         {
            // If other is not a valid object reference, this instance is greater.
            if (obj == null)
               return 1;
            return base.CompareTo(obj);
         }
         int thisSourceFrameRefIsNullCompareToResult = (this.SourceFrameRef == null).CompareTo(other.SourceFrameRef == null);
         if (thisSourceFrameRefIsNullCompareToResult != 0)
            return thisSourceFrameRefIsNullCompareToResult;
         else if (this.SourceFrameRef != null && other.SourceFrameRef != null)
         {
            // Example: if the source references compare as -1, that result is returned as is and
            // the base comparison is not consulted.
            int sourceFrameRefCompareToResult = ((IComparable)SourceFrameRef).CompareTo(other.SourceFrameRef);
            if (sourceFrameRefCompareToResult != 0)
               return sourceFrameRefCompareToResult;
         }
         return base.CompareTo(obj);
      }
      public FrameMapping()
         : base()
      {
      }
      public FrameMapping(IAutosarObjectBase parent)
         : base(parent)
      {
      }
      public IDocumentationBlock Introduction
      {
         get { return _introduction; }
         // Assigning a new value makes this mapping the value's parent; assigning null only clears
         // the field, and the old object's ParentElement is left as it was.
         set 
         {
            _introduction = value;
            if (value != null)
               ((IAutosarObjectBase)value).ParentElement = this;
         }
      }
      /// <summary>
      /// Created on first read and never null; there is no setter, so SetPropertyValue throws for
      /// this name.
      /// </summary>
      public IFrameTriggeringObjectRef SourceFrameRef
      {
         get 
         {
            if (_sourceFrameRef == null)
               _sourceFrameRef = new FrameTriggeringObjectRef(this);
            return _sourceFrameRef;
         }
      }
      public IFrameTriggeringObjectRef TargetFrameRef
      {
         get 
         {
            if (_targetFrameRef == null)
               _targetFrameRef = new FrameTriggeringObjectRef(this);
            return _targetFrameRef;
         }
      }
      public IVariationPoint VariationPoint
      {
         get { return _variationPoint; }
         set 
         {
            _variationPoint = value;
            if (value != null)
               ((IAutosarObjectBase)value).ParentElement = this;
         }
      }

      /// <summary>
      /// Indexer property to access a child instance by its ShortName.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         // Searches the introduction first and then the variation point, returning the first
         // non-null hit. The frame references are not searched, and null is returned when neither
         // optional child exists or neither finds the name.
         get 
         {
            IAutosarReferrableObject result;
            if (Introduction != null)
            {
               result = ((IAutosarObject)Introduction)[shortName];
               if (result != null)
                  return result;
            }
            if (VariationPoint != null)
            {
               result = ((IAutosarObject)VariationPoint)[shortName];
               if (result != null)
                  return result;
            }
            return null;
         }
      }
      
      /// <summary>
      /// Factory method for child element Introduction
      /// </summary>
      public IDocumentationBlock CreateIntroduction() 
      {
         // Gets a new block from the version factory and assigns it through the setter, so it is
         // parented here and replaces any existing introduction.
         Introduction = V4xxMain.Factory.CreateDocumentationBlock();
         return Introduction;
      }
      /// <summary>
      /// Factory method for child element VariationPoint
      /// </summary>
      public IVariationPoint CreateVariationPoint() 
      {
         // Like CreateIntroduction: replaces any existing variation point with a new one whose
         // parent is this mapping.
         VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return VariationPoint;
      }

      /// <summary>Call this methode for visitor pattern. 'Accept' the iterator ('visitor') into the model structure (part).</summary>
      /// <param name="visitor">The visitor.</param>
      /// <param name="role">An optional string parameter that describes the type of relation between the parent and the child.</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (this.IsDeleted)
            return;
         visitor.Visit(this, role);
         
         // recurse into aggregated children and references.
         visitor.CurrentLevel++;
         // The level is raised before the check, so the four children are visited only when
         // MaxLevel is at least the incoming level plus one; otherwise only this object is
         // visited.
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // Optional children are visited only when present; the references always exist,
            // because reading them in these checks creates them.
            if (Introduction != null) ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            if (SourceFrameRef != null) ((IAutosarObjectBase)SourceFrameRef).AcceptVisitor(visitor, "SourceFrameRef");
            if (TargetFrameRef != null) ((IAutosarObjectBase)TargetFrameRef).AcceptVisitor(visitor, "TargetFrameRef");
            if (VariationPoint != null) ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
         }
         visitor.CurrentLevel--;
      }
      public static new global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(FrameMapping))
               {
                  XsdName = "FRAME-MAPPING",
                  QualifiedName = "FrameMapping",
                  Description = "Maps the source frame to the target frame.",
                  /******* class hierarchy realization infos ********/
                  BaseTypeDescriptor = AutosarObject.TypeDescriptor,
                  LifeCycleStatus = "valid",
               };
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IFrameMappingHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               // The introduction and reference descriptors come from the frame-mapping helper,
               // while the variation point descriptor comes from the helper of the interface that
               // declares that property.
               _typeDescriptor.PropertyDescriptors.Add(IFrameMappingHelper.TypeDescriptor.PropertyDescriptors["Introduction"]);
               _typeDescriptor.PropertyDescriptors.Add(IFrameMappingHelper.TypeDescriptor.PropertyDescriptors["SourceFrameRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IFrameMappingHelper.TypeDescriptor.PropertyDescriptors["TargetFrameRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
            }
            return _typeDescriptor;
         }
      }
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>Gets the property value of the property with the given name.</summary>
      /// <param name="propertyName">The name of the property.</param>
      /// <param name="found">Outputs whether a property with the given name was found.</param>
      /// <returns>The value of the property. If the property was not found the return value is <c>null</c>.</returns>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // Names known to the base class take precedence over the ones below.
         object value = base.GetPropertyValue(propertyName, ref found);
         if (found)
            return value;
         switch (propertyName)
         {
            case "Introduction": { found = true; return Introduction; }
            case "SourceFrameRef": { found = true; return SourceFrameRef; }
            case "TargetFrameRef": { found = true; return TargetFrameRef; }
            case "VariationPoint": { found = true; return VariationPoint; }
            default: found = false; return null;
         }
      }

      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
            return true; // base class handled already
         switch (propertyName)
         {
            // The as cast turns a value of the wrong type into null, so such a value clears the
            // child instead of raising an error.
            case "Introduction": { Introduction = value as IDocumentationBlock; return true; }
            case "SourceFrameRef": { throw new AutosarArgumentOutOfRangeException("Object reference property 'FrameMapping.SourceFrameRef' is readonly."); }
            case "TargetFrameRef": { throw new AutosarArgumentOutOfRangeException("Object reference property 'FrameMapping.TargetFrameRef' is readonly."); }
            case "VariationPoint": { VariationPoint = value as IVariationPoint; return true; }
            default: return false;
         }
      }


      /// <summary>
      /// Extracted generic implementation, to allow derived classes to reuse this 
      /// implementation without being forced to call base class implementation.
      /// </summary>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // A non-null object first receives DeleteChild(null) on its own children, then is flagged
         // as deleted, and only then is it detached here.
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
         {
            Introduction = null;
            // For a specific object, returning here skips the variation point check below, which
            // would otherwise throw because the object is not the variation point.
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
         {
            // For a null argument both optional children end up cleared and no exception is
            // raised.
            VariationPoint = null;
         }
         else
         {
            // Only the two optional children can be detached this way; any other object, including
            // either frame reference, reaches this exception.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
         }
      }


      #region Serialization
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);
         // Optional children are written whenever they are present, while the references are
         // written only when they have a non-empty target path.
         if (this.Introduction != null)
         {
            xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.ArNamespaceUrl);
               ((global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)Introduction).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // Example: a SourceFrameRef that was only read, and so created with an empty target path,
         // emits no SOURCE-FRAME-REF element.
         if (this.SourceFrameRef != null && !string.IsNullOrEmpty(SourceFrameRef.TargetPath))
         {
            xmlWriter.WriteStartElement("SOURCE-FRAME-REF", XmlFormatHelpers.ArNamespaceUrl);
               ((global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)SourceFrameRef).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (this.TargetFrameRef != null && !string.IsNullOrEmpty(TargetFrameRef.TargetPath))
         {
            xmlWriter.WriteStartElement("TARGET-FRAME-REF", XmlFormatHelpers.ArNamespaceUrl);
               ((global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)TargetFrameRef).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (this.VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
               ((global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }

      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         // Elements are matched in one pass, in the order they are written; one that arrives out
         // of that order is not picked up by an earlier block.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
         {
            // A fresh introduction is created before reading, so the XML content goes into a new
            // object parented to this mapping, replacing any existing one.
            Introduction = CreateIntroduction();
            ((global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)Introduction).ReadFromXml(xmlReader);
            xmlReader.Read(); // read the child element - we don't handle more than one child object per model element
         }
         // References are not recreated; the existing object created by the getter is filled in
         // place.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOURCE-FRAME-REF")
         {
            ((global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)SourceFrameRef).ReadFromXml(xmlReader);
            xmlReader.Read(); // read the child element - we don't handle more than one child object per model element
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-FRAME-REF")
         {
            ((global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)TargetFrameRef).ReadFromXml(xmlReader);
            xmlReader.Read(); // read the child element - we don't handle more than one child object per model element
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
         {
            // As with the introduction, reading replaces any existing variation point with a new
            // one.
            VariationPoint = CreateVariationPoint();
            ((global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
            xmlReader.Read(); // read the child element - we don't handle more than one child object per model element
         }
      }
      #endregion
   }
}
