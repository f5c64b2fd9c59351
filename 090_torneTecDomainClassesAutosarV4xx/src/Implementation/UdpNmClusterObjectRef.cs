using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Represents the implementation of the UdpNmClusterObjectRef class.
   /// </summary>
   public class UdpNmClusterObjectRef : AutosarObjectRef, IUdpNmClusterObjectRef
   {
      #region Data Members
      /// <summary>
      /// Defaults to the enum's zero member until it is assigned or read from DEST.
      /// </summary>
      private UdpNmClusterSubtypesEnum _dest;
      private string _blueprintValue;
      private static ITypeDescriptor _typeDescriptor;
      #endregion
      #region Constructor(s)
      /// <summary>
      /// Default constructor.
      /// </summary>
      public UdpNmClusterObjectRef()
      {
      }

      /// <summary>
      /// Constructor providing the parent.
      /// </summary>
      /// <param name="parent">The parent.</param>
      public UdpNmClusterObjectRef(IAutosarObjectBase parent)
         : base(parent)
      {
      }
      #endregion

      #region Interface implementation region for IUdpNmClusterObjectRef
      /// <summary>
      /// Gets or sets the Dest property value.
      /// </summary>
      public UdpNmClusterSubtypesEnum Dest
      {
         get
         {
            return _dest;
         }
   
         set
         {
            _dest = value;
         }
      }
      /// <summary>
      /// Gets or sets the BlueprintValue property value.
      /// </summary>
      public string BlueprintValue
      {
         get
         {
            return _blueprintValue;
         }
   
         set
         {
            _blueprintValue = value;
         }
      }

      #endregion
      /// <summary>
      /// Accepts a <see cref="IVisitor"/> for visiting.
      /// </summary>
      /// <param name="visitor">The visitor to be accepted.</param>
      /// <param name="role">The role of the current object.</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted)
         {
            return;
         }
         visitor.Visit(this, role);
      }

      #region TypeDescriptor Region

      /// <summary>
      /// Gets the TypeDescriptor of the <see cref="UdpNmClusterObjectRef"/> class.
      /// </summary>
      public static new ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(UdpNmClusterObjectRef));
               _typeDescriptor.XsdName = "UdpNmClusterObjectRef";
               _typeDescriptor.QualifiedName = "UdpNmClusterObjectRef";
               _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";

               _typeDescriptor.RealizedInterfaceDescriptors.Add(IUdpNmClusterObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);


               _typeDescriptor.PropertyDescriptors.Add(IUdpNmClusterObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
               _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Gets the <see cref="ITypeDescriptor"/> of this object instance.
      /// </summary>
      /// <returns>Returns the <see cref="ITypeDescriptor"/> of this object instance.</returns>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }
      #endregion

      #region PropertyValue Access Region

      /// <summary>
      /// Gets the property value of this object identified by its property name.
      /// </summary>
      /// <param name="propertyName">The property name of the property to get.</param>
      /// <param name="found">Returns true if the property is found, otherwise false.</param>
      /// <returns>Returns the property value.</returns>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object result = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return result;
         }
         else if (propertyName == "Dest")
         {
            found = true;
            return Dest;
         }
         else if (propertyName == "BlueprintValue")
         {
            found = true;
            return BlueprintValue;
         }
         found = false;
         return null;
      }

      /// <summary>
      /// Sets the property value of this object instance identified by its property name.
      /// </summary>
      /// <param name="propertyName">The property name of the property to set.</param>
      /// <param name="value">The new value to set for the property.</param>
      /// <returns>Returns true, if property value was set, otherwise false.</returns>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         else if (propertyName == "Dest")
         {
            Dest = (UdpNmClusterSubtypesEnum)value;
            return true;
         }
         else if (propertyName == "BlueprintValue")
         {
            BlueprintValue = value as string;
            return true;
         }
         return false;
      }
      #endregion

      #region ReadWriteXml Region

      /// <summary>
      /// Writes the <see cref="UdpNmClusterObjectRef"/> class attributes as XML.
      /// </summary>
      /// <param name="xmlWriter">The <see cref="XmlWriter"/> to be used.</param>
      public override void WriteAttributesAsXml(XmlWriter xmlWriter)
      {
         base.WriteAttributesAsXml(xmlWriter);
         xmlWriter.WriteStartAttribute("DEST");
         // Enum member names use underscores while XML values use hyphens, so UDP_NM_CLUSTER is
         // written as UDP-NM-CLUSTER. DEST is always written, even if it was never set.
         xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
         xmlWriter.WriteEndAttribute();
         if (BlueprintValue != null)
         {
            xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
            xmlWriter.WriteString(BlueprintValue);
            xmlWriter.WriteEndAttribute();
         }
      }

      /// <summary>
      /// Reads the <see cref="UdpNmClusterObjectRef"/> class attributes from XML.
      /// </summary>
      /// <param name="xmlReader">The <see cref="XmlReader"/> to be used.</param>
      public override void ReadAttributesFromXml(XmlReader xmlReader)
      {
         base.ReadAttributesFromXml(xmlReader);
         // This method is called for each attribute with the reader positioned on that attribute;
         // names that are not matched are ignored.
         if (xmlReader.LocalName == "DEST")
         {
            UdpNmClusterSubtypesEnum __DestResult;
            // Hyphens are mapped back to underscores to match the member names. If parsing fails,
            // Dest keeps its previous value.
            if (XmlFormatUtilities.TryParseEnum<UdpNmClusterSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out __DestResult, this, "Dest"))
            {
               Dest = __DestResult;
            }
            return;
         }
         if (xmlReader.LocalName == "BLUEPRINT-VALUE")
         {
            BlueprintValue = xmlReader.ReadContentAsString();
            return;
         }
      }
      #endregion

      #region ReferenceTarget Region
      
      /// <summary>
      /// Gets or sets the reference target.
      /// </summary>
      public IUdpNmCluster Target
      {
         get
         {
            // The target is exposed only when Dest names a UdpNm cluster; otherwise null is
            // returned even if a referrable target is set.
            if ((Dest == UdpNmClusterSubtypesEnum.UDP_NM_CLUSTER))
            {
               return TargetAsReferrable as IUdpNmCluster;
            }
            return null;
         }
         set
         {
            // Setting a target also forces Dest, so that the getter will return it.
            TargetAsReferrable = value;
            Dest = UdpNmClusterSubtypesEnum.UDP_NM_CLUSTER;
         }
      }
      
      #endregion
   }
}
