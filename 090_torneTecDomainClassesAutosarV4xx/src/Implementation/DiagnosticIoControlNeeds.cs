/*
 * Holds one diagnostic IO control entry: a list of audiences, six settings kept as raw strings,
 * and a lazily created reference to a value object. Setters check each string against a facet
 * rule. A failing value is reported to FoundationMain.Validator and still stored, so an invalid
 * model can be loaded and edited. GetPropertyValue and SetPropertyValue give access by name,
 * AcceptVisitor walks the child objects, and DeleteChild detaches them. WriteElementsAsXml and
 * ReadElementsFromXml share one fixed element order, and the reader only consumes an element when
 * it sits at its expected place in that order.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// ShortNameFragments, LongName, Desc, AdminData, Introduction, Annotations, ElementPath and
	/// IsDeleted are inherited, and the overrides below treat them as the common child elements
	/// handled before this type's own members.
	/// </summary>
	public class DiagnosticIoControlNeeds : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IDiagnosticCapabilityElement, IServiceNeeds, IDiagnosticIoControlNeeds, ISwcServiceDependency_ServiceNeeds, IBswModuleDependency_ServiceItem, IBswServiceDependency_ServiceNeeds
	{
		#region fields
		/// <summary>
		/// Stays null until Audiences is first read; the getter creates it.
		/// </summary>
		private IList<DiagnosticAudienceEnum> _audiences;
		/// <summary>
		/// Each string field keeps its text exactly as set, valid or not; null means the element is
		/// absent and it is left out of the XML output.
		/// </summary>
		private string _diagRequirement;
		private string _securityAccessLevel;
		/// <summary>
		/// Created on first access with this object as owner, so the reference always belongs to
		/// this element.
		/// </summary>
		private IDiagnosticValueNeedsObjectRef _currentValueRef;
		private string _didNumber;
		private string _freezeCurrentStateSupported;
		private string _resetToDefaultSupported;
		private string _shortTermAdjustmentSupported;
		#endregion

		#region default constructor
		public DiagnosticIoControlNeeds()
			: base()
		{
		}
		#endregion

		#region constructor with parent
		public DiagnosticIoControlNeeds(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		#endregion

		#region constructor with shortName
		public DiagnosticIoControlNeeds(string shortName)
			: base(shortName)
		{
		}
		#endregion

		#region collection properties
		/// <summary>
        /// Collection for 'DiagnosticIoControlNeeds.Audiences'.
		/// </summary>
		public IList<DiagnosticAudienceEnum> Audiences
		{
			get
			{
				// Lazy creation means the getter never returns null, so callers can Add or test
				// Count directly. Any read, including Count checks during writing or visiting,
				// leaves an empty list behind.
				if (_audiences == null)
				{
					_audiences = new List<DiagnosticAudienceEnum>();
				}
				return _audiences;			
			}
		}
		#endregion

		#region underlying type properties
		/// <summary>
        /// Property for 'DiagnosticIoControlNeeds.DiagRequirement'.
		/// </summary>
		public string DiagRequirement
		{
			get
			{
				return _diagRequirement;
			}

			set
			{
				// Validation only reports: the assignment below runs whether or not the check
				// passes.
				if (!DomainClassHelpers.CheckDiagRequirementIdStringFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "DiagRequirement", value, null));
				}
				_diagRequirement = value;
			}
		}

		/// <summary>
        /// Property for 'DiagnosticIoControlNeeds.SecurityAccessLevel'.
		/// </summary>
		public string SecurityAccessLevel
		{
			get
			{
				return _securityAccessLevel;
			}

			set
			{
				// SecurityAccessLevel stays a string; only its text is checked against the
				// positive-integer facet.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "SecurityAccessLevel", value, null));
				}
				_securityAccessLevel = value;
			}
		}
		#endregion

		#region object reference properties
        /// <summary>
        /// Object reference property 'DiagnosticIoControlNeeds.CurrentValueRef'.
        /// An object of type <see cref="IDiagnosticValueNeedsObjectRef"/> . 
        /// This object reference property is readonly. 
        /// </summary>
		public IDiagnosticValueNeedsObjectRef CurrentValueRef
		{
			get
			{
				// The reference is built on demand, so this getter never returns null; whether it
				// points anywhere depends on its TargetPath.
				if (_currentValueRef == null)
				{
					_currentValueRef = new DiagnosticValueNeedsObjectRef(this);
				}
				return _currentValueRef;
			}
		}
		#endregion

		#region underlying type properties
		/// <summary>
        /// Property for 'DiagnosticIoControlNeeds.DidNumber'.
		/// </summary>
		public string DidNumber
		{
			get
			{
				return _didNumber;
			}

			set
			{
				// DidNumber uses the same positive-integer check as SecurityAccessLevel and is
				// also stored when the check fails.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "DidNumber", value, null));
				}
				_didNumber = value;
			}
		}

		/// <summary>
        /// Property for 'DiagnosticIoControlNeeds.FreezeCurrentStateSupported'.
		/// </summary>
		public string FreezeCurrentStateSupported
		{
			get
			{
				return _freezeCurrentStateSupported;
			}

			set
			{
				// The three *Supported properties are checked against the boolean facet but kept
				// as the original string, so the text read from XML is written back unchanged.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "FreezeCurrentStateSupported", value, null));
				}
				_freezeCurrentStateSupported = value;
			}
		}

		/// <summary>
        /// Property for 'DiagnosticIoControlNeeds.ResetToDefaultSupported'.
		/// </summary>
		public string ResetToDefaultSupported
		{
			get
			{
				return _resetToDefaultSupported;
			}

			set
			{
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "ResetToDefaultSupported", value, null));
				}
				_resetToDefaultSupported = value;
			}
		}

		/// <summary>
        /// Property for 'DiagnosticIoControlNeeds.ShortTermAdjustmentSupported'.
		/// </summary>
		public string ShortTermAdjustmentSupported
		{
			get
			{
				return _shortTermAdjustmentSupported;
			}

			set
			{
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "ShortTermAdjustmentSupported", value, null));
				}
				_shortTermAdjustmentSupported = value;
			}
		}
		#endregion

		#region this["shortName"]
		/// <summary>
		/// Gets the specified child element by its short name. Returns invalid if short name is not present.
		/// </summary>
		/// <param name="shortName">The short name of the child element.</param>
		/// <returns>The child element.</returns>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{	
				// Searches Desc, AdminData, Introduction and then Annotations, returning the first
				// non-null match; ShortNameFragments, LongName and CurrentValueRef are not
				// searched here.
				if (Desc != null)
				{
					IAutosarReferrableObject result = ((IAutosarObject)Desc)[shortName];
					if (result != null)
					{
						return result;
					}
				}
				if (AdminData != null)
				{
					IAutosarReferrableObject result = ((IAutosarObject)AdminData)[shortName];
					if (result != null)
					{
						return result;
					}
				}
				if (Introduction != null)
				{
					IAutosarReferrableObject result = ((IAutosarObject)Introduction)[shortName];
					if (result != null)
					{
						return result;
					}
				}
				// Annotations is indexed without a null check, unlike the three optional children
				// above.
				IAutosarReferrableObject result2 = Annotations[shortName];
				if (result2 != null)
				{
					return result2;
				}	
				// Reached only when no searched child knows the short name.
				return null;
			}
		}
		#endregion

		#region acceptVisitor
		/// <summary>
		/// Accepts the specified visitor.
		/// </summary>
		/// <param name="visitor">The visitor to be accepted.</param>
		/// <param name="role">The current role. Used for representing object/collection relationships.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted element is skipped together with its whole subtree, and the level counter
			// is not touched.
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// The level rises before the children are visited, so MaxLevel limits depth. With
			// MaxLevel 0, CurrentLevel becomes 1, every child test below fails, and only this
			// element is visited.
			++visitor.CurrentLevel;

			// Children are visited in the same order they appear in the XML; Audiences and the
			// string properties are values, not child objects, and are not visited.
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (ShortNameFragments.Count > 0)
				{
					(ShortNameFragments as IAutosarObjectBase).AcceptVisitor(visitor, "ShortNameFragments");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (LongName != null)
				{
					(LongName as IAutosarObjectBase).AcceptVisitor(visitor, "LongName");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Desc != null)
				{
					(Desc as IAutosarObjectBase).AcceptVisitor(visitor, "Desc");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (AdminData != null)
				{
					(AdminData as IAutosarObjectBase).AcceptVisitor(visitor, "AdminData");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Introduction != null)
				{
					(Introduction as IAutosarObjectBase).AcceptVisitor(visitor, "Introduction");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Annotations.Count > 0)
				{
					(Annotations as IAutosarObjectBase).AcceptVisitor(visitor, "Annotations");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// CurrentValueRef is read through its lazy getter, so visiting creates the
				// reference if it did not exist yet.
				if (CurrentValueRef != null)
				{
					(CurrentValueRef as IAutosarObjectBase).AcceptVisitor(visitor, "CurrentValueRef");
				}
			}

			// Restores the level taken at entry so that siblings visited after this element are
			// judged at the right depth.
			--visitor.CurrentLevel;
		}
		#endregion

		#region type descriptor
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built once, on first access, and then shared by every instance through the
				// static field.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DiagnosticIoControlNeeds));
					_typeDescriptor.XsdName = "DIAGNOSTIC-IO-CONTROL-NEEDS";
					_typeDescriptor.QualifiedName = "DiagnosticIoControlNeeds";
					_typeDescriptor.Description = @"Specifies the general needs on the configuration of the Diagnostic Communication Manager (DCM) which are not related to a particular item (e.g. a PID). The main use case is the mapping of service ports to the Dcm which are not related to a particular item.";
					// Linking the base descriptor lets inherited properties be found through the
					// base rather than repeated here.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticIoControlNeedsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// Property descriptors are borrowed by name from the interface helpers'
					// descriptors; a name missing there would fail on this lookup.
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["Audiences"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["DiagRequirement"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["SecurityAccessLevel"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticIoControlNeedsHelper.TypeDescriptor.PropertyDescriptors["CurrentValueRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticIoControlNeedsHelper.TypeDescriptor.PropertyDescriptors["DidNumber"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticIoControlNeedsHelper.TypeDescriptor.PropertyDescriptors["FreezeCurrentStateSupported"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticIoControlNeedsHelper.TypeDescriptor.PropertyDescriptors["ResetToDefaultSupported"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticIoControlNeedsHelper.TypeDescriptor.PropertyDescriptors["ShortTermAdjustmentSupported"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the descriptor for the type of the C# class.
		/// </summary>
		/// <returns>The type descriptor for the C# class.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion

		#region property values
		public override object GetPropertyValue(string propertyName, ref bool found)
		{			
			// The base gets the first chance, so an inherited property with the same name would
			// win over the names below.
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}
			// collections
			if (propertyName == "Audiences") { found = true; return Audiences; }

			// underlying type properties
			if (propertyName == "DiagRequirement") { found = true; return DiagRequirement; }
			if (propertyName == "SecurityAccessLevel") { found = true; return SecurityAccessLevel; }

			// object references
			if (propertyName == "CurrentValueRef") { found = true; return CurrentValueRef; }

			// underlying type properties
			if (propertyName == "DidNumber") { found = true; return DidNumber; }
			if (propertyName == "FreezeCurrentStateSupported") { found = true; return FreezeCurrentStateSupported; }
			if (propertyName == "ResetToDefaultSupported") { found = true; return ResetToDefaultSupported; }
			if (propertyName == "ShortTermAdjustmentSupported") { found = true; return ShortTermAdjustmentSupported; }

			// Unknown names leave found false; callers must test it before using the null result.
			found = false;
			return null;
		}

        public override bool SetPropertyValue(string propertyName, object value)
		{
			// Inherited properties are handled by the base first; true from it ends the lookup.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			// Audiences is replaced wholesale: the list is cleared and then refilled from value,
			// which must be an IEnumerable<DiagnosticAudienceEnum>. A null or other value reaches
			// foreach as null, which throws NullReferenceException after the list has already been
			// cleared.
			if (propertyName == "Audiences")
			{
				Audiences.Clear();
				foreach (DiagnosticAudienceEnum item in value as System.Collections.Generic.IEnumerable<DiagnosticAudienceEnum>)
                {
                    Audiences.Add(item);
				}
				return true;
			}

			// value as string turns a non-string value into null, and the property setter then
			// stores null and runs its validation on it.
			if (propertyName == "DiagRequirement") { DiagRequirement = value as string; return true; }
			if (propertyName == "SecurityAccessLevel") { SecurityAccessLevel = value as string; return true; }

			// The reference object itself cannot be replaced; this name always throws.
			if (propertyName == "CurrentValueRef") { throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticIoControlNeeds.CurrentValueRef' is readonly."); }

			if (propertyName == "DidNumber") { DidNumber = value as string; return true; }
			if (propertyName == "FreezeCurrentStateSupported") { FreezeCurrentStateSupported = value as string; return true; }
			if (propertyName == "ResetToDefaultSupported") { ResetToDefaultSupported = value as string; return true; }
			if (propertyName == "ShortTermAdjustmentSupported") { ShortTermAdjustmentSupported = value as string; return true; }

			// false tells the caller the name is not a property of this type or its bases.
			return false;
		}
		/// <summary>
		/// With a non-null argument it removes that one child. With null it clears every child slot
		/// listed below.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// Before detaching, the child is asked to delete all of its own children (null
				// argument) and is then marked deleted, so the whole subtree is flagged.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				(ShortNameFragments as IAutosarObjectBase).DeleteChild(objectToBeDeleted);
				// A specific child is removed from the first slot that holds it, and the method
				// stops there.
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
			// Annotations is the last slot; a null argument ends here after clearing every child
			// slot, and a non-null one that matched nothing above falls to the else branch.
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				(Annotations as IAutosarObjectBase).DeleteChild(objectToBeDeleted);
			}
			else
			{
				// A non-null object that is not a child of this element gets this exception.
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		}
		#endregion

		#region ElementsAsXml

		/// <summary>
		/// Writes the serialized object data to the stream.
		/// </summary>
		/// <param name="xmlWriter">The output stream.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// The base writes the inherited elements first; the order below must match the order
			// ReadElementsFromXml expects.
			base.WriteElementsAsXml(xmlWriter);
			// The wrapper element is written only when at least one audience exists, so an empty
			// list produces no AUDIENCES element at all.
			if (Audiences.Count > 0)
			{
				xmlWriter.WriteStartElement("AUDIENCES", XmlFormatHelpers.ArNamespaceUrl);
				foreach (DiagnosticAudienceEnum item in Audiences)
				{
					xmlWriter.WriteStartElement("AUDIENCE", XmlFormatHelpers.ArNamespaceUrl);
					// Enum names turn underscores into hyphens, so a member named A_B is written
					// as "A-B"; reading reverses this.
					xmlWriter.WriteString(item.ToString().Replace("_", "-"));
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// The test is on the field, not on emptiness: null omits the element, while an empty
			// string still writes an empty DIAG-REQUIREMENT element.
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
			// The reference is written only when it has a non-empty TargetPath, so the
			// always-present reference object stays out of the output until it points somewhere.
			if (CurrentValueRef != null && !string.IsNullOrEmpty(CurrentValueRef.TargetPath))
			{
				xmlWriter.WriteStartElement("CURRENT-VALUE-REF", XmlFormatHelpers.ArNamespaceUrl);
				(CurrentValueRef as IXmlFormat).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (_didNumber != null)
			{
				xmlWriter.WriteStartElement("DID-NUMBER", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DidNumber);
				xmlWriter.WriteEndElement();
			}
			if (_freezeCurrentStateSupported != null)
			{
				xmlWriter.WriteStartElement("FREEZE-CURRENT-STATE-SUPPORTED", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(FreezeCurrentStateSupported);
				xmlWriter.WriteEndElement();
			}
			if (_resetToDefaultSupported != null)
			{
				xmlWriter.WriteStartElement("RESET-TO-DEFAULT-SUPPORTED", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(ResetToDefaultSupported);
				xmlWriter.WriteEndElement();
			}
			if (_shortTermAdjustmentSupported != null)
			{
				xmlWriter.WriteStartElement("SHORT-TERM-ADJUSTMENT-SUPPORTED", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(ShortTermAdjustmentSupported);
				xmlWriter.WriteEndElement();
			}			
		}

		/// <summary>
		/// Reads the object data for this element from a stream.
		/// </summary>
		/// <param name="xmlReader">The input stream.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// The base consumes the inherited elements and leaves the reader on the next node.
			// Each block below runs only if that node is its element, so every element is optional
			// but must come in this order.
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUDIENCES")
			{
				if (!xmlReader.IsEmptyElement)
				{
					// Moves from the AUDIENCES start tag to its first child node.
					xmlReader.Read();
					do
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUDIENCE")
						{
							if (!xmlReader.IsEmptyElement)
							{
								xmlReader.Read();
								DiagnosticAudienceEnum tempDiagnosticAudienceEnum;
								// Hyphens are turned back into underscores before parsing; text
								// that does not parse is not added. Audiences are appended, so
								// values already in the list are kept.
								if (XmlFormatUtilities.TryParseEnum<DiagnosticAudienceEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out tempDiagnosticAudienceEnum,this,"Audiences"))
								{
									Audiences.Add(tempDiagnosticAudienceEnum);
								}
							}
							// This steps past the AUDIENCE end tag, or past an empty
							// AUDIENCE element.
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && (xmlReader.LocalName == "AUDIENCES"))
						{
							// Leaves the reader on the AUDIENCES end tag for the Read below.
							break;
						}
						else
						{
							// Any other node inside AUDIENCES goes to the shared handler, and then
							// the loop tests the next node.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "AUDIENCES");
						}
					}
					while (true);
				}
				// Steps past the AUDIENCES end tag, or past an empty <AUDIENCES/> element, which
				// never entered the loop.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAG-REQUIREMENT")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Checks that the current node is text before its content is read.
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "DIAG-REQUIREMENT");
					// ReadContentAsString leaves the reader on the end tag; an empty element skips
					// this, so the property keeps its earlier value and its setter is not called.
					DiagRequirement = xmlReader.ReadContentAsString();
				}
				// Steps past the end tag, or past the empty element, to the next sibling.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECURITY-ACCESS-LEVEL")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SECURITY-ACCESS-LEVEL");
					SecurityAccessLevel = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			// The reference reads its own content; the Read that follows moves past the end of the
			// CURRENT-VALUE-REF element.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CURRENT-VALUE-REF")
			{
				(CurrentValueRef as IXmlFormat).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DID-NUMBER")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "DID-NUMBER");
					// The setter runs here, so a value that fails the facet check is reported to
					// the validator during loading but is still kept.
					DidNumber = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			// The last three elements follow the same pattern: move into the text, check it, read
			// it through the validating setter, then step past the end tag.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FREEZE-CURRENT-STATE-SUPPORTED")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "FREEZE-CURRENT-STATE-SUPPORTED");
					FreezeCurrentStateSupported = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RESET-TO-DEFAULT-SUPPORTED")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "RESET-TO-DEFAULT-SUPPORTED");
					ResetToDefaultSupported = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-TERM-ADJUSTMENT-SUPPORTED")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-TERM-ADJUSTMENT-SUPPORTED");
					ShortTermAdjustmentSupported = xmlReader.ReadContentAsString();
				}
				// After this the reader sits on the node after the last element this type knows.
				xmlReader.Read();
			}
		}
		#endregion

	}
}
