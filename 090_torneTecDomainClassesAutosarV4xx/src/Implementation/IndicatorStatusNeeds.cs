/*
 * Models a service need whose only own data is an optional Type enum, with presence tracked by a
 * separate flag. Other identity and documentation data lives in the base class. Each override asks
 * the base class first, so base properties win name clashes and base XML elements are written and
 * read before TYPE. Reading and writing Type goes through a string-keyed property API described by
 * a lazily built type descriptor, or through a TYPE XML element whose text has hyphens where the
 * enum names have underscores.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IndicatorStatusNeeds : AutosarIdentifiableObject, IIndicatorStatusNeeds, IServiceNeeds, ISwcServiceDependency_ServiceNeeds, IBswModuleDependency_ServiceItem, IBswServiceDependency_ServiceNeeds
   {
      public IndicatorStatusNeeds()
      {
      }

      public IndicatorStatusNeeds(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      public IndicatorStatusNeeds(string shortName)
         : base(shortName)
      {
      }

      /// <summary>
      /// Reading Type before any value is assigned throws AutosarPropertyValueNotSetException, so
      /// callers test HasType first or use GetPropertyValue, which returns null instead.
      /// </summary>
      public DiagnosticIndicatorTypeEnum Type
      {
         get
         {
             if (!HasType)
             {
                 throw new AutosarPropertyValueNotSetException("Getter for optional property 'IndicatorStatusNeeds.Type' failed. A value must be assigned first.");
             }
             return _type;
         }
         set
         {
             _type = value;
             // Any assignment marks Type as present, including the enum's default value, so
             // presence cannot be inferred from the value itself.
             HasType = true;
         }
      }

      /// <summary>
      /// Setting HasType to false is the only way to clear Type; _type keeps its old value, but the
      /// getter throws again until a new value is assigned.
      /// </summary>
      public bool HasType
      {
         get { return _hasType; }
         set { _hasType = value; }
      }

        /// <summary>
        /// Resolves a short name by asking Desc, AdminData, Introduction and then Annotations in
        /// turn and returning the first non-null hit, or null when none matches.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject value;
        
                if (Desc != null)
                {
                    value = ((IAutosarObject)Desc)[shortName]; if (value != null) { return value; }
                }
        
                if (this.AdminData != null)
                {
                    value = ((IAutosarObject)this.AdminData)[shortName]; if (value != null) { return value; }
                }
        
                if (Introduction != null)
                {
                    value = ((IAutosarObject)Introduction)[shortName]; if (value != null) { return value; }
                }
        
                // Annotations is used without a null check, unlike the single-valued children
                // above, and is searched last.
                value = Annotations[shortName]; if (value != null) { return value; }
        
                return null;
            }
        }
        /// <summary>
        /// Skips deleted objects together with their whole subtree, visits this object, then
        /// descends one level; children are visited only while CurrentLevel &lt;= MaxLevel, so with
        /// MaxLevel 0 only this object is visited.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
                return;

            visitor.Visit(this, role);
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
            {
                ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            }

            // Restores the depth so that the caller's next sibling is checked against MaxLevel at
            // the same level as this object.
            visitor.CurrentLevel--;
        }
      #region Metadata Handling

      /// <summary>
      /// Built on first access and cached in _typeDescriptor. Only the Type property descriptor is
      /// added here, and the base class descriptor is linked through BaseTypeDescriptor.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(IndicatorStatusNeeds));
               _typeDescriptor.XsdName = "INDICATOR-STATUS-NEEDS";
               _typeDescriptor.QualifiedName = "IndicatorStatusNeeds";
               _typeDescriptor.Description = "This meta-class shall be taken to signal a service use case that affects the indicator status.";
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIndicatorStatusNeedsHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(IIndicatorStatusNeedsHelper.TypeDescriptor.PropertyDescriptors["Type"]);
            }
            return _typeDescriptor;
         }
      }

      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>
      /// Lets the base class resolve the name first; "Type" is reported as found even when unset,
      /// and any other name leaves found false with a null result.
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object result = base.GetPropertyValue(propertyName, ref found);
         if (found)
            return result;

         if (propertyName == "Type")
         {
            found = true;
            // The conditional has a nullable enum type, so an unset Type is returned as null
            // rather than going through the throwing getter.
            return HasType ? Type : default(DiagnosticIndicatorTypeEnum?);
         }
         found = false;
         return null;
      }

      /// <summary>
      /// Returns true once the name is handled here or by the base class. For "Type", null clears
      /// the value and anything else is cast to the enum, so an unrelated type throws
      /// InvalidCastException.
      /// </summary>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
            return true;

         if (propertyName == "Type")
         {
             if (value == null)
             {
                 HasType = false;
                 return true;
             }
             Type = (DiagnosticIndicatorTypeEnum)value;
             return true;
         }

         return false;
      }
      #endregion
      #region Additional Public Methods

      /// <summary>
      /// Given an object, first empties that object's own children through DeleteChild(null) and
      /// flags it deleted, then removes it from the single slot or collection that holds it.
      /// </summary>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }

         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
         {
            ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
            // For a specific object, the first matching slot ends the search, so later children
            // are left alone.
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
            ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
            return; 
         }

         // Reached only when a specific object matched none of the children.
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }

      /// <summary>
      /// Runs after the base class has written its elements. TYPE is written only when a value is
      /// present, and each underscore in the enum name becomes a hyphen.
      /// </summary>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);

         if (HasType)
         {
            xmlWriter.WriteStartElement("TYPE", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(Type.ToString().Replace("_", "-"));
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Expects the reader to sit on the next element once the base class has read its elements.
      /// For &lt;TYPE&gt;X-Y&lt;/TYPE&gt;, the first Read moves to the text, ReadContentAsString
      /// consumes it, and the final Read steps past the end tag.
      /// </summary>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TYPE")
         {
             // An empty <TYPE/> has no text node, so only the final Read runs and Type stays
             // unset.
             if (!xmlReader.IsEmptyElement)
             {
                 xmlReader.Read();
                 XmlFormatUtilities.CheckTextNode(xmlReader, this, "TYPE");
                 DiagnosticIndicatorTypeEnum enumValue;
                 // Reverses the writer's mapping of underscores to hyphens; when parsing fails,
                 // Type is left unassigned.
                 if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "Type"))
                 {
                     Type = enumValue;
                 }
             }
             xmlReader.Read();
         }
      }
      #endregion
      #region Private Fields
      private DiagnosticIndicatorTypeEnum _type;
      /// <summary>
      /// Backs HasType and decides whether _type holds a meaningful value.
      /// </summary>
      private bool _hasType;
        private static ITypeDescriptor _typeDescriptor;
      #endregion
   }
}
