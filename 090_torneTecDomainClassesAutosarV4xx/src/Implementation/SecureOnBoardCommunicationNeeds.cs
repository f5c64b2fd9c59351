/*
 * Models a secure on-board communication need as an identifiable AUTOSAR object with one optional
 * enumerated setting, the verification status indication mode, alongside the data inherited from
 * the base class. The optional value is kept as a backing field plus a presence flag: assigning it
 * raises the flag, and reading it before then throws. Generic property access and XML reading and
 * writing call the base class first and then handle this class's own value. Visitor traversal and
 * child deletion walk the inherited child slots themselves. The static type descriptor is built
 * lazily on first access and then shared by every instance.
 */
using System;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class SecureOnBoardCommunicationNeeds : AutosarIdentifiableObject, ISecureOnBoardCommunicationNeeds
   {
      // member variables
      private VerificationStatusIndicationModeEnum _verificationStatusIndicationMode;
      /// <summary>
      /// Presence flag for the mode; without it an unassigned field, which holds the enum's
      /// default, could not be told apart from an explicitly set value.
      /// </summary>
      private bool _hasVerificationStatusIndicationMode;
      
      // constructors
      public SecureOnBoardCommunicationNeeds()
      {
      }
      public SecureOnBoardCommunicationNeeds(IAutosarObjectBase parent)
       : base(parent)
      {
      }
      public SecureOnBoardCommunicationNeeds(string shortName)
       : base(shortName)
      {
      }
      
      // properties
      public VerificationStatusIndicationModeEnum VerificationStatusIndicationMode {
         get {
            // Reading before any assignment throws instead of returning the enum default, so
            // callers test HasVerificationStatusIndicationMode first.
            if (!HasVerificationStatusIndicationMode) {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'SecureOnBoardCommunicationNeeds.VerificationStatusIndicationMode' failed. A value must be assigned first.");
            }
            return _verificationStatusIndicationMode;
         }
         set
         {
            _verificationStatusIndicationMode = value;
            // Assigning always marks the value present; clearing the flag later makes the getter
            // throw again and drops the element from XML output, while the old value stays in the
            // field.
            HasVerificationStatusIndicationMode = true;
         }
      }
      public bool HasVerificationStatusIndicationMode {
         get {
            return _hasVerificationStatusIndicationMode;
         }
         set
         {
            // Setting this to true without assigning the mode exposes whatever the field holds,
            // which is the enum default if nothing was ever assigned.
            _hasVerificationStatusIndicationMode = value;
         }
      }

      
      // indexers
      public override IAutosarReferrableObject this[string shortName] { get
      {
         // Children are searched in the fixed order Desc, AdminData, Introduction, Annotations,
         // and the first non-null hit wins; ShortNameFragments and LongName are not searched, and
         // Annotations is used without a null check.
         IAutosarReferrableObject result;
         if (Desc != null) {
            result = Desc[shortName];
            if (result != null) {
               return result;
            }
         }
         if (AdminData != null) {
            result = AdminData[shortName];
            if (result != null) {
               return result;
            }
         }
         if (Introduction != null) {
            result = Introduction[shortName];
            if (result != null) {
               return result;
            }
         }
         result = Annotations[shortName];
         if (result != null) {
            return result;
         }
         return null;
      } }
      
      // methods
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      { if (IsDeleted)
         {
            return;
         }
         // The node is visited before its children, then the level is raised so children are only
         // entered while it stays within MaxLevel; for example, with CurrentLevel 0 and MaxLevel
         // 0, only this node is visited.
         visitor.Visit(this, role);
         visitor.CurrentLevel += 1;
         if (visitor.CurrentLevel <= visitor.MaxLevel  &&  ShortNameFragments.Count > 0)
         {
            ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel  &&  LongName != null)
         {
            LongName.AcceptVisitor(visitor, "LongName");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel  &&  Desc != null)
         {
            Desc.AcceptVisitor(visitor, "Desc");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel  &&  AdminData != null)
         {
            AdminData.AcceptVisitor(visitor, "AdminData");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel  &&  Introduction != null)
         {
            Introduction.AcceptVisitor(visitor, "Introduction");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel  &&  Annotations.Count > 0)
         {
            Annotations.AcceptVisitor(visitor, "Annotations");
         }
         // Restores the caller's depth so that the next sibling is checked against the same level.
         visitor.CurrentLevel -= 1;
      }
      
      
      private static ITypeDescriptor _typeDescriptor;
      
      /// <summary>
      /// Hides the base class's static descriptor; the base descriptor stays reachable through
      /// BaseTypeDescriptor.
      /// </summary>
      public static new ITypeDescriptor TypeDescriptor
      { get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(SecureOnBoardCommunicationNeeds));
               _typeDescriptor.XsdName = "SECURE-ON-BOARD-COMMUNICATION-NEEDS";
               _typeDescriptor.QualifiedName = "SecureOnBoardCommunicationNeeds";
               _typeDescriptor.Description = "Specifies the need for the existence of the SecOc module on the respective ECU. This class currently contains no attributes. An instance of this class is used to find out which ports of a software-component deal with the administration of secure communication in order to group the request and response ports.";
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISecureOnBoardCommunicationNeedsHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               // Reuses the interface helper's property descriptor, looked up by name, so the
               // string must match the helper's key exactly.
               _typeDescriptor.PropertyDescriptors.Add(ISecureOnBoardCommunicationNeedsHelper.TypeDescriptor.PropertyDescriptors["VerificationStatusIndicationMode"]);
            } return _typeDescriptor;
         }
      }
      
      public override ITypeDescriptor GetTypeDescriptor()
      {
         // The virtual instance method lets code holding a base reference get this runtime type's
         // descriptor.
         return TypeDescriptor;
      }
      
      public override object GetPropertyValue(string propertyName, ref bool found)
      { object result = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return result;
         }
         if (propertyName == "VerificationStatusIndicationMode")
         {
            found = true;
            // An unset value yields null rather than going through the getter, which would throw.
            if (HasVerificationStatusIndicationMode) {
               return VerificationStatusIndicationMode;
            }
            return null;
         }
         found = false;
         return null;
      }
      
      public override bool SetPropertyValue(string propertyName, object value)
      { if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         if (propertyName == "VerificationStatusIndicationMode")
         {
            // Null clears the presence flag rather than being cast, because unboxing null to the
            // enum would throw.
            if (value == null) {
               HasVerificationStatusIndicationMode = false;
               return true;
            }
            // Unboxing succeeds only for a boxed value of this enum or its underlying integer
            // type; anything else throws InvalidCastException.
            VerificationStatusIndicationMode = (VerificationStatusIndicationModeEnum) value;
            return true;
         }
         return false;
      }
      
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      { if (objectToBeDeleted != null)
         {
            // The target first deletes all of its own children through the null path, then is
            // flagged deleted so visitors skip it, and only then is detached from whichever slot
            // holds it.
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if (objectToBeDeleted == null  ||  ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
         {
            ShortNameFragments.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null  ||  LongName == objectToBeDeleted)
         {
            LongName = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null  ||  Desc == objectToBeDeleted)
         {
            Desc = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null  ||  AdminData == objectToBeDeleted)
         {
            AdminData = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null  ||  Introduction == objectToBeDeleted)
         {
            Introduction = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null  ||  Annotations.Contains(objectToBeDeleted as IAnnotation))
         {
            Annotations.DeleteChild(objectToBeDeleted);
         }
         else
         {
            // A non-null object that matches none of the slots ends up here.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
         }
      }
      
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      { base.WriteElementsAsXml(xmlWriter);
         if (HasVerificationStatusIndicationMode)
         {
            xmlWriter.WriteStartElement("VERIFICATION-STATUS-INDICATION-MODE",XmlFormatHelpers.ArNamespaceUrl);
            // Enum member names use underscores where the XML values use hyphens, so a member
            // named A_B is written as A-B.
            xmlWriter.WriteString(VerificationStatusIndicationMode.ToString().Replace("_", "-"));
            xmlWriter.WriteEndElement();
         }
      }
      
      public override void ReadElementsFromXml(XmlReader xmlReader)
      { VerificationStatusIndicationModeEnum parsedEnum;
         // The base consumes the inherited elements and leaves the reader on the next node; this
         // optional element is read only if that node matches its name.
         base.ReadElementsFromXml(xmlReader);
         if (xmlReader.NodeType == XmlNodeType.Element  &&  xmlReader.LocalName == "VERIFICATION-STATUS-INDICATION-MODE")
         {
            // An empty element leaves the mode unset.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "VERIFICATION-STATUS-INDICATION-MODE");
               // Hyphens are turned back into underscores, the inverse of the write path; if
               // parsing fails, the property is not assigned.
               if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out parsedEnum, this, "VerificationStatusIndicationMode"))
               {
                  VerificationStatusIndicationMode = parsedEnum;
               }
            }
            // Steps past the end tag, or past the empty element, so the reader rests on the
            // following node.
            xmlReader.Read();
         }
      }
   }
}
