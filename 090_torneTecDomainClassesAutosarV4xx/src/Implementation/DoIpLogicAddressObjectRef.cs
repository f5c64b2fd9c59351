/**********************************************************************************************************************
 * PLEASE DO NOT EDIT - THIS IS GENERATED CODE!
 *********************************************************************************************************************

 
 * TOOL:         ARTypeGenerator (Version: 1.1.3)

 
 * FILE:         DoIpLogicAddressObjectRef.cs
 * LANGUAGE:     C#
 *
 *  \brief       This file defines the AUTOSAR DoIpLogicAddressObjectRef.
 **********************************************************************************************************************/

#region Using directives

using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using InvalidOperationException = System.InvalidOperationException;
using ArgumentOutOfRangeException = System.ArgumentOutOfRangeException;
using ArgumentException = System.ArgumentException;
using Object = System.Object;
#pragma warning disable 1591

#endregion // Using directives

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary> /// A reference (symbolic link) of type IDoIpLogicAddress.<para/> /// </summary>
   public class DoIpLogicAddressObjectRef : AutosarObjectRef, IDoIpLogicAddressObjectRef
   {
      #region Fields

      private DoIpLogicAddressSubtypesEnum _dest;
      private string _blueprintValue;

      #endregion // Fields

      #region Constructors and Destructors

      /// <summary>
      /// Constructor
      /// </summary>
      public DoIpLogicAddressObjectRef() 
      : base()
      {

      }      

      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="parent">The parent for which to construct this object.</param>
      public DoIpLogicAddressObjectRef(IAutosarObjectBase parent)
        : base(parent)
      {

      }      

      #endregion // Constructors and Destructors

      #region Properties

      
      /// <summary>
      /// Property providing access to the "DEST" attribute.
      /// </summary>      
      public DoIpLogicAddressSubtypesEnum Dest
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
      /// Property providing access to the "BLUEPRINT-VALUE" attribute.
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
      
      #endregion // Properties

      #region Resolving references

      /// <summary>
      /// The resolved target of this reference.
      /// </summary>
      public IDoIpLogicAddress Target
      {
        get
        {
          switch (Dest)
          {
            case DoIpLogicAddressSubtypesEnum.DO_IP_LOGIC_ADDRESS:
              return TargetAsReferrable as IDoIpLogicAddress;
            default:
              return null;
          }
        }
        set
        {
          TargetAsReferrable = value;
          Dest = DoIpLogicAddressSubtypesEnum.DO_IP_LOGIC_ADDRESS;
        }
      }

      #endregion // Resolving references

      #region Visitor methods

      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted)
         {
             return;
         }
         visitor.Visit<DoIpLogicAddressObjectRef>(this, role);
      }

      #endregion // Visitor methods

      #region Type descriptor

      private static ITypeDescriptor _typeDescriptor = null;

      /// <summary>
      /// Property for accessing the type descriptor of this type.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(DoIpLogicAddressObjectRef));
               _typeDescriptor.XsdName = "DoIpLogicAddressObjectRef";
               _typeDescriptor.QualifiedName = "DoIpLogicAddressObjectRef";
               _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = @"valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDoIpLogicAddressObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(IDoIpLogicAddressObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
               _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Implementation of the interface method <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase.GetTypeDescriptor"/>.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      #endregion // Type descriptor

      #region Property accessor methods

      /// <summary>
      /// Method for accessing the value of a property of any type.<para/>
      /// </summary>
      public override Object GetPropertyValue(string propertyName, ref bool found)
      {
         Object result = base.GetPropertyValue(propertyName, ref found);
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
      /// Method for setting the value of a property of any type.<para/>
      /// </summary>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         else if (propertyName == "Dest")
         {
            Dest = (DoIpLogicAddressSubtypesEnum)value;
            return true;
         }
         else if (propertyName == "BlueprintValue")
         {
            BlueprintValue = value as string;
            return true;
         }
         return false;
      }

      #endregion // Property accessor methods

      #region XML format methods

      public override void WriteAttributesAsXml(XmlWriter xmlWriter)
      {
         base.WriteAttributesAsXml(xmlWriter);
         xmlWriter.WriteStartAttribute("DEST");
         xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
         xmlWriter.WriteEndAttribute();
         if (BlueprintValue != null)
         {
            xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
            xmlWriter.WriteString(this.BlueprintValue);
            xmlWriter.WriteEndAttribute();
         }
      }

      public override void ReadAttributesFromXml(XmlReader xmlReader)
      {
         base.ReadAttributesFromXml(xmlReader);
         if (xmlReader.LocalName == "DEST")
         {
            DoIpLogicAddressSubtypesEnum value;
            if (XmlFormatUtilities.TryParseEnum<DoIpLogicAddressSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
            {
               Dest = value;
            }
            return;
         }
         if (xmlReader.LocalName == "BLUEPRINT-VALUE")
         {
            BlueprintValue = xmlReader.ReadContentAsString();
            return;
         }
      }

      #endregion // XML format methods
   }
}
