using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
/// <summary>
/// Implementation class of ICompositionRPortToExecutableRPortMapping
/// </summary>
 	[ObjectClass(false, true)]
	public class CompositionRPortToExecutableRPortMapping : AutosarIdentifiableObject, ICompositionRPortToExecutableRPortMapping
	{
		private IVariationPoint _variationPoint;
		private IProcessDesignObjectRef _processDesignRef;
		private IRPortPrototypeInExecutableInstanceRef _executableRequiredPortIref;
		private IRPortPrototypeInSoftwareClusterDesignInstanceRef _swClusterDesignRequiredPortIref;
		private static ITypeDescriptor _typeDescriptor;
		#region Constructors
		public CompositionRPortToExecutableRPortMapping()
			:base()
		{
		}
		/// <summary>
		/// The parent is passed to the base class, which records ownership.
		/// </summary>
		public CompositionRPortToExecutableRPortMapping(IAutosarObjectBase parent)
			:base(parent)
		{
		}
		public CompositionRPortToExecutableRPortMapping(string shortName)
			:base(shortName)
		{
		}
		#endregion
		#region Properties

		/// <summary>
		/// VariationPoint
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				_variationPoint = value;
				// Setting a value takes ownership by making this its parent; assigning null
				// detaches nothing, and the old value keeps its parent link.
				if (null != value)
				{
					value.ParentElement = this;
				}
			}
		}
		//IAggregationProperty VariationPoint

		/// <summary>
		/// Reference to ProcessDesign.
		/// Is null if the referenced object is not available in current model or has a different type than expected. 
		/// Assigning an object from another AUTOSAR document gets possible after both models where concatenated by using method IModel.CreateDocumentFragment(document).
		/// </summary>
		public IProcessDesignObjectRef ProcessDesignRef
		{
			get
			{
				// Created lazily with this as owner, so the getter never returns null and callers
				// need no null check; the reference itself may still have no target.
				if (null == _processDesignRef)
				{
					_processDesignRef = new ProcessDesignObjectRef(this);
				}
				return _processDesignRef;
			}
		}
		//IReferenceProperty ProcessDesignRef

		/// <summary>
		/// Denotes a port belonging to the context Executable
		/// </summary>
		public IRPortPrototypeInExecutableInstanceRef ExecutableRequiredPortIref
		{
			get
			{
				return _executableRequiredPortIref;
			}
			set
			{
				_executableRequiredPortIref = value;
				if (null != value)
				{
					value.ParentElement = this;
				}
			}
		}
		//IAggregationProperty ExecutableRequiredPortIref

		/// <summary>
		/// Denotes a port belonging to the context SwClusterDesign
		/// </summary>
		public IRPortPrototypeInSoftwareClusterDesignInstanceRef SwClusterDesignRequiredPortIref
		{
			get
			{
				return _swClusterDesignRequiredPortIref;
			}
			set
			{
				_swClusterDesignRequiredPortIref = value;
				if (null != value)
				{
					value.ParentElement = this;
				}
			}
		}
		//IAggregationProperty SwClusterDesignRequiredPortIref
		#endregion //Properties
		#region IHasVariationPoint Member
		#endregion //IHasVariationPoint Member

		#region ICompositionPortToExecutablePortMapping Members
		#endregion //ICompositionPortToExecutablePortMapping Members
		#region Indexers

		/// <summary>
		/// By using this property all AUTOSAR Referrable sub elements can be get by its short name.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject child;
				// Children are searched depth-first in a fixed order and the first match wins, so
				// a short name found in Desc hides an equal one further down. The aggregated port
				// instance references are not searched.
				if (null != Desc)
				{
   					child = ((IAutosarObject)Desc)[shortName];
					if (null != child)
					{
						return child;
					}
				}
				if (null != AdminData)
				{
   					child = ((IAutosarObject)AdminData)[shortName];
					if (null != child)
					{
						return child;
					}
				}
				if (null != Introduction)
				{
   					child = ((IAutosarObject)Introduction)[shortName];
					if (null != child)
					{
						return child;
					}
				}
 				// Annotations is accessed without a null check, so the collection is expected to
 				// always exist.
 				child = Annotations[shortName];
				if (null != child)
				{
					return child;
				}
				if (null != VariationPoint)
				{
   					child = ((IAutosarObject)VariationPoint)[shortName];
					if (null != child)
					{
						return child;
					}
				}
				// Null signals that no child with this short name was found.
				return null;
			}
		}
		#endregion
		#region Create Methods
		/// <summary>
		/// Creation method for property VariationPoint
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			// Replaces any existing variation point with a fresh one from the factory; the
			// previous object is not marked deleted.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		/// <summary>
		/// Creation method for property ExecutableRequiredPortIref
		/// </summary>
		public IRPortPrototypeInExecutableInstanceRef CreateExecutableRequiredPortIref()
		{
			// Goes through the property setter so the new instance gets this as its parent.
			this.ExecutableRequiredPortIref = V4xxMain.Factory.CreateRPortPrototypeInExecutableInstanceRef();
			return ExecutableRequiredPortIref;
		}

		/// <summary>
		/// Creation method for property SwClusterDesignRequiredPortIref
		/// </summary>
		public IRPortPrototypeInSoftwareClusterDesignInstanceRef CreateSwClusterDesignRequiredPortIref()
		{
			this.SwClusterDesignRequiredPortIref = V4xxMain.Factory.CreateRPortPrototypeInSoftwareClusterDesignInstanceRef();
			return SwClusterDesignRequiredPortIref;
		}
		#endregion
		#region AcceptVisitor method

		/// <summary>
		/// This method is part of the visitor pattern and has information about with reference implementation to be called by a visitor.
		/// </summary>
		/// <param name="visitor">that is visiting performing a visitor pattern</param>
 		/// <param name="role">Role name that identifies this uniquely in parent context</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted objects and their whole subtree are skipped by visitors.
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role );
			// The level is raised before the children are visited and lowered at the end, so
			// children are seen one level deeper; when MaxLevel is already reached only this
			// object is visited.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if ( ShortNameFragments.Count > 0)
				{
					((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if ( null != LongName)
				{
					((IAutosarObjectBase)LongName ).AcceptVisitor(visitor, "LongName");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if ( null != Desc)
				{
					((IAutosarObjectBase)Desc ).AcceptVisitor(visitor, "Desc");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if ( null != AdminData)
				{
					((IAutosarObjectBase)AdminData ).AcceptVisitor(visitor, "AdminData");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if ( null != Introduction)
				{
					((IAutosarObjectBase)Introduction ).AcceptVisitor(visitor, "Introduction");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if ( Annotations.Count > 0)
				{
					((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if ( null != VariationPoint)
				{
					((IAutosarObjectBase)VariationPoint ).AcceptVisitor(visitor, "VariationPoint");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// This check always passes because the getter creates the reference, so the
				// reference is visited even without a target.
				if ( null != ProcessDesignRef)
				{
					((IAutosarObjectBase)ProcessDesignRef ).AcceptVisitor(visitor, "ProcessDesignRef");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if ( null != ExecutableRequiredPortIref)
				{
					((IAutosarObjectBase)ExecutableRequiredPortIref ).AcceptVisitor(visitor, "ExecutableRequiredPortIref");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if ( null != SwClusterDesignRequiredPortIref)
				{
					((IAutosarObjectBase)SwClusterDesignRequiredPortIref ).AcceptVisitor(visitor, "SwClusterDesignRequiredPortIref");
				}
			}
			visitor.CurrentLevel--;
		}
		#endregion //AcceptVisitor

		#region TypeDescriptor

		/// <summary>
		/// Property to get the description of this type
		/// </summary>
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built once on first access and cached in a static field; the initialization is
				// not synchronized.
				if (null == _typeDescriptor)
				{
					_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(CompositionRPortToExecutableRPortMapping));
					_typeDescriptor.XsdName = "COMPOSITION-R-PORT-TO-EXECUTABLE-R-PORT-MAPPING";
					_typeDescriptor.QualifiedName = "CompositionRPortToExecutableRPortMapping";
					_typeDescriptor.Description = "This meta-class has the ability to associate an RPortPrototype defined in the context of a SwClusterDesign to an RPortPrototype in the context of an Executable.";
					_typeDescriptor.RecommendedPackage = "CompositionPortToExecutablePortMappings";
					// The base type descriptor is chained so that inherited properties are
					// resolved through AutosarIdentifiableObject.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICompositionRPortToExecutableRPortMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICompositionPortToExecutablePortMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// Property descriptors are shared from the interface helpers rather than
					// created here, keeping one descriptor per property across implementing
					// classes.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);//VariationPoint
					_typeDescriptor.PropertyDescriptors.Add(ICompositionPortToExecutablePortMappingHelper.TypeDescriptor.PropertyDescriptors["ProcessDesignRef"]);//ProcessDesignRef
					_typeDescriptor.PropertyDescriptors.Add(ICompositionRPortToExecutableRPortMappingHelper.TypeDescriptor.PropertyDescriptors["ExecutableRequiredPortIref"]);//ExecutableRequiredPortIref
					_typeDescriptor.PropertyDescriptors.Add(ICompositionRPortToExecutableRPortMappingHelper.TypeDescriptor.PropertyDescriptors["SwClusterDesignRequiredPortIref"]);//SwClusterDesignRequiredPortIref
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Property to get the description of this instance
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion

		#region GetProperty
 
		/// <summary>
		/// Provides the value of a specified property.
		/// </summary>
		/// <param name="propertyName">Name of the property</param>
		/// <param name="found">true if property is available false otherwise</param>
		/// <returns>Value of the property if available</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base properties take precedence, so a name handled by the base class never reaches
			// the checks below.
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}
			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}
			if (propertyName == "ProcessDesignRef")
			{
				found = true;
				return ProcessDesignRef;
			}
			if (propertyName == "ExecutableRequiredPortIref")
			{
				found = true;
				return ExecutableRequiredPortIref;
			}
			if (propertyName == "SwClusterDesignRequiredPortIref")
			{
				found = true;
				return SwClusterDesignRequiredPortIref;
			}
			// Reset explicitly because the base call may have left found in any state.
			found = false;
			return null;
		}
		#endregion

		#region SetPropertyValue
 
		/// <summary>
		/// Sets the value of the specified property.
		/// </summary>
		/// <param name="propertyName">Name of the property</param>
		/// <param name="value">
		/// New property value
		/// New value need to be set as expected interface/abstract superclass.
		/// In case of collections the new value has to be an array of expected interface/abstract superclass.
		/// Enumeration have to be of type string.
		/// Exception: FloatValue of type double have to be of type float.
		/// </param>
		/// <returns>true if property was set false otherwise</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "VariationPoint")
			{
				// A value of the wrong type becomes null through "as", which clears the property,
				// and the method still reports success.
				VariationPoint = value as IVariationPoint;
				return true;
			}
			if (propertyName == "ProcessDesignRef")
			{
				// The reference object cannot be replaced; callers change its target through the
				// returned reference object instead.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'CompositionRPortToExecutableRPortMapping.ProcessDesignRef' is readonly.");
			}
			if (propertyName == "ExecutableRequiredPortIref")
			{
				ExecutableRequiredPortIref = value as IRPortPrototypeInExecutableInstanceRef;
				return true;
			}
			if (propertyName == "SwClusterDesignRequiredPortIref")
			{
				SwClusterDesignRequiredPortIref = value as IRPortPrototypeInSoftwareClusterDesignInstanceRef;
				return true;
			}
			return false;
		}
		#endregion
		#region DeleteChild
/// <summary>
/// Delete child being a direct child of this instance
/// </summary>
/// <param name="objectToBeDeleted">Child instance to be deleted</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// Marks the child as deleted and has it clear its own children first
			// (DeleteChild(null) on it) before it is unlinked here, so visitors skip it through
			// the IsDeleted check even if other code still holds it.
			if ( objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if ( objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if ( objectToBeDeleted != null) return;
			}
			if ( objectToBeDeleted == null || LongName == objectToBeDeleted)
			{
				LongName = null;
				if ( objectToBeDeleted != null) return;
			}
			if ( objectToBeDeleted == null || Desc == objectToBeDeleted)
			{
				Desc = null;
				if ( objectToBeDeleted != null) return;
			}
			if ( objectToBeDeleted == null || AdminData == objectToBeDeleted)
			{
				AdminData = null;
				if ( objectToBeDeleted != null) return;
			}
			if ( objectToBeDeleted == null || Introduction == objectToBeDeleted)
			{
				Introduction = null;
				if ( objectToBeDeleted != null) return;
			}
			if ( objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				Annotations.DeleteChild(objectToBeDeleted);
				if ( objectToBeDeleted != null) return;
			}
			//AGGR VariationPoint
			if ( objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				if ( objectToBeDeleted != null) return;
			}
			//AGGR ExecutableRequiredPortIref
			if ( objectToBeDeleted == null || ExecutableRequiredPortIref == objectToBeDeleted)
			{
				ExecutableRequiredPortIref = null;
				if ( objectToBeDeleted != null) return;
			}
			//AGGR SwClusterDesignRequiredPortIref
			if ( objectToBeDeleted == null || SwClusterDesignRequiredPortIref == objectToBeDeleted)
			{
				SwClusterDesignRequiredPortIref = null;
				return;
			}
			// Reached only when the object is non-null and none of the owned members or
			// collections holds it; reference properties such as ProcessDesignRef are not children
			// and end up here.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion DeleteChild
#region WriteElements
/// <summary>
/// Method to write contained elements
/// </summary>
/// <param name="xmlWriter"></param>
		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			// Inherited elements come first, matching the element order the reader expects.
			base.WriteElementsAsXml(xmlWriter);
			if (VariationPoint != null)//VariationPoint
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// ProcessDesignRef is never null because its getter creates it on demand, so the
			// element is written only when a target path has been set; an empty path writes
			// nothing.
			if (ProcessDesignRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef) ProcessDesignRef).TargetPath))
			{
				xmlWriter.WriteStartElement("PROCESS-DESIGN-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat) ProcessDesignRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (ExecutableRequiredPortIref != null)//ExecutableRequiredPortIref
			{
				xmlWriter.WriteStartElement("EXECUTABLE-REQUIRED-PORT-IREF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)ExecutableRequiredPortIref).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (SwClusterDesignRequiredPortIref != null)//SwClusterDesignRequiredPortIref
			{
				xmlWriter.WriteStartElement("SW-CLUSTER-DESIGN-REQUIRED-PORT-IREF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)SwClusterDesignRequiredPortIref).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}
		#endregion 
#region ReadElements
/// <summary>
/// Method to read contained elements
/// </summary>
/// <param name="xmlReader"></param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// Elements are read in the fixed order the writer emits them; each check only looks at
			// the current node, so an element out of this order is not picked up by these checks.
			base.ReadElementsFromXml(xmlReader);
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")//VARIATION-POINT_IS-AGGREGATION_EXPLICIT_V
			{
				// The create method already assigns the property, so this assignment repeats it
				// with the same object.
				VariationPoint = CreateVariationPoint();
				((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
				// ReadFromXml leaves the reader on the closing tag of the child element, so one
				// Read moves it to the next sibling before the following check runs.
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROCESS-DESIGN-REF")
			{
				((IXmlFormat)ProcessDesignRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXECUTABLE-REQUIRED-PORT-IREF")//EXECUTABLE-REQUIRED-PORT-IREF_IS-AGGREGATION_EXPLICIT_V
			{
				ExecutableRequiredPortIref = CreateExecutableRequiredPortIref();
				((IXmlFormat)ExecutableRequiredPortIref).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-CLUSTER-DESIGN-REQUIRED-PORT-IREF")//SW-CLUSTER-DESIGN-REQUIRED-PORT-IREF_IS-AGGREGATION_EXPLICIT_V
			{
				SwClusterDesignRequiredPortIref = CreateSwClusterDesignRequiredPortIref();
				((IXmlFormat)SwClusterDesignRequiredPortIref).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
		#endregion
	}
}
