/*
 * Represents an executable program as a model element, with optional scalar properties, owned
 * single children and lazily created child collections. Each optional scalar (build type, timer
 * granularity, reporting behavior) pairs a backing field with a Has flag. The getters, the by-name
 * accessors and the XML writer all check that flag. Children assigned through the setters get this
 * element as parent, and collections are created with it as owner. The visitor, the XML writer and
 * reader, and the by-name get and set all handle base-class members first. They then handle this
 * class's own members in one fixed order, which the reader and writer share.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region Using Directives

using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	#endregion
	
	
	/// <summary>
	/// This meta-class represents an executable program.
	/// </summary>
	/// <remarks>
	/// Base types: <see cref="AutosarIdentifiableObject"/> <em>derived via</em> 
	/// <see cref="IExecutable"/>, <see cref="ITraceable"/>, <see cref="IHasVariationPoint"/> .
	/// </remarks>
	public class Executable : AutosarIdentifiableObject, IExecutable
	{
		#region Private fields

		/// <summary>
		/// Stores the variation point. The setter also makes this element its parent. Null means no
		/// variation point is present.
		/// </summary>
		IVariationPoint _variationPoint;
		BuildTypeEnum _buildType;
		/// <summary>
		/// True once BuildType has been assigned. The getter throws while it is false.
		/// SetPropertyValue with null clears it but leaves _buildType untouched.
		/// </summary>
		bool _hasBuildType;
		/// <summary>
		/// Created on the first read of ImplementationPropss, so callers of that property always
		/// get a non-null collection.
		/// </summary>
		IExecutableLoggingImplementationPropsCollection _implementationPropss;
		double _minimumTimerGranularity;
		bool _hasMinimumTimerGranularity;
		ExecutionStateReportingBehaviorEnum _reportingBehavior;
		bool _hasReportingBehavior;
		IRootSwComponentPrototype _rootSwComponentPrototype;
		ITraceSwitchConfigurationCollection _traceSwitchConfigurations;
		string _version;
		/// <summary>
		/// Shared by all instances and built once by the static TypeDescriptor getter.
		/// </summary>
		static ITypeDescriptor _typeDescriptor;
		
		#endregion


		#region Constructors and destructors

		/// <summary>
		/// Instantiates a new object of type <c>%Executable%.</c>
		/// </summary>
		public Executable () { }

		/// <summary>
		/// Instantiates a new object of type <c>%Executable%</c> and assigns the parent element.
		/// </summary>
		/// <param name="parent">The parent element.</param>
		public Executable (IAutosarObjectBase parent) : base (parent) { }

		/// <summary>
		/// Instantiates a new object of type <c>%Executable%</c> and assigns the short name.
		/// </summary>
		/// <param name="shortName">The <c>ShortName</c> of the new element.</param>
		public Executable (string shortName) : base (shortName) { }

		#endregion


		#region IExecutable Members

		/// <summary>
		/// <see cref="IHasVariationPoint.VariationPoint"/>
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get { return _variationPoint; }
			set
			{
				_variationPoint = value;
				// A non-null value is adopted as a child of this element. Assigning null only
				// clears the field.
				if (value != null) 
				{ 
					value.ParentElement = (IAutosarObjectBase)this; 
				}
			}
		}
		
		/// <summary>
		/// <see cref="IExecutable.BuildType"/>
		/// </summary>
		public BuildTypeEnum BuildType
		{
			get
			{
				// Reading an unset optional value is an error rather than a default.
				// GetPropertyValue and WriteElementsAsXml therefore test HasBuildType before
				// reading.
				if (!HasBuildType)
				{
					throw new AutosarPropertyValueNotSetException (
						"Getter for optional property 'Executable.BuildType' " +
						"failed. A value must be assigned first.");
				}
				return _buildType;
			}
			set
			{
				_buildType = value;
				// Any assignment marks the value as present, including the enum's default value.
				HasBuildType = true;
			}
		}
		
		/// <summary>
		/// <see cref="IExecutable.BuildType"/>
		/// </summary>
		public bool HasBuildType
		{
			get { return _hasBuildType; }
			// Setting false hides the value from readers and from the XML output. Setting true
			// without assigning BuildType exposes whatever _buildType holds, initially the enum's
			// default.
			set { _hasBuildType = value; }
		}
		
		/// <summary>
		/// <see cref="IExecutable.ImplementationPropss"/>
		/// </summary>
		public IExecutableLoggingImplementationPropsCollection ImplementationPropss
		{
			get
			{
				// Lazy creation with this element as owner. Any read materializes the collection,
				// including the Count checks in the visitor and the XML writer.
				if (_implementationPropss == null)
				{
					_implementationPropss = new ExecutableLoggingImplementationPropsCollection (this);
				}
				return _implementationPropss;
			}
		}
		
		/// <summary>
		/// <see cref="IExecutable.MinimumTimerGranularity"/>
		/// </summary>
		public double MinimumTimerGranularity
		{
			get
			{
				// Same rule as BuildType: test HasMinimumTimerGranularity before reading.
				if (!HasMinimumTimerGranularity)
				{
					throw new AutosarPropertyValueNotSetException (
						"Getter for optional property 'Executable.MinimumTimerGranularity' " +
						"failed. A value must be assigned first.");
				}
				return _minimumTimerGranularity;
			}
			set
			{
				_minimumTimerGranularity = value;
				HasMinimumTimerGranularity = true;
			}
		}
		
		/// <summary>
		/// <see cref="IExecutable.MinimumTimerGranularity"/>
		/// </summary>
		public bool HasMinimumTimerGranularity
		{
			get { return _hasMinimumTimerGranularity; }
			// Setting true directly makes the getter return the current field value, which is 0.0
			// if nothing was ever assigned.
			set { _hasMinimumTimerGranularity = value; }
		}
		
		/// <summary>
		/// <see cref="IExecutable.ReportingBehavior"/>
		/// </summary>
		public ExecutionStateReportingBehaviorEnum ReportingBehavior
		{
			get
			{
				// Same guarded-read rule as the other optional scalars.
				if (!HasReportingBehavior)
				{
					throw new AutosarPropertyValueNotSetException (
						"Getter for optional property 'Executable.ReportingBehavior' " +
						"failed. A value must be assigned first.");
				}
				return _reportingBehavior;
			}
			set
			{
				_reportingBehavior = value;
				HasReportingBehavior = true;
			}
		}
		
		/// <summary>
		/// <see cref="IExecutable.ReportingBehavior"/>
		/// </summary>
		public bool HasReportingBehavior
		{
			get { return _hasReportingBehavior; }
			set { _hasReportingBehavior = value; }
		}
		
		/// <summary>
		/// <see cref="IExecutable.RootSwComponentPrototype"/>
		/// </summary>
		public IRootSwComponentPrototype RootSwComponentPrototype
		{
			get { return _rootSwComponentPrototype; }
			set
			{
				_rootSwComponentPrototype = value;
				// A non-null prototype is adopted as a child of this element. Assigning null only
				// clears the field.
				if (value != null) 
				{ 
					value.ParentElement = (IAutosarObjectBase)this; 
				}
			}
		}
		
		/// <summary>
		/// <see cref="IExecutable.TraceSwitchConfigurations"/>
		/// </summary>
		public ITraceSwitchConfigurationCollection TraceSwitchConfigurations
		{
			get
			{
				// Lazily created with this element as owner, so the property never returns null.
				if (_traceSwitchConfigurations == null)
				{
					_traceSwitchConfigurations = new TraceSwitchConfigurationCollection (this);
				}
				return _traceSwitchConfigurations;
			}
		}
		
		/// <summary>
		/// <see cref="IExecutable.Version"/>
		/// </summary>
		public string Version
		{
			get { return _version; }
			set
			{
				// A value that fails the revision-label facet check is reported to the validator
				// as a pattern-constraint failure. It is still stored below, so the text stays
				// readable and is written to XML.
				if (!DomainClassHelpers.CheckStrongRevisionLabelStringFacets (value))
				{
					FoundationMain.Validator.SubmitMessage (
						this,
						FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs (
							ElementPath,
							"Version",
							value,
							null));
				}
				_version = value;
			}
		}
		
		#endregion
		
		
		#region Reflection
		
		/// <summary>
		/// <see cref="IAutosarObjectBase.Item(System.String)"/>
		/// </summary>
		public override IAutosarReferrableObject this[string shortName] 
		{
			get
			{
				// The root prototype is matched on its own short name. The other children are
				// asked to search themselves, and the first non-null hit in the order shown wins.
				if (RootSwComponentPrototype != null && RootSwComponentPrototype.ShortName == shortName)
				{
					return RootSwComponentPrototype;
				}
				IAutosarReferrableObject obj;
				if (Desc != null)
				{
					obj = ((IAutosarObject) Desc) [shortName];
					if (obj != null)
						return obj;
				}
				if (AdminData != null)
				{
					obj = ((IAutosarObject) AdminData) [shortName];
					if (obj != null)
						return obj;
				}
				if (Introduction != null)
				{
					obj = ((IAutosarObject) Introduction) [shortName];
					if (obj != null)
						return obj;
				}
				// Annotations and ImplementationPropss are lazily created collections, so they
				// need no null check here.
				obj = Annotations [shortName];
				if (obj != null)
					return obj;
				if (VariationPoint != null)
				{
					obj = ((IAutosarObject) VariationPoint) [shortName];
					if (obj != null)
						return obj;
				}
				obj = ImplementationPropss [shortName];
				if (obj != null)
					return obj;
				// If nothing matches, the lookup yields null instead of throwing.
				return null;
			}
		}

		/// <summary>
		/// Creates a new <see cref="torneTec.DomainClasses.Autosar.V4xx.Implementation.VariationPoint"/> object and assigns it to the
		/// <see cref="VariationPoint"/> property. 
		/// This is a convenience method. Consider using the factory properties of the metamodel:
		/// <code>
		/// IVariationPoint x = Factory.CreateVariationPoint();
		/// myParentElement.VariationPoint = x;
		/// </code>
		/// </summary>
		/// <returns>The newly created instance.</returns>
		public IVariationPoint CreateVariationPoint () 
		{ 
			// Assigning through the property setter gives the new point this element as parent.
			// The value returned is read back from the property.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint ();
			
			return VariationPoint;  
		}

		/// <summary>
		/// Creates a new <see cref="torneTec.DomainClasses.Autosar.V4xx.Implementation.RootSwComponentPrototype"/> object and assigns it to the
		/// <see cref="RootSwComponentPrototype"/> property. 
		/// This is a convenience method. Consider using the factory properties of the metamodel:
		/// <code>
		/// IRootSwComponentPrototype x = Factory.CreateRootSwComponentPrototype();
		/// myParentElement.RootSwComponentPrototype = x;
		/// </code>
		/// </summary>
		/// <returns>The newly created instance.</returns>
		/// <param name="shortName">The <em>ShortName</em> of the element to be created.</param>
		public IRootSwComponentPrototype CreateRootSwComponentPrototype (string shortName = null) 
		{ 
			// shortName goes straight to the factory. ReadElementsFromXml passes null here.
			RootSwComponentPrototype = V4xxMain.Factory.CreateRootSwComponentPrototype (shortName);
			
			return RootSwComponentPrototype;  
		}

		/// <summary>
		/// <see cref="IAutosarObjectBase.AcceptVisitor(IVisitor, string)"/>
		/// </summary>
		public override void AcceptVisitor (IVisitor visitor, string role = null) 
		{
			// A deleted element is skipped together with everything below it.
			if (IsDeleted) return;

			visitor.Visit (this, role);
			// The level is raised before the children are visited and lowered at the end, so each
			// child is tested against MaxLevel one level deeper. For example, entering at level 0
			// with MaxLevel 0 visits only this object, because each child test becomes 1 <= 0.
			visitor.CurrentLevel++;
			// Empty collections and null children are skipped. The role string names the property
			// each child came from.
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
				((IAutosarObjectBase) ShortNameFragments).AcceptVisitor (visitor, "ShortNameFragments");
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
				((IAutosarObjectBase) LongName).AcceptVisitor (visitor, "LongName");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
				((IAutosarObjectBase) Desc).AcceptVisitor (visitor, "Desc");
			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
				((IAutosarObjectBase) AdminData).AcceptVisitor (visitor, "AdminData");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
				((IAutosarObjectBase) Introduction).AcceptVisitor (visitor, "Introduction");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
				((IAutosarObjectBase) Annotations).AcceptVisitor (visitor, "Annotations");
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
				((IAutosarObjectBase) VariationPoint).AcceptVisitor (visitor, "VariationPoint");
			if (visitor.CurrentLevel <= visitor.MaxLevel && ImplementationPropss.Count > 0)
				((IAutosarObjectBase) ImplementationPropss).AcceptVisitor (visitor, "ImplementationPropss");
			if (visitor.CurrentLevel <= visitor.MaxLevel && RootSwComponentPrototype != null)
				((IAutosarObjectBase) RootSwComponentPrototype).AcceptVisitor (visitor, "RootSwComponentPrototype");
			if (visitor.CurrentLevel <= visitor.MaxLevel && TraceSwitchConfigurations.Count > 0)
				((IAutosarObjectBase) TraceSwitchConfigurations).AcceptVisitor (visitor, "TraceSwitchConfigurations");
			// Undoes the increment made above.
			visitor.CurrentLevel--;
		}
		
		/// <summary>
		/// <see cref="IAutosarObjectBase.TypeDescriptor"/>
		/// </summary>
		public static new ITypeDescriptor TypeDescriptor
		{
			get 
			{
				// Built on first access only; later calls return the cached descriptor.
				if (_typeDescriptor == null) // initialize the type descriptor
				{
					_typeDescriptor = new TypeDescriptor (typeof (Executable));
					_typeDescriptor.XsdName = "EXECUTABLE";
					_typeDescriptor.QualifiedName = "Executable";
					_typeDescriptor.Description = "This meta-class represents an " +
						"executable program.";
					_typeDescriptor.RecommendedPackage = "Executables";
					// Chaining to the base descriptor lets inherited properties be described there
					// instead of being repeated here.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add (IExecutableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add (IUploadableDesignElementHelper.TypeDescriptor);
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
					// Property descriptors are looked up in the interface helpers by name. These
					// names are the same strings the switches in GetPropertyValue and
					// SetPropertyValue use, listed in the order the XML elements are written.
					_typeDescriptor.PropertyDescriptors.Add (IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors ["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add (IExecutableHelper.TypeDescriptor.PropertyDescriptors ["BuildType"]);
					_typeDescriptor.PropertyDescriptors.Add (IExecutableHelper.TypeDescriptor.PropertyDescriptors ["ImplementationPropss"]);
					_typeDescriptor.PropertyDescriptors.Add (IExecutableHelper.TypeDescriptor.PropertyDescriptors ["MinimumTimerGranularity"]);
					_typeDescriptor.PropertyDescriptors.Add (IExecutableHelper.TypeDescriptor.PropertyDescriptors ["ReportingBehavior"]);
					_typeDescriptor.PropertyDescriptors.Add (IExecutableHelper.TypeDescriptor.PropertyDescriptors ["RootSwComponentPrototype"]);
					_typeDescriptor.PropertyDescriptors.Add (IExecutableHelper.TypeDescriptor.PropertyDescriptors ["TraceSwitchConfigurations"]);
					_typeDescriptor.PropertyDescriptors.Add (IExecutableHelper.TypeDescriptor.PropertyDescriptors ["Version"]);
				}
				return _typeDescriptor;
			}
		}
		
		/// <summary>
		/// <see cref="IAutosarObjectBase.GetTypeDescriptor"/>
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			// Returns the shared static descriptor, so every instance reports the same object.
			return TypeDescriptor;
		}
		
		/// <summary>
		/// <see cref="IAutosarObjectBase.GetPropertyValue"/>
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base properties take priority: a name the base class recognizes never reaches the
			// switch below.
			object value = base.GetPropertyValue (propertyName, ref found);
			if (found) return value;
			switch (propertyName)
			{
				case "VariationPoint":
				{
					found = true;
					return VariationPoint;
				}
				case "BuildType":
				{
					found = true;
					// An unset optional scalar comes back as null instead of triggering the
					// throwing getter. A set value is returned boxed.
					return HasBuildType ? (object) BuildType : null; 
				}
				case "ImplementationPropss":
				{
					found = true;
					// Returns the live collection rather than a copy, creating it if needed.
					return ImplementationPropss;
				}
				case "MinimumTimerGranularity":
				{
					found = true;
					return HasMinimumTimerGranularity ? (object) MinimumTimerGranularity : null; 
				}
				case "ReportingBehavior":
				{
					found = true;
					return HasReportingBehavior ? (object) ReportingBehavior : null; 
				}
				case "RootSwComponentPrototype":
				{
					found = true;
					return RootSwComponentPrototype;
				}
				case "TraceSwitchConfigurations":
				{
					found = true;
					return TraceSwitchConfigurations;
				}
				case "Version":
				{
					found = true;
					return Version;
				}
			}
			// An unknown name reports not-found through the ref flag and returns null. Only the
			// found flag tells this apart from a property whose value is null.
			found = false;
			return null;
		}
		
		/// <summary>
		/// <see cref="IAutosarObjectBase.SetPropertyValue"/>
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// The base class gets the first chance; true from it means the name was handled there.
			if (base.SetPropertyValue (propertyName, value)) return true;
			switch (propertyName)
			{
				case "VariationPoint":
				{
					// The as cast turns a value of the wrong type into null, which clears the
					// property instead of failing.
					VariationPoint = value as IVariationPoint;
					return true;
				}
				case "BuildType":
				{
					// Null means unset: the flag is cleared and the old value stays hidden in the
					// field. Otherwise the unboxing cast requires an actual boxed BuildTypeEnum.
					if (value == null)
					{
						HasBuildType = false;
						return true;
					}
					else
					{
						BuildType = (BuildTypeEnum) value;
						return true;
					}
				}
				case "ImplementationPropss":
				{
					// Replaces the contents: the collection is emptied, then filled from the
					// enumerable in its order.
					ImplementationPropss.Clear();
					foreach (IExecutableLoggingImplementationProps element in (value as System.Collections.Generic.IEnumerable<IExecutableLoggingImplementationProps>))
					{
						ImplementationPropss.Add (element);
					}
					return true;
				}
				case "MinimumTimerGranularity":
				{
					if (value == null)
					{
						HasMinimumTimerGranularity = false;
						return true;
					}
					else
					{
						// This is an unboxing cast, so the value must be a boxed double. A boxed
						// int such as 1 fails the cast instead of becoming 1.0.
						MinimumTimerGranularity = (double) value;
						return true;
					}
				}
				case "ReportingBehavior":
				{
					if (value == null)
					{
						HasReportingBehavior = false;
						return true;
					}
					else
					{
						ReportingBehavior = (ExecutionStateReportingBehaviorEnum) value;
						return true;
					}
				}
				case "RootSwComponentPrototype":
				{
					RootSwComponentPrototype = value as IRootSwComponentPrototype;
					return true;
				}
				case "TraceSwitchConfigurations":
				{
					// Same clear-then-refill replacement as for ImplementationPropss.
					TraceSwitchConfigurations.Clear();
					foreach (ITraceSwitchConfiguration element in (value as System.Collections.Generic.IEnumerable<ITraceSwitchConfiguration>))
					{
						TraceSwitchConfigurations.Add (element);
					}
					return true;
				}
				case "Version":
				{
					// As with the typed setter, the pattern check reports a bad value but does not
					// block it. A non-string value becomes null.
					Version = value as string;
					return true;
				}
			}
			// False tells the caller the name belongs to neither this class nor its base.
			return false;
		}
		#endregion
		
		
		#region Types

		/// <summary>
		/// <see cref="IAutosarObjectBase.DeleteChild"/>
		/// </summary>
		public override void DeleteChild (IAutosarObjectBase objectToBeDeleted) 
		{
			// A specific child is first emptied of its own children and marked deleted, and only
			// then unlinked below.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild (null);
				objectToBeDeleted.IsDeleted = true;
			}
			// With null, every branch runs and none returns early: each single child is cleared
			// and null is passed on to each collection. With a specific object, the first slot
			// holding it is cleared and the method returns.
			if (objectToBeDeleted == null || ShortNameFragments.Contains (objectToBeDeleted as IShortNameFragment))			
			{
				((IAutosarObjectBase) ShortNameFragments).DeleteChild (objectToBeDeleted);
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
			if (objectToBeDeleted == null || Annotations.Contains (objectToBeDeleted as IAnnotation))			
			{
				((IAutosarObjectBase) Annotations).DeleteChild (objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || ImplementationPropss.Contains (objectToBeDeleted as IExecutableLoggingImplementationProps))			
			{
				((IAutosarObjectBase) ImplementationPropss).DeleteChild (objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || RootSwComponentPrototype == objectToBeDeleted)
			{
				RootSwComponentPrototype = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || TraceSwitchConfigurations.Contains (objectToBeDeleted as ITraceSwitchConfiguration))			
			{
				((IAutosarObjectBase) TraceSwitchConfigurations).DeleteChild (objectToBeDeleted);
				// This last branch returns in both modes, so the null case ends here and never
				// reaches the exception.
				return;
			}
			// Reached only for a non-null object that none of the slots hold. By this point that
			// object has already been emptied and marked deleted.
			throw new ArgumentOutOfRangeException ("The object to be deleted is not a child of the given parent.");
		}
		
		/// <summary>
		/// <see cref="IAutosarObjectBase.WriteElementsAsXml(XmlWriter)"/>
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Base elements are written first. The order of the blocks below is the order
			// ReadElementsFromXml tests for them.
			base.WriteElementsAsXml (xmlWriter);
			
			#region VariationPoint
			
			if (VariationPoint != null)
			{
				// A single child gets a wrapper element named after its role, and the child writes
				// its own content inside it.
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml (xmlWriter);
				xmlWriter.WriteEndElement();
			}
			
			#endregion
			
			#region BuildType
			
			if (HasBuildType)
			{
				xmlWriter.WriteStartElement("BUILD-TYPE", XmlFormatHelpers.ArNamespaceUrl);
				// Enum member names become XML tokens by turning each underscore into a hyphen.
				// The reader reverses this when parsing.
				xmlWriter.WriteString(BuildType.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
			
			#endregion
			
			#region ImplementationPropss
			
			// An empty collection writes no wrapper element at all, so an emptied collection and a
			// never-used one serialize the same way.
			if (ImplementationPropss.Count > 0)
			{
				xmlWriter.WriteStartElement("IMPLEMENTATION-PROPSS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (torneTec.DomainClasses.Autosar.V4xx.IExecutableLoggingImplementationProps element in ImplementationPropss)
				{
					// Each item is cast to the concrete implementation class. An item of a
					// different IExecutableLoggingImplementationProps implementation throws
					// InvalidCastException here.
					Implementation.ExecutableLoggingImplementationProps concreteElement = (Implementation.ExecutableLoggingImplementationProps) element;
					xmlWriter.WriteStartElement("EXECUTABLE-LOGGING-IMPLEMENTATION-PROPS", XmlFormatHelpers.ArNamespaceUrl);
					concreteElement.WriteAsXml (xmlWriter);
					xmlWriter.WriteEndElement();
				}
				 xmlWriter.WriteEndElement();
			}
			
			#endregion
			
			#region MinimumTimerGranularity
			
			if (HasMinimumTimerGranularity)
			{
				xmlWriter.WriteStartElement("MINIMUM-TIMER-GRANULARITY", XmlFormatHelpers.ArNamespaceUrl);
				// Formatting is left to a shared helper; the reader parses the text back with
				// ReadContentAsDouble.
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(MinimumTimerGranularity));
				xmlWriter.WriteEndElement();
			}
			
			#endregion
			
			#region ReportingBehavior
			
			if (HasReportingBehavior)
			{
				xmlWriter.WriteStartElement("REPORTING-BEHAVIOR", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(ReportingBehavior.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
			
			#endregion
			
			#region RootSwComponentPrototype
			
			if (RootSwComponentPrototype != null)
			{
				xmlWriter.WriteStartElement("ROOT-SW-COMPONENT-PROTOTYPE", XmlFormatHelpers.ArNamespaceUrl);
				RootSwComponentPrototype.WriteAsXml (xmlWriter);
				xmlWriter.WriteEndElement();
			}
			
			#endregion
			
			#region TraceSwitchConfigurations
			
			if (TraceSwitchConfigurations.Count > 0)
			{
				xmlWriter.WriteStartElement("TRACE-SWITCH-CONFIGURATIONS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (torneTec.DomainClasses.Autosar.V4xx.ITraceSwitchConfiguration element in TraceSwitchConfigurations)
				{
					// Same concrete-class cast rule as for ImplementationPropss items.
					Implementation.TraceSwitchConfiguration concreteElement = (Implementation.TraceSwitchConfiguration) element;
					xmlWriter.WriteStartElement("TRACE-SWITCH-CONFIGURATION", XmlFormatHelpers.ArNamespaceUrl);
					concreteElement.WriteAsXml (xmlWriter);
					xmlWriter.WriteEndElement();
				}
				 xmlWriter.WriteEndElement();
			}
			
			#endregion
			
			#region Version
			
			// Version has no Has flag; null is its unset state. A value that failed the pattern
			// check is still written.
			if (_version != null) //  '0..1'   
			{
				xmlWriter.WriteStartElement("VERSION", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Version);
				xmlWriter.WriteEndElement();
			}
			
			#endregion
			
		}
		
		/// <summary>
		/// <see cref="IAutosarObjectBase.ReadElementsFromXml(XmlReader)"/>
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// Expects the reader to sit on the first element the base class did not consume. Each
			// block acts only if the current node is its own element, so missing optional elements
			// are passed over. Elements that arrive out of the writer's order are not picked up by
			// this method.
			base.ReadElementsFromXml (xmlReader);
			#region VariationPoint
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already assigns the property and sets the parent. The new
				// child then reads its own content starting from the start tag.
				VariationPoint = CreateVariationPoint ();
				VariationPoint.ReadFromXml (xmlReader);
				// Moves the reader on after the child has read itself, so the next block's test
				// sees the following node.
				xmlReader.Read();
			}
			
			#endregion
			
			#region BuildType
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BUILD-TYPE")
			{
		 		// An empty BUILD-TYPE element has no text, so the property stays unset and only
		 		// the final Read below moves past the tag.
		 		if (!xmlReader.IsEmptyElement)
				{ 
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "BUILD-TYPE");
					BuildTypeEnum __BuildType__;
		 			// Hyphens are turned back into underscores before parsing. If parsing fails,
		 			// the property keeps its previous state and is not flagged as set.
		 			if (XmlFormatUtilities.TryParseEnum<BuildTypeEnum> (xmlReader.ReadContentAsString().Replace("-", "_"), out __BuildType__, this, "BuildType"))
					{ 
						BuildType = __BuildType__;
					}
				}	
				// Steps past the end tag, or past the empty element, so the next block sees the
				// following sibling.
				xmlReader.Read();
			}
			
			#endregion
			
			#region ImplementationPropss
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IMPLEMENTATION-PROPSS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Loops until the wrapper's end tag. Each child element appends a new item
					// that reads itself, and any other node goes to the unexpected-node handler.
					while (true)
					{
					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXECUTABLE-LOGGING-IMPLEMENTATION-PROPS")
					{
						ImplementationPropss.AddNew().ReadFromXml (xmlReader);
						xmlReader.Read();
						continue;
					}
					if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "IMPLEMENTATION-PROPSS")
					{
						break;
					}
					XmlFormatUtilities.HandleUnexpectedXmlNode (xmlReader, this, "IMPLEMENTATION-PROPSS");
					}
				}
				// Consumes the wrapper's end tag, or the empty wrapper element.
				xmlReader.Read();
			}
			
			#endregion
			
			#region MinimumTimerGranularity
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MINIMUM-TIMER-GRANULARITY")
			{
		 		if (!xmlReader.IsEmptyElement)
				{ 
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "MINIMUM-TIMER-GRANULARITY");
		 			// There is no try-parse here: text that ReadContentAsDouble cannot convert
		 			// raises an exception instead of going through the reporting path the enums
		 			// use.
		 			MinimumTimerGranularity =  xmlReader.ReadContentAsDouble();
				}	
				xmlReader.Read();
			}
			
			#endregion
			
			#region ReportingBehavior
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REPORTING-BEHAVIOR")
			{
		 		if (!xmlReader.IsEmptyElement)
				{ 
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "REPORTING-BEHAVIOR");
					ExecutionStateReportingBehaviorEnum __ReportingBehavior__;
		 			// Same hyphen-to-underscore mapping and failed-parse rule as BUILD-TYPE.
		 			if (XmlFormatUtilities.TryParseEnum<ExecutionStateReportingBehaviorEnum> (xmlReader.ReadContentAsString().Replace("-", "_"), out __ReportingBehavior__, this, "ReportingBehavior"))
					{ 
						ReportingBehavior = __ReportingBehavior__;
					}
				}	
				xmlReader.Read();
			}
			
			#endregion
			
			#region RootSwComponentPrototype
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ROOT-SW-COMPONENT-PROTOTYPE")
			{
				// Created with a null short name, then filled in from the XML by the child's own
				// reader.
				RootSwComponentPrototype = CreateRootSwComponentPrototype (null);
				RootSwComponentPrototype.ReadFromXml (xmlReader);
				xmlReader.Read();
			}
			
			#endregion
			
			#region TraceSwitchConfigurations
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRACE-SWITCH-CONFIGURATIONS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
					// Same loop shape as IMPLEMENTATION-PROPSS, adding one configuration per child
					// element.
					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRACE-SWITCH-CONFIGURATION")
					{
						TraceSwitchConfigurations.AddNew().ReadFromXml (xmlReader);
						xmlReader.Read();
						continue;
					}
					if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TRACE-SWITCH-CONFIGURATIONS")
					{
						break;
					}
					XmlFormatUtilities.HandleUnexpectedXmlNode (xmlReader, this, "TRACE-SWITCH-CONFIGURATIONS");
					}
				}
				xmlReader.Read();
			}
			
			#endregion
			
			#region Version
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VERSION")
			{
		 		if (!xmlReader.IsEmptyElement)
				{ 
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "VERSION");
		 			// Goes through the Version setter, so a read value that fails the facet check
		 			// is reported to the validator but still kept.
		 			Version = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			
			#endregion
			
		}
		#endregion
		
	}
}
