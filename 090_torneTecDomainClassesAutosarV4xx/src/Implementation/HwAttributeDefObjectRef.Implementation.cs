namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using System.ComponentModel;


   /// <summary>
   /// Typed reference to a hardware attribute definition: it stores the destination kind and an
   /// optional blueprint value on top of the base reference path.
   /// </summary>
   public class HwAttributeDefObjectRef : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef, torneTec.DomainClasses.Autosar.V4xx.IHwAttributeDefObjectRef
   {
      /// <summary>
      /// The default enum value is whatever the first member of the enum is. If that is not
      /// HW_ATTRIBUTE_DEF, Target returns null until Dest is set.
      /// </summary>
      private HwAttributeDefSubtypesEnum _dest;

      private string _blueprintValue;

      private static Foundation.ITypeDescriptor _typeDescriptor;

      #region Constructors

      /// <summary>
      /// provides a new instance of this class
      /// </summary>
      public HwAttributeDefObjectRef()
      {
      }

      /// <summary>
      /// provides a new instance of this class
      /// </summary>
      /// <param name="parent">The parent object containing the instance.</param>
      public HwAttributeDefObjectRef(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
      {
      }
      #endregion Constructors


      #region Child enumeration property handling

      /// <summary>
      /// Gets / sets the enumeration specifying the possible destination types. 
      /// Filled by the subclasses with the possible destination types.
      /// </summary>
      /// <value>The destination subclass.</value>
      public HwAttributeDefSubtypesEnum Dest
      {
         get	{ return _dest; }
         set	{ _dest = value; }
      }
      #endregion Child enumeration property handling

      #region IHwAttributeDefObjectRef implementation

      /// <summary>
      /// Attribute used to specify the blueprint definition. Only valid if the referenced element is BlueprintRef or a subclass of it
      /// </summary>
      public string BlueprintValue
      {
         get	{ return _blueprintValue; }
         set	{ _blueprintValue = value; }
      }








      #region Child object - Target

      /// <summary>
      /// Gets / sets the target object. Provides the target object casted to the implemented interface or <c>null</c>, if either an object of the wrong kind is referenced or it does not exist.
      /// </summary>
      public new IHwAttributeDef Target
      {
         get
         {
            // The resolved object is exposed only when Dest names this type. A mismatch or an
            // unresolved target gives null, not an exception.
            return Dest == HwAttributeDefSubtypesEnum.HW_ATTRIBUTE_DEF
            ? TargetAsReferrable as IHwAttributeDef
            : null;
         }
         set
         {
            // Setting the target also fixes Dest, so a value that was written can be read back.
            TargetAsReferrable = value;
            Dest = HwAttributeDefSubtypesEnum.HW_ATTRIBUTE_DEF;
         }
      }

      #endregion Child object - Target
      #endregion IHwAttributeDefObjectRef implementation

      #region Visitor handling.

      /// <summary>
      /// Accepts visits from a visitor but restricts the visits to a maximum depth.
      /// </summary>
      /// <param name="visitor">The visitor.</param>
      /// <param name="role">Name of the role under which the current autosar object is visited under.</param>
      public override void AcceptVisitor( Foundation.IVisitor visitor, string role = null )
      {
         // A reference has no children, so depth is not counted here. Only the reference itself is
         // visited.
         if ( IsDeleted ) { return; }
         visitor.Visit( this, role );
      }

      #region HwAttributeDefObjectRef TypeDescriptor

      /// <summary>
      /// Gets the type descriptor for this type.
      /// </summary>
      /// <value>The type descriptor for this type.</value>
      public new static Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            if ( _typeDescriptor == null )
            {
               _typeDescriptor = new Foundation.Implementation.TypeDescriptor( typeof( HwAttributeDefObjectRef ) );
               _typeDescriptor.XsdName = "HwAttributeDefObjectRef"; //;$NON-NLS-1$
               _typeDescriptor.QualifiedName = "HwAttributeDefObjectRef"; //;$NON-NLS-1$
               _typeDescriptor.BaseTypeDescriptor = Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid"; //$NON-NLS-1$

               // Implemented interfaces
               _typeDescriptor.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IHwAttributeDefObjectRefHelper.TypeDescriptor );
               _typeDescriptor.RealizedInterfaceDescriptors.Add( Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor );
               _typeDescriptor.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor );
               _typeDescriptor.RealizedInterfaceDescriptors.Add( Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor );

               // Attributes
               _typeDescriptor.PropertyDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IHwAttributeDefObjectRefHelper.TypeDescriptor.PropertyDescriptors[ "Dest" ] );
               _typeDescriptor.PropertyDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor.PropertyDescriptors[ "BlueprintValue" ] );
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
      #endregion HwAttributeDefObjectRef TypeDescriptor

      #region HwAttributeDefObjectRef GetPropertyValue and SetPropertyValue methods

      /// <summary>
      /// Gets the value of the specified property.
      /// </summary>
      /// <param name="propertyName">Name of the property.</param>
      /// <param name="found">if a property with the specified name is found <c>true</c>; otherwise <c>false</c>.</param>
      /// <returns>Property value.</returns>
      public override object GetPropertyValue( string propertyName, ref bool found )
      {
         object result = base.GetPropertyValue( propertyName, ref found );
         if ( found ) { return result; }

         if ( propertyName == "Dest" )
         {
            found = true;
            return Dest;
         }
      
         if ( propertyName == "BlueprintValue" )
         {
            found = true;
            return BlueprintValue;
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
      
         if ( propertyName == "Dest" )
         {
            // An unboxing cast: a null value or a value of another type throws instead of
            // returning false.
            Dest = (V4xx.HwAttributeDefSubtypesEnum) value;
            return true;
         }
      
         if ( propertyName == "BlueprintValue" )
         {
            BlueprintValue = value as string;
            return true;
         }
         return false;
      }
      #endregion HwAttributeDefObjectRef GetPropertyValue and SetPropertyValue methods

      #region HwAttributeDefObjectRef Xml Serialization Handling

      /// <summary>
      /// Writes the attributes of this reference as XML.
      /// </summary>
      /// <param name="xmlWriter">The XML writer.</param>
      public override void WriteAttributesAsXml( System.Xml.XmlWriter xmlWriter )
      {
         base.WriteAttributesAsXml( xmlWriter );
      
         // DEST is always written, even when it still holds its default. BLUEPRINT-VALUE is
         // written only when it is non-null.
         xmlWriter.WriteStartAttribute( "DEST");
         // The enum name is written with underscores turned into hyphens. For example,
         // HW_ATTRIBUTE_DEF becomes HW-ATTRIBUTE-DEF. Reading reverses this, so enum member names
         // must not contain hyphens of their own.
         xmlWriter.WriteString( Dest.ToString().Replace( "_", "-") );
         xmlWriter.WriteEndAttribute();
   
         if ( _blueprintValue != null )
         {
            xmlWriter.WriteStartAttribute( "BLUEPRINT-VALUE");
            xmlWriter.WriteString( BlueprintValue );
            xmlWriter.WriteEndAttribute();
         }
      }

      /// <summary>
      /// Reads an attribute of this reference from XML.
      /// </summary>
      /// <param name="xmlReader">The XmlReader.</param>
      public override void ReadAttributesFromXml( System.Xml.XmlReader xmlReader )
      {
         base. ReadAttributesFromXml( xmlReader );
      
         // This is called once per attribute. Attributes that are not matched here are ignored
         // after the base class has had them.
         if ( xmlReader.LocalName == "DEST" )
         {
            HwAttributeDefSubtypesEnum dest;
            // If the text does not parse, Dest keeps its previous value. TryParseEnum is given
            // this object and the property name, presumably so it can report the failure.
            if ( Foundation.XmlFormatUtilities.TryParseEnum( xmlReader.ReadContentAsString().Replace( "-", "_"), out dest, this, "Dest" ) )
            {
               Dest = dest;
            }      
            return;
         }
         
         if ( xmlReader.LocalName == "BLUEPRINT-VALUE" )
         {
            BlueprintValue = xmlReader.ReadContentAsString();
            return;
         }
      }
      #endregion HwAttributeDefObjectRef Xml Serialization Handling
      #endregion Visitor handling.
   }
}
