/*
 * Qualifies an element's type reference with an Inplace flag string and a reference to a C++
 * implementation data type. The reference object is created lazily on first read and owned by this
 * qualifier. Its getter therefore never returns null, and SetPropertyValue refuses to replace it.
 * The writer emits TYPE-REFERENCE-REF only when the reference has a target path, and the reader
 * fills the existing lazily created reference instead of making a new one.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This element qualifies the typeReference of the CppImplementationDataTypeElement to the CppImplementationDataType.
    /// </summary>
   public class CppImplementationDataTypeElementQualifier : AutosarObject, ICppImplementationDataTypeElementQualifier
   {
      #region Fields
      /// <summary>
      /// Stored as a string like IsOptional. Null means absent and is left out of the XML output.
      /// </summary>
      private string _inplace;
      private ICppImplementationDataTypeObjectRef _typeReferenceRef;
      private static ITypeDescriptor _typeDescriptor;
      #endregion

      #region Constructors
      public CppImplementationDataTypeElementQualifier()
      {
      }

      public CppImplementationDataTypeElementQualifier(IAutosarObjectBase parent)
         : base(parent)
      {
      }
      #endregion

      #region Properties
		public string Inplace
		{
			get { return _inplace; }
			set
			{
				// The qualifier is not referrable, so the message path is the nearest referrable
				// ancestor's path plus "/.../". With no such ancestor the null-conditional gives
				// null, and the concatenation yields just "/.../".
				if (!DomainClassHelpers.CheckBooleanFacets(value))
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Inplace", value));
				_inplace = value;
			}
		}

      /// <summary>
      /// Created on first read with this qualifier as its parent, so this getter never returns
      /// null. The null checks on it elsewhere therefore always pass.
      /// </summary>
      public ICppImplementationDataTypeObjectRef TypeReferenceRef
      {
         get
         {
            if (_typeReferenceRef == null)
            {
               _typeReferenceRef = new CppImplementationDataTypeObjectRef(this);
            }
            return _typeReferenceRef;
         }
      }
      #endregion

      #region Methods
      /// <summary>
      /// Reading TypeReferenceRef here creates the reference on a qualifier that never had one.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted)
         {
            return;
         }
         visitor.Visit(this, role);
         visitor.CurrentLevel++;
         if (visitor.CurrentLevel <= visitor.MaxLevel && TypeReferenceRef != null)
         {
            TypeReferenceRef.AcceptVisitor(visitor, "TypeReferenceRef");
         }
         visitor.CurrentLevel--;
      }

      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof (CppImplementationDataTypeElementQualifier))
               {
                  XsdName = "CPP-IMPLEMENTATION-DATA-TYPE-ELEMENT-QUALIFIER",
                  QualifiedName = "CppImplementationDataTypeElementQualifier",
                  Description = "This element qualifies the typeReference of the CppImplementationDataTypeElement to the CppImplementationDataType.",
                  BaseTypeDescriptor = AutosarObject.TypeDescriptor,
                  LifeCycleStatus = "valid",
	            RealizedInterfaceDescriptors = {ICppImplementationDataTypeElementQualifierHelper.TypeDescriptor, IAutosarObjectHelper.TypeDescriptor},
	            PropertyDescriptors =
                  {
                     ICppImplementationDataTypeElementQualifierHelper.TypeDescriptor.PropertyDescriptors["Inplace"],
                     ICppImplementationDataTypeElementQualifierHelper.TypeDescriptor.PropertyDescriptors["TypeReferenceRef"]
                  }
               };
            }
            return _typeDescriptor;
         }
      }

      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>
      /// Base-class properties are resolved first. Unknown names yield found false and null.
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object value = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return value;
         }

         if (propertyName == "Inplace")
         {
            found = true;
            return Inplace;
         }
         if (propertyName == "TypeReferenceRef")
         {
            found = true;
            return TypeReferenceRef;
         }

         found = false;
         return null;
      }

      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }

         if (propertyName == "Inplace")
         {
            // A non-string value becomes null through the 'as' cast and clears the flag.
            Inplace = value as string;
            return true;
         }
         if (propertyName == "TypeReferenceRef")
         {
            // Throws instead of returning false, so a caller can tell a read-only name apart from
            // an unknown one.
            throw new AutosarArgumentOutOfRangeException("Object reference property 'CppImplementationDataTypeElementQualifier.TypeReferenceRef' is readonly.");
         }

         return false;
      }

      #endregion

      #region Serialization
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);

			if(_inplace != null)
			{
				xmlWriter.WriteStartElement("INPLACE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Inplace);
				xmlWriter.WriteEndElement();
			}

         // A reference with a null or empty TargetPath is omitted, so an unused lazily created
         // reference leaves no trace in the XML.
         if ((TypeReferenceRef != null) && (!String.IsNullOrEmpty(TypeReferenceRef.TargetPath)))
            {
            xmlWriter.WriteStartElement("TYPE-REFERENCE-REF", XmlFormatHelpers.ArNamespaceUrl);
            TypeReferenceRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INPLACE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "INPLACE");
					Inplace = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TYPE-REFERENCE-REF")
			{
            // Fills the instance created by the getter, which already has this qualifier as its
            // parent.
            TypeReferenceRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
      #endregion
   }
}
