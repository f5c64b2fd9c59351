/*
 * Holds one diagnostic service class element of an AUTOSAR model tree: an optional variation
 * point, an access-permission reference, an optional validity enum with a separate presence flag,
 * and a string flag checked against boolean facets. The typed properties are also reachable by
 * name through GetPropertyValue and SetPropertyValue, which ask the base class first and handle
 * only names it does not claim. AcceptVisitor visits this object, then the inherited children,
 * then its own, under the visitor's depth limit. WriteElementsAsXml and ReadElementsFromXml both
 * let the base class handle inherited elements first and then use one fixed element order. The
 * reader tests each element name only once, in that order, so an element that appears before one
 * already passed is not picked up here.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using global::System;
  using global::System.Collections.Generic;
  using global::System.Collections.ObjectModel;
  using global::System.Linq;
  using global::System.Xml;

  using global::torneTec.DomainClasses.Autosar.Foundation;
  using global::torneTec.DomainClasses.Autosar.Foundation.Implementation;

  public class DiagnosticControlDtcSettingClass : AutosarIdentifiableObject, IDiagnosticControlDtcSettingClass
    {
        #region Private Fields
        // Properties
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Created on the first read of AccessPermissionRef and never set back to null in this
        /// class.
        /// </summary>
        private IDiagnosticAccessPermissionObjectRef _accessPermissionRef;
        /// <summary>
        /// Meaningful only while _hasAccessPermissionValidity is true; until then it holds the enum
        /// default.
        /// </summary>
        private torneTec.DomainClasses.Autosar.V4xx.DiagnosticAccessPermissionValidityEnum _accessPermissionValidity;
        private bool _hasAccessPermissionValidity;
        /// <summary>
        /// Stored as a string, not a bool; the setter checks it but keeps values that fail the
        /// check.
        /// </summary>
        private string _controlOptionRecordPresent;


        // Type Descriptor
        private static ITypeDescriptor _typeDescriptor;
        
        #endregion Private Fields
        #region Constructors
        /// <summary>Creates a new instance of DiagnosticControlDtcSettingClass.</summary>
        public DiagnosticControlDtcSettingClass()
        {
        }
        /// <summary>Creates a new instance of DiagnosticControlDtcSettingClass.</summary>
        /// <param name="parent">Parent of this element. Subelement will be added to the parent's collection.</param>
        public DiagnosticControlDtcSettingClass(IAutosarObjectBase parent)
          : base(parent)
        {
        }

        /// <summary>Creates a new instance of DiagnosticControlDtcSettingClass.</summary>
        /// <param name="shortName">Initial value of ShortName property.</param>
        public DiagnosticControlDtcSettingClass(string shortName)
          : base(shortName)
        {
        }
        #endregion Constructors

        #region Properties
        public IVariationPoint VariationPoint
        {
          get { return _variationPoint; }
          set
          {
            _variationPoint = value;
            // Null is accepted and clears the point; the old point's ParentElement is left as it
            // was.
            if (value != null)
            {
              value.ParentElement = this;
            }
          }
        }

        /// <summary>
        /// The getter never returns null, because the first read creates a reference parented to
        /// this object. Visiting or writing the object therefore creates the reference as a side
        /// effect.
        /// </summary>
        public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
        {
          get
          {
            if (_accessPermissionRef == null)
            {
              _accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
            }
            return _accessPermissionRef; 
          }
        }

        public DiagnosticAccessPermissionValidityEnum AccessPermissionValidity
        {
            get
            {
              // Callers test HasAccessPermissionValidity before reading, as GetPropertyValue and
              // WriteElementsAsXml do, to avoid this exception.
              if (!HasAccessPermissionValidity)
              {
                throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticControlDtcSettingClass.AccessPermissionValidity' failed. A value must be assigned first.");
              }
              return _accessPermissionValidity; 
            }
            set
            {
                _accessPermissionValidity = value;
                // Any assignment marks the value present, even one equal to the enum default.
                HasAccessPermissionValidity = true;
            }
        }

        /// <summary>
        /// Setting this to false hides the value but keeps the stored field. Setting it to true
        /// without assigning a value exposes that field, which is the enum default on a new object.
        /// </summary>
        public bool HasAccessPermissionValidity
        {
          get { return _hasAccessPermissionValidity; }
          set { _hasAccessPermissionValidity = value; }
        }

        public string ControlOptionRecordPresent
        {
          get
          {
            return _controlOptionRecordPresent;
          }
          set
          {
            // A failing value is reported to the validator as a pattern-constraint failure and is
            // still stored on the next line.
            if (!DomainClassHelpers.CheckBooleanFacets(value))
            {
              FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "ControlOptionRecordPresent", value, null));
            }
            _controlOptionRecordPresent = value; 
          }
        }
        #endregion Properties

        /// <summary>
        /// Looks children up by short name in a fixed order: Desc, AdminData, Introduction,
        /// Annotations, VariationPoint. The first non-null hit wins, so a name found in both Desc
        /// and VariationPoint resolves to Desc. AccessPermissionRef is not searched.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
          get
          {
            IAutosarReferrableObject obj;
            if (this.Desc != null)
            {
              obj = this.Desc[shortName];
              if (obj != null)
              {
                return obj;
              }
            }
            if (this.AdminData != null)
            {
              obj = this.AdminData[shortName];
              if (obj != null)
              {
                return obj;
              }
            }
            if (this.Introduction != null)
            {
              obj = this.Introduction[shortName];
              if (obj != null)
              {
                return obj;
              }
            }
            // Annotations is used without a null check here, as it is in AcceptVisitor and
            // DeleteChild.
            obj = this.Annotations[shortName];
            if (obj != null)
            {
              return obj;
            }
            if (this.VariationPoint != null)
            {
              obj = this.VariationPoint[shortName];
              if (obj != null)
              {
                return obj;
              }
            }
            return null;
          }
        }

        
			#region Methods
        /// <summary>
        /// Replaces any existing variation point; assigning through the property sets the new
        /// point's parent.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
        
			#endregion Methods

		#region Visitor
		/// <summary>
		/// Allows visitors to traverse the Model Tree through DiagnosticControlDtcSettingClass instances.
		/// See <see cref="IVisitor"/> for more information on Visitor Design Pattern.
		/// </summary>
		/// <param name="visitor">The visitor object.</param>
        /// <param name="role">The role in which this object is visited.</param>
		public override void AcceptVisitor(Foundation.IVisitor visitor, string role = null)
		{
            // A deleted object and its whole subtree are skipped, including the Visit call for
            // this object.
            if (IsDeleted)
            {
              return;
            }
			// This object is visited before its children, so the traversal is pre-order.
			visitor.Visit(this, role);
            
			// increase level            
            visitor.CurrentLevel++;
            // CurrentLevel does not change between these checks, so either every present child is
            // visited or none is. For example, with MaxLevel 0 and this object at level 0, the
            // level becomes 1 and only this object is visited.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
              if ((this.ShortNameFragments.Count > 0))
              {
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
              }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
              if ((this.LongName != null))
              {
                LongName.AcceptVisitor(visitor, "LongName");
              }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
              if ((this.Desc != null))
              {
                Desc.AcceptVisitor(visitor, "Desc");
              }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
              if ((this.AdminData != null))
              {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
              }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
              if ((this.Introduction != null))
              {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
              }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
              if ((this.Annotations.Count > 0))
              {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
              }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
              if ((this.VariationPoint != null))
              {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
              }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
              // The getter creates the reference when it is missing, so this branch always runs.
              if ((this.AccessPermissionRef != null))
              {
                this.AccessPermissionRef.AcceptVisitor(visitor, "AccessPermissionRef");
              }
            }
			// Restores the level so that siblings are visited at the same depth.
			visitor.CurrentLevel--;
		}
		#endregion Visitor

		#region TypeDescriptor
		/// <summary> Gets an ITypeDescriptor object which describes the meta-model type 'DiagnosticControlDtcSettingClass'.</summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built once on first access and then shared by all instances.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DiagnosticControlDtcSettingClass));

					// set type descriptor information                   
					_typeDescriptor.XsdName = "DIAGNOSTIC-CONTROL-DTC-SETTING-CLASS";
					_typeDescriptor.QualifiedName = "DiagnosticControlDTCSettingClass";
                    _typeDescriptor.Description = "This meta-class contains attributes shared by all instances of the \"Control DTC Setting\" diagnostic service.";
                    _typeDescriptor.RecommendedPackage = "DiagnosticControlDtcSettings";
					// Links to the base descriptor, so inherited properties are described by that
					// descriptor.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = @"valid";// LifeCycleStatus="valid"                   
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticControlDtcSettingClassHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IHasVariationPointHelper.TypeDescriptor);
					// The property descriptors are taken from the interface helpers and added in
					// the same order as the XML elements are written.
					_typeDescriptor.PropertyDescriptors.Add(Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionValidity"]);
					_typeDescriptor.PropertyDescriptors.Add(Implementation.IDiagnosticControlDtcSettingClassHelper.TypeDescriptor.PropertyDescriptors["ControlOptionRecordPresent"]);
				}
				return _typeDescriptor;
			}			
		}			
		/// <summary> Gets an ITypeDescriptor object which describes the meta-model type of the current instance.</summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion TypeDescriptor

		#region PropertyAccess
		/// <summary> Gets a value from a property by name.</summary>
		/// <param name="propertyName"> The name of the property whose value needs to be retrieved.</param>
		/// <param name="found">Indicated wheter a property with given name has been found or not.</param>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Names the base class recognises are answered there; this class handles only the four
			// properties it adds.
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}
			else
			{
				if (propertyName == "VariationPoint")
				{
                    found = true;
                    return VariationPoint;
				}
				if (propertyName == "AccessPermissionRef")
				{
					found = true;
					return AccessPermissionRef;
				}
				if (propertyName == "AccessPermissionValidity")
				{
                    found = true;
                    // An unset validity is returned as null with found set to true, so callers can
                    // tell an unset value from an unknown name without an exception.
                    if (HasAccessPermissionValidity)
                    {
                      return AccessPermissionValidity;
                    }
                    return null;
				}
				if (propertyName == "ControlOptionRecordPresent")
				{
					found = true;
					return ControlOptionRecordPresent;
				}
				found = false;
				return null;
			}
		}
		
		/// <summary> Sets a value to a property identified by property name.</summary>
		/// <param name="propertyName"> The property name.</param>
		/// <param name="value"> The value to be set to the property.</param>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// The base class gets the first chance; false is returned only when neither class
			// knows the name.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			else
			{
				if (propertyName == "VariationPoint")
				{
                    // The as cast turns any value that is not an IVariationPoint into null, which
                    // clears the point.
                    VariationPoint = value as IVariationPoint;
					return true;
				}
				if (propertyName == "AccessPermissionRef")
				{
					// The reference cannot be replaced by name; only its contents can be changed
					// through the object that AccessPermissionRef returns.
					throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticControlDtcSettingClass.AccessPermissionRef' is readonly.");
				}
				if (propertyName == "AccessPermissionValidity")
				{
                    // Null clears the presence flag. Any other value is unboxed to the enum, and a
                    // boxed value of an unrelated type such as a string makes that cast throw.
                    if (value == null)
                    {
                      HasAccessPermissionValidity = false;
                    }
                    else
                    {
                      AccessPermissionValidity = (torneTec.DomainClasses.Autosar.V4xx.DiagnosticAccessPermissionValidityEnum) value;
                    }
					return true;
				}
				if (propertyName == "ControlOptionRecordPresent")
				{
					// A non-string value becomes null, which is then stored through the setter and
					// its facet check.
					ControlOptionRecordPresent = value as string;
					return true;
				}
				return false;
			}
		}
		#endregion PropertyAccess

		#region Model Manipulation   
		/// <summary>
		/// This method shall be used in order to correctly delete objects of type IAutosarReferrableObject.
		/// </summary>
		/// <param name="objectToBeDeleted">The object which needs to be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The child first deletes its own children through DeleteChild(null) and is then
			// flagged as deleted.
			if (objectToBeDeleted != null)
			{
				// object was deleted by the owner
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				// Removes the given fragment, or every fragment when the argument is null.
				ShortNameFragments.DeleteChild(objectToBeDeleted);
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
				AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				// This branch returns whether or not the argument is null; for a null argument,
				// clearing every child ends here.
				VariationPoint = null;
				return;
			}
			// Reached only for a non-null object that none of the branches above holds; an
			// AccessPermissionRef passed here also reaches it.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion Model Manipulation

		#region Xml methods
		/// <summary>
		/// Writes all the xml data contained in child elements.
		/// </summary>
		/// <param name="xmlWriter">An xml file writer of type <see cref="XmlWriter"/></param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// The base class writes the inherited elements first, and the reader relies on that
			// order.
			base.WriteElementsAsXml(xmlWriter);
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// The reference is written only when its target path is non-empty; reading
			// AccessPermissionRef here creates the reference if it is missing.
			if (AccessPermissionRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)AccessPermissionRef).TargetPath))
			{
				xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
				AccessPermissionRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (HasAccessPermissionValidity)
			{
				xmlWriter.WriteStartElement("ACCESS-PERMISSION-VALIDITY", XmlFormatHelpers.ArNamespaceUrl);
                // write derived information
				xmlWriter.WriteString(AccessPermissionValidity.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
			// Tests the field directly, so an empty string is still written as an empty element.
			if (_controlOptionRecordPresent != null)
			{
				xmlWriter.WriteStartElement("CONTROL-OPTION-RECORD-PRESENT", XmlFormatHelpers.ArNamespaceUrl);
                // write derived information
				xmlWriter.WriteString(ControlOptionRecordPresent);
				xmlWriter.WriteEndElement();
			}

		}
		/// <summary>
		/// Reads all the xml data contained in child elements.
		/// </summary>
		/// <param name="xmlReader">An xml file reader of type <see cref="XmlReader"/></param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// The base class reads the inherited elements and leaves the reader on the next node
			// for the checks below.
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already assigns the property, so this assignment stores the
				// same object again.
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				// Moves one node forward so that the next check sees the node that follows this
				// element.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-REF")
			{
				AccessPermissionRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-VALIDITY")
			{
				// For an empty element nothing is parsed, the validity stays unset, and the
				// trailing Read moves past the element.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "ACCESS-PERMISSION-VALIDITY");
					torneTec.DomainClasses.Autosar.V4xx.DiagnosticAccessPermissionValidityEnum value;
					// Hyphens are turned back into underscores before parsing; if the parse fails,
					// the validity stays unset.
					if (XmlFormatUtilities.TryParseEnum<torneTec.DomainClasses.Autosar.V4xx.DiagnosticAccessPermissionValidityEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "AccessPermissionValidity"))
					{
						AccessPermissionValidity = value;
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTROL-OPTION-RECORD-PRESENT")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "CONTROL-OPTION-RECORD-PRESENT");
					// The value is assigned through the setter, so loaded text also passes through
					// the boolean-facet check.
					ControlOptionRecordPresent = xmlReader.ReadContentAsString();
				}
				// Moves past the end of this element, or past an empty one, so the reader stops at
				// the next sibling.
				xmlReader.Read();
			}

		}
		#endregion Xml methods

	}
}
