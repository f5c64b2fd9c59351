/*
 * Models a value that is either numerical, held in the Vf child object, or text, held in the Vt
 * string, with an optional VariationPoint child. Assigning Vf or VariationPoint makes this object
 * the child's parent, and DeleteChild undoes those links. AcceptVisitor walks the two child
 * objects under the visitor's depth limit. XML elements are written and read in the fixed order
 * VF, VT, VARIATION-POINT, and reading recognizes that order only. Name-based property access and
 * the static type descriptor cover Vf, Vt and VariationPoint.
 */
using System;
using System.ComponentModel;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class NumericalOrText : AutosarObject, INumericalOrText
   {
      /// <summary>
      /// _vf is an owned child object and is parented through the Vf setter.
      /// </summary>
      private INumericalValueVariationPoint _vf;
      /// <summary>
      /// _vt is a plain string with no parent link, and it is serialized only when non-null.
      /// </summary>
      private string _vt;
      private IVariationPoint _variationPoint;
      private static ITypeDescriptor _typeDescriptor = null;

      public NumericalOrText()
      {
      }
      public NumericalOrText(IAutosarObjectBase parent)
         : base(parent)
      {
      }



      public INumericalValueVariationPoint Vf
      {
         get
         {
            return this._vf;
         }
         set
         {
            this._vf = value;
            // Only the new value is reparented; a child that gets replaced keeps whatever
            // ParentElement it already had.
            if ( value != null ) value.ParentElement = this;
         }
      }



      public string Vt
      {
         get
         {
            return this._vt;
         }
         set
         {
            this._vt = value;
         }
      }









      public IVariationPoint VariationPoint
      {
          get
          {
              return this._variationPoint;
          }
          set
          {
              this._variationPoint = value;
              if (value != null) value.ParentElement = this;
          }
      }


      /// <summary>
      /// Short-name lookup searches only the VariationPoint; Vf and Vt are never searched, and
      /// without a VariationPoint the result is null.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            if ( this.VariationPoint != null )
            {
               return this.VariationPoint[ shortName ];
            }
            return null;
         }
      }




      public INumericalValueVariationPoint CreateVf()
      {
         // The new object comes from the shared factory and replaces any existing Vf through the
         // setter, so its parent is set.
         Vf = V4xxMain.Factory.CreateNumericalValueVariationPoint();
         return this.Vf;
      }




      public IVariationPoint CreateVariationPoint()
      {
         this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return this.VariationPoint;
      }



      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if ( IsDeleted ) return;
         visitor.Visit( this, role );
         // The level is raised before the children are visited and lowered afterwards. For
         // example, with MaxLevel 1, a call made at level 0 visits the children at level 1, while
         // a call made at level 1 raises it to 2 and skips them.
         visitor.CurrentLevel++;
         if ( visitor.CurrentLevel <= visitor.MaxLevel )
         {
            // Vt is a string and is never visited.
            if ( Vf != null ) Vf.AcceptVisitor( visitor, "Vf" );
         }
         if ( visitor.CurrentLevel <= visitor.MaxLevel )
         {
            if ( VariationPoint != null ) VariationPoint.AcceptVisitor( visitor, "VariationPoint" );
         }

         visitor.CurrentLevel--;

      }





      public static new ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The descriptor is built once and cached, and it lists Vf, Vt and VariationPoint
            // using descriptors taken from the helpers.
            if ( _typeDescriptor == null )
            {
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor( typeof( NumericalOrText ) );
               _typeDescriptor.XsdName = "NUMERICAL-OR-TEXT";
               _typeDescriptor.QualifiedName = "NumericalOrText";
               _typeDescriptor.Description = @"This meta-class represents the ability to yield either a numerical or a string. A typical use case is that two or more instances of this meta-class are aggregated with a VariationPoint where some instances yield strings while other instances yield numerical depending on the resolution of the binding expression.";

               _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;

               _typeDescriptor.LifeCycleStatus = "valid";

               _typeDescriptor.RealizedInterfaceDescriptors.Add( INumericalOrTextHelper.TypeDescriptor );
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IHasVariationPointHelper.TypeDescriptor );


               

               _typeDescriptor.PropertyDescriptors.Add( INumericalOrTextHelper.TypeDescriptor.PropertyDescriptors[ "Vf" ] );
               _typeDescriptor.PropertyDescriptors.Add( INumericalOrTextHelper.TypeDescriptor.PropertyDescriptors[ "Vt" ] );
               _typeDescriptor.PropertyDescriptors.Add( IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors[ "VariationPoint" ] );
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
         object subResult = base.GetPropertyValue( propertyName, ref found );
         // A property name already handled by the base class shadows the three names below.
         if ( found ) return subResult;

         if ( propertyName.Equals( "Vf", StringComparison.Ordinal ) ) { found = true; return Vf; }
         if ( propertyName.Equals( "Vt", StringComparison.Ordinal ) ) { found = true; return this.Vt; }
         if ( propertyName.Equals( "VariationPoint", StringComparison.Ordinal ) ) { found = true; return VariationPoint; }

         found = false;
         return null;
      }


      public override bool SetPropertyValue( string propertyName, object value )
      {
         if ( base.SetPropertyValue( propertyName, value ) ) return true;

         // The as-casts turn a value of the wrong type into null, which clears the property and
         // still reports success.
         if ( propertyName.Equals( "Vf", StringComparison.Ordinal ) ) { this.Vf = value as INumericalValueVariationPoint; return true; }
         if ( propertyName.Equals( "Vt", StringComparison.Ordinal ) ) { this.Vt = value as String; return true; }
         if ( propertyName.Equals( "VariationPoint", StringComparison.Ordinal ) ) { this.VariationPoint = value as IVariationPoint; return true; }
         return false;
      }

      /// <summary>
      /// Vt is not a child object, so no path through DeleteChild clears it.
      /// </summary>
      public override void DeleteChild( IAutosarObjectBase objectToBeDeleted )
      {
         if ( objectToBeDeleted != null )
         {
            // Before the child is detached, its own children are cleared through the null-argument
            // form, and the child is then flagged as deleted.
            objectToBeDeleted.DeleteChild( null );
            objectToBeDeleted.IsDeleted = true;
         }

         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if ( objectToBeDeleted == null || this.Vf == objectToBeDeleted )
         {
            this.Vf = null;
            // A matched child stops here, so a VariationPoint that is a different object is left
            // in place.
            if ( objectToBeDeleted != null ) return;
         }

         if ( objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted )
         {
            this.VariationPoint = null;
            return;
         }

         // Reached only for a non-null object that is neither the current Vf nor the current
         // VariationPoint.
         throw new ArgumentOutOfRangeException( "The object to be deleted is not a child of the given parent." );
      }



      public override void WriteElementsAsXml( XmlWriter xmlWriter )
      {
         base.WriteElementsAsXml( xmlWriter );

         // The write order VF, VT, VARIATION-POINT is the only order the reader accepts.
         if ( Vf != null )
         {
            xmlWriter.WriteStartElement( "VF", XmlFormatHelpers.ArNamespaceUrl );
            ( Vf as IXmlFormat ).WriteAsXml( xmlWriter );
            xmlWriter.WriteEndElement();
         }

         // Null omits the VT element, while an empty string is written as an empty VT element.
         if ( this._vt != null )
         {
            xmlWriter.WriteStartElement( "VT", XmlFormatHelpers.ArNamespaceUrl );
            xmlWriter.WriteString( this.Vt );
            xmlWriter.WriteEndElement();
         }

         if ( VariationPoint != null )
         {
            xmlWriter.WriteStartElement( "VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl );
            ( VariationPoint as IXmlFormat ).WriteAsXml( xmlWriter );
            xmlWriter.WriteEndElement();
         }

      }

      public override void ReadElementsFromXml( XmlReader xmlReader )
      {
         base.ReadElementsFromXml( xmlReader );

         // Each block handles the element the reader is currently on and then advances. If VT came
         // before VF, the VF check would fail here, so that VF would not be read by this method.
         if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VF" )
         {
            Vf = CreateVf();
            ( Vf as IXmlFormat ).ReadFromXml( xmlReader );
            // After the child has read itself, the reader moves one node on so the next check sees
            // the following node.
            xmlReader.Read();
         }

         if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VT" )
         {
            // An empty VT element leaves Vt unchanged.
            if ( !xmlReader.IsEmptyElement )
            {
               // This steps inside VT to its text node; ReadContentAsString then stops at the end
               // tag, and the Read after this block moves past it.
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode( xmlReader, this, "VT" );
               this.Vt = xmlReader.ReadContentAsString();
            }

            xmlReader.Read();
         }

         if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT" )
         {
            VariationPoint = CreateVariationPoint();
            ( VariationPoint as IXmlFormat ).ReadFromXml( xmlReader );
            xmlReader.Read();
         }


      }




   }
}
