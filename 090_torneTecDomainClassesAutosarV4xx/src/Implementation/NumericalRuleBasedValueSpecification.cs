/*
 * Models a rule-based value specification with an optional ShortLabel, an optional VariationPoint
 * and a RuleBasedValues child. All three are child objects; their setters make this object the
 * parent, and DeleteChild clears them either individually or all together. Short-name lookup tries
 * VariationPoint first and then RuleBasedValues. AcceptVisitor walks ShortLabel, VariationPoint
 * and RuleBasedValues in that order under the visitor's depth limit. XML uses the matching element
 * sequence SHORT-LABEL, VARIATION-POINT, RULE-BASED-VALUES, both when writing and when reading.
 */
using System;
using System.ComponentModel;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class NumericalRuleBasedValueSpecification : AutosarObject, INumericalRuleBasedValueSpecification
   {
      /// <summary>
      /// _shortLabel is an owned child object parented through the ShortLabel setter, like the
      /// other two child fields.
      /// </summary>
      private IIdentifier _shortLabel;
      private IVariationPoint _variationPoint;
      private IRuleBasedValueSpecification _ruleBasedValues;
      private static ITypeDescriptor _typeDescriptor = null;

      public NumericalRuleBasedValueSpecification()
      {
      }
      public NumericalRuleBasedValueSpecification(IAutosarObjectBase parent)
         : base(parent)
      {
      }






      public IIdentifier ShortLabel
      {
         get
         {
            return this._shortLabel;
         }
         set
         {
            this._shortLabel = value;
            // Only the incoming value is reparented; a replaced label keeps its old ParentElement.
            if ( value != null ) value.ParentElement = this;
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


      public IRuleBasedValueSpecification RuleBasedValues
      {
         get
         {
            return this._ruleBasedValues;
         }
         set
         {
            this._ruleBasedValues = value;
            if ( value != null ) value.ParentElement = this;
         }
      }


      /// <summary>
      /// The first non-null hit wins, so a name found under VariationPoint hides the same name
      /// under RuleBasedValues; ShortLabel is never searched.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            IAutosarReferrableObject result;
            if ( this.VariationPoint != null )
            {
               result = this.VariationPoint[ shortName ];
               if ( result != null ) return result;
            }
            if ( RuleBasedValues != null )
            {
               result = RuleBasedValues[ shortName ];
               if ( result != null ) return result;
            }
            return null;
         }
      }




      public IIdentifier CreateShortLabel()
      {
         // Each Create method builds its child through the shared factory and replaces any
         // existing child through the setter.
         ShortLabel = V4xxMain.Factory.CreateIdentifier();
         return this.ShortLabel;
      }




      public IVariationPoint CreateVariationPoint()
      {
         this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return this.VariationPoint;
      }




      public IRuleBasedValueSpecification CreateRuleBasedValues()
      {
         RuleBasedValues = V4xxMain.Factory.CreateRuleBasedValueSpecification();
         return this.RuleBasedValues;
      }



      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if ( IsDeleted ) return;
         visitor.Visit( this, role );
         // The depth is raised once for all three children and lowered after them. For example,
         // with MaxLevel 2, a call at level 2 raises it to 3 and visits no child, while a call at
         // level 1 visits all three at level 2.
         visitor.CurrentLevel++;
         if ( visitor.CurrentLevel <= visitor.MaxLevel )
         {
            if ( ShortLabel != null ) ShortLabel.AcceptVisitor( visitor, "ShortLabel" );
         }
         if ( visitor.CurrentLevel <= visitor.MaxLevel )
         {
            if ( VariationPoint != null ) VariationPoint.AcceptVisitor( visitor, "VariationPoint" );
         }
         if ( visitor.CurrentLevel <= visitor.MaxLevel )
         {
            if ( RuleBasedValues != null ) RuleBasedValues.AcceptVisitor( visitor, "RuleBasedValues" );
         }

         visitor.CurrentLevel--;

      }





      public static new ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The cached descriptor takes ShortLabel from the value-specification helper,
            // VariationPoint from the variation-point helper and RuleBasedValues from this type's
            // helper.
            if ( _typeDescriptor == null )
            {
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor( typeof( NumericalRuleBasedValueSpecification ) );
               _typeDescriptor.XsdName = "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION";
               _typeDescriptor.QualifiedName = "NumericalRuleBasedValueSpecification";
               _typeDescriptor.Description = @"This meta-class is used to support a rule-based initialization approach for data types with an array-nature (ImplementationDataType of category ARRAY).";

               _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;

               _typeDescriptor.LifeCycleStatus = "valid";

               // Five realized interfaces are listed, covering the type's own interface, the
               // abstract rule-based and value-specification bases, the general object interface
               // and the variation-point interface.
               _typeDescriptor.RealizedInterfaceDescriptors.Add( INumericalRuleBasedValueSpecificationHelper.TypeDescriptor );
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IAbstractRuleBasedValueSpecificationHelper.TypeDescriptor );
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IValueSpecificationHelper.TypeDescriptor );
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IHasVariationPointHelper.TypeDescriptor );


               

               _typeDescriptor.PropertyDescriptors.Add( IValueSpecificationHelper.TypeDescriptor.PropertyDescriptors[ "ShortLabel" ] );
               _typeDescriptor.PropertyDescriptors.Add( IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors[ "VariationPoint" ] );
               _typeDescriptor.PropertyDescriptors.Add( INumericalRuleBasedValueSpecificationHelper.TypeDescriptor.PropertyDescriptors[ "RuleBasedValues" ] );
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
         // Base-class properties are matched first, and an unknown name ends with found set to
         // false and a null result.
         if ( found ) return subResult;

         if ( propertyName.Equals( "ShortLabel", StringComparison.Ordinal ) ) { found = true; return ShortLabel; }
         if ( propertyName.Equals( "VariationPoint", StringComparison.Ordinal ) ) { found = true; return VariationPoint; }
         if ( propertyName.Equals( "RuleBasedValues", StringComparison.Ordinal ) ) { found = true; return this.RuleBasedValues; }

         found = false;
         return null;
      }


      public override bool SetPropertyValue( string propertyName, object value )
      {
         if ( base.SetPropertyValue( propertyName, value ) ) return true;

         // A value of the wrong type becomes null through the as-cast, clearing that child while
         // still returning true.
         if ( propertyName.Equals( "ShortLabel", StringComparison.Ordinal ) ) { this.ShortLabel = value as IIdentifier; return true; }
         if ( propertyName.Equals( "VariationPoint", StringComparison.Ordinal ) ) { this.VariationPoint = value as IVariationPoint; return true; }
         if ( propertyName.Equals( "RuleBasedValues", StringComparison.Ordinal ) ) { this.RuleBasedValues = value as IRuleBasedValueSpecification; return true; }
         return false;
      }

      /// <summary>
      /// A non-null argument must be the current ShortLabel, VariationPoint or RuleBasedValues; a
      /// null argument clears all three.
      /// </summary>
      public override void DeleteChild( IAutosarObjectBase objectToBeDeleted )
      {
         if ( objectToBeDeleted != null )
         {
            // The child's own subtree is cleared first and the child is flagged as deleted; only
            // then is it unlinked here.
            objectToBeDeleted.DeleteChild( null );
            objectToBeDeleted.IsDeleted = true;
         }

         if ( objectToBeDeleted == null || this.ShortLabel == objectToBeDeleted )
         {
            this.ShortLabel = null;
            // For a matched object this returns at once, so later children are compared only when
            // the earlier fields differ.
            if ( objectToBeDeleted != null ) return;
         }

         if ( objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted )
         {
            this.VariationPoint = null;
            // With a null argument control falls through to the next branch, and that branch
            // clears RuleBasedValues and returns.
            if ( objectToBeDeleted != null ) return;
         }

         if ( objectToBeDeleted == null || this.RuleBasedValues == objectToBeDeleted )
         {
            this.RuleBasedValues = null;
            // This is the last branch and it returns for both forms, so a null argument never
            // reaches the throw.
            return;
         }

         // Reached only for a non-null object that matches none of the three current children.
         throw new ArgumentOutOfRangeException( "The object to be deleted is not a child of the given parent." );
      }



      public override void WriteElementsAsXml( XmlWriter xmlWriter )
      {
         base.WriteElementsAsXml( xmlWriter );

         // Absent children are skipped, so a specification with only RuleBasedValues writes a
         // single RULE-BASED-VALUES element.
         if ( ShortLabel != null )
         {
            xmlWriter.WriteStartElement( "SHORT-LABEL", XmlFormatHelpers.ArNamespaceUrl );
            ( ShortLabel as IXmlFormat ).WriteAsXml( xmlWriter );
            xmlWriter.WriteEndElement();
         }

         if ( VariationPoint != null )
         {
            xmlWriter.WriteStartElement( "VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl );
            ( VariationPoint as IXmlFormat ).WriteAsXml( xmlWriter );
            xmlWriter.WriteEndElement();
         }

         if ( RuleBasedValues != null )
         {
            xmlWriter.WriteStartElement( "RULE-BASED-VALUES", XmlFormatHelpers.ArNamespaceUrl );
            ( RuleBasedValues as IXmlFormat ).WriteAsXml( xmlWriter );
            xmlWriter.WriteEndElement();
         }

      }

      public override void ReadElementsFromXml( XmlReader xmlReader )
      {
         base.ReadElementsFromXml( xmlReader );

         // Each element is recognized only in the fixed sequence, and an element that arrives out
         // of order is left for the caller. For example, RULE-BASED-VALUES followed by SHORT-LABEL
         // reads the rule-based values and leaves the label unread.
         if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SHORT-LABEL" )
         {
            ShortLabel = CreateShortLabel();
            ( ShortLabel as IXmlFormat ).ReadFromXml( xmlReader );
            // After the child has read its own content, one Read moves the reader on so the next
            // check sees the following node.
            xmlReader.Read();
         }

         if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT" )
         {
            VariationPoint = CreateVariationPoint();
            ( VariationPoint as IXmlFormat ).ReadFromXml( xmlReader );
            xmlReader.Read();
         }

         if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "RULE-BASED-VALUES" )
         {
            // CreateRuleBasedValues already assigns the property and sets its parent before the
            // child reads its content.
            RuleBasedValues = CreateRuleBasedValues();
            ( RuleBasedValues as IXmlFormat ).ReadFromXml( xmlReader );
            xmlReader.Read();
         }


      }




   }
}
