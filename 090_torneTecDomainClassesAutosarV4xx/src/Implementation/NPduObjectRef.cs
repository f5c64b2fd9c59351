/*
 * Represents a reference to an N-PDU, with an enum Dest that records the kind of target and an
 * optional BlueprintValue string. The typed Target property reads and writes the referenced object
 * through the base class, and the enum makes the getter return the target only when Dest is N_PDU.
 * Generic callers reach the same data by property name through GetPropertyValue and
 * SetPropertyValue, each of which tries the base class first. A lazily built static type
 * descriptor describes the two properties. XML round-tripping uses the attributes DEST and
 * BLUEPRINT-VALUE.
 */
using System;
using System.ComponentModel;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class NPduObjectRef : AutosarObjectRef, INPduObjectRef
   {
      private NPduSubtypesEnum _dest;
      private string _blueprintValue;
      private static ITypeDescriptor _typeDescriptor = null;

      public NPduObjectRef()
      {
      }
      public NPduObjectRef(IAutosarObjectBase parent)
         : base(parent)
      {
      }



      public NPduSubtypesEnum Dest
      {
         get
         {
            return this._dest;
         }
         set
         {
            this._dest = value;
         }
      }

      public string BlueprintValue
      {
         get
         {
            return this._blueprintValue;
         }
         set
         {
            this._blueprintValue = value;
         }
      }


      public INPdu Target
      {
         get
         {
            // The stored target is returned only when Dest is N_PDU, and the as-cast yields null
            // if the stored object is not an INPdu.
            if ( Dest == NPduSubtypesEnum.N_PDU ) return (base.TargetAsReferrable as INPdu);
            return null;
         }
         set
         {
            base.TargetAsReferrable = value;
            // Every assignment marks Dest as N_PDU, null included, so the getter returns what was
            // set.
            this.Dest = NPduSubtypesEnum.N_PDU;
         }
      }




      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // Only this object is visited; a reference has no child objects to walk.
         if ( IsDeleted ) return;
         visitor.Visit( this, role );
      }





      public static new ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The descriptor is built on first access and then kept in the static field shared by
            // every instance.
            if ( _typeDescriptor == null )
            {
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor( typeof( NPduObjectRef ) );
               _typeDescriptor.XsdName = "NPduObjectRef";
               _typeDescriptor.QualifiedName = "NPduObjectRef";

               // Chaining to the base descriptor lets inherited properties be found through
               // BaseTypeDescriptor.
               _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;

               _typeDescriptor.LifeCycleStatus = "valid";

               _typeDescriptor.RealizedInterfaceDescriptors.Add( INPduObjectRefHelper.TypeDescriptor );
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectRefHelper.TypeDescriptor );
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IRefHelper.TypeDescriptor );
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );


               

               // The property descriptors are not created here; they are fetched by name from the
               // interface helpers' descriptors.
               _typeDescriptor.PropertyDescriptors.Add( INPduObjectRefHelper.TypeDescriptor.PropertyDescriptors[ "Dest" ] );
               _typeDescriptor.PropertyDescriptors.Add( IRefHelper.TypeDescriptor.PropertyDescriptors[ "BlueprintValue" ] );
            }

            return _typeDescriptor;
         }
      }

      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      public override object GetPropertyValue( string propertyName, ref bool found )
      {
         // The base class gets the first chance, so a name it recognizes never reaches the checks
         // below.
         object subResult = base.GetPropertyValue( propertyName, ref found );
         if ( found ) return subResult;

         // The comparison is ordinal and case-sensitive, so "dest" does not match and comes back
         // with found false.
         if ( propertyName.Equals( "Dest", StringComparison.Ordinal ) ) { found = true; return this.Dest; }
         if ( propertyName.Equals( "BlueprintValue", StringComparison.Ordinal ) ) { found = true; return this.BlueprintValue; }

         found = false;
         return null;
      }


      public override bool SetPropertyValue( string propertyName, object value )
      {
         if ( base.SetPropertyValue( propertyName, value ) ) return true;

         // This is an unboxing cast, so a null or differently typed value throws instead of
         // returning false.
         if ( propertyName.Equals( "Dest", StringComparison.Ordinal ) ) { this.Dest = (NPduSubtypesEnum)value; return true; }
         // A non-string value becomes null through the as-cast and clears BlueprintValue.
         if ( propertyName.Equals( "BlueprintValue", StringComparison.Ordinal ) ) { this.BlueprintValue = value as string; return true; }
         return false;
      }
      

      
      public override void WriteAttributesAsXml( XmlWriter xmlWriter )
      {
         base.WriteAttributesAsXml( xmlWriter );


         {
            // DEST is written on every call, including when Dest still holds its default value.
            xmlWriter.WriteStartAttribute( "DEST" );

            {
               // Underscores become hyphens for XML, so N_PDU is written as "N-PDU".
               xmlWriter.WriteString( this.Dest.ToString().Replace( "_", "-" ) );

            }

            xmlWriter.WriteEndAttribute();
         }


         // A null BlueprintValue omits the attribute, while an empty string is still written.
         if ( this.BlueprintValue != null )
         {
            xmlWriter.WriteStartAttribute( "BLUEPRINT-VALUE" );

            {
               xmlWriter.WriteString( this.BlueprintValue );

            }

            xmlWriter.WriteEndAttribute();
         }





      }

      /// <summary>
      /// The reader is positioned on a single attribute; the base handles its own attributes first,
      /// and unmatched names are ignored.
      /// </summary>
      public override void ReadAttributesFromXml( XmlReader xmlReader )
      {
         base.ReadAttributesFromXml( xmlReader );


         if ( xmlReader.LocalName == "DEST" )
         {
            NPduSubtypesEnum value;
            // This reverses the write mapping, turning "N-PDU" back into N_PDU; if parsing fails,
            // Dest keeps its previous value.
            if ( XmlFormatUtilities.TryParseEnum<NPduSubtypesEnum>( xmlReader.ReadContentAsString().Replace( "-", "_" ), out value, this, "Dest" ) )
            {
               this.Dest = value;

            }
            return;
         }


         if ( xmlReader.LocalName == "BLUEPRINT-VALUE" )
         {
            this.BlueprintValue = xmlReader.ReadContentAsString();

            return;
         }
         

      }










   }
}
