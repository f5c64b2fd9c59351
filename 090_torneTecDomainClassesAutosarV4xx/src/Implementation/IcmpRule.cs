/*
 * Holds the three string settings of an ICMP filter rule in the model. Each value is checked when
 * it is assigned and stored even if the check fails. The class plugs into the model framework
 * through a type descriptor built once, property access by name that asks the base class first,
 * and a visitor hook. XML output writes the non-null values after the base elements. XML input
 * reads them back in the fixed order CHECKSUM-VERIFICATION, CODE, TYPE, right after the base
 * elements are read.
 */
using System;
using System.Xml;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

   public class IcmpRule : AutosarObject, IIcmpRule
   {
      #region field definition

      /// <summary>
      /// Values are kept as raw strings and never parsed; null means the element is absent and is
      /// skipped when writing XML.
      /// </summary>
      private string _checksumVerification;
      private string _code;
      private string _type;

      #endregion

      #region constructors

      public IcmpRule()
      {
      }

      public IcmpRule(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      #endregion

      #region properties

      public string ChecksumVerification
      {
         get
         {
            return _checksumVerification;
         }
         set
         {
            // A failed boolean facet check is only reported to the validator, not rejected, so the
            // assignment below always happens.
            if (!DomainClassHelpers.CheckBooleanFacets(value))
            {
               // The reported path is the nearest referrable ancestor's ElementPath plus "/.../";
               // with no such ancestor the null-conditional gives null and the path is just
               // "/.../".
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "ChecksumVerification", value));
            }
            _checksumVerification = value;
         }
      }
      public string Code
      {
         get
         {
            return _code;
         }
         set
         {
            // Same report-but-keep rule as above, here against the positive-integer facets; Type
            // below follows the same rule.
            if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Code", value));
            }
            _code = value;
         }
      }
      public string Type
      {
         get
         {
            return _type;
         }
         set
         {
            if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Type", value));
            }
            _type = value;
         }
      }

      #endregion
      #region methods

      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // Deleted objects return early, so visitors never see them.
         if (IsDeleted) { return; }
         visitor.Visit(this, role);
      }

      #endregion

      #region type descriptor

      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The descriptor is built on first access and cached in the static field, so every
            // instance shares it.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IcmpRule))
               {
                  XsdName = @"ICMP-RULE",
                  QualifiedName = @"IcmpRule",
                  Description = @"Configuration of filter rules for ICMP (Internet Control Message Protocol). [LifeCycleStatus = CANDIDATE!!!]",
                  BaseTypeDescriptor = AutosarObject.TypeDescriptor,
                  LifeCycleStatus = @"candidate",
               };
               // Interface and property descriptors are taken from the interface helper's
               // descriptor, so this class and its interface share the same property entries.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIcmpRuleHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(IIcmpRuleHelper.TypeDescriptor.PropertyDescriptors["ChecksumVerification"]);
               _typeDescriptor.PropertyDescriptors.Add(IIcmpRuleHelper.TypeDescriptor.PropertyDescriptors["Code"]);
               _typeDescriptor.PropertyDescriptors.Add(IIcmpRuleHelper.TypeDescriptor.PropertyDescriptors["Type"]);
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
         // Inherited properties are resolved first, and only a miss there falls through to this
         // class's three names.
         var value = base.GetPropertyValue(propertyName, ref found);
         if (found) { return value; }
         switch (propertyName)
         {
            case @"ChecksumVerification":
               found = true;
               return ChecksumVerification;
            case @"Code":
               found = true;
               return Code;
            case @"Type":
               found = true;
               return Type;
         }
         // An unknown name gives null with found false, so callers must read found to tell a
         // missing property from a null value.
         found = false;
         return null;
      }

      public override bool SetPropertyValue(string propertyName, object value)
      {
         // The base class gets the first chance, and a match there ends the call. For these names,
         // "value as string" turns a non-string value into null, which clears the property and
         // still returns true.
         if (base.SetPropertyValue(propertyName, value)) { return true; }
         switch (propertyName)
         {
            case @"ChecksumVerification":
               ChecksumVerification = value as string;
               return true;
            case @"Code":
               Code = value as string;
               return true;
            case @"Type":
               Type = value as string;
               return true;
         }
         return false;
      }

      #endregion 

      #region I/O
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);

         // The backing fields are tested, so a null value writes no element, while an empty string
         // writes an empty element.
         if (_checksumVerification != null)
         {
            xmlWriter.WriteStartElement("CHECKSUM-VERIFICATION", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(ChecksumVerification);
            xmlWriter.WriteEndElement();
         }
         if (_code != null)
         {
            xmlWriter.WriteStartElement("CODE", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(Code);
            xmlWriter.WriteEndElement();
         }
         if (_type != null)
         {
            xmlWriter.WriteStartElement("TYPE", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(Type);
            xmlWriter.WriteEndElement();
         }
      }

      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);

         // Each element is optional but is recognised only in this order; an element that is out
         // of order is left unconsumed for the caller.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CHECKSUM-VERIFICATION")
         {
            // For an empty element such as <CODE/> the property keeps its current value, and the
            // Read below steps past the tag.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "CHECKSUM-VERIFICATION");
               // ReadContentAsString leaves the reader on the end tag, and the following Read
               // moves on to the next sibling, where the CODE check looks.
               ChecksumVerification = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CODE")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "CODE");
               Code = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         // TYPE is the last element checked; whatever follows it is left for the caller to handle.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TYPE")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "TYPE");
               Type = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
      }
      #endregion
   }
}
