/**********************************************************************************************************************
 * PLEASE DO NOT EDIT - THIS IS GENERATED CODE!
 *********************************************************************************************************************

 
 * TOOL:         ARTypeGenerator (Version: 1.1.3)

 
 * FILE:         DoIpLogicAddress.cs
 * LANGUAGE:     C#
 *
 *  \brief       This file defines the AUTOSAR DoIpLogicAddress.
 **********************************************************************************************************************/

#region Using directives

using System;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using ArgumentNullException = System.ArgumentNullException;
using InvalidOperationException = System.InvalidOperationException;
using ArgumentOutOfRangeException = System.ArgumentOutOfRangeException;
using ArgumentException = System.ArgumentException;
using Object = System.Object;
#pragma warning disable 1591

#endregion // Using directives

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary> /// The logical DoIP address. /// </summary>
   public class DoIpLogicAddress : AutosarIdentifiableObject, IDoIpLogicAddress
   {
      #region Fields

      private string _address;
      private IDoIpLogicAddress_DoIpLogicAddressProps _doIpLogicAddressProps;

      #endregion // Fields

      #region Constructors and Destructors

      /// <summary>
      /// Constructor
      /// </summary>
      public DoIpLogicAddress() 
      : base()
      {

      }      

      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="parent">The parent for which to construct this object.</param>
      public DoIpLogicAddress(IAutosarObjectBase parent)
        : base(parent)
      {

      }      

      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="shortName">ShortName value to set.</param>
      public DoIpLogicAddress(string shortName) : base(shortName)
      {

      }      

      #endregion // Constructors and Destructors

      #region Properties

      
      /// <summary>
      /// Property providing access to the &lt;ADDRESS&gt; element.
      /// </summary>      
      public string Address
      {
        get
        {
          return _address;
        }
        set
        {
          if (!DomainClassHelpers.CheckIntegerFacets(value))
          {
              FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "Address", value, null));
          }
          _address = value;
        }
      }
      
      
      
      /// <summary>
      /// Property providing access to the &lt;DO-IP-LOGIC-ADDRESS-PROPS&gt; element.
      /// </summary>      
      public IDoIpLogicAddress_DoIpLogicAddressProps DoIpLogicAddressProps
      {
        get
        {
          return _doIpLogicAddressProps;
        }
        set
        {
          _doIpLogicAddressProps = value;
          if (value != null)
          {
            value.ParentElement = this;
          }
        }
      }

      /// <summary>
      /// Property returning the object casted to type IDoIpLogicTargetAddressProps.<para/>
      /// </summary>      
      public IDoIpLogicTargetAddressProps DoIpLogicTargetAddressProps
      {
        get
        {
          return DoIpLogicAddressProps as IDoIpLogicTargetAddressProps;
        }
        set
        {
          DoIpLogicAddressProps = value;
        }
      }

      /// <summary>
      /// Property returning the object casted to type IDoIpLogicTesterAddressProps.<para/>
      /// </summary>      
      public IDoIpLogicTesterAddressProps DoIpLogicTesterAddressProps
      {
        get
        {
          return DoIpLogicAddressProps as IDoIpLogicTesterAddressProps;
        }
        set
        {
          DoIpLogicAddressProps = value;
        }
      }

      #endregion // Properties

      #region Element access

      /// <summary>
      /// Overridden indexer for accessing subordinate elements of type IDoIpLogicAddress by their ShortName.<para/>
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            if (DoIpLogicAddressProps != null && DoIpLogicAddressProps.ShortName == shortName)
            {
               return DoIpLogicAddressProps;
            }
            IAutosarReferrableObject element;
            if (Desc != null)
            {
               element = ((IAutosarObject)Desc)[shortName];
               if (element != null)
               {
                  return element;
               }
            }
            if (AdminData != null)
            {
               element = ((IAutosarObject)AdminData)[shortName];
               if (element != null)
               {
                  return element;
               }
            }
            if (Introduction != null)
            {
               element = ((IAutosarObject)Introduction)[shortName];
               if (element != null)
               {
                  return element;
               }
            }
            element = Annotations[shortName];
            if (element != null)
            {
               return element;
            }
            return null;
         }
      }

      #endregion // Element access

      #region Creator methods

      /// <summary>
      /// Creator method for creating an object of type DoIpLogicTargetAddressProps and initializing the DoIpLogicAddressProps property.
      /// </summary>
      public IDoIpLogicTargetAddressProps CreateDoIpLogicAddressPropsAsDoIpLogicTargetAddressProps(string shortName = null)
      {
        IDoIpLogicTargetAddressProps newElement = V4xxMain.Factory.CreateDoIpLogicTargetAddressProps(shortName);
        this.DoIpLogicAddressProps = newElement;
        return newElement;
      }

      /// <summary>
      /// Creator method for creating an object of type DoIpLogicTesterAddressProps and initializing the DoIpLogicAddressProps property.
      /// </summary>
      public IDoIpLogicTesterAddressProps CreateDoIpLogicAddressPropsAsDoIpLogicTesterAddressProps(string shortName = null)
      {
        IDoIpLogicTesterAddressProps newElement = V4xxMain.Factory.CreateDoIpLogicTesterAddressProps(shortName);
        this.DoIpLogicAddressProps = newElement;
        return newElement;
      }
      #endregion // Creator methods

      #region Visitor methods

      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted)
         {
             return;
         }
         visitor.Visit(this, role);
         visitor.CurrentLevel++;
         if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
         {
             ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
         {
             LongName.AcceptVisitor(visitor, "LongName");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
         {
             Desc.AcceptVisitor(visitor, "Desc");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
         {
             AdminData.AcceptVisitor(visitor, "AdminData");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
         {
             Introduction.AcceptVisitor(visitor, "Introduction");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
         {
             Annotations.AcceptVisitor(visitor, "Annotations");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && DoIpLogicAddressProps != null)
         {
             ((IAutosarObjectBase)DoIpLogicAddressProps).AcceptVisitor(visitor, "DoIpLogicAddressProps");
         }
         visitor.CurrentLevel--;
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
               _typeDescriptor = new TypeDescriptor(typeof(DoIpLogicAddress));
               _typeDescriptor.XsdName = "DO-IP-LOGIC-ADDRESS";
               _typeDescriptor.QualifiedName = "DoIpLogicAddress";
               _typeDescriptor.Description = @"The logical DoIP address.";
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = @"valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDoIpLogicAddressHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(IDoIpLogicAddressHelper.TypeDescriptor.PropertyDescriptors["Address"]);
               _typeDescriptor.PropertyDescriptors.Add(IDoIpLogicAddressHelper.TypeDescriptor.PropertyDescriptors["DoIpLogicAddressProps"]);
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
         else if (propertyName == "Address")
         {
            found = true;
            return Address;
         }
         else if (propertyName == "DoIpLogicAddressProps")
         {
            found = true;
            return DoIpLogicAddressProps;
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
         else if (propertyName == "Address")
         {
            Address = value as string;
            return true;
         }
         else if (propertyName == "DoIpLogicAddressProps")
         {
            DoIpLogicAddressProps = value as IDoIpLogicAddress_DoIpLogicAddressProps;
            return true;
         }
         return false;
      }

      #endregion // Property accessor methods

      #region Overloaded methods

      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
         {
            ShortNameFragments.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
         {
            LongName = null;
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
         {
            Desc = null;
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
         {
            AdminData = null;
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
         {
            Introduction = null;
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
         {
            Annotations.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (DoIpLogicAddressProps == objectToBeDeleted))
         {
            DoIpLogicAddressProps = null;
         }
         else
         {
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
         }
      }

      #endregion // Overloaded methods

      #region XML format methods
      
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);
         if (_address != null)
         {
            xmlWriter.WriteStartElement("ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(this.Address);
            xmlWriter.WriteEndElement();
         }
         if (DoIpLogicAddressProps != null)
         {
            xmlWriter.WriteStartElement("DO-IP-LOGIC-ADDRESS-PROPS", XmlFormatHelpers.ArNamespaceUrl);
            if (DoIpLogicAddressProps is DoIpLogicTargetAddressProps)
            {
               xmlWriter.WriteStartElement("DO-IP-LOGIC-TARGET-ADDRESS-PROPS", XmlFormatHelpers.ArNamespaceUrl);
               ((IXmlFormat)DoIpLogicAddressProps).WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            if (DoIpLogicAddressProps is DoIpLogicTesterAddressProps)
            {
               xmlWriter.WriteStartElement("DO-IP-LOGIC-TESTER-ADDRESS-PROPS", XmlFormatHelpers.ArNamespaceUrl);
               ((IXmlFormat)DoIpLogicAddressProps).WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
      }

      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADDRESS")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "ADDRESS");
               Address = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DO-IP-LOGIC-ADDRESS-PROPS")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DO-IP-LOGIC-TARGET-ADDRESS-PROPS")
               {
                  DoIpLogicAddressProps = this.CreateDoIpLogicAddressPropsAsDoIpLogicTargetAddressProps();
                  ((IXmlFormat)DoIpLogicAddressProps).ReadFromXml(xmlReader);
                  xmlReader.Read();
               }
               if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DO-IP-LOGIC-TESTER-ADDRESS-PROPS")
               {
                  DoIpLogicAddressProps = this.CreateDoIpLogicAddressPropsAsDoIpLogicTesterAddressProps();
                  ((IXmlFormat)DoIpLogicAddressProps).ReadFromXml(xmlReader);
                  xmlReader.Read();
               }
               if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "DO-IP-LOGIC-ADDRESS-PROPS")
               {
                  XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DO-IP-LOGIC-ADDRESS-PROPS");
               }
            }
            xmlReader.Read();
         }
      }

      #endregion // XML format methods
   }
}
