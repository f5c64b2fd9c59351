/*
 * Represents one AUTOSAR PROCESS element in an in-memory model and moves it to and from XML.
 * Scalar values are kept as strings that facet helpers check on assignment. Child objects and
 * reference collections are created lazily by their getters and given this process as parent. The
 * indexer, the visitor walk, DeleteChild, the name-based GetPropertyValue and SetPropertyValue
 * pair, and the XML writer and reader each defer to the base class for inherited members first.
 * They then handle the process-specific members in a fixed order. The static TypeDescriptor
 * supplies reflective metadata that is built once on first use.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Diagnostics.CodeAnalysis;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
	/// <summary>
	/// The XML element name PROCESS appears both in the attribute below and in the type descriptor,
	/// so a change to one has to be made in the other as well.
	/// </summary>
	[SuppressMessage ("Microsoft.Design", "CA1125")]
	[XsdName ("PROCESS")]
	public class Process	: AutosarIdentifiableObject,
							  IProcess {
		/// <summary>
		/// Only the VariationPoint setter writes this field, and that setter is what sets the
		/// parent link.
		/// </summary>
		private IVariationPoint _variationPoint;
		/// <summary>
		/// Created on the first read of DesignRef and never replaced afterwards: the property has
		/// no setter, and SetPropertyValue rejects it.
		/// </summary>
		private IProcessDesignObjectRef _designRef;
		/// <summary>
		/// The backing stores for the three collections stay null until their getters run, so the
		/// Count checks in the walk and in the writer create empty collections as a side effect.
		/// </summary>
		private IExecutableObjectRefCollection _executableRefs;
		private string _functionClusterAffiliation;
		/// <summary>
		/// Held as text. The setter reports input that is not a positive integer to the validator
		/// but stores it anyway, so whatever was read is written back unchanged.
		/// </summary>
		private string _numberOfRestartAttempts;
		/// <summary>
		/// Held as text and checked against boolean facets, reported and then stored in the same
		/// way.
		/// </summary>
		private string _preMapping;
		private IModeDeclarationGroupPrototype _processStateMachine;
		private ISecurityEventDefinitionObjectRefCollection _securityEventRefs;
		private IStateDependentStartupConfigCollection _stateDependentStartupConfigs;
		/// <summary>
		/// Shared by all instances and filled lazily by the TypeDescriptor property.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Parameterless construction leaves every child and collection unset; the lazy getters
		/// fill their fields on demand.
		/// </summary>
		public Process () {
		}

		/// <summary>
		/// Forwards the parent to the base class; nothing specific to a process is initialised
		/// here.
		/// </summary>
		public Process (IAutosarObjectBase parent) : base (parent) {
		}

		public Process (string shortName) : base (shortName) {
		}

		#region IHasVariationPoint properties

		public IVariationPoint VariationPoint {
			get {
				return _variationPoint;
			}
			// A non-null value gets this process as its parent element. Null only clears the field
			// and leaves the previous object's parent link as it was.
			set {
				_variationPoint = value;
				if (value != null) {value.ParentElement = this;}
			}
		}

		#endregion

		#region IProcess properties

		public IProcessDesignObjectRef DesignRef {
			get {
				// The first read creates an empty reference owned by this process, so this getter
				// never returns null.
				if (_designRef == null) {_designRef = new ProcessDesignObjectRef (this);}
				return _designRef;
			}
		}

		public IExecutableObjectRefCollection ExecutableRefs {
			get {
				if (_executableRefs == null) {
					_executableRefs = new ExecutableObjectRefCollection (this);
				}
				return _executableRefs;
			}
		}

		public string FunctionClusterAffiliation {
			get {
				return _functionClusterAffiliation;
			}
			set {
				_functionClusterAffiliation = value;
			}
		}

		public string NumberOfRestartAttempts {
			get {
				return _numberOfRestartAttempts;
			}
			set {
				// The check result only decides whether a pattern-constraint message is sent to
				// the validator; the assignment below runs in either case.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets (value)) {
					FoundationMain.Validator.SubmitMessage (
							this,
							FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs (
																					ElementPath,
																					"NumberOfRestartAttempts",
																					value));
				}
				_numberOfRestartAttempts = value;
			}
		}

		public string PreMapping {
			get {
				return _preMapping;
			}
			set {
				// Same report-then-store pattern as NumberOfRestartAttempts, using the boolean
				// facet check.
				if (!DomainClassHelpers.CheckBooleanFacets (value)) {
					FoundationMain.Validator.SubmitMessage (
							this,
							FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs (
																					ElementPath,
																					"PreMapping",
																					value));
				}
				_preMapping = value;
			}
		}

		public IModeDeclarationGroupPrototype ProcessStateMachine {
			get {
				return _processStateMachine;
			}
			set {
				_processStateMachine = value;
				if (value != null) {value.ParentElement = this;}
			}
		}

		public ISecurityEventDefinitionObjectRefCollection SecurityEventRefs {
			get {
				if (_securityEventRefs == null) {
					_securityEventRefs = new SecurityEventDefinitionObjectRefCollection (this);
				}
				return _securityEventRefs;
			}
		}

		public IStateDependentStartupConfigCollection StateDependentStartupConfigs {
			get {
				if (_stateDependentStartupConfigs == null) {
					_stateDependentStartupConfigs = new StateDependentStartupConfigCollection (this);
				}
				return _stateDependentStartupConfigs;
			}
		}

		#endregion

		#region IAutosarObject properties

		/// <summary>
		/// Looks up a direct child by short name in a fixed order and returns the first hit: state
		/// machine, description, admin data, introduction, annotations, variation point, then
		/// startup configs. When two children share a name, the earlier one wins. For example, a
		/// state machine named Run shadows a startup config that also matches Run. DesignRef and
		/// the two reference collections are never searched.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName] {
			get {
				// Find in complex type properties
				if (ProcessStateMachine != null && ProcessStateMachine.ShortName == shortName) {
					return ProcessStateMachine;
				}

				// Find in base types
				IAutosarReferrableObject o;
				if (Desc != null) {
					o = Desc[shortName];
					if (o != null) {return o;}
				}
				if (AdminData != null) {
					o = AdminData[shortName];
					if (o != null) {return o;}
				}
				if (Introduction != null) {
					o = Introduction[shortName];
					if (o != null) {return o;}
				}
				o = Annotations[shortName];
				if (o != null) {return o;}
				if (VariationPoint != null) {
					o = VariationPoint[shortName];
					if (o != null) {return o;}
				}

				// Find in collections
				o = StateDependentStartupConfigs[shortName];
				// The startup-config lookup just above needs no null check, because its getter
				// always creates the collection.
				if (o != null) {return o;}

				// No object with given short name found
				return null;
			}
		}

		#endregion

		#region IProcess methods

		/// <summary>
		/// Replaces any existing variation point with a fresh factory object. Assigning through the
		/// setter makes this process its parent.
		/// </summary>
		public IVariationPoint CreateVariationPoint () {
			VariationPoint = V4xxMain.Factory.CreateVariationPoint ();
			return VariationPoint;
		}

		/// <summary>
		/// Same replace-and-parent pattern as CreateVariationPoint. A null shortName goes straight
		/// to the factory; the XML reader calls this with no name and then reads the element into
		/// the new object.
		/// </summary>
		public IModeDeclarationGroupPrototype
				CreateProcessStateMachine (string shortName = null) {
			ProcessStateMachine = V4xxMain.Factory.CreateModeDeclarationGroupPrototype (shortName);
			return ProcessStateMachine;
		}

		#endregion

		#region IAutosarObjectBase methods

		/// <summary>
		/// Depth-limited walk. A deleted process is skipped entirely. Otherwise the visitor sees
		/// this object first, CurrentLevel is raised, and each present child is visited in
		/// declaration order while the level stays within MaxLevel. For example, if CurrentLevel
		/// equals MaxLevel on entry, it is one above after the increment, so no child is visited.
		/// </summary>
		public override void AcceptVisitor (IVisitor visitor, string role = null) {
			if (IsDeleted) {return;}
			visitor.Visit (this, role);
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) {
				ShortNameFragments.AcceptVisitor (visitor, "ShortNameFragments");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) {
				LongName.AcceptVisitor (visitor, "LongName");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) {
				Desc.AcceptVisitor (visitor, "Desc");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) {
				AdminData.AcceptVisitor (visitor, "AdminData");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) {
				Introduction.AcceptVisitor (visitor, "Introduction");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) {
				Annotations.AcceptVisitor (visitor, "Annotations");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) {
				VariationPoint.AcceptVisitor (visitor, "VariationPoint");
			}
			// The DesignRef getter always creates the reference, so this test always passes and
			// the reference is visited even if it was never set.
			if (visitor.CurrentLevel <= visitor.MaxLevel && DesignRef != null) {
				DesignRef.AcceptVisitor (visitor, "DesignRef");
			}
			// Reading Count creates an empty collection if none existed yet.
			if (visitor.CurrentLevel <= visitor.MaxLevel && ExecutableRefs.Count > 0) {
				ExecutableRefs.AcceptVisitor (visitor, "ExecutableRefs");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && ProcessStateMachine != null) {
				ProcessStateMachine.AcceptVisitor (visitor, "ProcessStateMachine");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && SecurityEventRefs.Count > 0) {
				SecurityEventRefs.AcceptVisitor (visitor, "SecurityEventRefs");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && StateDependentStartupConfigs.Count > 0) {
				StateDependentStartupConfigs.AcceptVisitor (visitor, "StateDependentStartupConfigs");
			}
			// Restores the level on the way out, so later siblings at the caller's depth are
			// compared against the right value.
			--visitor.CurrentLevel;
		}

		#endregion

		#region IModelElementBase members

		/// <summary>
		/// Built on first access and then cached in the static field. Property descriptors are not
		/// created here; they are fetched by name from the helper descriptors of the declaring
		/// interfaces, in the same order the XML writer emits the elements.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor {
			get {
				if (_typeDescriptor == null) {
					_typeDescriptor = new TypeDescriptor (typeof (Process));
					_typeDescriptor.XsdName = "PROCESS";
					_typeDescriptor.QualifiedName = "Process";
					_typeDescriptor.Description = "This meta-class provides information required to execute the " +
												 "referenced [ARMetaClass{Executable}].";
					_typeDescriptor.RecommendedPackage = "Processes";
					// Chains to the base class descriptor, so only the properties this type adds
					// are listed below.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add (IAbstractExecutionContextHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add (IProcessHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add (IUploadableDeploymentElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add (IUploadablePackageElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add (IAtpClassifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add (GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add (IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add (ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add (IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add (IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add (IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add (IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add (IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add (IAutosarObjectHelper.TypeDescriptor);

					// Each string key must match a property name in the helper descriptor exactly.
					_typeDescriptor.PropertyDescriptors.Add (
									IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors ["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add (IProcessHelper.TypeDescriptor.PropertyDescriptors ["DesignRef"]);
					_typeDescriptor.PropertyDescriptors.Add (
										IProcessHelper.TypeDescriptor.PropertyDescriptors ["ExecutableRefs"]);
					_typeDescriptor.PropertyDescriptors.Add (
									IProcessHelper.TypeDescriptor.PropertyDescriptors ["FunctionClusterAffiliation"]);
					_typeDescriptor.PropertyDescriptors.Add (
										IProcessHelper.TypeDescriptor.PropertyDescriptors ["NumberOfRestartAttempts"]);
					_typeDescriptor.PropertyDescriptors.Add (
										IProcessHelper.TypeDescriptor.PropertyDescriptors ["PreMapping"]);
					_typeDescriptor.PropertyDescriptors.Add (
										IProcessHelper.TypeDescriptor.PropertyDescriptors ["ProcessStateMachine"]);
					_typeDescriptor.PropertyDescriptors.Add (
										IProcessHelper.TypeDescriptor.PropertyDescriptors ["SecurityEventRefs"]);
					_typeDescriptor.PropertyDescriptors.Add (
									IProcessHelper.TypeDescriptor.PropertyDescriptors ["StateDependentStartupConfigs"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gives instance access to the shared static descriptor, so every Process returns the same
		/// object.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor () {
			return TypeDescriptor;
		}

		/// <summary>
		/// The base class gets the first chance; only when it reports not found are the
		/// process-specific names tried, using exact case-sensitive matches. Reading DesignRef or a
		/// collection by name creates it if it was unset, so this getter can change state. An
		/// unknown name leaves found false and returns null.
		/// </summary>
		public override object GetPropertyValue (string propertyName, ref bool found) {
			object o = base.GetPropertyValue (propertyName, ref found);
			if (found) {return o;}
			if (propertyName == "VariationPoint") {
				found = true;
				return VariationPoint;
			} else if (propertyName == "DesignRef") {
				found = true;
				return DesignRef;
			} else if (propertyName == "ExecutableRefs") {
				found = true;
				return ExecutableRefs;
			} else if (propertyName == "FunctionClusterAffiliation") {
				found = true;
				return FunctionClusterAffiliation;
			} else if (propertyName == "NumberOfRestartAttempts") {
				found = true;
				return NumberOfRestartAttempts;
			} else if (propertyName == "PreMapping") {
				found = true;
				return PreMapping;
			} else if (propertyName == "ProcessStateMachine") {
				found = true;
				return ProcessStateMachine;
			} else if (propertyName == "SecurityEventRefs") {
				found = true;
				return SecurityEventRefs;
			} else if (propertyName == "StateDependentStartupConfigs") {
				found = true;
				return StateDependentStartupConfigs;
			} else {
				found = false;
				return null;
			}
		}

		/// <summary>
		/// Mirrors GetPropertyValue: the base class goes first, then there is one branch per name,
		/// and false is returned for names neither handles. Values are converted with 'as', so a
		/// value of the wrong type becomes null. For scalar and single-object properties that null
		/// clears the stored value, and string values still pass through the setters' facet checks.
		/// </summary>
		public override bool SetPropertyValue (string propertyName, object value) {
			if (base.SetPropertyValue (propertyName, value)) {return true;}
			if (propertyName == "VariationPoint") {
				VariationPoint = value as IVariationPoint;
				return true;
			} else if (propertyName == "DesignRef") {
				throw new AutosarArgumentOutOfRangeException (
						"Object reference property 'Process.DesignRef' is readonly.");
			} else if (propertyName == "ExecutableRefs") {
				// The collection is replaced wholesale: it is cleared, then refilled item by item
				// through Add. The value must be an enumerable of the matching element type.
				// Otherwise 'as' yields null and the foreach throws NullReferenceException after
				// the clear has already run.
				ExecutableRefs.Clear ();
				foreach (IExecutableObjectRef oExecutableRefs in (value as
						System.Collections.Generic.IEnumerable<IExecutableObjectRef>)) {
					ExecutableRefs.Add (oExecutableRefs);
				}
				return true;
			} else if (propertyName == "FunctionClusterAffiliation") {
				FunctionClusterAffiliation = value as string;
				return true;
			} else if (propertyName == "NumberOfRestartAttempts") {
				NumberOfRestartAttempts = value as string;
				return true;
			} else if (propertyName == "PreMapping") {
				PreMapping = value as string;
				return true;
			} else if (propertyName == "ProcessStateMachine") {
				ProcessStateMachine = value as IModeDeclarationGroupPrototype;
				return true;
			} else if (propertyName == "SecurityEventRefs") {
				SecurityEventRefs.Clear ();
				foreach (ISecurityEventDefinitionObjectRef oSecurityEventRefs in (value as
						System.Collections.Generic.IEnumerable<ISecurityEventDefinitionObjectRef>)) {
					SecurityEventRefs.Add (oSecurityEventRefs);
				}
				return true;
			} else if (propertyName == "StateDependentStartupConfigs") {
				StateDependentStartupConfigs.Clear ();
				foreach (IStateDependentStartupConfig oStateDependentStartupConfigs in (value as
						System.Collections.Generic.IEnumerable<IStateDependentStartupConfig>)) {
					StateDependentStartupConfigs.Add (oStateDependentStartupConfigs);
				}
				return true;
			}
			return false;
		}

		/// <summary>
		/// Removes one child, or every child when given null. A non-null target first has its own
		/// children removed and is flagged deleted, and only then is the slot holding it found
		/// here. This also happens to an object that turns out not to be a child, before the
		/// exception below. For example, passing the current state machine recurses into it, flags
		/// it, falls through the earlier branches, sets ProcessStateMachine to null and returns.
		/// </summary>
		public override void DeleteChild (IAutosarObjectBase objectToBeDeleted) {
			if (objectToBeDeleted != null) {
				// Passing null asks the child to clear all of its own children, the same
				// convention this method uses.
				objectToBeDeleted.DeleteChild (null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || ShortNameFragments.Contains (objectToBeDeleted as
					IShortNameFragment)) {
				ShortNameFragments.DeleteChild (objectToBeDeleted);
				// With a specific target, the first matching slot ends the search.
				if (objectToBeDeleted != null) return;
			} if (objectToBeDeleted == null || LongName == objectToBeDeleted) {
				LongName = null;
				if (objectToBeDeleted != null) return;
			} if (objectToBeDeleted == null || Desc == objectToBeDeleted) {
				Desc = null;
				if (objectToBeDeleted != null) return;
			} if (objectToBeDeleted == null || AdminData == objectToBeDeleted) {
				AdminData = null;
				if (objectToBeDeleted != null) return;
			} if (objectToBeDeleted == null || Introduction == objectToBeDeleted) {
				Introduction = null;
				if (objectToBeDeleted != null) return;
			} if (objectToBeDeleted == null || Annotations.Contains (objectToBeDeleted as IAnnotation)) {
				Annotations.DeleteChild (objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			} if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted) {
				VariationPoint = null;
				if (objectToBeDeleted != null) return;
			} if (objectToBeDeleted == null || ProcessStateMachine == objectToBeDeleted) {
				ProcessStateMachine = null;
				if (objectToBeDeleted != null) return;
			} if (objectToBeDeleted == null || ExecutableRefs.Contains (objectToBeDeleted as IExecutableObjectRef)) {
				ExecutableRefs.DeleteChild (objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			} if (objectToBeDeleted == null || SecurityEventRefs.Contains (objectToBeDeleted as
					ISecurityEventDefinitionObjectRef)) {
				SecurityEventRefs.DeleteChild (objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			} if (objectToBeDeleted == null || StateDependentStartupConfigs.Contains (objectToBeDeleted as
					IStateDependentStartupConfig)) {
				StateDependentStartupConfigs.DeleteChild (objectToBeDeleted);
			} else {
				// DesignRef has no branch here, so passing it ends in this exception.
				throw new System.ArgumentOutOfRangeException (
						"The object to be deleted is not a child of the given parent.");
			}
		}

		#endregion

		#region IXmlFormat

		/// <summary>
		/// Base elements come first, then this type's elements in the single fixed sequence that
		/// ReadElementsFromXml expects back. Every element is placed in the AUTOSAR namespace.
		/// </summary>
		public override void WriteElementsAsXml (System.Xml.XmlWriter xmlWriter) {
			base.WriteElementsAsXml (xmlWriter);
			if (VariationPoint != null) {
				xmlWriter.WriteStartElement ("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml (xmlWriter);
				xmlWriter.WriteEndElement ();
			}
			// The non-null test alone would always pass, because the getter creates DesignRef. The
			// target-path test is what keeps an unset reference out of the output.
			if (DesignRef != null && !string.IsNullOrEmpty (DesignRef.TargetPath)) {
				xmlWriter.WriteStartElement ("DESIGN-REF", XmlFormatHelpers.ArNamespaceUrl);
				DesignRef.WriteAsXml (xmlWriter);
				xmlWriter.WriteEndElement ();
			}
			// An empty collection produces no wrapper element at all, so an empty list and a
			// never-touched one look the same in the XML.
			if (ExecutableRefs.Count > 0) {
				xmlWriter.WriteStartElement ("EXECUTABLE-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (IExecutableObjectRef oExecutableRef in ExecutableRefs) {
					xmlWriter.WriteStartElement ("EXECUTABLE-REF", XmlFormatHelpers.ArNamespaceUrl);
					oExecutableRef.WriteAsXml (xmlWriter);
					xmlWriter.WriteEndElement ();
				}
				xmlWriter.WriteEndElement ();
			}
			// Simple values test the backing field: null means absent and is skipped, while an
			// empty string is written as an empty element.
			if (_functionClusterAffiliation != null) { // Simple type
				xmlWriter.WriteStartElement ("FUNCTION-CLUSTER-AFFILIATION", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString (FunctionClusterAffiliation);
				xmlWriter.WriteEndElement ();
			}
			if (_numberOfRestartAttempts != null) { // Simple type
				xmlWriter.WriteStartElement ("NUMBER-OF-RESTART-ATTEMPTS", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString (NumberOfRestartAttempts);
				xmlWriter.WriteEndElement ();
			}
			if (_preMapping != null) { // Simple type
				xmlWriter.WriteStartElement ("PRE-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString (PreMapping);
				xmlWriter.WriteEndElement ();
			}
			if (ProcessStateMachine != null) {
				xmlWriter.WriteStartElement ("PROCESS-STATE-MACHINE", XmlFormatHelpers.ArNamespaceUrl);
				ProcessStateMachine.WriteAsXml (xmlWriter);
				xmlWriter.WriteEndElement ();
			}
			if (SecurityEventRefs.Count > 0) {
				xmlWriter.WriteStartElement ("SECURITY-EVENT-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (ISecurityEventDefinitionObjectRef oSecurityEventRef in SecurityEventRefs) {
					xmlWriter.WriteStartElement ("SECURITY-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
					oSecurityEventRef.WriteAsXml (xmlWriter);
					xmlWriter.WriteEndElement ();
				}
				xmlWriter.WriteEndElement ();
			}
			if (StateDependentStartupConfigs.Count > 0) {
				xmlWriter.WriteStartElement ("STATE-DEPENDENT-STARTUP-CONFIGS", XmlFormatHelpers.ArNamespaceUrl);
				// The loop variable has the concrete StateDependentStartupConfig type, so every
				// item in the collection must be of that class for the cast in the foreach to
				// succeed.
				foreach (StateDependentStartupConfig oStateDependentStartupConfig in StateDependentStartupConfigs) {
					xmlWriter.WriteStartElement ("STATE-DEPENDENT-STARTUP-CONFIG", XmlFormatHelpers.ArNamespaceUrl);
					oStateDependentStartupConfig.WriteAsXml (xmlWriter);
					xmlWriter.WriteEndElement ();
				}
				xmlWriter.WriteEndElement ();
			}
		}

		/// <summary>
		/// Reads this type's children in the writer's order, each at most once. Every block tests
		/// only the current node, so an element that appears earlier than expected is not picked up
		/// here and the reader is left on it for the caller. Each block ends with a Read that
		/// advances to the next node for the following test.
		/// </summary>
		public override void ReadElementsFromXml (System.Xml.XmlReader xmlReader) {
			base.ReadElementsFromXml (xmlReader);
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT") {
				// CreateVariationPoint already stores and parents the new object; its content is
				// then filled from the current element.
				VariationPoint = CreateVariationPoint ();
				VariationPoint.ReadFromXml (xmlReader);
				xmlReader.Read ();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DESIGN-REF") {
				// The existing lazily created reference is filled in place rather than replaced.
				DesignRef.ReadFromXml (xmlReader);
				xmlReader.Read ();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "EXECUTABLE-REFS") {
				// For a self-closing wrapper such as <EXECUTABLE-REFS/>, the loop is skipped and
				// the single Read below steps over it. Otherwise the loop adds one reference per
				// child element until it reaches the wrapper's end tag, and that same Read then
				// steps past the end tag.
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read ();
					while (true) {
						if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "EXECUTABLE-REF") {
							ExecutableRefs.AddNew ().ReadFromXml (xmlReader);
							xmlReader.Read ();
						} else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement
								&& xmlReader.LocalName == "EXECUTABLE-REFS") {
							break;
						} else {
							// Any other node goes to the shared handler. Because the loop exits
							// only on the matching end tag, that handler has to advance the reader
							// for the loop to make progress.
							XmlFormatUtilities.HandleUnexpectedXmlNode (
									xmlReader,
									this,
									"EXECUTABLE-REFS");
						}
					}
				}
				xmlReader.Read ();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "FUNCTION-CLUSTER-AFFILIATION") {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read ();
					// Text content is required after the start tag. ReadContentAsString then
					// consumes the text and leaves the reader on the end tag for the Read below.
					XmlFormatUtilities.CheckTextNode (xmlReader, this, "FUNCTION-CLUSTER-AFFILIATION");
					FunctionClusterAffiliation = xmlReader.ReadContentAsString ();
				}
				xmlReader.Read ();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "NUMBER-OF-RESTART-ATTEMPTS") {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read ();
					XmlFormatUtilities.CheckTextNode (xmlReader, this, "NUMBER-OF-RESTART-ATTEMPTS");
					// Assigning through the property runs the positive-integer check, so bad text
					// is reported but still kept.
					NumberOfRestartAttempts = xmlReader.ReadContentAsString ();
				}
				xmlReader.Read ();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PRE-MAPPING") {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read ();
					XmlFormatUtilities.CheckTextNode (xmlReader, this, "PRE-MAPPING");
					PreMapping = xmlReader.ReadContentAsString ();
				}
				xmlReader.Read ();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PROCESS-STATE-MACHINE") {
				// Created with no short name before its content is read from the element.
				ProcessStateMachine = CreateProcessStateMachine ();
				ProcessStateMachine.ReadFromXml (xmlReader);
				xmlReader.Read ();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SECURITY-EVENT-REFS") {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read ();
					while (true) {
						if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SECURITY-EVENT-REF") {
							// AddNew appends an empty reference that is then filled from the
							// current element. Existing entries are not cleared, so reading twice
							// into one object appends the second set.
							SecurityEventRefs.AddNew ().ReadFromXml (xmlReader);
							xmlReader.Read ();
						} else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement
								&& xmlReader.LocalName == "SECURITY-EVENT-REFS") {
							break;
						} else {
							XmlFormatUtilities.HandleUnexpectedXmlNode (
									xmlReader,
									this,
									"SECURITY-EVENT-REFS");
						}
					}
				}
				xmlReader.Read ();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "STATE-DEPENDENT-STARTUP-CONFIGS") {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read ();
					while (true) {
						if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "STATE-DEPENDENT-STARTUP-CONFIG") {
							// Same wrapper pattern as the reference lists, but the items here are
							// contained startup configs rather than references.
							StateDependentStartupConfigs.AddNew ().ReadFromXml (xmlReader);
							xmlReader.Read ();
						} else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement
								&& xmlReader.LocalName == "STATE-DEPENDENT-STARTUP-CONFIGS") {
							break;
						} else {
							XmlFormatUtilities.HandleUnexpectedXmlNode (
									xmlReader,
									this,
									"STATE-DEPENDENT-STARTUP-CONFIGS");
						}
					}
				}
				xmlReader.Read ();
			}
		}

		#endregion
	}
}
