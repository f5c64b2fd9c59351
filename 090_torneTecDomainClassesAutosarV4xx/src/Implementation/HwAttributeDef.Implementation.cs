namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using System.ComponentModel;

   
 
   /// <summary>
   /// Hardware attribute definition: an identifiable object that owns a collection of literal
   /// definitions, a boolean-text IsRequired flag and a reference to a unit. Lookup, visiting,
   /// deletion and XML handling cover the inherited children as well as these three members.
   /// </summary>
   public class HwAttributeDef : AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.V4xx.IHwAttributeDef
   {
      #region Constructors

      /// <summary>
      /// provides a new instance of this class
      /// </summary>
      public HwAttributeDef()
      {
      }

      /// <summary>
      /// provides a new instance of this class
      /// </summary>
      /// <param name="parent">The parent object containing the instance.</param>
      public HwAttributeDef(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
      {
      }

      /// <summary>
      /// provides a new instance of this class
      /// </summary>
      public HwAttributeDef(String shortName) : base(shortName)
      {
      }

      #endregion  Constructors



      #region IHwAttributeDef implementation

      // Implement readonly collections.

      /// <summary>
      /// Gets the collection containing all the hardware attribute enumeration literals that are available to this attribute.
      /// </summary>
      /// <value>The collection containing all the hardware attribute enumeration literals that are available to this attribute.</value>
      public IHwAttributeLiteralDefCollection HwAttributeLiterals
      {
         get
         {
            // Created lazily with this object as parent, so the getter never returns null and
            // visitor, writer and deletion code can read Count without a null check.
            if ( _hwAttributeLiterals == null ) { _hwAttributeLiterals = new HwAttributeLiteralDefCollection( this ); }
            return _hwAttributeLiterals;
         }
      }

      #region Child object - HwAttributeLiterals


      // Private field for the aggregated collection.
      private IHwAttributeLiteralDefCollection _hwAttributeLiterals;
      #endregion Child object - HwAttributeLiterals


      /// <summary>
      /// Held as text rather than bool so a value that fails the boolean facets can still be stored
      /// and written back unchanged; null means the element is absent.
      /// </summary>
      private string _isRequired;

      private IUnitObjectRef _unitRef;

      private static Foundation.ITypeDescriptor _typeDescriptor;




      /// <summary>
      /// Gets / sets the IsRequired value of the attribute.
      /// </summary>
      /// <value>The IsRequired value of the attribute.</value>
      public string IsRequired
      {
         get { return _isRequired; }
         set
         {
            // A value that fails the facet check is only reported to the validator, not rejected.
            // It is still stored, so reading a bad file keeps its text.
            if ( !DomainClassHelpers.CheckBooleanFacets( value ) )
            {
               Foundation.FoundationMain.Validator.SubmitMessage( this, Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs( ElementPath, "IsRequired", value, null ) );
            }

            _isRequired = value;
         }
      }









      #region Referenced object - UnitRef


      /// <summary>
      /// Gets the reference to the unit of the attribute.
      /// </summary>
      public IUnitObjectRef UnitRef
      {
      	get
      	{
      	   // The reference object is created on first access and never cleared here. UnitRef
      	   // therefore never returns null, and the XML writer decides whether it is written by
      	   // whether TargetPath is empty.
      	   if ( _unitRef == null )
      	   {
      	      _unitRef = new UnitObjectRef( this );
      	   }
      		
      	   return _unitRef;
      	}
      }
      #endregion Referenced object - UnitRef





      /// <summary>
      /// Finds a referrable child by short name in a fixed order: literals, Desc, AdminData,
      /// Introduction, then Annotations. If two children share a name, the earlier source wins;
      /// null means no match.
      /// </summary>
      public override Foundation.IAutosarReferrableObject this[string shortName]
      {
         get
         {
            Foundation.IAutosarReferrableObject result;
            result = HwAttributeLiterals[shortName];
            if ( result != null ) { return result; }
            if ( Desc != null )
            {
               result = Desc[shortName];
               if ( result != null ) { return result; }
            }
            if ( AdminData != null )
            {
               result = AdminData[shortName];
               if ( result != null ) { return result; }
            }
            if ( Introduction != null )
            {
               result = Introduction[shortName];
               if ( result != null ) { return result; }
            }
            result = Annotations[shortName];
            if ( result != null ) { return result; }
            return null;
         }
      }


      /// <summary>
      /// Accepts visits from a visitor but restricts the visits to a maximum depth.
      /// </summary>
      /// <param name="visitor">The visitor.</param>
      /// <param name="role">Name of the role under which the current autosar object is visited under.</param>
      public override void AcceptVisitor( Foundation.IVisitor visitor, string role = null )
      {
         if ( IsDeleted ) { return; }
         visitor.Visit( this, role );
         // The level is raised before the children are visited and lowered at the end. Each child
         // is visited only while CurrentLevel <= MaxLevel, so with MaxLevel 0 only this object
         // itself is visited.
         visitor.CurrentLevel++;
      
         if ( visitor.CurrentLevel <= visitor.MaxLevel )
         {
            if ( ShortNameFragments.Count > 0 )
            {
               ShortNameFragments.AcceptVisitor( visitor, "ShortNameFragments" );
            }
         }
         
      
         if ( visitor.CurrentLevel <= visitor.MaxLevel )
         {
            if ( LongName != null )
            {
               LongName.AcceptVisitor( visitor, "LongName" );
            }
         }
         
      
         if ( visitor.CurrentLevel <= visitor.MaxLevel )
         {
            if ( Desc != null )
            {
               Desc.AcceptVisitor( visitor, "Desc" );
            }
         }
         
      
         if ( visitor.CurrentLevel <= visitor.MaxLevel )
         {
            if ( AdminData != null )
            {
               AdminData.AcceptVisitor( visitor, "AdminData" );
            }
         }
         
      
         if ( visitor.CurrentLevel <= visitor.MaxLevel )
         {
            if ( Introduction != null )
            {
               Introduction.AcceptVisitor( visitor, "Introduction" );
            }
         }
         
      
         if ( visitor.CurrentLevel <= visitor.MaxLevel )
         {
            if ( Annotations.Count > 0 )
            {
               Annotations.AcceptVisitor( visitor, "Annotations" );
            }
         }
         
      
         if ( visitor.CurrentLevel <= visitor.MaxLevel )
         {
            if ( HwAttributeLiterals.Count > 0 )
            {
               HwAttributeLiterals.AcceptVisitor( visitor, "HwAttributeLiterals" );
            }
         }
         
      
         if ( visitor.CurrentLevel <= visitor.MaxLevel )
         {
            // UnitRef is never null here because of the lazy getter, so this reference is always
            // visited when the depth allows, even if it has no target path.
            if ( UnitRef != null )
            {
               UnitRef.AcceptVisitor( visitor, "UnitRef" );
            }
         }
         
      
         // This must mirror the increment above, or sibling visits that follow would be made at
         // the wrong depth.
         visitor.CurrentLevel--;
      }
      #endregion  IHwAttributeDef implementation

      #region HwAttributeDef TypeDescriptor

      /// <summary>
      /// Gets the type descriptor for this type.
      /// </summary>
      /// <value>The type descriptor for this type.</value>
      public new static Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The descriptor is built once on first access and cached in a static field. The check
            // is not locked, so concurrent first calls may each build one.
            if ( _typeDescriptor == null )
            {
               _typeDescriptor = new Foundation.Implementation.TypeDescriptor( typeof( HwAttributeDef ) );
               _typeDescriptor.XsdName = "HW-ATTRIBUTE-DEF";
               _typeDescriptor.QualifiedName = "HwAttributeDef";
               _typeDescriptor.Description = "This metaclass represents the ability to define a particular hardware attribute. The category of this element defines the type of the attributeValue. If the category is Enumeration the hwAttributeEnumerationLiterals specify the available literals.";
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid"; //$NON-NLS-1$

               // Implemented interfaces
               _typeDescriptor.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IHwAttributeDefHelper.TypeDescriptor );
               _typeDescriptor.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor );
               _typeDescriptor.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor );
               _typeDescriptor.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor );
               _typeDescriptor.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor );
               _typeDescriptor.RealizedInterfaceDescriptors.Add( Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor );

               // Attributes
               _typeDescriptor.PropertyDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IHwAttributeDefHelper.TypeDescriptor.PropertyDescriptors[ "HwAttributeLiterals" ] );
               _typeDescriptor.PropertyDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IHwAttributeDefHelper.TypeDescriptor.PropertyDescriptors[ "IsRequired" ] );
               _typeDescriptor.PropertyDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IHwAttributeDefHelper.TypeDescriptor.PropertyDescriptors[ "UnitRef" ] );

            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// When overridden in a derived class returns the type descriptor for the implemented TypeDescriptorAttribute class.
      /// </summary>
      /// <returns>Type descriptor for this type.</returns>
      public override Foundation.ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }
      #endregion HwAttributeDef TypeDescriptor

      #region HwAttributeDef GetPropertyValue and SetPropertyValue methods

      /// <summary>
      /// Gets the value of the specified property.
      /// </summary>
      /// <param name="propertyName">Name of the property.</param>
      /// <param name="found">if a property with the specified name is found <c>true</c>; otherwise <c>false</c>.</param>
      /// <returns>Property value.</returns>
      public override object GetPropertyValue( string propertyName, ref bool found )
      {
         // Inherited properties are tried first, so a base property with the same name hides the
         // one here.
         object result = base.GetPropertyValue( propertyName, ref found );
         if ( found ) { return result; }
      
         if ( propertyName == "HwAttributeLiterals" )
         {
            found = true;
            return HwAttributeLiterals;
         }
      
         if ( propertyName == "IsRequired" )
         {
            found = true;
            return IsRequired;
         }
      
         if ( propertyName == "UnitRef" )
         {
            found = true;
            return UnitRef;
         }
         found = false;
         return null;
      }

      /// <summary>
      /// Sets the value of the specified property.
      /// </summary>
      /// <param name="propertyName">Name of the property.</param>
      /// <param name="value">Property value to be set.</param>
      /// <returns><c>true</c> if a property of the given name exists; otherwise <c>false</c>.</returns>
      public override bool SetPropertyValue( string propertyName, Object value )
      {
         if ( base.SetPropertyValue( propertyName, value ) ) { return true; }
      
         // This branch clears the collection and then copies the items in. A value that is not a
         // sequence of literal definitions makes the foreach throw after the collection has
         // already been cleared.
         if ( propertyName == "HwAttributeLiterals" )
         {
            HwAttributeLiterals.Clear();
            foreach ( IHwAttributeLiteralDef item in value as System.Collections.Generic.IEnumerable< IHwAttributeLiteralDef> )
            {
               HwAttributeLiterals.Add( item );
            }
            return true;
         }
      
         if ( propertyName == "IsRequired" )
         {
            IsRequired = value as string;
            return true;
         }
      
         if ( propertyName == "UnitRef" )
         {
            // The reference object itself is fixed because the getter owns its lifetime. Callers
            // change its target instead of replacing it.
            throw new Foundation.AutosarArgumentOutOfRangeException( "Object reference property 'HwAttributeDef.UnitRef' is readonly." );
         }
         return false;
      }
      #endregion HwAttributeDef GetPropertyValue and SetPropertyValue methods

      #region HwAttributeDef Child handling

      /// <summary>
      /// Deletes the given child object; if <c>null</c> is given, the contained children are deleted.
      /// </summary>
      /// <param name="objectToBeDeleted">The object to be deleted.</param>
      public override void DeleteChild( Foundation.IAutosarObjectBase objectToBeDeleted )
      {
         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if ( objectToBeDeleted != null )
         {
            objectToBeDeleted.DeleteChild( null ); // recursively delete any contained children
            objectToBeDeleted.IsDeleted = true;
         }
         if ( objectToBeDeleted == null || ShortNameFragments.Contains( objectToBeDeleted as torneTec.DomainClasses.Autosar.V4xx.IShortNameFragment ) )
         {
            ShortNameFragments.DeleteChild( objectToBeDeleted ); if ( objectToBeDeleted != null ) return;
         }
         if ( objectToBeDeleted == null || LongName == objectToBeDeleted )
         {
            LongName = default( V4xx.IMultilanguageLongName ); if ( objectToBeDeleted != null ) return;
         }
         if ( objectToBeDeleted == null || Desc == objectToBeDeleted )
         {
            Desc = null; if ( objectToBeDeleted != null ) return;
         }
         if ( objectToBeDeleted == null || AdminData == objectToBeDeleted )
         {
            AdminData = null; if ( objectToBeDeleted != null ) return;
         }
         if ( objectToBeDeleted == null || Introduction == objectToBeDeleted )
         {
            Introduction = null; if ( objectToBeDeleted != null ) return;
         }
         if ( objectToBeDeleted == null || Annotations.Contains( objectToBeDeleted as V4xx.IAnnotation ) )
         {
            Annotations.DeleteChild( objectToBeDeleted ); if ( objectToBeDeleted != null ) return;
         }
         if ( objectToBeDeleted == null || HwAttributeLiterals.Contains( objectToBeDeleted as V4xx.IHwAttributeLiteralDef ) )
         {
            HwAttributeLiterals.DeleteChild( objectToBeDeleted ); return;
         }
         // Reached only for a non-null object that none of the slots hold, and by then that object
         // has already been marked deleted.
         throw new ArgumentOutOfRangeException( "The object to be deleted is not a child of the given parent." );
      }
      #endregion HwAttributeDef Child handling
      #region HwAttributeDef Xml Serialization Handling

      /// <summary>
      /// Writes the child elements of this object as XML.
      /// </summary>
      /// <param name="xmlWriter">The XML writer.</param>
      public override void WriteElementsAsXml( System.Xml.XmlWriter xmlWriter )
      {
         base.WriteElementsAsXml( xmlWriter );
         
         // ----------------------------------------------
         // Collection - HwAttributeLiterals
         // ----------------------------------------------
         if ( HwAttributeLiterals.Count > 0 )
         {
             // The wrapper element is written only when there are literals, so an empty collection
             // produces no element. Each item is cast to the concrete class, so an object of
             // another implementation throws here.
             xmlWriter.WriteStartElement( "HW-ATTRIBUTE-LITERALS", XmlFormatHelpers.ArNamespaceUrl );

             foreach ( Foundation.IAutosarObjectBase obj in HwAttributeLiterals )
             {

                 xmlWriter.WriteStartElement( "HW-ATTRIBUTE-LITERAL-DEF", XmlFormatHelpers.ArNamespaceUrl );
                 
                  (( HwAttributeLiteralDef )obj).WriteAsXml( xmlWriter );
                 xmlWriter.WriteEndElement();
             }
             xmlWriter.WriteEndElement();
         }
         
      
         // ----------------------------------------
         // Simple attribute - IsRequired
         // ----------------------------------------
         if ( _isRequired != null )
         {
            xmlWriter.WriteStartElement( "IS-REQUIRED", XmlFormatHelpers.ArNamespaceUrl );
            xmlWriter.WriteString( IsRequired);
            xmlWriter.WriteEndElement();
         }
         
      
         // ----------------------------------------
         // Object ref - UnitRef.
         // ----------------------------------------
         if ( UnitRef != null && !string.IsNullOrEmpty( UnitRef.TargetPath ) )
         {
            xmlWriter.WriteStartElement( "UNIT-REF", XmlFormatHelpers.ArNamespaceUrl );
            UnitRef.WriteAsXml( xmlWriter );
            xmlWriter.WriteEndElement();
         }
         
      }

      /// <summary>
      /// Reads the child elements of this object from XML.
      /// </summary>
      /// <param name="xmlReader">The XmlReader.</param>
      public override void ReadElementsFromXml( System.Xml.XmlReader xmlReader )
      {
         // Children are read in the same order they are written. Each block only matches when the
         // reader is already on its element, so elements that arrive out of order are not consumed
         // here.
         base.ReadElementsFromXml( xmlReader );
         
         // ----------------------------------------------
         // Collection - HwAttributeLiterals.
         // ----------------------------------------------
         if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element  && xmlReader.LocalName == "HW-ATTRIBUTE-LITERALS" )
         {
            if ( !xmlReader.IsEmptyElement )
            {
               xmlReader.Read();
               while ( true )
               {
                  // After each literal is read, Read moves past its end tag. Any other node is
                  // passed to the unexpected-node handler, which must move the reader on, or this
                  // loop never ends.
                  if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "HW-ATTRIBUTE-LITERAL-DEF" )
                  {
                     (( Foundation.IXmlFormat )HwAttributeLiterals.AddNew( null )).ReadFromXml( xmlReader );
                     xmlReader.Read();
                  }
                  else
                  {
                     if ( xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "HW-ATTRIBUTE-LITERALS")
                     {
                        break;
                     }
                     Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode( xmlReader, this, "HW-ATTRIBUTE-LITERALS" );
                  }
               }
            }
            // always read the next element (as we are not sure we were already on the next one)
            xmlReader.Read();
         }
         
         // ----------------------------------------
         // Simple attribute - IsRequired.
         // ----------------------------------------
         if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "IS-REQUIRED" )
         {
            if ( !xmlReader.IsEmptyElement )
            {
               xmlReader.Read();
               Foundation.XmlFormatUtilities.CheckTextNode( xmlReader, this, "IS-REQUIRED" );
               // This goes through the property setter, so the facet check and its validator
               // message also apply to text read from a file.
               IsRequired = xmlReader.ReadContentAsString();
            }
            // always read the next element (as we are not sure we were already on the next one)
            xmlReader.Read();
         }
         
         // ----------------------------------------
         // Object ref - UnitRef.
         // ----------------------------------------
         if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "UNIT-REF" )
         {
            UnitRef.ReadFromXml( xmlReader );
            // always read the next element (as we are not sure we were already on the next one)
            xmlReader.Read();
         }
         
      }
      #endregion HwAttributeDef Xml Serialization Handling
   }
}
