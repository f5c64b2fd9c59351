using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Specifies the general needs on the configuration of the Diagnostic Communication Manager (Dcm) which are not related to a particular item (e.g. a PID or DiagnosticRoutineNeeds). The main use case is the mapping of service ports to the Dcm which are not related to a particular item.
	/// </summary>
	public class DiagnosticCommunicationManagerNeeds : AutosarIdentifiableObject, IDiagnosticCommunicationManagerNeeds
	{
		#region Fields (6) 

		private IList<DiagnosticAudienceEnum> _audiences = null;
		private string _diagRequirement = null;
		private string _securityAccessLevel = null;
		private DiagnosticServiceRequestCallbackTypeEnum _serviceRequestCallbackType;
		private bool _hasServiceRequestCallbackType = false;
		/// <summary>
		/// Shared by every instance and built lazily on first access by the TypeDescriptor
		/// property.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor = null;

		#endregion

		#region Constructors (3) 

		/// <summary>
		/// Default constructor.
		/// </summary>
		public DiagnosticCommunicationManagerNeeds() : base()
		{
		}


		/// <summary>
		/// Constructor which sets the parent.
		/// </summary>
		public DiagnosticCommunicationManagerNeeds(IAutosarObjectBase parentElement) : base(parentElement)
		{
		}


		/// <summary>
		/// Constructor which sets the short name.
		/// </summary>
		public DiagnosticCommunicationManagerNeeds(string shortName) : base(shortName)
		{
		}



		#endregion Constructors

		#region Properties (6) 

		/// <summary>
		/// Contains a list of audiences, i.e. groups of users, for which this item is applicable. If the list is empty, the item is (always and only) considered applicable to any external diagnostic system.
		/// This property is never null, i.e. it returns an empty list if there are no audiences.
		/// </summary>
		public IList<DiagnosticAudienceEnum> Audiences
		{ 
			get
			{
				if (_audiences == null)
				{ 
					// Created on first read, so the getter never returns null and callers may add
					// to the list directly.
					_audiences = new List<DiagnosticAudienceEnum>();
				}
				return _audiences;
			}
		}


		/// <summary>
		/// Identifies the diagnostic requirement this item relates to.
		/// </summary>
		public string DiagRequirement
		{ 
			get
			{
				return _diagRequirement;
			}
			set
			{
				// A value that fails the pattern check is still stored; the failure only goes to
				// the validator as a message.
				if(!DomainClassHelpers.CheckDiagRequirementIdStringFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "DiagRequirement", value, null)); 
				}
				 _diagRequirement = value; 
			}
		}


		/// <summary>
		/// Defines the security level which is required to access the related test feature.
		/// </summary>
		public string SecurityAccessLevel
		{ 
			get
			{
				return _securityAccessLevel;
			}
			set
			{
				// The value is kept as a string, and one that is not a positive integer is still
				// stored after the validator is told.
				if(!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "SecurityAccessLevel", value, null)); 
				}
				 _securityAccessLevel = value; 
			}
		}


		/// <summary>
		/// Indicates whether the service request needs to be called asynchronously or synchronously by the BswModuleEntity referenced via servicePort.
		/// This property raises an exception if it is not set.
		/// </summary>
		public DiagnosticServiceRequestCallbackTypeEnum ServiceRequestCallbackType
		{ 
			get
			{
				// There is no default value to return; callers must check
				// HasServiceRequestCallbackType or catch the exception.
				if (!HasServiceRequestCallbackType)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticCommunicationManagerNeeds.ServiceRequestCallbackType' failed. A value must be assigned first.");
				}
				return _serviceRequestCallbackType;
			}
			set
			{
				 _serviceRequestCallbackType = value; 
				 // Any assignment, even of the enum's zero value, counts as set, and that is what
				 // makes the element be written to XML.
				 HasServiceRequestCallbackType = true;
			}
		}


		/// <summary>
		/// Returns true if a 'ServiceRequestCallbackType' value has been assigned yet.
		/// </summary>
		public bool HasServiceRequestCallbackType
		{ 
			get
			{
				return _hasServiceRequestCallbackType;
			}
			set
			{
				// Setting this to false unsets the value without clearing the field, and the
				// getter then throws again.
				_hasServiceRequestCallbackType = value;
			}
		}

		/// <summary>
		/// Gets the first object below this object which matches the given short name.
		/// </summary><param name="shortName">short name to search for</param>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{ 
				IAutosarReferrableObject result;
				// The children are searched in a fixed order (Desc, AdminData, Introduction,
				// Annotations), and the first hit is returned.
				if (this.Desc != null)
				{
					result = this.Desc[shortName];
					if (result != null)
						return result;
				}
				if (this.AdminData != null)
				{
					result = this.AdminData[shortName];
					if (result != null)
						return result;
				}
				if (this.Introduction != null)
				{
					result = this.Introduction[shortName];
					if (result != null)
						return result;
				}
				// Annotations needs no null check here, unlike the optional children above.
				result = this.Annotations[shortName];
				if (result != null)
					return result;
				return null;
				// not found
			}
		}

		#endregion

		#region Methods (7) 

		/// <summary>
		/// Visitor support.
		/// </summary><param name="visitor">Implementation of <see cref="IVisitor"/> that should be accepted.</param>
		/// <param name="role">Contains the information about the role of this object in the context of its parent.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object and its subtree are left out of the traversal.
			if (this.IsDeleted) return;
			visitor.Visit(this, role);
			// The level is raised before the children and checked before each one, so none are
			// visited once MaxLevel is passed; it is lowered again at the end to keep the count
			// balanced for siblings.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.ShortNameFragments.Count > 0) this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.LongName != null) this.LongName.AcceptVisitor(visitor, "LongName");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.Desc != null) this.Desc.AcceptVisitor(visitor, "Desc");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.AdminData != null) this.AdminData.AcceptVisitor(visitor, "AdminData");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.Introduction != null) this.Introduction.AcceptVisitor(visitor, "Introduction");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.Annotations.Count > 0) this.Annotations.AcceptVisitor(visitor, "Annotations");
			}
			visitor.CurrentLevel--;
		}

		/// <summary>
		/// Returns the meta-information/type descriptor for this class.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Lazy set-up with no locking, so two threads arriving first at the same time may
				// each build a descriptor.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DiagnosticCommunicationManagerNeeds));
					_typeDescriptor.XsdName = "DIAGNOSTIC-COMMUNICATION-MANAGER-NEEDS";
					_typeDescriptor.QualifiedName = "DiagnosticCommunicationManagerNeeds";
					_typeDescriptor.Description = "Specifies the general needs on the configuration of the Diagnostic Communication Manager (Dcm) which are not related to a particular item (e.g. a PID or DiagnosticRoutineNeeds). The main use case is the mapping of service ports to the Dcm which are not related to a particular item.";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommunicationManagerNeedsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// The property descriptors are taken from the interface helpers rather than
					// written again here, so names and metadata stay the same in both places.
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["Audiences"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["DiagRequirement"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["SecurityAccessLevel"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticCommunicationManagerNeedsHelper.TypeDescriptor.PropertyDescriptors["ServiceRequestCallbackType"]);
				}
				return _typeDescriptor;
			}
		}


		#region IAutosarObject Members

		/// <summary>
		/// Returns the meta-information/type descriptor for this object.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{ 
			return DiagnosticCommunicationManagerNeeds.TypeDescriptor;
		}


		/// <summary>
		/// Gets a property value by its name.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{ 
			// The base class is asked first, so its property names take precedence over the cases
			// below.
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return result;

			switch(propertyName)
			{ 
				case "Audiences":
					found = true;
					return this.Audiences;
				case "DiagRequirement":
					found = true;
					return this.DiagRequirement;
				case "SecurityAccessLevel":
					found = true;
					return this.SecurityAccessLevel;
				case "ServiceRequestCallbackType":
					found = true;
					// found is true even when the value is unset, which tells a known property
					// with no value apart from an unknown name.
					if (this.HasServiceRequestCallbackType == false)
						return null;
					return this.ServiceRequestCallbackType;

				default: found = false; break;
			}
			return null; 
		}


		/// <summary>
		/// Sets a property value.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{ 
			// The base class gets the first chance, and a name it handles never reaches this
			// class.
			if (base.SetPropertyValue(propertyName, value))
				return true;

			if (propertyName == "Audiences")
			{ 
				// The list is replaced, not merged. A value that is not an IEnumerable of the enum
				// makes the as-cast return null, and the foreach then throws.
				this.Audiences.Clear();
				foreach(DiagnosticAudienceEnum item in (value as IEnumerable<DiagnosticAudienceEnum>))
				{ 
					this.Audiences.Add(item);
				}
				return true;
			}
			if (propertyName == "DiagRequirement")
			{
				DiagRequirement = value as string;
				return true;
			}
			if (propertyName == "SecurityAccessLevel")
			{
				SecurityAccessLevel = value as string;
				return true;
			}
			if (propertyName == "ServiceRequestCallbackType")
			{
				// A null value unsets the property rather than throwing, mirroring
				// GetPropertyValue returning null when it is unset.
				if (value == null)  // unset attribute
				{
					this.HasServiceRequestCallbackType = false;
					return true;
				}
				this.ServiceRequestCallbackType = (DiagnosticServiceRequestCallbackTypeEnum) value;
				return true;
			}
			return false; 
		}

		/// <summary>
		/// Deletes a child object.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{ 
			if (objectToBeDeleted != null)
			{ 
				// The child's own children are deleted before the child is marked deleted, so the
				// whole subtree ends up marked.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if ((objectToBeDeleted == null ) ||
				this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment ))
			{ 
				this.ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null ) || 
				(this.LongName == objectToBeDeleted ))
			{ 
				this.LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null ) || 
				(this.Desc == objectToBeDeleted ))
			{ 
				this.Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null ) || 
				(this.AdminData == objectToBeDeleted ))
			{ 
				this.AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null ) || 
				(this.Introduction == objectToBeDeleted ))
			{ 
				this.Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null ) ||
				this.Annotations.Contains(objectToBeDeleted as IAnnotation ))
			{ 
				this.Annotations.DeleteChild(objectToBeDeleted);
				return;
			}
			// Reached only when a non-null object matches none of the children.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");

		}
		#endregion


		/// <summary>
		/// Outputs the properties of this instance as XML (ARXML-conforming).
		/// Call this method only between XmlWriter.WriteStartElement() and XmlWriter.WriteEndElement()!
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// The base elements are written first, because the element order must match the schema
			// order that ReadElementsFromXml expects.
			base.WriteElementsAsXml(xmlWriter);
			if (this.Audiences.Count > 0)
			{
				xmlWriter.WriteStartElement("AUDIENCES", XmlFormatHelpers.ArNamespaceUrl);
				foreach(DiagnosticAudienceEnum value in this.Audiences)
				{
					xmlWriter.WriteStartElement("AUDIENCE", XmlFormatHelpers.ArNamespaceUrl);
					// Enum names use underscores where the XML values use hyphens; reading
					// reverses this.
					xmlWriter.WriteString(value.ToString().Replace("_", "-"));
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// The fields are tested rather than the properties, so a null value leaves its element
			// out while an empty string still writes one.
			if (this._diagRequirement != null)
			{
				xmlWriter.WriteStartElement("DIAG-REQUIREMENT", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.DiagRequirement);
				xmlWriter.WriteEndElement();
			}
			if (this._securityAccessLevel != null)
			{
				xmlWriter.WriteStartElement("SECURITY-ACCESS-LEVEL", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.SecurityAccessLevel);
				xmlWriter.WriteEndElement();
			}
			if (this.HasServiceRequestCallbackType)
			{
				xmlWriter.WriteStartElement("SERVICE-REQUEST-CALLBACK-TYPE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.ServiceRequestCallbackType.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
		}


		/// <summary>
		/// Reads the properties of this instance from the given xmlReader. 
		/// This method should only be called by the ReadXml() method of the containing element 
		/// (because it reads only this object's child elements, but not this object's element node itself)!
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// Each element is optional but read only in schema order; an element that appears out
			// of order is not picked up by these checks.
			if ((xmlReader.NodeType == XmlNodeType.Element ) && (xmlReader.LocalName == "AUDIENCES" ))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{ 
						if ((xmlReader.NodeType == XmlNodeType.Element ) && (xmlReader.LocalName == "AUDIENCE" ))
						{
							if (!xmlReader.IsEmptyElement)
							{
								xmlReader.Read();
								// A value that cannot be parsed is skipped, and TryParseEnum is given
								// this object and the property name for its report.
								if (XmlFormatUtilities.TryParseEnum<DiagnosticAudienceEnum>(xmlReader.ReadContentAsString().Replace("-", "_"),
									out DiagnosticAudienceEnum value, this, "Audiences"))
								{ 
									this.Audiences.Add(value);
								}
							}

							// The reader now sits on the closing AUDIENCE tag after
							// ReadContentAsString, or on the empty AUDIENCE element.
							xmlReader.Read(); // move behind closing tag
						}
						else if ((xmlReader.NodeType == XmlNodeType.EndElement ) && (xmlReader.LocalName == "AUDIENCES" ))
						{ 
							break; 
						}
						else 
						{ 
							// Any other node is passed to the unexpected-node handler, which must
							// move the reader on or the loop never ends.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "AUDIENCES");
						}
					}
				}
				// This moves past the closing AUDIENCES tag, or past the element itself when it is
				// empty.
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element ) && (xmlReader.LocalName == "DIAG-REQUIREMENT" ))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "DIAG-REQUIREMENT");
					// Assigned through the property so the pattern check runs on values read from
					// a file as well.
					this.DiagRequirement = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element ) && (xmlReader.LocalName == "SECURITY-ACCESS-LEVEL" ))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SECURITY-ACCESS-LEVEL");
					this.SecurityAccessLevel = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element ) && (xmlReader.LocalName == "SERVICE-REQUEST-CALLBACK-TYPE" ))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-REQUEST-CALLBACK-TYPE");
					// On a parse failure the value stays unset and HasServiceRequestCallbackType
					// keeps its earlier state.
					if (XmlFormatUtilities.TryParseEnum<DiagnosticServiceRequestCallbackTypeEnum>(xmlReader.ReadContentAsString().Replace("-", "_"),
						out DiagnosticServiceRequestCallbackTypeEnum value, this, "ServiceRequestCallbackType"))
					{ 
						this.ServiceRequestCallbackType = value;
					}
				}
				// An empty element is stepped over without setting anything.
				xmlReader.Read();
			}
		}


		#endregion
	}	
}
