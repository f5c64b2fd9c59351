using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class DiagnosticEcuReset : AutosarIdentifiableObject, IDiagnosticEcuReset
    {
       /// <summary>
       /// Initializes a new instance of the <see cref="DiagnosticEcuReset"/> class.
       /// </summary>
       public DiagnosticEcuReset() 
          : base() 
       { 
       }
       /// <summary>
       /// Initializes a new instance of the <see cref="DiagnosticEcuReset"/> class
       /// </summary>
       /// <param name="parent">The parent of this instance</param>
       public DiagnosticEcuReset(IAutosarObjectBase parent) 
          : base(parent) 
       { 
       }
       /// <summary>
       /// Initializes a new instance of the <see cref="DiagnosticEcuReset"/> class
       /// </summary>
       /// <param name="shortName">The ShortName of this instance</param>
       public DiagnosticEcuReset(string shortName) 
          : base(shortName) 
       { 
       }

       #region Variation Point
       /// <summary>
       /// Gets/sets the value of VariationPoint.
       /// VariationPoint plays an important role in the variant management.  The decision of whether the model element is used or not is inhered to the model elements whether it is aggregated by the VariationPoint instance, and to the value of /SortName=VariationPoint-UseDefaultValue.  The former case is reserved for the reference being eliminated with the reference /SortName=VariationPoint-OptionalLinks no matter what the value of the latter reference is.  A VariationPoint could be added to any modeling element as an annotation.  Package merging modes are: merge; overwrite; append; preserveExisting; deleteRedef
       /// </summary>
       public IVariationPoint VariationPoint 
       { 
          get { return _variationPoint; }
          set 
          {
             _variationPoint = value;
             // Assigning adopts the new instance by setting its parent to this object. Assigning
             // null leaves the parent link of the previous instance as it was.
             if (value != null)
             {
                ((IAutosarObjectBase)value).ParentElement = this;
             }
          }
       }
       /// <summary>
       /// Backing field to VariationPoint.
       /// </summary> 
       private IVariationPoint _variationPoint = null;
       #endregion
       
       #region AccessPermissionRef
       /// <summary>
       /// Gets the value of AccessPermissionRef.
       /// </summary>
       public IDiagnosticAccessPermissionObjectRef AccessPermissionRef 
       {
          get 
          { 
             // Created on first access with this object as parent, so the getter never returns
             // null. Because of this, the null checks on this property elsewhere in the class are
             // always true.
             if (_accessPermissionRef == null)
             {
                _accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
             }
             return _accessPermissionRef; 
          }
       }
       /// <summary>
       /// Backing field to AccessPermissionRef.
       /// </summary> 
       private IDiagnosticAccessPermissionObjectRef _accessPermissionRef = null;
       #endregion
       
       #region CustomSubFunctionNumber
       /// <summary>
       /// Gets/sets the value of CustomSubFunctionNumber.
       /// </summary>
       public string CustomSubFunctionNumber 
       { 
          get { return _customSubFunctionNumber; }
          set 
          {
             // An invalid value is reported to the validator but is still stored below, so the
             // setter never rejects input. A null value is also passed to the facet check.
             if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
             {
                FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "CustomSubFunctionNumber", value,null));
             }

             _customSubFunctionNumber = value;
          }
       }
       /// <summary>
       /// Backing field to CustomSubFunctionNumber.
       /// </summary> 
       private string _customSubFunctionNumber = null;
       #endregion
       
       #region EcuResetClassRef
       /// <summary>
       /// Gets the value of EcuResetClassRef.
       /// </summary>
       public IDiagnosticEcuResetClassObjectRef EcuResetClassRef 
       {
          get 
          { 
             if (_ecuResetClassRef == null)
             {
                _ecuResetClassRef = new DiagnosticEcuResetClassObjectRef(this);
             }
             return _ecuResetClassRef; 
          }
       }
       /// <summary>
       /// Backing field to EcuResetClassRef.
       /// </summary> 
       private IDiagnosticEcuResetClassObjectRef _ecuResetClassRef = null;
       #endregion
       
       #region RespondToReset
       /// <summary>
       /// Gets/sets the value of RespondToReset.
       /// This attribute specifies how an ECU shall respond in case of a reset request. There can be combinations of its enumerations:  1. POSITIVE_RESPONSE ^ ECU_RESET_SCHEDULED 2. POSITIVE_RESPONSE | ECU_RESET_SCHEDULED
       /// </summary>
       public DiagnosticResponseToEcuResetEnum RespondToReset 
       { 
          get 
          {
             // This optional value has no usable default. Reading it before it is set throws, so
             // callers check HasRespondToReset first, as GetPropertyValue and WriteElementsAsXml
             // do.
             if (!HasRespondToReset)
             {
                throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticEcuReset.RespondToReset' failed. A value must be assigned first.");
             }
             else
             {
                return _respondToReset;
             }
          }
          set 
          {
             _respondToReset = value;
             // Any assignment marks the value as present, including one equal to the enum default.
             HasRespondToReset = true;
          }
       }
       /// <summary>
       /// Backing field to RespondToReset.
       /// </summary> 
       private DiagnosticResponseToEcuResetEnum _respondToReset = default(DiagnosticResponseToEcuResetEnum);
       /// <summary>
       /// Gets/sets if the optional value RespondToReset has been set.
       /// A value of true does not guarantee that RespondToReset is not null. This is only the case if RespondToReset has been set explicitly to null.
       /// </summary>
       public bool HasRespondToReset 
       { 
          get { return _hasRespondToReset; }
          // Setting this to false only hides the stored value; the backing field keeps it until
          // the next assignment.
          set { _hasRespondToReset = value; }
       }
       /// <summary>
       /// Backing field to HasRespondToReset.
       /// </summary> 
       private bool _hasRespondToReset = false;
       #endregion
       
       #region Override
       /// <summary>
       /// Gets referenced default AUTOSAR object via a ShortName.
       /// </summary>
       /// <param name="shortName">The ShortName of a searched AUTOSAR object, eg. 'TestApp'.</param>
       /// <returns>An AUTOSAR object, which matches the given ShortName.</returns>
       public override IAutosarReferrableObject this[string shortName] 
       { 
          get 
          {
             IAutosarReferrableObject result;
             // The lookup walks the children in a fixed order, Desc, AdminData, Introduction,
             // Annotations and then VariationPoint, and returns the first match. If the same
             // ShortName appears in more than one child, the earlier one wins.
             if (Desc != null)
             {
                result = ((IAutosarObject)Desc)[shortName];
                if (result != null)
                {
                   return result;
                }
             }
             if (AdminData != null)
             {
                result = ((IAutosarObject)AdminData)[shortName];
                if (result != null)
                {
                   return result;
                }
             }
             if (Introduction != null)
             {
                result = ((IAutosarObject)Introduction)[shortName];
                if (result != null)
                {
                   return result;
                }
             }
             result = Annotations[shortName];
             if (result != null)
             {
                return result;
             }
             if (VariationPoint != null)
             {
                result = ((IAutosarObject)VariationPoint)[shortName];
                if (result != null)
                {
                   return result;
                }
             }
             return null;
          }
       }
       
       /// <summary>
       /// Creates, initializes and returns a new VariationPoint.
       /// </summary>
       /// <returns>
       /// The new VariationPoint.
       /// </returns>
       public IVariationPoint CreateVariationPoint()
       {
          VariationPoint = V4xxMain.Factory.CreateVariationPoint();
          return VariationPoint;
       }
       #endregion
       #region Override for XdmModelVisitor
       /// <summary>
       /// Operation to implement the visitor pattern.
       /// </summary>
       /// <param name="visitor">The concrete visitor instance.</param>
       /// <param name="role">The role description of this instance.</param>
       public override void AcceptVisitor(IVisitor visitor, String role = null)
       {
          if (IsDeleted)
          {
             return;
          }
          visitor.Visit(this, role);
          // Children are visited one level deeper. The depth is tested before each child, and the
          // decrement at the end restores the level for the caller. A deleted object returns
          // before any of this, so neither it nor its children are visited.
          visitor.CurrentLevel++;
          if (visitor.CurrentLevel <= visitor.MaxLevel)
          {
             if (((ICollection<IShortNameFragment>)ShortNameFragments).Count > 0)
             {
                ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
             }
          }
          if (visitor.CurrentLevel <= visitor.MaxLevel)
          {
             if (LongName != null)
             {
                ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
             }
          }
          if (visitor.CurrentLevel <= visitor.MaxLevel)
          {
             if (Desc != null)
             {
                ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
             }
          }
          if (visitor.CurrentLevel <= visitor.MaxLevel)
          {
             if (this.AdminData != null)
             {
                ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
             }
          }
          if (visitor.CurrentLevel <= visitor.MaxLevel)
          {
             if (Introduction != null)
             {
                ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
             }
          }
          if (visitor.CurrentLevel <= visitor.MaxLevel)
          {
             if (((ICollection<IAnnotation>)Annotations).Count > 0)
             {
                ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
             }
          }
          if (visitor.CurrentLevel <= visitor.MaxLevel)
          {
             if (this.VariationPoint != null)
             {
                ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
             }
          }
          if (visitor.CurrentLevel <= visitor.MaxLevel)
          {
             if (AccessPermissionRef != null)
             {
                ((IAutosarObjectBase)AccessPermissionRef).AcceptVisitor(visitor, "AccessPermissionRef");
             }
          }
          // CustomSubFunctionNumber is an atomic type, therefore there are no child classes.
          if (visitor.CurrentLevel <= visitor.MaxLevel)
          {
             if (EcuResetClassRef != null)
             {
                ((IAutosarObjectBase)EcuResetClassRef).AcceptVisitor(visitor, "EcuResetClassRef");
             }
          }
          // RespondToReset is an enumeration type, therefore there are no children.
          visitor.CurrentLevel--;
       }
       #endregion
       
       #region D-Type
       private static ITypeDescriptor _typeDescriptor = null;
       
       /// <summary> 
       /// Gets the type descriptor which represents this class on type layer. 
       /// The returned descriptor object contains the complete meta information regarding type, properties and constraints of DiagnosticEcuReset and 
       /// properties of ancestors of DiagnosticEcuReset. 
       /// </summary>
       public static ITypeDescriptor TypeDescriptor
       {
          get
          {
             // Built lazily on first access. The check and the assignment are not synchronised, so
             // concurrent first calls can each build a descriptor, and the last one assigned is
             // kept.
             if (_typeDescriptor is null)
             {
                _typeDescriptor = new TypeDescriptor(typeof(DiagnosticEcuReset));

                // Initialize all aspects of the meta information. 
                _typeDescriptor.XsdName = @"DIAGNOSTIC-ECU-RESET";
                _typeDescriptor.QualifiedName = @"DiagnosticEcuReset";
                _typeDescriptor.Description = @"This represents an instance of the ""ECU Reset"" diagnostic service.";
                _typeDescriptor.RecommendedPackage = @"DiagnosticEcuResets";
                // Links to the base descriptor, so properties of ancestors are found there rather
                // than being copied into this list.
                _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                _typeDescriptor.LifeCycleStatus = @"valid";

                // Initialize base aspects of the meta information. 
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEcuResetHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                // Initialize all initially known properties of the D-Type. 
                _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
                _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEcuResetHelper.TypeDescriptor.PropertyDescriptors["CustomSubFunctionNumber"]);
                _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEcuResetHelper.TypeDescriptor.PropertyDescriptors["EcuResetClassRef"]);
                _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEcuResetHelper.TypeDescriptor.PropertyDescriptors["RespondToReset"]);
            }
             
             return _typeDescriptor; 
          }
       }
       
       /// <summary>
       /// Operation returning the metadata about the own type.
       /// </summary>
       /// <returns> The type descriptor ot this instance.</returns>
       public override ITypeDescriptor GetTypeDescriptor()
       {
          return TypeDescriptor;
       }
       
       /// <summary>
       /// Gets a value of an instance property of this instance by using reflection.
       /// </summary>
       /// <param name="propertyName">The name of the wanted property.</param>
       /// <param name="found">Reference parameter which is set to true if the property is valid otherwise false.</param>
       /// <returns>The value of the appropriate instance property. If found is set to false an arbitrary value and shall not be used.</returns>
       public override Object GetPropertyValue(string propertyName, ref bool found)
       {
          // Declare variable for return value.
          Object localAttributeValue;
          
          // Search in base class for value if it is not found yet.
          localAttributeValue = base.GetPropertyValue(propertyName, ref found);
          // Properties of the base class take precedence over the names checked below.
          if (found)
          {
             return localAttributeValue;
          }

          // Search in own attributes for property.
          if (propertyName == "VariationPoint")  { found = true; return VariationPoint; }
          else if (propertyName == "AccessPermissionRef")  { found = true; return AccessPermissionRef; }
          else if (propertyName == "CustomSubFunctionNumber")  { found = true; return CustomSubFunctionNumber; }
          else if (propertyName == "EcuResetClassRef")  { found = true; return EcuResetClassRef; }
          else if (propertyName == "RespondToReset") 
          {
             found = true;
             // An unset optional value is reported as found but with a null value, so a caller can
             // tell it apart from an unknown property name, which gives found = false.
             if (HasRespondToReset)
             {
                return RespondToReset;
             }
             else
             {
                return null;
             }
          }

          found = false;
          return null;
       }
       
       /// <summary>
       /// Sets a value of an instance property of this instance by using reflection.
       /// </summary>
       /// <param name="propertyName">The name of the wanted property.</param>
       /// <param name="value">The value to set. If the property is a reference property it must implement the IAutosarReferrableObject interface.</param>
       /// <returns>True if the property was found and could be set. False if it couldn't be found.</returns>
       public override Boolean SetPropertyValue(string propertyName, Object value)
       {
          // Search in base class first.
          if (base.SetPropertyValue(propertyName, value))
          {
             return true;
          }

          // Search in own attributes for property.
          if (propertyName == "VariationPoint")
          {
             // A value of the wrong type becomes null here and clears VariationPoint instead of
             // failing.
             VariationPoint = value as IVariationPoint;
             return true;
          }
          else if (propertyName == "AccessPermissionRef")
          {
             // The reference objects have no setter and are only changed through the objects
             // themselves, so writing these names by name is refused.
             throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticEcuReset.AccessPermissionRef' is readonly.");
          }
          else if (propertyName == "CustomSubFunctionNumber")
          {
             CustomSubFunctionNumber = value as string;
             return true;
          }
          else if (propertyName == "EcuResetClassRef")
          {
             throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticEcuReset.EcuResetClassRef' is readonly.");
          }
          else if (propertyName == "RespondToReset")
          {
             // Null is how the by-name setter clears the optional value; any other value must be
             // unboxable to the enum, or the cast throws InvalidCastException.
             if (value == null)
             {
                HasRespondToReset = false;
                return true;
             }
             else
             {
                RespondToReset = (DiagnosticResponseToEcuResetEnum)value;
                return true;
             }
          }
          return false;
       }
       #endregion
       #region Serialize and Deserialize
       /// <summary>
       /// Deletes the objects. Additionally it resets the references to them.
       /// </summary>
       /// <param name="objectToBeDeleted">The object to be deleted. If it is null delete the ancestor objects.</param>
       public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
       {
          if (objectToBeDeleted != null)
          {
             // The object being deleted first clears its own children by receiving null, and only
             // then is marked deleted, so its whole subtree is handled before it is detached here.
             objectToBeDeleted.DeleteChild(null);
             objectToBeDeleted.IsDeleted = true;
          }
          
          // A null argument deletes every child: each branch below runs for it, and only the last one returns.
          if (objectToBeDeleted == null || ((ICollection<IShortNameFragment>)ShortNameFragments).Contains(objectToBeDeleted as IShortNameFragment))
          {
             ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
             if (objectToBeDeleted != null) return;
          }
          if (objectToBeDeleted == null || LongName == objectToBeDeleted)
          {
             LongName = null;
             if (objectToBeDeleted != null) return;
          }
          if (objectToBeDeleted == null || Desc == objectToBeDeleted)
          {
             Desc = null;
             if (objectToBeDeleted != null) return;
          }
          if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
          {
             this.AdminData = null;
             if (objectToBeDeleted != null) return;
          }
          if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
          {
             Introduction = null;
             if (objectToBeDeleted != null) return;
          }
          if (objectToBeDeleted == null || ((ICollection<IAnnotation>)Annotations).Contains(objectToBeDeleted as IAnnotation))
          {
             ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
             if (objectToBeDeleted != null) return;
          }
          if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
          {
             VariationPoint = null;
             return;
          }
          // Reached only when a non-null object matches none of the children; AccessPermissionRef
          // and EcuResetClassRef are not checked here and end up in this throw as well.
          throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
       }
       
       /// <summary>
       /// Write child and content elements of ARXML file.     
       /// </summary>
       /// <param name="xmlWriter">An XmlWriter on the ARXML document.</param>
       public override void WriteElementsAsXml(XmlWriter xmlWriter)
       { 
          base.WriteElementsAsXml(xmlWriter);
          // optional singular attribute/element.
          if (VariationPoint != null)
          {
             // Write variation point
             xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
             ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
             xmlWriter.WriteEndElement();
          }
          // singular attribute/element
          if (AccessPermissionRef != null && !string.IsNullOrEmpty(AccessPermissionRef.TargetPath))
          {
             xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
             ((IXmlFormat)AccessPermissionRef).WriteAsXml(xmlWriter);
             xmlWriter.WriteEndElement();
          }
          // singular simple property.
          if (_customSubFunctionNumber != null)
          {
             xmlWriter.WriteStartElement("CUSTOM-SUB-FUNCTION-NUMBER", XmlFormatHelpers.ArNamespaceUrl);
             xmlWriter.WriteString(CustomSubFunctionNumber);
             xmlWriter.WriteEndElement();
          }
          // singular attribute/element
          if (EcuResetClassRef != null && !string.IsNullOrEmpty(EcuResetClassRef.TargetPath))
          {
             xmlWriter.WriteStartElement("ECU-RESET-CLASS-REF", XmlFormatHelpers.ArNamespaceUrl);
             ((IXmlFormat)EcuResetClassRef).WriteAsXml(xmlWriter);
             xmlWriter.WriteEndElement();
          }
          // optional simple property.
          if (HasRespondToReset)
          {
             xmlWriter.WriteStartElement("RESPOND-TO-RESET", XmlFormatHelpers.ArNamespaceUrl);
             // Enum member names use underscores while the XML form uses hyphens, so every
             // underscore is written as a hyphen; ReadElementsFromXml reverses this before
             // parsing. Changing either side alone breaks round-tripping.
             xmlWriter.WriteString(RespondToReset.ToString().Replace("_", "-"));
             xmlWriter.WriteEndElement();
          }
       }
       
       /// <summary>
       /// Read child elements of AUTOSAR objects.  
       /// </summary>
       /// <param name="xmlReader">An XmlReader on the ARXML document that is currently read.</param>
       public override void ReadElementsFromXml(XmlReader xmlReader)
       {
          // The base class reads its own child elements first and leaves the reader on the next
          // unread element. The checks below must stay in the same order as the elements are
          // written, because each one only looks at the current node and never searches ahead.
          base.ReadElementsFromXml(xmlReader);
          // optional singular attribute/element.
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
          {
             // CreateVariationPoint already assigns VariationPoint, so this assignment repeats it;
             // either way the new instance gets this object as its parent.
             VariationPoint = CreateVariationPoint();
             ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
             // ReadFromXml leaves the reader on the end tag of the child element; this Read steps
             // onto the next sibling.
             xmlReader.Read();
          }
          // singular attribute/element
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-REF")
          {
             ((IXmlFormat)AccessPermissionRef).ReadFromXml(xmlReader);
             xmlReader.Read();
          }
          // singular simple property.
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CUSTOM-SUB-FUNCTION-NUMBER")
          {
             // An empty element such as <CUSTOM-SUB-FUNCTION-NUMBER/> has no text node, so the
             // value stays as it was and only the single Read below is needed to step past it.
             if (!xmlReader.IsEmptyElement)
             {
                xmlReader.Read();
                XmlFormatUtilities.CheckTextNode(xmlReader, this, "CUSTOM-SUB-FUNCTION-NUMBER");
                CustomSubFunctionNumber = xmlReader.ReadContentAsString();
             }
             // Moves past the end tag, or past the empty element, so the next check starts on the
             // following sibling.
             xmlReader.Read();
          }
          // singular attribute/element
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECU-RESET-CLASS-REF")
          {
             ((IXmlFormat)EcuResetClassRef).ReadFromXml(xmlReader);
             xmlReader.Read();
          }
          // optional simple property.
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RESPOND-TO-RESET")
          {
             // An empty RESPOND-TO-RESET element leaves the property unset rather than failing.
             if (!xmlReader.IsEmptyElement)
             {
                xmlReader.Read();
                XmlFormatUtilities.CheckTextNode(xmlReader, this, "RESPOND-TO-RESET");
                DiagnosticResponseToEcuResetEnum parsedValue;
                // Element text uses hyphens where enum member names use underscores, so hyphens
                // are turned back into underscores before parsing; this mirrors the Replace in
                // WriteElementsAsXml. If parsing fails, RespondToReset is left unset and
                // HasRespondToReset keeps its previous value.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out parsedValue, this, "RespondToReset"))
                {
                   RespondToReset = parsedValue;
                }
             }
             xmlReader.Read();
          }
       }
       #endregion
    }
}
