namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using System;
  using System.Xml;

  /// <summary>
  /// begin restrict to AP
  /// The Trigger represents a special kind of an event (without data) at which occurrence the Service Consumer shall react in a particular manner.
  /// end restrict to AP
  /// begin restrict to CP
  /// A trigger which is provided (i.e. released) or required (i.e. used to activate something) in the given context.
  /// end restrict to CP
  /// </summary>
   public class Trigger : AutosarIdentifiableObject, ITrigger
   {
      /// <summary>
      /// The enum field has no null state, so _hasSwImplPolicy records whether a value was ever
      /// assigned.
      /// </summary>
      SwImplPolicyEnum _swImplPolicy ;
      bool _hasSwImplPolicy ;
      IMultidimensionalTime _triggerPeriod ;
      IVariationPoint _variationPoint ;
      #region Constructors
      /// <summary>
      /// Default constructor.
      /// </summary>
      public Trigger()
         : base()
      {
      }

      /// <summary>
      /// Initializes a new instance of the Trigger object.
      /// </summary>
      /// <param name="parent">The parent object.</param>
      public Trigger(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      /// <summary>
      /// Initializes a new instance of the Trigger class.
      /// </summary>
      /// <param name="shortName">The short name of the Trigger.</param>
      public Trigger(string shortName)
         : base(shortName)
      {
      }
      #endregion

      #region ITrigger Members
      public SwImplPolicyEnum SwImplPolicy
      {
         get
         {
            // Reading an unset optional policy throws instead of returning the enum default.
            // Callers should test HasSwImplPolicy first.
            if(!HasSwImplPolicy)
            {
               throw new AutosarPropertyValueNotSetException( "Getter for optional property 'Trigger.SwImplPolicy' failed. A value must be assigned first." ) ;
            }
            return _swImplPolicy ;
         }
         set
         {
            _swImplPolicy = value ;
            // Any assignment, including the enum's first member, marks the policy as set.
            HasSwImplPolicy = true ;
         }
      }

      /// <summary>
      /// A flag indicating whether the optional 'SwImplPolicy' is set or not.
      /// </summary>
      public bool HasSwImplPolicy
      {
         get
         {
            return _hasSwImplPolicy ;
         }
         set
         {
            // Setting this to false unsets the policy without touching the stored value. The
            // getter then throws again.
            _hasSwImplPolicy = value ;
         }
      }

      public IMultidimensionalTime TriggerPeriod
      {
         get
         {
            return _triggerPeriod ;
         }
         set
         {
            // Ownership passes to this trigger. Replacing or clearing the value leaves the old
            // child's ParentElement unchanged.
            _triggerPeriod = value ;
            if(value != null)
            {
               value.ParentElement = this ;
            }
         }
      }

      public IVariationPoint VariationPoint
      {
         get
         {
            return _variationPoint ;
         }
         set
         {
            _variationPoint = value ;
            if(value != null)
            {
               value.ParentElement = this ;
            }
         }
      }

      #endregion

      #region IAutosarObject Members
      /// <summary>
      /// Searches for a autosar object by its short name in the context of the current instance.
      /// </summary>
      /// <param name="shortName">The short name of the object to find within the current instance.</param>
      /// <returns>The autosar object with the short name. Otherwise null.</returns>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            IAutosarReferrableObject foundObject ;

            // Lookup order is Desc, AdminData, Introduction, Annotations, then VariationPoint. The
            // first match wins. TriggerPeriod and ShortNameFragments are not searched.
            if(Desc != null)
            {
               foundObject = Desc[ shortName ] ;
               if(foundObject != null)
               {
                  return foundObject ;
               }
            }
            if(AdminData != null)
            {
               foundObject = AdminData[ shortName ] ;
               if(foundObject != null)
               {
                  return foundObject ;
               }
            }
            if(Introduction != null)
            {
               foundObject = Introduction[ shortName ] ;
               if(foundObject != null)
               {
                  return foundObject ;
               }
            }
            // Annotations is dereferenced without a null check, unlike the single-valued children
            // above.
            foundObject = Annotations[ shortName ] ;
            if(foundObject != null)
            { 
               return foundObject ;
            }
            if(VariationPoint != null)
            {
               foundObject = VariationPoint[ shortName ] ;
               if(foundObject != null)
               {
                  return foundObject ;
               }
            }
            return null ;
         }
      }

      public IMultidimensionalTime CreateTriggerPeriod()
      {
         // This replaces any existing period. The new object is parented through the setter.
         TriggerPeriod = V4xxMain.Factory.CreateMultidimensionalTime() ;
         return TriggerPeriod ;
      }

      public IVariationPoint CreateVariationPoint()
      {
         VariationPoint = V4xxMain.Factory.CreateVariationPoint() ;
         return VariationPoint ;
      }

      /// <summary>
      /// Calls the Trigger.AcceptVisitor iteration.
      /// </summary>
      /// <param name="visitor">The concrete visitor instance.</param>
      /// <param name="role">The role of the current autosar object in the context of the parent autosar object.</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // Deleted triggers and everything below them are invisible to visitors.
         if(IsDeleted)
         {
            return ;
         }

         visitor.Visit( this, role) ;

         // One level increment covers all children. Every child check compares against MaxLevel at
         // this same depth.
         visitor.CurrentLevel++ ;
         // Collections are visited only when non-empty, while single children are visited only
         // when non-null.
         if(visitor.CurrentLevel <= visitor.MaxLevel    &&
            ShortNameFragments.Count > 0)
         {
            ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments") ;
         }
         if(visitor.CurrentLevel <= visitor.MaxLevel    &&
            LongName != null)
         {
            LongName.AcceptVisitor(visitor, "LongName") ;
         }
         if(visitor.CurrentLevel <= visitor.MaxLevel    &&
            Desc != null)
         {
            Desc.AcceptVisitor(visitor, "Desc") ;
         }
         if(visitor.CurrentLevel <= visitor.MaxLevel    &&
            AdminData != null)
         {
            AdminData.AcceptVisitor(visitor, "AdminData") ;
         }
         if(visitor.CurrentLevel <= visitor.MaxLevel    &&
            Introduction != null)
         {
            Introduction.AcceptVisitor(visitor, "Introduction") ;
         }
         if(visitor.CurrentLevel <= visitor.MaxLevel    &&
            Annotations.Count > 0)
         { 
            Annotations.AcceptVisitor(visitor, "Annotations") ; 
         }
         if(visitor.CurrentLevel <= visitor.MaxLevel    &&
            TriggerPeriod != null)
         {
            TriggerPeriod.AcceptVisitor(visitor, "TriggerPeriod") ;
         }
         if(visitor.CurrentLevel <= visitor.MaxLevel    &&
            VariationPoint != null)
         {
            VariationPoint.AcceptVisitor(visitor, "VariationPoint") ;
         }
         visitor.CurrentLevel-- ;
      }

      static ITypeDescriptor _typeDescriptor ;

      /// <summary>
      /// The type descriptor for the Trigger class.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The descriptor is created lazily and shared by all Trigger instances. Each listed
            // property name must exist in the corresponding helper descriptor.
            if(_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof ( Trigger ) ) ;
               _typeDescriptor.XsdName = "TRIGGER" ;
               _typeDescriptor.QualifiedName = "Trigger" ;
               _typeDescriptor.Description = "begin restrict to AP The Trigger represents a special kind of an event (without data) at which occurrence the Service Consumer shall react in a particular manner. end restrict to AP begin restrict to CP A trigger which is provided (i.e. released) or required (i.e. used to activate something) in the given context. end restrict to CP" ;
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor ;
               _typeDescriptor.LifeCycleStatus ="valid" ;
               _typeDescriptor.RealizedInterfaceDescriptors.Add( ITriggerHelper.TypeDescriptor ) ;
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IAtpStructureElementHelper.TypeDescriptor ) ;
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IAtpClassifierHelper.TypeDescriptor ) ;
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IAtpFeatureHelper.TypeDescriptor ) ;
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor ) ;
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor ) ;
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor ) ;
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor ) ;
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor ) ;
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IHasVariationPointHelper.TypeDescriptor ) ;

               _typeDescriptor.PropertyDescriptors.Add(ITriggerHelper.TypeDescriptor.PropertyDescriptors[ "SwImplPolicy" ] ) ;
               _typeDescriptor.PropertyDescriptors.Add(ITriggerHelper.TypeDescriptor.PropertyDescriptors[ "TriggerPeriod" ] ) ;
               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors[ "VariationPoint" ] ) ;
            }
            return _typeDescriptor ;
         }
      }

      /// <summary>
      /// Gets the type descriptor of the instance.
      /// </summary>
      /// <returns>The type descriptor.</returns>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor ;
      }

      /// <summary>
      /// Gets the value of the provided property.
      /// </summary>
      /// <param name="propertyName">The name of the property to be accessed.</param>
      /// <param name="found">A flag indicating whether the provided property is supported by the instance.</param>
      /// <returns>The value of the attribute if found is true. Otherwise the value will be ignored.</returns>
      public override object GetPropertyValue( string propertyName, ref bool found )
      {
         object returnValue = base.GetPropertyValue( propertyName, ref found ) ;
         if(found)
         {
            return returnValue ;
         }

         if(propertyName == "SwImplPolicy")
         {
            found = true ;
            // Returns null for an unset policy so that generic property access does not hit the
            // throwing getter. The name still counts as found.
            if(!HasSwImplPolicy)
            {
                return null ;
            }
            return SwImplPolicy ;
         }
         if(propertyName == "TriggerPeriod")
         {
            found = true ;
            return TriggerPeriod ;
         }
         if(propertyName == "VariationPoint")
         {
            found = true ;
            return VariationPoint ;
         }

         found = false ;
         return null ;
      }

      /// <summary>
      /// Sets the provided property to the given value.
      /// </summary>
      /// <param name="propertyName">The name of the property to be accessed.</param>
      /// <param name="value">The new propertry value.</param>
      /// <returns>If the method could not set the given value, the return value is false. Otherwise true.</returns>
      public override bool SetPropertyValue( string propertyName, object value )
      {
         if(base.SetPropertyValue( propertyName, value ))
         {
            return true ;
         }

         if(propertyName == "SwImplPolicy")
         {
            // Null clears the optional policy and reports success.
            if(value == null)
            {
               HasSwImplPolicy = false ;
               return true ;
            }
            // Any non-null value must be a boxed SwImplPolicyEnum, otherwise the unboxing cast
            // throws InvalidCastException.
            SwImplPolicy = (SwImplPolicyEnum)value ;
            return true ;
         }
         if(propertyName == "TriggerPeriod")
         {
            // A wrongly typed value becomes null through the "as" cast and clears the period while
            // still returning true.
            TriggerPeriod = value as IMultidimensionalTime ;
            return true ;
         }
         if(propertyName == "VariationPoint")
         {
            VariationPoint = value as IVariationPoint ;
            return true ;
         }

         return false ;
      }

      /// <param name="objectToBeDeleted"> may be null</param>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // The child first deletes its own descendants and is then flagged deleted, so visitors
         // skip it even if a reference to it remains.
         if(objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null) ;
            objectToBeDeleted.IsDeleted = true ;
         }
         // Collection children are matched by membership, while single children are matched by
         // reference equality.
         if(objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
         {
            ShortNameFragments.DeleteChild(objectToBeDeleted) ;
            if(objectToBeDeleted != null) return ;
         }
         if(objectToBeDeleted == null || LongName == objectToBeDeleted)
         {
            LongName = null ;
            if(objectToBeDeleted != null) return ;
         }
         if(objectToBeDeleted == null || Desc == objectToBeDeleted)
         {
            Desc = null ;
            if(objectToBeDeleted != null) return ;
         }
         if(objectToBeDeleted == null || AdminData == objectToBeDeleted)
         {
            AdminData = null ;
            if(objectToBeDeleted != null) return ;
         }
         if(objectToBeDeleted == null || Introduction == objectToBeDeleted)
         {
            Introduction = null ;
            if(objectToBeDeleted != null) return ;
         }
         if(objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
         { 
            Annotations.DeleteChild(objectToBeDeleted) ;
            if(objectToBeDeleted != null) return ;
         }
         if(objectToBeDeleted == null || TriggerPeriod == objectToBeDeleted)
         {
            TriggerPeriod = null ;
            if(objectToBeDeleted != null) return ;
         }
         if(objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
         {
            VariationPoint = null ;
            return ;
         }
         // Reached only for a non-null object that is none of this trigger's children.
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.") ;
      }


      #endregion



      #region IXmlFormat Members
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml (xmlWriter) ;
         // An unset policy writes no element at all, rather than a default value.
         if(HasSwImplPolicy)
         {
            xmlWriter.WriteStartElement("SW-IMPL-POLICY", XmlFormatHelpers.ArNamespaceUrl) ;
            // Enum member names use underscores where the XML uses hyphens. For example, a member
            // named A_B is written as "A-B", and reading reverses the mapping.
            xmlWriter.WriteString(SwImplPolicy.ToString().Replace("_", "-")) ;
            xmlWriter.WriteEndElement() ;
         }

         if(TriggerPeriod != null)
         {
            xmlWriter.WriteStartElement("TRIGGER-PERIOD", XmlFormatHelpers.ArNamespaceUrl) ;
            TriggerPeriod.WriteAsXml(xmlWriter) ;
            xmlWriter.WriteEndElement() ;
         }

         if(VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl) ;
            VariationPoint.WriteAsXml(xmlWriter) ;
            xmlWriter.WriteEndElement() ;
         }

      }

      /// <summary>
      /// Core part of reading an object from XML
      /// </summary>
      /// <param name="xmlReader">The XmlReader used</param>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml (xmlReader) ;
         if(xmlReader.NodeType == XmlNodeType.Element &&
            xmlReader.LocalName == "SW-IMPL-POLICY")
         {
            // An empty SW-IMPL-POLICY element leaves the policy unset.
            if(!xmlReader.IsEmptyElement)
            {
               xmlReader.Read() ;
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "SW-IMPL-POLICY") ;
               SwImplPolicyEnum value;
               // If parsing fails, the policy stays unset. The utility receives this object and
               // the property name, presumably for its own reporting.
               if(XmlFormatUtilities.TryParseEnum<SwImplPolicyEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "SwImplPolicy"))
               {
                  SwImplPolicy = value;
               }
            }
            // Consumes the closing tag, or the empty element itself, so the next sibling check
            // starts on the following node.
            xmlReader.Read() ;
         }

         // Children must appear in the order policy, period, variation point. One placed out of
         // that order is not picked up here.
         if(xmlReader.NodeType == XmlNodeType.Element &&
            xmlReader.LocalName == "TRIGGER-PERIOD")
         {
            TriggerPeriod = CreateTriggerPeriod() ;
            TriggerPeriod.ReadFromXml(xmlReader) ;
            xmlReader.Read() ;
         }

         if(xmlReader.NodeType == XmlNodeType.Element &&
            xmlReader.LocalName == "VARIATION-POINT")
         {
            VariationPoint = CreateVariationPoint() ;
            VariationPoint.ReadFromXml(xmlReader) ;
            xmlReader.Read() ;
         }

      }

      #endregion
   }
}
