using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   ///	<summary>
   ///	Specifies valid values of primitive data types. A value is valid if all rules defined by this ValueRestriction evaluate to true.
   ///	</summary>
   ///	<remarks>
   ///	<TAUMLComment>
   ///	<Constraints> <Span>Kind=Invariant, ErrorMessage=Max &lt; Min else ERROR. </Span> <Span>Kind=Invariant, ErrorMessage=Max &lt;= Min else WARNING. </Span> <Span>Kind=Invariant, ErrorMessage=Max and Min cannot be defined in case of BOOLEAN else ERROR. </Span> <Span>Kind=Invariant, ErrorMessage=MIN and MAX must be valid for the corresponding base data types else ERROR. </Span> <Span>Kind=Invariant, ErrorMessage=MinLength &lt;= - 1 only valid value else ERROR </Span> <Span>Kind=Invariant, ErrorMessage=MaxLength &lt;= - 1 only valid value else ERROR </Span></Constraints>
   ///	</TAUMLComment>
   ///	</remarks>
   public class ValueRestrictionWithSeverity : AutosarObject, IValueRestrictionWithSeverity
   {
      #region Fields

      private SeverityEnum _severity;
      private bool _hasSeverity;
      private ILimitValue _max;
      private string _maxLength;
      private ILimitValue _min;
      private string _minLength;
      private string _pattern;
      private static ITypeDescriptor _typeDescriptor;

      #endregion Fields

      ///	<summary>
      ///	Creates a new instance of the <see cref="ValueRestrictionWithSeverity" /> class.
      ///	</summary>
      public ValueRestrictionWithSeverity()
      {
      }

      ///	<summary>
      ///	Creates a new instance of the <see cref="ValueRestrictionWithSeverity" /> class.
      ///	</summary>
      ///	<param name="parent">
      ///	The parent object of this instance.
      ///	</param>
      public ValueRestrictionWithSeverity(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      #region Properties

      ///	<summary>
      ///	Gets or sets <see cref="Severity" />. 
      ///	</summary>
      /// <exception cref="AutosarPropertyValueNotSetException">
      /// In case of getter, read access to an optional property which has not been set.
      /// </exception>
      ///	<remarks>
      ///	<TAUMLComment>
      ///	<Constraints> <Span>Kind=Invariant, ErrorMessage=if it is defined self ISIN SeverityEnum else ERROR. </Span> <Span>Kind=Invariant, ErrorMessage=if it is not present, then SEVERITY-LEVEL-INFO </Span></Constraints>
      ///	</TAUMLComment>
      ///				<para>
      /// Type: <see cref="SeverityEnum" />
      /// </para>
      ///	</remarks>
      public SeverityEnum Severity
      {
      	get
      	{
            // Severity is optional. Reading it before a value has been assigned is an error rather
            // than returning the default enum value, so callers should check HasSeverity first.
            if (!HasSeverity)
            {
               throw new AutosarPropertyValueNotSetException( "Getter for optional property 'ValueRestrictionWithSeverity.Severity' failed. A value must be assigned first." );
            }
            return _severity; 
      	}
      	set
      	{
            _severity = value; 
            // Assigning any value, including the enum's default, marks Severity as present, so it
            // will be written to XML.
            HasSeverity = true;
      	}
      }

      ///	<summary>
      ///	 Indicates whether optional Severity property is set. 
      ///	</summary>
      public bool HasSeverity 
      {
         get { return _hasSeverity; }
         // Setting this to false hides Severity from both the getter and serialization without
         // resetting the stored value. Setting it to true by hand exposes whatever value is
         // currently stored.
         set { _hasSeverity = value; }
      }

      ///	<summary>
      ///	Gets or sets <see cref="Max" />. 
      ///	</summary>
      ///	<remarks>
      ///	<TAUMLComment>
      ///	<PrimitiveDataTypeDefinition> <Span>Kind=Definition, ErrorMessage=defines the upper border 
      /// MUST NOT be used for BOOLEAN.</Span> </PrimitiveDataTypeDefinition>
      ///	</TAUMLComment>
      ///				<para>
      /// Type: <see cref="ILimitValue" />
      /// </para>
      ///	</remarks>
      public ILimitValue Max
      {
      	get
      	{
            return _max;
      	}
      	set
      	{
            _max = value; 
            // A limit assigned here is adopted as a child of this object. Replacing it or setting
            // null does not detach the previous limit.
            if (value != null)
                value.ParentElement = this;
      	}
      }

      ///	<remarks>
      ///	<TAUMLComment>
      ///	<Constraints> <Span>Kind=Invariant, ErrorMessage=MaxLength &lt;= - 1 only valid value else ERROR. </Span> <Span>Kind=Invariant, ErrorMessage=Max and Min cannot be defined in case of BOOLEAN else ERROR. </Span> <Span>Kind=Invariant, ErrorMessage=MAX-LENGTH is only valid for (Opaque-Primitive)DataTypes with category String or Unicode String else error. </Span> <Span>Kind=Invariant, ErrorMessage=WARN if MAX-LENGTH must be smaller than MAX-BYTE-LENGTH defined for StringPrimitiveType or UniCodeStringPrimitiveType this is checked through database definition . </Span></Constraints> <PrimitiveDataTypeDefinition> <Span>Kind=Definition, ErrorMessage=defines the maximum length (only valid for strings and unicode strings category valid.). If not available not specified</Span> </PrimitiveDataTypeDefinition>
      ///	</TAUMLComment>
      ///				<para>
      /// Type: <see cref="string" />
      /// </para>
      ///	</remarks>
      public string MaxLength
      {
      	get
      	{
            return _maxLength; 
      	}
      	set
      	{
            // A value that fails the positive-integer check is reported but still stored below.
            // This setter warns and never rejects. Null goes to the same check, so its result
            // there decides whether clearing the value raises a message. The message path comes
            // from GetAncestor. Without a referrable ancestor the path is just "/.../".
            if( !DomainClassHelpers.CheckPositiveIntegerFacets( value ) ) 
              	{
               FoundationMain.Validator.SubmitMessage( this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs( GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MaxLength", value ) );
            }
            _maxLength = value; 
      	}
      }

      ///	<summary>
      ///	Gets or sets <see cref="Min" />. 
      ///	</summary>
      ///	<remarks>
      ///	<TAUMLComment>
      ///	<PrimitiveDataTypeDefinition> <Span>Kind=Definition, ErrorMessage=defines the lower border 
      /// MUST NOT be used for BOOLEAN.</Span> </PrimitiveDataTypeDefinition>
      ///	</TAUMLComment>
      ///				<para>
      /// Type: <see cref="ILimitValue" />
      /// </para>
      ///	</remarks>
      public ILimitValue Min
      {
      	get
      	{
            return _min;
      	}
      	set
      	{
            _min = value; 
            // A limit assigned here is adopted as a child of this object. Replacing it or setting
            // null does not detach the previous limit.
            if (value != null)
                value.ParentElement = this;
      	}
      }

      ///	<remarks>
      ///	<TAUMLComment>
      ///	<Constraints> <Span>Kind=Invariant, ErrorMessage=MinLength &lt;= - 1 only valid value else ERROR. </Span> <Span>Kind=Invariant, ErrorMessage=Max and Min cannot be defined in case of BOOLEAN else ERROR. </Span> <Span>Kind=Invariant, ErrorMessage=MIN-LENGTH is only valid for (Opaque-Primitive)DataTypes with category String or Unicode String else error. </Span> <Span>Kind=Invariant, ErrorMessage=WARN if MAX-LENGTH must be smaller than MAX-BYTE-LENGTH defined for StringPrimitiveType or UniCodeStringPrimitiveType this is checked through database definition </Span></Constraints> <PrimitiveDataTypeDefinition> <Span>Kind=Definition, ErrorMessage=defines the minimum length (only valid for strings and unicode strings category valid.). If not available not specified</Span> </PrimitiveDataTypeDefinition>
      ///	</TAUMLComment>
      ///				<para>
      /// Type: <see cref="string" />
      /// </para>
      ///	</remarks>
      public string MinLength
      {
      	get
      	{
            return _minLength; 
      	}
      	set
      	{
            // A value that fails the positive-integer check is reported but still stored below.
            // Without a referrable ancestor the path is just "/.../".
            if( !DomainClassHelpers.CheckPositiveIntegerFacets( value ) ) 
              	{
               FoundationMain.Validator.SubmitMessage( this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs( GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MinLength", value ) );
            }
            _minLength = value; 
      	}
      }

      ///	<summary>
      ///	Gets or sets <see cref="Pattern" />. 
      ///	</summary>
      ///	<remarks>
      ///	<TAUMLComment />
      ///				<para>
      /// Type: <see cref="string" />
      /// </para>
      ///	</remarks>
      public string Pattern
      {
      	get
      	{
            return _pattern; 
      	}
      	set
      	{
            _pattern = value; 
      	}
      }

      #endregion Properties

      #region Methods

      ///	<summary>
      ///	Creates a new instance of type <see cref="ILimitValue" /> and attaches it to the model.
      ///	</summary>
      ///	<returns>The newly created instance.</returns>
      public ILimitValue CreateMax()
      {
         Max = V4xxMain.Factory.CreateLimitValue();
         return Max;
      }


      ///	<summary>
      ///	Creates a new instance of type <see cref="ILimitValue" /> and attaches it to the model.
      ///	</summary>
      ///	<returns>The newly created instance.</returns>
      public ILimitValue CreateMin()
      {
         Min = V4xxMain.Factory.CreateLimitValue();
         return Min;
      }

      #endregion Methods

      #region Visitor

      /// <summary>
      /// A deleted object, together with its subtree, is never visited. Children are visited only
      /// while the depth after the increment stays at or below MaxLevel. For example, with MaxLevel
      /// 0 only this object is visited. The level is restored before returning so that sibling
      /// traversal sees the correct depth.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted)
         {
            return;
         }
         visitor.Visit(this, role);

         visitor.CurrentLevel++;

         // The visiting order Max then Min matches the order used for XML.
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Max != null))
         {
             Max.AcceptVisitor(visitor, "Max");
         }

         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Min != null))
         {
             Min.AcceptVisitor(visitor, "Min");
         }


         visitor.CurrentLevel--;
      }

      #endregion Visitor

      #region TypeDescriptor

      public new static ITypeDescriptor TypeDescriptor 
      { 
         get 
         { 
            // The descriptor is built lazily once and shared by all instances. The null check has
            // no lock, so concurrent first calls may each build one, and the last one assigned is
            // kept.
            if( _typeDescriptor == null ) 
            { 
               _typeDescriptor = new TypeDescriptor( typeof( ValueRestrictionWithSeverity ) );
               _typeDescriptor.XsdName = "VALUE-RESTRICTION-WITH-SEVERITY";
               _typeDescriptor.QualifiedName = "ValueRestrictionWithSeverity";
               _typeDescriptor.Description = @"Specifies valid values of primitive data types. A value is valid if all rules defined by this ValueRestriction evaluate to true.";
               _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus="valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IValueRestrictionWithSeverityHelper.TypeDescriptor );
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IRestrictionWithSeverityHelper.TypeDescriptor );
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IAbstractValueRestrictionHelper.TypeDescriptor );
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );
               // Property descriptors are shared with the interface descriptors rather than
               // copied, and they are listed in the same order as the XML elements.
               _typeDescriptor.PropertyDescriptors.Add( IRestrictionWithSeverityHelper.TypeDescriptor.PropertyDescriptors[ "Severity" ] );
               _typeDescriptor.PropertyDescriptors.Add( IAbstractValueRestrictionHelper.TypeDescriptor.PropertyDescriptors[ "Max" ] );
               _typeDescriptor.PropertyDescriptors.Add( IAbstractValueRestrictionHelper.TypeDescriptor.PropertyDescriptors[ "MaxLength" ] );
               _typeDescriptor.PropertyDescriptors.Add( IAbstractValueRestrictionHelper.TypeDescriptor.PropertyDescriptors[ "Min" ] );
               _typeDescriptor.PropertyDescriptors.Add( IAbstractValueRestrictionHelper.TypeDescriptor.PropertyDescriptors[ "MinLength" ] );
               _typeDescriptor.PropertyDescriptors.Add( IAbstractValueRestrictionHelper.TypeDescriptor.PropertyDescriptors[ "Pattern" ] );
            } 
            return _typeDescriptor; 
         } 
      } 

      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      #endregion TypeDescriptor

      #region PropertyValue

      /// <summary>
      /// Properties of the base class are resolved first, so a base property with the same name
      /// takes precedence. When Severity is unset, the result is null with found set to true. This
      /// means the property exists but has no value, and the throwing getter is not used.
      /// </summary>
      public override object GetPropertyValue( string propertyName, ref bool found )
      {
      	object result = base.GetPropertyValue(  propertyName, ref found );
         if( found ) 
         {
      		return result;
      	}
         if( propertyName == "Severity" )
         {
            found = true;
            if (HasSeverity)
            {
                  return Severity;
               }
               return null;
         }
         if( propertyName == "Max" )
         {
            found = true;
            return Max;
         }
         if( propertyName == "MaxLength" )
         {
            found = true;
            return MaxLength;
         }
         if( propertyName == "Min" )
         {
            found = true;
            return Min;
         }
         if( propertyName == "MinLength" )
         {
            found = true;
            return MinLength;
         }
         if( propertyName == "Pattern" )
         {
            found = true;
            return Pattern;
         }
      	// An unknown name returns found set to false, so callers can tell it apart from a known
      	// property that is null.
      	found = false; 
      	return null;
      }

      /// <summary>
      /// The base class gets the first chance to handle the name. A true result means the name was
      /// recognized, not that the value was accepted. The "as" casts turn a value of the wrong type
      /// into null and clear the property without any error.
      /// </summary>
      public override bool SetPropertyValue( string propertyName, object value )
      {
         if( base.SetPropertyValue( propertyName, value ) )
         {
            return true;
         }
         if( propertyName == "Severity" )
         {
            // Null is how Severity is cleared. The stored enum value is kept, but it cannot be
            // read until HasSeverity is true again.
            if (value == null)
            {
               HasSeverity = false;
               return true;
            }
            // The cast throws InvalidCastException if the value is not a boxed SeverityEnum.
            Severity = (SeverityEnum) value;
            return true;
         }
         if( propertyName == "Max" )
         {
            Max = value as ILimitValue;
            return true;
         }
         if( propertyName == "MaxLength" )
         {
            MaxLength = value as string;
            return true;
         }
         if( propertyName == "Min" )
         {
            Min = value as ILimitValue;
            return true;
         }
         if( propertyName == "MinLength" )
         {
            MinLength = value as string;
            return true;
         }
         if( propertyName == "Pattern" )
         {
            Pattern = value as string;
            return true;
         }
         return false;
      }

      #endregion PropertyValue

      #region Serialization

      /// <summary>
      /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
      /// </summary>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         if ( objectToBeDeleted != null )
         {
             // Deleting with a null argument clears the child's own descendants before the child
             // is flagged deleted.
             objectToBeDeleted.DeleteChild(null);
             objectToBeDeleted.IsDeleted = true;
         }
         if (( objectToBeDeleted == null ) || ( Max == objectToBeDeleted))
         {
             Max = null;
             if ( objectToBeDeleted != null ) return;
         }
         if (( objectToBeDeleted == null ) || ( Min == objectToBeDeleted))
         {
             Min = null;
             return;
         }
         throw new ArgumentOutOfRangeException( "The object to be deleted is not a child of the given parent." );
      }

      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         // super
         base.WriteElementsAsXml(xmlWriter);

      	// SEVERITY
         if (HasSeverity)
         {
         	xmlWriter.WriteStartElement("SEVERITY", XmlFormatHelpers.ArNamespaceUrl);
            // Severity is written using the enum member name, which is what TryParseEnum expects
            // when the file is read back.
            xmlWriter.WriteString(Severity.ToString());
            xmlWriter.WriteEndElement();
         }
      	// MAX
         if( Max != null )
         {
            xmlWriter.WriteStartElement( "MAX", XmlFormatHelpers.ArNamespaceUrl );
         	(Max as IXmlFormat).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      	// MAX-LENGTH
         if (_maxLength != null)
         {
         	xmlWriter.WriteStartElement("MAX-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(MaxLength);
            xmlWriter.WriteEndElement();
         }
      	// MIN
         if( Min != null )
         {
            xmlWriter.WriteStartElement( "MIN", XmlFormatHelpers.ArNamespaceUrl );
         	(Min as IXmlFormat).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      	// MIN-LENGTH
         if (_minLength != null)
         {
         	xmlWriter.WriteStartElement("MIN-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(MinLength);
            xmlWriter.WriteEndElement();
         }
      	// PATTERN
         if (_pattern != null)
         {
         	xmlWriter.WriteStartElement("PATTERN", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(Pattern);
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Elements are read in a fixed order: SEVERITY, MAX, MAX-LENGTH, MIN, MIN-LENGTH, PATTERN.
      /// Each block runs only if the reader is already on that element, so an element that appears
      /// out of this order is not consumed here and is left for the caller. The order must match
      /// WriteElementsAsXml, or a file written by this class will not read back in full.
      /// </summary>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         // super
         base.ReadElementsFromXml(xmlReader);

      	// SEVERITY
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SEVERITY")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "SEVERITY");
               SeverityEnum severity;
               if (XmlFormatUtilities.TryParseEnum<SeverityEnum>(xmlReader.ReadContentAsString(), out severity, this, "Severity"))
               {
               	Severity = severity;
               }
            }
            // This closing Read runs whether or not the element was empty. For an empty element it
            // moves past the self-closing tag. Otherwise it moves past the end tag that follows
            // the text that was read. If the enum text fails to parse, Severity stays unset, and
            // the parse helper is given this object so it can report the failure.
            xmlReader.Read();
         }
      	// MAX
         if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX" )
         {
            // CreateMax already assigns Max, so this assignment repeats it. Max is set before
            // ReadFromXml so that the new limit has this object as its parent while its content is
            // read.
            Max = CreateMax();
         	( Max as IXmlFormat ).ReadFromXml( xmlReader );
            // Moves past the MAX end element. This assumes ReadFromXml returns with the reader on
            // that end element.
            xmlReader.Read();
         }
      	// MAX-LENGTH
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-LENGTH")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-LENGTH");
               // Going through the MaxLength setter means a bad length in the file is reported
               // while reading, but the value is still stored.
               MaxLength = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
      	// MIN
         if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MIN" )
         {
            // As with MAX, the new limit is attached and given its parent before its content is
            // read.
            Min = CreateMin();
         	( Min as IXmlFormat ).ReadFromXml( xmlReader );
            xmlReader.Read();
         }
      	// MIN-LENGTH
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MIN-LENGTH")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "MIN-LENGTH");
               // Going through the MinLength setter means a bad length in the file is reported
               // while reading, but the value is still stored.
               MinLength = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
      	// PATTERN
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PATTERN")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "PATTERN");
               Pattern = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
      }

      #endregion Serialization

   }
}
