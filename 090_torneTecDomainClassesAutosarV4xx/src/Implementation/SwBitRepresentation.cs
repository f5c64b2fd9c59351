using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Diagnostics.CodeAnalysis;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   //====================================================================================================
   /// <summary>
   /// Implementation class for description of the structure of a bit variable: Comprises of the bitPosition in a memory object
   /// (e.g. swHostVariable, which stands parallel to swBitRepresentation) and the numberOfBits .
   /// In this way, interrelated memory areas can be described. Non-related memory areas are not supported.
   /// </summary>
   [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
   public class SwBitRepresentation : AutosarObject, ISwBitRepresentation
   {
      #region Implementation of ISwBitRepresentation
      //================================================================================================
      /// <summary>
      /// Gets or sets the attribute BitPosition.
      /// </summary>
      //------------------------------------------------------------------------------------------------
      public string BitPosition
      {
         get
         {
            return _bitPosition;
         }
         set
         {
            // The value is validated but always stored, even when the check fails. An invalid
            // string is reported to the validator, not rejected, so it can still be read back and
            // serialized.
            if (!DomainClassHelpers.CheckIntegerFacets(value))
            {
               // The message path is built from the nearest referrable ancestor. Without a
               // referrable ancestor the path is just "/.../".
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<
IAutosarReferrableObject>()?.ElementPath + "/.../", "BitPosition", value, null));
            }
            _bitPosition = value;
         }
      }

      //================================================================================================
      /// <summary>
      /// Gets or sets the attribute NumberOfBits.
      /// </summary>
      //------------------------------------------------------------------------------------------------
      public string NumberOfBits
      {
         get
         {
            return _numberOfBits;
         }
         set
         {
            // The same rule applies as for BitPosition. A failed integer check only submits a
            // message, and the value is kept.
            if (!DomainClassHelpers.CheckIntegerFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<
IAutosarReferrableObject>()?.ElementPath + "/.../", "NumberOfBits", value, null));
            }
            _numberOfBits = value;
         }
      }

      #endregion

      //================================================================================================
      /// <summary>
      /// See <see cref="IElement.AcceptVisitor"/>.
      /// </summary>
      //------------------------------------------------------------------------------------------------
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted bit representation is not passed to the visitor.
         if (IsDeleted)
         {
            return;
         }
         visitor.Visit(this, role);
      }

      #region Implementation of IAutosarObject

      #region Implementation of ITypeDescriptorProvider

      //================================================================================================
      /// <summary>
      /// Gets the type descriptor instance for this object.
      /// </summary>
      //------------------------------------------------------------------------------------------------
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The descriptor is created lazily once per type and reused by every instance.
            // Creation is not guarded against concurrent first access.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(SwBitRepresentation));
               // XsdName is the XML element name, unlike QualifiedName, which is the class name.
               _typeDescriptor.XsdName = "SW-BIT-REPRESENTATION";
               _typeDescriptor.QualifiedName = "SwBitRepresentation";
               _typeDescriptor.Description = "Description of the structure of a bit variable: Comprises of the bitPosition in a memory object (e.g. swHostVariable, which stands parallel to swBitRepresentation) and the numberOfBits . In this way, interrelated memory areas can be described. Non-related memory areas are not supported.";
               _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwBitRepresentationHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               // Both string-typed properties are registered here because this class introduces
               // them. Properties of the base come through BaseTypeDescriptor.
               _typeDescriptor.PropertyDescriptors.Add(ISwBitRepresentationHelper.TypeDescriptor.PropertyDescriptors["BitPosition"]);
               _typeDescriptor.PropertyDescriptors.Add(ISwBitRepresentationHelper.TypeDescriptor.PropertyDescriptors["NumberOfBits"]);
            }
            return _typeDescriptor;
         }
      }

      //================================================================================================
      /// <summary>
      /// Returns the type descriptor for this instance.
      /// </summary>
      //------------------------------------------------------------------------------------------------
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      #endregion

      //================================================================================================
      /// <summary>
      /// Returns the value of the property specified with propertyName.
      /// </summary>
      //------------------------------------------------------------------------------------------------
      public override object GetPropertyValue(
         string propertyName,
         ref bool found)
      {
         // Base properties take precedence over the ones declared in this class.
         object value = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return value;
         }
         switch (propertyName)
         {
            case "BitPosition":
               found = true;
               return BitPosition;
            case "NumberOfBits":
               found = true;
               return NumberOfBits;
         }
         // found is explicitly reset so that an unknown name reports false whatever the base left
         // behind.
         found = false;
         return null;
      }

      //================================================================================================
      /// <summary>
      /// Sets the value of a property specified with propertyName.
      /// </summary>
      /// <returns>True, if the property could be found and has been set.</returns>
      //------------------------------------------------------------------------------------------------
      public override bool SetPropertyValue(
         string propertyName,
         object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         switch (propertyName)
         {
            case "BitPosition":
               // A non-string value becomes null through the "as" cast. That null still passes
               // through the setter and its integer check.
               BitPosition = value as string;
               return true;
            case "NumberOfBits":
               NumberOfBits = value as string;
               return true;
         }
         return false;
      }
      #endregion

      #region Implementation of IXmlFormat

      //================================================================================================
      /// <summary>
      /// Serializes the elements of this object as XML elements.
      /// </summary>
      //------------------------------------------------------------------------------------------------
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);
         // The backing fields are tested directly, so a property that was never set produces no
         // element. The element order matches the order in which reading expects them.
         if (_bitPosition != null)
         {
            xmlWriter.WriteStartElement("BIT-POSITION", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(BitPosition);
            xmlWriter.WriteEndElement();
         }
         if (_numberOfBits != null)
         {
            xmlWriter.WriteStartElement("NUMBER-OF-BITS", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(NumberOfBits);
            xmlWriter.WriteEndElement();
         }
      }

      //================================================================================================
      /// <summary>
      /// Reads elements of this object from an XML document.
      /// </summary>
      //------------------------------------------------------------------------------------------------
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         // The elements are read strictly in sequence, BIT-POSITION then NUMBER-OF-BITS. If they
         // appear in the other order, BIT-POSITION is not consumed here.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BIT-POSITION")
         {
            // An empty element such as <BIT-POSITION/> leaves BitPosition unchanged, and the
            // reader only steps past it.
            if (!xmlReader.IsEmptyElement)
            {
               // This steps from the start tag onto the text node so that CheckTextNode can verify
               // the content before it is read.
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "BIT-POSITION");
               // The value goes through the property setter, so loaded text is checked by the same
               // integer validation as an assignment in code.
               BitPosition = xmlReader.ReadContentAsString();
            }
            // This advances past the end tag, or past the empty element, so the next check sees
            // the following sibling.
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMBER-OF-BITS")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "NUMBER-OF-BITS");
               // As with BitPosition, the loaded text is validated through the setter but kept
               // even if it is not an integer.
               NumberOfBits = xmlReader.ReadContentAsString();
            }
            // This consumes the end tag or the empty element before control returns to the caller.
            xmlReader.Read();
         }
      }
      #endregion
      #region Private fields
      private string _bitPosition;
      private string _numberOfBits;
      static private ITypeDescriptor _typeDescriptor;
      #endregion
      #region Constructors

      //================================================================================================
      /// <summary>
      /// Initializes a new instance of ISwBitRepresentation.
      /// </summary>
      //------------------------------------------------------------------------------------------------
      public SwBitRepresentation()
      {
      }

      //================================================================================================
      /// <summary>
      /// Initializes a new instance of ISwBitRepresentation and links it to an existing parent.
      /// </summary>
      /// <param name="parent">An instance of IAutosarObject that will be the parent of the newly instanciated ISwBitRepresentation.</param>
      //------------------------------------------------------------------------------------------------
      public SwBitRepresentation(IAutosarObjectBase parent) : base(parent)
      {
      }
      #endregion
   }
}
