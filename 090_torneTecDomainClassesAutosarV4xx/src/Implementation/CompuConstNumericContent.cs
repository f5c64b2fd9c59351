using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// This meta-class represents the fact that the constant value of the computation method is a numerical value. It is separated from CompuConstFormulaContent to support compatibility with CYREVIK HDO.
   /// </summary>
   public class CompuConstNumericContent : global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject, global::torneTec.DomainClasses.Autosar.V4xx.ICompuConstNumericContent 
   {
      #region Constructors

      public CompuConstNumericContent()
      {
      }

      public CompuConstNumericContent(IAutosarObjectBase parent) : base(parent)
      {
      }

      #endregion

       #region Child collections

      // no child collections

      #endregion

      #region Reference properties

      // no reference properties

      #endregion

      // attributes

      string _v;

      #region Visitor pattern

      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // Leaf type: there are no children to visit, so no level bookkeeping is needed.
         if (IsDeleted)
         {
            return;
         }

         visitor.Visit(this, role);

       }

      #endregion

      #region IAutosarObject implementation

      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Gets the TypeDescriptor for this Type.
      /// </summary>
      public new static ITypeDescriptor TypeDescriptor
      {
          get
          {
              // Built once and cached in a static field for all instances.
              if (_typeDescriptor == null)
              {
                  _typeDescriptor = new TypeDescriptor(typeof(CompuConstNumericContent));
                  _typeDescriptor.XsdName = "COMPU-CONST-NUMERIC-CONTENT";
                  _typeDescriptor.QualifiedName = "CompuConstNumericContent";
                  _typeDescriptor.Description = "This meta-class represents the fact that the constant value of the computation method is a numerical value. It is separated from CompuConstFormulaContent to support compatibility with CYREVIK HDO.";
                  _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                  _typeDescriptor.LifeCycleStatus = "valid";
                  // Realized interfaces
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(ICompuConstNumericContentHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(ICompuConstContentHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                  // Properties
                  _typeDescriptor.PropertyDescriptors.Add(ICompuConstNumericContentHelper.TypeDescriptor.PropertyDescriptors["V"]);
              }
              return _typeDescriptor;
          }
      }

      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object value = base.GetPropertyValue(propertyName, ref found);
         if (found) { return value; }
         // Returns the raw string, which may be null when no value was read or set.
         if (propertyName == "V")
         {
            found = true;
            return V;
         }

         found = false;
         return null; 
      }

      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value)) { return true; }
         if (propertyName == "V")
         {
             // Non-string values become null and the call still reports success.
             V = value as string;
            return true;
         }

         return false;
      }

      #endregion

      #region XmlFormat implementation

      /// <summary>
      /// Writes the elements of the object to xml.
      /// </summary>
      /// <param name="xmlWriter">The xml writer that is used.</param>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);

         // Tests the field, so a null value writes no V element at all, while an empty string
         // writes an empty one.
         if (_v != null)
         {
            xmlWriter.WriteStartElement("V", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(V);
            xmlWriter.WriteEndElement();
         }

      }

      /// <summary>
      /// Reads the elements of the object from xml.
      /// </summary>
      /// <param name="xmlReader">The xml reader that is used.</param>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);

         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "V"))
         {
            // An empty V element leaves the value unset (null) rather than an empty string.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               // Checks that the node is text before reading; other content is reported against
               // this object.
               XmlFormatUtilities.CheckTextNode(xmlReader, (IAutosarObject)this, "V");
               V = xmlReader.ReadContentAsString();
            }
            // Moves past the end tag or the self-closing element.
            xmlReader.Read();
         }
      }

      #endregion

      #region Element properties


      /// <summary>
      /// Gets or sets the V property.
      /// </summary>
      /// <value>
      ///		<para>This is the common class for all value which can only be expressed by a literal value.</para>
      /// 	<para>Allows access to the V property of type <see cref="System.String"/>.</para>
      /// </value>
      public string V
      {
         get { return _v; }
         set
         {
            // A value failing the numeric facets is reported to the validator but still stored, so
            // invalid text is kept rather than rejected.
            if (!DomainClassHelpers.CheckNumericalValueFacets(value))
            { FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "V", value, null)); }
            _v = value;
         }
      }


      #endregion

   }
}
