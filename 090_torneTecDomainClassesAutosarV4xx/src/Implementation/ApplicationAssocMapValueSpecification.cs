using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This meta-class represents the ability to define the initialization of an ApplicationAssocMapDataType.
  /// </summary>
   // <InterFace> IValueSpecification, IHasVariationPoint, IApplicationAssocMapValueSpecification, ICompositeValueSpecification, ISwDataDefPropsContent_InvalidValue, IApplicationAssocMapElementValueSpecification_Key, IArrayValueSpecification_Element, ICompositeRuleBasedValueSpecification_Argument, IRecordValueSpecification_Field, IApplicationAssocMapElementValueSpecification_Value, IFieldSenderComSpec_InitValue, INonqueuedSenderComSpec_InitValue, INvProvideComSpec_RamBlockInitValue, INvProvideComSpec_RomBlockInitValue, IParameterProvideComSpec_InitValue, INonqueuedReceiverComSpec_InitValue, INonqueuedReceiverComSpec_TimeoutSubstitutionValue, INvRequireComSpec_InitValue, IParameterRequireComSpec_InitValue, IPersistencyDataRequiredComSpec_InitValue, IVariableDataPrototype_InitValue, IParameterDataPrototype_InitValue, IPortDefinedArgumentValue_Value, ICalibrationParameterValue_ApplInitValue, ICalibrationParameterValue_ImplInitValue, IConstantSpecification_ValueSpec, ICryptoServiceKey_DevelopmentValue, ISomeipEventDeployment_EventReceptionDefaultValue, IUserDefinedEventDeployment_EventReceptionDefaultValue, IDiagnosticEnvDataCondition_CompareValue, IDiagnosticEnvDataElementCondition_CompareValue, IISignal_InitValue, IISignal_ReceptionDefaultValue, IISignal_TimeoutSubstitutionValue, IStateManagementCompareCondition_CompareValue, IPersistencyKeyValuePair_InitValue, IPortPrototypeBlueprintInitValue_Value </InterFace>
   [System.CodeDom.Compiler.GeneratedCodeAttribute("4.27.2.0", "")]
   [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="generated code")]
   public class ApplicationAssocMapValueSpecification : AutosarObject, IAutosarObject, IApplicationAssocMapValueSpecification
   {
      #region fields

      private IIdentifier _shortLabel;
      private IVariationPoint _variationPoint;
      private IApplicationAssocMapElementValueSpecificationCollection _mapElementTuples;

      private static ITypeDescriptor _typeDescriptor;

      #endregion

      #region constructors

      public ApplicationAssocMapValueSpecification()
         : base()
      {
         // init members
      }

      public ApplicationAssocMapValueSpecification(IAutosarObjectBase parent)
         : base(parent)
      {
         // init members
      }

      #endregion

      #region IValueSpecification Members

      public IIdentifier ShortLabel
      {
         [System.Diagnostics.DebuggerStepThrough()]
         get { return _shortLabel; }
         set
         {
            _shortLabel = value;
            if (value != null)
               value.ParentElement = this;
         }
      }

      #endregion

      #region IHasVariationPoint Members

      public IVariationPoint VariationPoint
      {
         [System.Diagnostics.DebuggerStepThrough()]
         get { return _variationPoint; }
         set
         {
            _variationPoint = value;
            if (value != null)
               value.ParentElement = this;
         }
      }

      #endregion

      #region IApplicationAssocMapValueSpecification Members

      public IApplicationAssocMapElementValueSpecificationCollection MapElementTuples
      {
         get
         {
            // lazy load for compositions
            if (_mapElementTuples == null)
               _mapElementTuples = new ApplicationAssocMapElementValueSpecificationCollection(this);
            return _mapElementTuples;
         }
      }

      #endregion

      #region this[]

      /// <summary>
      /// Gets the element <see cref="IAutosarReferrableObject"/> with the given name.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         [System.Diagnostics.DebuggerStepThrough()]
         get { IAutosarReferrableObject returnObject; if (this.VariationPoint != null) { returnObject = this.VariationPoint[shortName]; if (returnObject != null) return returnObject; } returnObject = MapElementTuples[shortName]; if (returnObject != null) return returnObject; return null; }
      }

      #endregion

      #region methods

      /// <summary>
      /// Factory method to produce ShortLabel.
      /// </summary>
      /// <returns>IIdentifier</returns>
      [System.Diagnostics.DebuggerStepThrough()]
      public IIdentifier CreateShortLabel()
      {
         //PRQA S 3109 1
         ShortLabel = V4xxMain.Factory.CreateIdentifier();
         return ShortLabel;
      }

      /// <summary>
      /// Factory method to produce VariationPoint.
      /// </summary>
      [System.Diagnostics.DebuggerStepThrough()]
      public IVariationPoint CreateVariationPoint()
      {
         //PRQA S 3109 1
         this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return this.VariationPoint;
      }


      /// <summary>
      /// Accepts the given visitor.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted) return;
         visitor.Visit(this, role);
         visitor.CurrentLevel++;
         if ((visitor.CurrentLevel <= visitor.MaxLevel))
         {
            if (this.ShortLabel != null) this.ShortLabel.AcceptVisitor(visitor, "ShortLabel");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel))
         {
            if (this.VariationPoint != null) this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel))
         {
            if (this.MapElementTuples.Count > 0)
               this.MapElementTuples.AcceptVisitor(visitor, "MapElementTuples");
         }
         visitor.CurrentLevel--;
      }

      #endregion

      #region TypeDescriptor

      ///<summary>
      ///Gets the TypeDescriptor for this type.
      ///</summary>
      public static ITypeDescriptor TypeDescriptor
      {
         [System.Diagnostics.DebuggerStepThrough()]
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(ApplicationAssocMapValueSpecification));
               _typeDescriptor.XsdName = "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION";
               _typeDescriptor.QualifiedName = "ApplicationAssocMapValueSpecification";
               _typeDescriptor.Description = @"This meta-class represents the ability to define the initialization of an ApplicationAssocMapDataType.";

               _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;

               _typeDescriptor.LifeCycleStatus = "valid";

               // implemented interfaces
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IApplicationAssocMapValueSpecificationHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ICompositeValueSpecificationHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IValueSpecificationHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

               // properties
               _typeDescriptor.PropertyDescriptors.Add(IValueSpecificationHelper.TypeDescriptor.PropertyDescriptors[ "ShortLabel" ]);
               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors[ "VariationPoint" ]);
               _typeDescriptor.PropertyDescriptors.Add(IApplicationAssocMapValueSpecificationHelper.TypeDescriptor.PropertyDescriptors[ "MapElementTuples" ]);
            }
            return _typeDescriptor;
         }
      }

      [System.Diagnostics.DebuggerStepThrough()]
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>
      /// Gets the PropertyValue with the given name.
      /// </summary>
      /// <param name="propertyName">Name of the property.</param>
      /// <param name="found">if set to <c>true</c> property was found.</param>
      [System.Diagnostics.DebuggerStepThrough()]
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object propertyValue = base.GetPropertyValue(propertyName, ref found);
         if(found == true)
         {
            return propertyValue;
         }

         switch(propertyName)
         {
            // IValueSpecification
            case "ShortLabel" : found = true; return ShortLabel; 
            // IHasVariationPoint
            case "VariationPoint" : found = true; return this.VariationPoint; 
            // IApplicationAssocMapValueSpecification
            case "MapElementTuples" : found = true; return MapElementTuples; 
            default : found = false; break;
         }
         return null;
      }

      /// <summary>
      /// Sets the property with the given name.
      /// </summary>
      /// <param name="propertyName">Name of the property.</param>
      /// <param name="value">The property value.</param>
      /// <returns></returns>
      [System.Diagnostics.DebuggerStepThrough()]
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value) == true)
         {
            return true;
         }
         switch(propertyName)
         {
            // IValueSpecification
            case "ShortLabel" : ShortLabel = value as IIdentifier; return true; 
            // IHasVariationPoint
            case "VariationPoint" : this.VariationPoint = value as IVariationPoint; return true; 
            // IApplicationAssocMapValueSpecification
            case "MapElementTuples" : { MapElementTuples.Clear(); foreach (IApplicationAssocMapElementValueSpecification item in value as System.Collections.Generic.IEnumerable<IApplicationAssocMapElementValueSpecification>) { MapElementTuples.Add(item); } } return true; 
         }
         return false;
      }
      #endregion

      #region DeleteChild

      [System.Diagnostics.DebuggerStepThrough()]
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
        if (objectToBeDeleted != null)
        {
          objectToBeDeleted.DeleteChild(null);
          objectToBeDeleted.IsDeleted = true;
        }
         if (objectToBeDeleted == null || ShortLabel == objectToBeDeleted)
         {
            ShortLabel = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
         {
            this.VariationPoint = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.MapElementTuples.Contains(objectToBeDeleted as IApplicationAssocMapElementValueSpecification))
         {
            this.MapElementTuples.DeleteChild(objectToBeDeleted);
            return;
         }
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
      #endregion

      #region ReadXml

      /// <summary>
      /// Writes the elements of this instance as XML.
      /// </summary>
      /// <param name="xmlWriter"></param>
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA2204:Literals should be spelled correctly", Justification="decode does preserve the strings without whitespace")]
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);
         if (ShortLabel != null)
         {
            xmlWriter.WriteStartElement("SHORT-LABEL", XmlFormatHelpers.ArNamespaceUrl);
            ShortLabel.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (this.VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            this.VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (this.MapElementTuples.Count > 0)
         {
             xmlWriter.WriteStartElement("MAP-ELEMENT-TUPLES", XmlFormatHelpers.ArNamespaceUrl);
             foreach(IApplicationAssocMapElementValueSpecification item in this.MapElementTuples)
             {
                 xmlWriter.WriteStartElement("APPLICATION-ASSOC-MAP-ELEMENT-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                 ((ApplicationAssocMapElementValueSpecification)item).WriteAsXml(xmlWriter);
                 xmlWriter.WriteEndElement();
             }
             xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Reads the elements of this instance as XML.
      /// </summary>
      /// <param name="xmlReader">The XmlReader.</param>
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA2204:Literals should be spelled correctly", Justification="decode does preserve the strings without whitespace")]
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification="exception will be wrapped in another exception type")]
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-LABEL")
         {
            //PRQA S 3109 1
            ShortLabel = CreateShortLabel();
            ShortLabel.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
         {
            //PRQA S 3109 1
            this.VariationPoint = CreateVariationPoint();
            this.VariationPoint.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAP-ELEMENT-TUPLES")
         {
            if (!xmlReader.IsEmptyElement)
            {
                 xmlReader.Read();
                 do
                 {
                       if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-ASSOC-MAP-ELEMENT-VALUE-SPECIFICATION")
                       {
                            MapElementTuples.AddNew().ReadFromXml(xmlReader);
                        xmlReader.Read();
                       }
                       else
                     {
                            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "MAP-ELEMENT-TUPLES")
                            {
                                break; 
                            }
                            else
                            {
                              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MAP-ELEMENT-TUPLES");
                         }
                      }
                 } while (true);
            }
            xmlReader.Read();
         }
      }

      #endregion      
   }
}
