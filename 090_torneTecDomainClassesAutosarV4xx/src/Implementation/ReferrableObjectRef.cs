/*
 * Holds an AUTOSAR reference whose target kind (Dest) and blueprint value are written as XML
 * attributes, with the rest of its reference behaviour coming from AutosarObjectRef.
 */
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   [XmlFormat]
   [Location("AUTOSAR/*/ARPACKAGES/ARPACKAGE/ELEMENTS/*Ref")]
   [TypeConverter(typeof(TypeConverters.ValuesLimitedConverter))]
   public partial class ReferrableObjectRef : AutosarObjectRef, IReferrableObjectRef
   {
      //
      // Variables
      //

      private ReferrableSubtypesEnum _dest;
      /// <summary>
      /// Stays null until BlueprintValue is set, and the setter stores any string unchanged,
      /// including null or empty.
      /// </summary>
      private string _blueprintValue;

      #region ITypeDescriptor Implementation

      /// <summary>
      /// Static, so one descriptor is shared by every instance of this class.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      #endregion

      //
      // Construction and Destruction
      //
      public ReferrableObjectRef() {}

      /// <summary>
      /// Hands the parent straight to the base constructor.
      /// </summary>
      public ReferrableObjectRef(IAutosarObjectBase parent)
         : base(parent) {}

      //
      // IReferrableObjectRef Members
      //
      [XmlAttribute]
      [Description("DEST")]
      [CategoryResourceAttribute("Ref", "Basic")]
      public ReferrableSubtypesEnum Dest {
         get { return _dest; }
         set {
            // The value is stored without a range check or change notification, so any enum value
            // is kept as given, even one outside the defined members.
            _dest = value;
         }
      }

      [XmlAttribute]
      [CategoryResourceAttribute("Ref", "Core")]
      public string BlueprintValue {
         get { return _blueprintValue; }
         set {
            _blueprintValue = value;
         }
      }
   }
}
