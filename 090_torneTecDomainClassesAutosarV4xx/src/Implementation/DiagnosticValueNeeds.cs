using System;
using System.Linq;
using System.Xml;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Specifies the general needs on the configuration of the Diagnostic Communication Manager (DCM) which are not related to a particular item (e.g. a PID). The main use case is the mapping of service ports to the DCM which are not related to a particular item. In the case of using a sender receiver communicated value, the related value shall be taken via assignedData in the role "signalBasedDiagnostics". In case of using a client/server communicated value, the related value shall be communicated via the port referenced by assignedPort. The details of this communication (e.g. appropriate naming conventions) are specified in the related software specifications (SWS).
	/// </summary>
	/// <blueprintType name="DiagnosticValueNeeds">
	///
	/// Specifies the general needs on the configuration of the Diagnostic Communication Manager (DCM) which are not related
	/// to a particular item (e.g. a PID).<BR />
	/// <BR />
	/// The main use case is the mapping of service ports to the DCM which are not related to a particular item. In the case
	/// of using a sender receiver communicated value, the related value shall be taken via assignedData in the role "signalBasedDiagnostics".
	/// In case of using a client/server communicated value, the related value shall be communicated via the port referenced by assignedPort.
	/// The details of this communication (e.g. appropriate naming conventions) are specified in the related software specifications (SWS).
	/// </blueprintType>
	public class DiagnosticValueNeeds : AutosarIdentifiableObject, IDiagnosticValueNeeds
	{

		#region Constructors
		public DiagnosticValueNeeds()
		{
		}

		/// <exclude/>$is        
		public DiagnosticValueNeeds(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <exclude/>$is        
		public DiagnosticValueNeeds(string shortName) : base(shortName)
		{
		}
		#endregion
	
		#region Properties
		#region implemented interface IDiagnosticCapabilityElement
		public IList<DiagnosticAudienceEnum> Audiences
		{
			get 
			{
				// Created lazily so the getter never returns null; callers may add to the returned
				// list directly.
				if (this._audiences == null)
				{
					this._audiences = new List<DiagnosticAudienceEnum>();
				}
				return this._audiences;
			}
		}
		
		public string DiagRequirement
		{
			get { return _diagRequirement; }
			// The pattern check only reports to the validator; the value is stored anyway, so
			// invalid input never blocks assignment and a later validation pass sees it.
			set
			{
				if ((!DomainClassHelpers.CheckDiagRequirementIdStringFacets(value)))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "DiagRequirement", value));
				}
				_diagRequirement = value;
			}
		}
		
		/// <summary>
		/// Has constraint: pattern PosInt=&quot;^[-+]?\d+$&quot;
		/// </summary>
		public string SecurityAccessLevel
		{
			get { return _securityAccessLevel; }
			set
			{
				// Same report-then-store rule as DiagRequirement: a value failing the integer
				// pattern is still kept.
				if ((!DomainClassHelpers.CheckPositiveIntegerFacets(value)))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "SecurityAccessLevel", value));
				}
				_securityAccessLevel = value;
			}
		}
		#endregion implemented interface IDiagnosticCapabilityElement

		#region implemented interface IDiagnosticValueNeeds
		/// <summary>
		/// Has constraint: pattern PosInt=&quot;^[-+]?\d+$&quot;
		/// </summary>
		public string DataLength
		{
			get { return _dataLength; }
			set
			{
				if ((!DomainClassHelpers.CheckPositiveIntegerFacets(value)))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "DataLength", value));
				}
				_dataLength = value;
			}
		}
		
		/// <summary>
		/// Has a lower bound of zero. <BR />
		/// If the upper bound increases beyond 0, the object will have the role: diagnosticValueAccess. <BR />
		/// </summary>
		public DiagnosticValueAccessEnum DiagnosticValueAccess
		{
			// Reading before any assignment throws instead of returning the enum default, since
			// the default would be indistinguishable from a real value. Check
			// HasDiagnosticValueAccess first.
			get 
			{
				if (!HasDiagnosticValueAccess)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticValueNeeds.DiagnosticValueAccess' failed. A value must be assigned first.");
				}
				return _diagnosticValueAccess; 
			}
			set 
			{
				_diagnosticValueAccess = value;
				// Any assignment, including the enum's default value, marks the property as set;
				// clearing is only possible through HasDiagnosticValueAccess = false, which leaves
				// the old value in the field but hides it.
				HasDiagnosticValueAccess = true;
			}
		}

		/// <summary>
		/// Indicates whether the property DiagnosticValueAccess has been set or not.
		/// </summary>
		public bool HasDiagnosticValueAccess
		{
			get { return _hasDiagnosticValueAccess; }
			set { _hasDiagnosticValueAccess = value; }
		}
		public string DidNumber
		{
			get { return _didNumber; }
			set
			{
				if ((!DomainClassHelpers.CheckPositiveIntegerFacets(value)))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "DidNumber", value));
				}
				_didNumber = value;
			}
		}
		
		/// <summary>
		/// Has constraint: pattern Bool=&quot;(true|false|0|1)&quot;
		/// </summary>
		public string FixedLength
		{
			get { return _fixedLength; }
			set
			{
				if ((!DomainClassHelpers.CheckBooleanFacets(value)))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "FixedLength", value));
				}
				_fixedLength = value;
			}
		}
		
		/// <summary>
		/// Has a lower bound of zero. <BR />
		/// If the upper bound increases beyond 0, the object will have the role: processingStyle. <BR />
		/// </summary>
		public DiagnosticProcessingStyleEnum ProcessingStyle
		{
			get 
			{
				if (!HasProcessingStyle)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticValueNeeds.ProcessingStyle' failed. A value must be assigned first.");
				}
				return _processingStyle; 
			}
			set 
			{
				_processingStyle = value;
				// Same set-flag rule as DiagnosticValueAccess: assigning marks it present, and
				// only HasProcessingStyle = false removes it.
				HasProcessingStyle = true;
			}
		}

		/// <summary>
		/// Indicates whether the property ProcessingStyle has been set or not.
		/// </summary>
		public bool HasProcessingStyle
		{
			get { return _hasProcessingStyle; }
			set { _hasProcessingStyle = value; }
		}
		#endregion implemented interface IDiagnosticValueNeeds
		#endregion

		#region implemented abstract members of torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject

		#region Children
		/// <summary>
		/// Returns the child object with the spcified short name (overridden).
		/// </summary>
		/// <exclude/>$av
		/// <param name="shortName">Short name of the object to be returned</param>
		/// <returns>Child object with the specified short name or <c>null</c></returns>
		public override IAutosarReferrableObject this[string shortName] 
		{ get
		{
			// Searches children in a fixed priority order (Desc, AdminData, Introduction,
			// Annotations); the first match wins, so a short name present in two of them resolves
			// to the earlier one.
			IAutosarReferrableObject foundObject = null;
			if (Desc != null)
			{
				foundObject = Desc[shortName];
				if (foundObject != null)
				{
					return foundObject;
				}
			}
			if (this.AdminData != null)
			{
				foundObject = this.AdminData[shortName];
				if (foundObject != null)
				{
					return foundObject;
				}
			}
			if (Introduction != null)
			{
				foundObject = Introduction[shortName];
				if (foundObject != null)
				{
					return foundObject;
				}
			}
			// Annotations is used without a null check, unlike the others, because it is treated
			// as an always-present collection.
			foundObject = Annotations[shortName];
			if (foundObject != null)
			{
				return foundObject;
			}
			return null;
		}
		}
		#endregion

		#region AcceptVisitor
		/// <summary>
		/// Allows a visitor to process this element (overridden).
		/// </summary>
		/// <remarks>This method implements the <em>Visitor</em> design pattern.<br />
		/// The visitor's <see cref="IVisitor.Visit{TElement}"/> method will be called and if a children limit was specified (see <see cref="IVisitor.MaxLevel"/>), this method
		/// will be called in turn for all aggregated (and maybe referenced) children, <em>in depth-first search approach</em>. If <see cref="IVisitor.MaxLevel"/> is zero, that means only
		/// the visitor's <see cref="IVisitor.Visit{TElement}"/> method will be called and no children are visited, i.e. the method returns without doing anything.
		/// </remarks>
		/// <param name="visitor">
		/// The concrete visitor, which is to be called in order to process the aggregated children
		/// </param>
		/// <param name="role">Specifies the role in which this element will be visited</param>
		/// <seealso cref="IVisitor"/>
		/// <seealso cref="IVisitorHelper.Visit{TIn,TOut}"/>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted element is skipped entirely, together with its children, so the visitor
			// never sees it.
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// The level is raised once before visiting children and lowered once at the end; each
			// child check compares against MaxLevel so with MaxLevel 0 only this element is
			// visited (level 1 > 0).
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (ShortNameFragments.Count > 0)
				{
					ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (LongName != null)
				{
					LongName.AcceptVisitor(visitor, "LongName");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Desc != null)
				{
					Desc.AcceptVisitor(visitor, "Desc");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.AdminData != null)
				{
					this.AdminData.AcceptVisitor(visitor, "AdminData");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Introduction != null)
				{
					Introduction.AcceptVisitor(visitor, "Introduction");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Annotations.Count > 0)
				{
					Annotations.AcceptVisitor(visitor, "Annotations");
				}
			}
			visitor.CurrentLevel--;
		}
		#endregion

		#region Type descriptor
		/// <summary>
		/// Gets the DomainClass type descriptor.
		/// </summary>
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built once and cached in a static field; later calls return the same descriptor.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DiagnosticValueNeeds));
					_typeDescriptor.XsdName = "DIAGNOSTIC-VALUE-NEEDS";
					_typeDescriptor.QualifiedName = "DiagnosticValueNeeds";
					_typeDescriptor.Description = "Specifies the general needs on the configuration of the Diagnostic Communication Manager (DCM) which are not related to a particular item (e.g. a PID). The main use case is the mapping of service ports to the DCM which are not related to a particular item. In the case of using a sender receiver communicated value, the related value shall be taken via assignedData in the role \"signalBasedDiagnostics\". In case of using a client/server communicated value, the related value shall be communicated via the port referenced by assignedPort. The details of this communication (e.g. appropriate naming conventions) are specified in the related software specifications (SWS).";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticValueNeedsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// Property descriptors are taken from the interface helpers by name, so a
					// renamed property there must match these keys or the lookup fails.
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["Audiences"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["DiagRequirement"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["SecurityAccessLevel"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticValueNeedsHelper.TypeDescriptor.PropertyDescriptors["DataLength"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticValueNeedsHelper.TypeDescriptor.PropertyDescriptors["DiagnosticValueAccess"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticValueNeedsHelper.TypeDescriptor.PropertyDescriptors["DidNumber"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticValueNeedsHelper.TypeDescriptor.PropertyDescriptors["FixedLength"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticValueNeedsHelper.TypeDescriptor.PropertyDescriptors["ProcessingStyle"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Returns the DomainClass type descriptor (overridden).
		/// </summary>
		/// <returns></returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion

		#region DOM handling
		/// <summary>
		/// Gets the properties value (overridden).
		/// </summary>
		/// <exclude/>$avbegin
		/// <param name="propertyName">Name of the property</param>
		/// <param name="found">Shows whether the property was found or not</param>
		/// <returns>Property value</returns>
		/// <exclude/>$avend
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base-class properties take precedence; a name known to the base is never answered
			// here.
			object propertyValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return propertyValue;
			}
			if (propertyName == "Audiences")
			{
				found = true;
				return this.Audiences;
			}
			if (propertyName == "DiagRequirement")
			{
				found = true;
				return this.DiagRequirement;
			}
			if (propertyName == "SecurityAccessLevel")
			{
				found = true;
				return this.SecurityAccessLevel;
			}
			if (propertyName == "DataLength")
			{
				found = true;
				return this.DataLength;
			}
			if (propertyName == "DiagnosticValueAccess")
			{
				found = true;
				// Optional enums are returned as null when unset, so reflection-style callers
				// don't trigger the getter exception.
				if (this.HasDiagnosticValueAccess)
				{
					return this.DiagnosticValueAccess;
				}
				else
				{
					return null;
				}
			}
			if (propertyName == "DidNumber")
			{
				found = true;
				return this.DidNumber;
			}
			if (propertyName == "FixedLength")
			{
				found = true;
				return this.FixedLength;
			}
			if (propertyName == "ProcessingStyle")
			{
				found = true;
				if (this.HasProcessingStyle)
				{
					return this.ProcessingStyle;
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
		/// Sets the properties value (overridden).
		/// </summary>
		/// <exclude/>$avbegin
		/// <param name="propertyName">Name of the property</param>
		/// <param name="value">Property value to be set</param>
		/// <returns>A value indicating whether the value has been set or not</returns>
		/// <exclude/>$avend
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Base-class properties are handled first, mirroring GetPropertyValue.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "Audiences")
			{
				// The list is replaced, not merged: it is cleared before copying. A value that is
				// not an IEnumerable<DiagnosticAudienceEnum> makes the "as" cast yield null and
				// the foreach throw after the list is already empty.
				this.Audiences.Clear();
				foreach (DiagnosticAudienceEnum _item in (value as IEnumerable<DiagnosticAudienceEnum>))
				{
					this.Audiences.Add(_item);
				}
				return true;
			}
			if (propertyName == "DiagRequirement")
			{
				this.DiagRequirement = value as string;
				return true;
			}
			if (propertyName == "SecurityAccessLevel")
			{
				this.SecurityAccessLevel = value as string;
				return true;
			}
			if (propertyName == "DataLength")
			{
				this.DataLength = value as string;
				return true;
			}
			if (propertyName == "DiagnosticValueAccess")
			{
				// Null clears the optional property by resetting its flag; any other value must be
				// a boxed DiagnosticValueAccessEnum or the cast throws.
				if (value == null)
				{
					this.HasDiagnosticValueAccess = false;
					return true;
				}
				else
				{
					this.DiagnosticValueAccess  = (DiagnosticValueAccessEnum)value;
					return true;
				}
			}
			if (propertyName == "DidNumber")
			{
				this.DidNumber = value as string;
				return true;
			}
			if (propertyName == "FixedLength")
			{
				this.FixedLength = value as string;
				return true;
			}
			if (propertyName == "ProcessingStyle")
			{
				// Same null-clears rule as DiagnosticValueAccess.
				if (value == null)
				{
					this.HasProcessingStyle = false;
					return true;
				}
				else
				{
					this.ProcessingStyle  = (DiagnosticProcessingStyleEnum)value;
					return true;
				}
			}
			return false;
		}
		#endregion

		#region Deletion
		/// <summary>
		/// Deletes a given child from an aggregation object (overridden).
		/// </summary>
		/// <param name="objectToBeDeleted">The object to be deleted from this parent</param>
		/// <remarks>If the parameter <c>objectToBeDeleted</c> is <c>null</c>, the object will
		/// simply call its superclass' <see cref="IAutosarObject.DeleteChild"/> method.</remarks>
		/// <see cref="IAutosarObject.DeleteChild"/>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// A non-null child is first told to drop its own children (DeleteChild(null)) and is
			// flagged IsDeleted, so visitors skip it from then on even before the caller removes
			// it.
			if (objectToBeDeleted != null)
			// here is only a marker. For final update the deletion is performed in caller
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (((objectToBeDeleted == null) || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (((objectToBeDeleted == null) || (LongName == objectToBeDeleted)))
			{
				LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if (((objectToBeDeleted == null) || (Desc == objectToBeDeleted)))
			{
				Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if (((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted)))
			{
				this.AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if (((objectToBeDeleted == null) || (Introduction == objectToBeDeleted)))
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if (((objectToBeDeleted == null) || Annotations.Contains(objectToBeDeleted as IAnnotation)))
			{
				Annotations.DeleteChild(objectToBeDeleted);
				return;
			}
			// Reached only for a non-null object that is none of the aggregated children; the
			// object has already been flagged IsDeleted above, even though the exception is
			// thrown.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion
		#endregion

		#region XML handling
		#region override virtual method Record_WriteElementsAsXml_in_class_DiagnosticValueNeeds.cs
		/// <summary>
		/// Elements are written after the base ones in a fixed order that ReadElementsFromXml
		/// expects; an empty Audiences list writes nothing rather than an empty AUDIENCES element.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			if (Audiences.Count > 0)
			{
				xmlWriter.WriteStartElement("AUDIENCES", XmlFormatHelpers.ArNamespaceUrl);
				foreach (DiagnosticAudienceEnum _item in Audiences)
				{
				xmlWriter.WriteStartElement("AUDIENCE", XmlFormatHelpers.ArNamespaceUrl);
				// Enum names use underscores where the XML uses hyphens; the reader reverses this
				// with Replace("-", "_").
				xmlWriter.WriteString(_item.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// The backing field is tested, not the property, so a null string omits the element
			// while an empty string still writes an empty one.
			if (_diagRequirement != null)
			{
				xmlWriter.WriteStartElement("DIAG-REQUIREMENT", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DiagRequirement);
				xmlWriter.WriteEndElement();
			}
			if (_securityAccessLevel != null)
			{
				xmlWriter.WriteStartElement("SECURITY-ACCESS-LEVEL", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(SecurityAccessLevel);
				xmlWriter.WriteEndElement();
			}
			if (_dataLength != null)
			{
				xmlWriter.WriteStartElement("DATA-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DataLength);
				xmlWriter.WriteEndElement();
			}
			// Optional enums are written only when their flag is set, avoiding the getter
			// exception.
			if (HasDiagnosticValueAccess)
			{
				xmlWriter.WriteStartElement("DIAGNOSTIC-VALUE-ACCESS", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DiagnosticValueAccess.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
			if (_didNumber != null)
			{
				xmlWriter.WriteStartElement("DID-NUMBER", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DidNumber);
				xmlWriter.WriteEndElement();
			}
			if (_fixedLength != null)
			{
				xmlWriter.WriteStartElement("FIXED-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(FixedLength);
				xmlWriter.WriteEndElement();
			}
			if (HasProcessingStyle)
			{
				xmlWriter.WriteStartElement("PROCESSING-STYLE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(ProcessingStyle.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
		}
		#endregion override virtual method Record_WriteElementsAsXml_in_class_DiagnosticValueNeeds.cs
		#region override virtual method Record_ReadElementsFromXml_in_class_DiagnosticValueNeeds.cs
		/// <summary>
		/// Reads child elements in a fixed order: each block only fires if the reader is positioned
		/// on that element, so an element out of sequence is not consumed here and is left for the
		/// caller. The order matches WriteElementsAsXml, which keeps a write-then-read round trip
		/// lossless.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUDIENCES")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();   // Skip current start element
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUDIENCE")
						{
							if (!xmlReader.IsEmptyElement)
							{
								xmlReader.Read();   // Skip current start element
								DiagnosticAudienceEnum _value;
								// An unparsable audience is left out of the list rather than stopping
								// the read; TryParseEnum receives this element and property name.
								if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out _value, this, "Audiences"))
								{
									Audiences.Add(_value);
								}
							}
							// Steps past the AUDIENCE end element so the loop resumes at the next
							// sibling.
							xmlReader.Read();   // Skip current end element
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "AUDIENCES")
						{
							// found matching end element, terminate inner while loop
							break;
						}
						else
						{
							// Any other node inside AUDIENCES is delegated; that call must advance
							// the reader or this loop would not progress.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "AUDIENCES");
						}
					}
				}
				// For an empty <AUDIENCES/> this skips the start element itself; otherwise it
				// skips the matching end element.
				xmlReader.Read();   // Skip current end element
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAG-REQUIREMENT")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();   // Skip current start element
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "DIAG-REQUIREMENT");
					// Goes through the property setter, so the read value is pattern-checked and
					// reported like a direct assignment.
					DiagRequirement = xmlReader.ReadContentAsString();

				}
				xmlReader.Read();   // Skip current end element
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECURITY-ACCESS-LEVEL")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();   // Skip current start element
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SECURITY-ACCESS-LEVEL");
					SecurityAccessLevel = xmlReader.ReadContentAsString();

				}
				xmlReader.Read();   // Skip current end element
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-LENGTH")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();   // Skip current start element
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "DATA-LENGTH");
					DataLength = xmlReader.ReadContentAsString();

				}
				xmlReader.Read();   // Skip current end element
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-VALUE-ACCESS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();   // Skip current start element
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "DIAGNOSTIC-VALUE-ACCESS");
					DiagnosticValueAccessEnum _value;
					if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out _value, this, "DiagnosticValueAccess"))
					{
						DiagnosticValueAccess = _value;
					}

				}
				xmlReader.Read();   // Skip current end element
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DID-NUMBER")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();   // Skip current start element
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "DID-NUMBER");
					DidNumber = xmlReader.ReadContentAsString();

				}
				xmlReader.Read();   // Skip current end element
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FIXED-LENGTH")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();   // Skip current start element
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "FIXED-LENGTH");
					FixedLength = xmlReader.ReadContentAsString();

				}
				xmlReader.Read();   // Skip current end element
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROCESSING-STYLE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();   // Skip current start element
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "PROCESSING-STYLE");
					DiagnosticProcessingStyleEnum _value;
					if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out _value, this, "ProcessingStyle"))
					{
						ProcessingStyle = _value;
					}

				}
				xmlReader.Read();   // Skip current end element
			}
		}
		#endregion override virtual method Record_ReadElementsFromXml_in_class_DiagnosticValueNeeds.cs
		#endregion

		#region Attributes
		private IList<DiagnosticAudienceEnum> _audiences;
		private string _diagRequirement;
		private string _securityAccessLevel;
		private string _dataLength;
		private DiagnosticValueAccessEnum _diagnosticValueAccess;
		private bool _hasDiagnosticValueAccess;
		private string _didNumber;
		private string _fixedLength;
		private DiagnosticProcessingStyleEnum _processingStyle;
		private bool _hasProcessingStyle;
		private static ITypeDescriptor _typeDescriptor;
		#endregion
	}
}
