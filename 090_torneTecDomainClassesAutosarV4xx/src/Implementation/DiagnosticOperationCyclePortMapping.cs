namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Xml;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// Defines to which SWC service ports the DiagnosticOperationCycle is mapped.
	/// </summary>
	public class DiagnosticOperationCyclePortMapping : AutosarIdentifiableObject, IDiagnosticOperationCyclePortMapping
	{
		#region Fields

		private IVariationPoint _variationPoint;
		private ICpSoftwareClusterObjectRef _providerSoftwareClusterRef;
		private ICpSoftwareClusterObjectRef _requesterSoftwareClusterRef;
		private IDiagnosticOperationCycleObjectRef _operationCycleRef;
		private IProcessDesignObjectRef _processRef;
		private IRPortPrototypeInExecutableInstanceRef _rPortPrototypeInExecutableIref;
		private ISwcServiceDependencyObjectRef _swcFlatServiceDependencyRef;
		private ISwcServiceDependencyInSystemInstanceRef _swcServiceDependencyInSystemIref;
		private ISwcServiceDependencyInCompositionInstanceRef _swcServiceDependencyIref;
		
		/// <summary>
		/// The TypeDescriptor instance for the element [DiagnosticOperationCyclePortMapping].
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		#endregion

		#region Constructors

		/// <summary>
		///  Initializes a new instance of the class <c>DiagnosticOperationCyclePortMapping</c>.
		/// </summary>
		public DiagnosticOperationCyclePortMapping()
		{
		}

		/// <summary>
		/// Initializes a new instance of the class <c>DiagnosticOperationCyclePortMapping</c>.
		/// </summary>
		/// <param name="parent"> The parent of this element. </param>		
		public DiagnosticOperationCyclePortMapping(IAutosarObjectBase parent) : base (parent)
		{
		}
		
		/// <summary>
		///  Initializes a new instance of the class <c>DiagnosticOperationCyclePortMapping</c>.
		/// </summary>
		/// <param name="shortName"> The short name as <see cref="string"/> of the element. </param>
		public DiagnosticOperationCyclePortMapping(string shortName) : base (shortName)
		{
		}
		
		#endregion

		#region Properties
		
		/// <summary>
		/// Represents the variation point decision represented by this element.
		/// </summary>
		public IVariationPoint VariationPoint 
		{
			// Ownership rule: any assigned child gets this object as its ParentElement, while
			// assigning null leaves the old child's parent link unchanged.
			get { return _variationPoint; }
			set
			{
				_variationPoint = value;
			    if (value != null)
			    {
			        value.ParentElement = this;
			    }
			}
		}
		
		/// <summary>
		/// Reference to the SoftwareCluster which provides the port(s) of the operation.
		/// </summary>
		public ICpSoftwareClusterObjectRef ProviderSoftwareClusterRef
		{
			// Created on first read and never replaced, so callers always receive a non-null
			// reference whose parent is this object.
			get
			{
                if(_providerSoftwareClusterRef == null)
                {
                    _providerSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
                }
                return _providerSoftwareClusterRef;
			}
		}
		
		/// <summary>
		/// Reference to the SoftwareCluster which requires the port(s) of the operation.
		/// </summary>
		public ICpSoftwareClusterObjectRef RequesterSoftwareClusterRef
		{
			get
			{
                if(_requesterSoftwareClusterRef == null)
                {
                    _requesterSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
                }
                return _requesterSoftwareClusterRef;
			}
		}
		
		/// <summary>
		/// Reference to the DiagnosticOperationCycle.
		/// </summary>
		public IDiagnosticOperationCycleObjectRef OperationCycleRef
		{
			get
			{
                if(_operationCycleRef == null)
                {
                    _operationCycleRef = new DiagnosticOperationCycleObjectRef(this);
                }
                return _operationCycleRef;
			}
		}
		
		/// <summary>
		/// Reference to the process which executes the operation-cycle functionality.
		/// </summary>
		public IProcessDesignObjectRef ProcessRef
		{
			get
			{
                if(_processRef == null)
                {
                    _processRef = new ProcessDesignObjectRef(this);
                }
                return _processRef;
			}
		}
		
		/// <summary>
		/// Required port connected by the ASW service dependency.
		/// </summary>
		public IRPortPrototypeInExecutableInstanceRef RPortPrototypeInExecutableIref
		{
			get { return _rPortPrototypeInExecutableIref; }
			set
			{
				_rPortPrototypeInExecutableIref = value;
			    if (value != null)
			    {
			        value.ParentElement = this;
			    }
			}
		}
		
		/// <summary>
		/// In certain use cases (DcomSdConverter) it is required to state the mapping of ports to operations with references to prototypes of the instance manifest. As the instance manifest is already flattened (after Rte generation) there is no additional information required on HOW its ports are connected to the operations.
		/// </summary>
		public ISwcServiceDependencyObjectRef SwcFlatServiceDependencyRef
		{
			get
			{
                if(_swcFlatServiceDependencyRef == null)
                {
                    _swcFlatServiceDependencyRef = new SwcServiceDependencyObjectRef(this);
                }
                return _swcFlatServiceDependencyRef;
			}
		}
		
		/// <summary>
		/// Reference to the SwcServicedependency-InSystem, which carries the needed connections to the operation.
		/// </summary>
		public ISwcServiceDependencyInSystemInstanceRef SwcServiceDependencyInSystemIref
		{
			get { return _swcServiceDependencyInSystemIref; }
			set
			{
				_swcServiceDependencyInSystemIref = value;
			    if (value != null)
			    {
			        value.ParentElement = this;
			    }
			}
		}
		
		/// <summary>
		/// Reference to the SWC-Service-Dependency which carries the needed connections to the operation.
		/// </summary>
		public ISwcServiceDependencyInCompositionInstanceRef SwcServiceDependencyIref
		{
			get { return _swcServiceDependencyIref; }
			set
			{
				_swcServiceDependencyIref = value;
			    if (value != null)
			    {
			        value.ParentElement = this;
			    }
			}
		}
		
		#endregion	
		
		#region Indexers

		/// <summary>
		/// Returns a contained element specified by a short name.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			// Search order is Desc, AdminData, Introduction, Annotations and then VariationPoint;
			// the first non-null match is returned. Reference properties are not searched.
			get
			{
				IAutosarReferrableObject autosarReferrableObject;
				if (Desc != null)
				{
					autosarReferrableObject = ((IAutosarObject)Desc)[shortName];
					if (autosarReferrableObject != null)
					{
						return autosarReferrableObject;
					}
				}
				
				if (AdminData != null)
				{
					autosarReferrableObject = ((IAutosarObject)AdminData)[shortName];
					if (autosarReferrableObject != null)
					{
						return autosarReferrableObject;
					}
				}
				
				if (Introduction != null)
				{
					autosarReferrableObject = ((IAutosarObject)Introduction)[shortName];
					if (autosarReferrableObject != null)
					{
						return autosarReferrableObject;
					}
				}

				// Annotations is read without a null check, so the collection is assumed to always
				// exist.
				autosarReferrableObject = Annotations[shortName];
				if (autosarReferrableObject != null)
				{
					return autosarReferrableObject;
				}
				if (VariationPoint != null)
				{
					autosarReferrableObject = ((IAutosarObject)VariationPoint)[shortName];
					if (autosarReferrableObject != null)
					{
						return autosarReferrableObject;
					}
				}
				return null;
			}	
		}

		#endregion

		#region Methods
		
		/// <summary>
		/// Creates an instance of <see cref="IVariationPoint">VariationPoint</see>.
		/// </summary>
		/// <returns> The created instance of <see cref="IVariationPoint">VariationPoint</see>. </returns>
		public IVariationPoint CreateVariationPoint()
		{
			// Replaces any existing variation point; the factory object becomes this object's
			// child through the setter.
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}
		
		/// <summary>
		/// Creates an instance of <see cref="IRPortPrototypeInExecutableInstanceRef">RPortPrototypeInExecutableIref</see>.
		/// </summary>
		/// <returns> The created instance of <see cref="IRPortPrototypeInExecutableInstanceRef">RPortPrototypeInExecutableIref</see>. </returns>
		public IRPortPrototypeInExecutableInstanceRef CreateRPortPrototypeInExecutableIref()
		{
			RPortPrototypeInExecutableIref = V4xxMain.Factory.CreateRPortPrototypeInExecutableInstanceRef();
			return RPortPrototypeInExecutableIref;
		}
		
		/// <summary>
		/// Creates an instance of <see cref="ISwcServiceDependencyInSystemInstanceRef">SwcServiceDependencyInSystemIref</see>.
		/// </summary>
		/// <returns> The created instance of <see cref="ISwcServiceDependencyInSystemInstanceRef">SwcServiceDependencyInSystemIref</see>. </returns>
		public ISwcServiceDependencyInSystemInstanceRef CreateSwcServiceDependencyInSystemIref()
		{
			SwcServiceDependencyInSystemIref = V4xxMain.Factory.CreateSwcServiceDependencyInSystemInstanceRef();
			return SwcServiceDependencyInSystemIref;
		}
		
		/// <summary>
		/// Creates an instance of <see cref="ISwcServiceDependencyInCompositionInstanceRef">SwcServiceDependencyIref</see>.
		/// </summary>
		/// <returns> The created instance of <see cref="ISwcServiceDependencyInCompositionInstanceRef">SwcServiceDependencyIref</see>. </returns>
		public ISwcServiceDependencyInCompositionInstanceRef CreateSwcServiceDependencyIref()
		{
			SwcServiceDependencyIref = V4xxMain.Factory.CreateSwcServiceDependencyInCompositionInstanceRef();
			return SwcServiceDependencyIref;
		}
		
		#endregion

		#region IAutosar Members
		
		/// <summary>
		/// Implements the Visitor Pattern.
		/// </summary>
		/// <param name="visitor"> The used visitor.</param>
		/// <param name="role"> The role of the calling element.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object and its subtree are not visited.
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// CurrentLevel is raised once for all children and lowered again at the end, so each
			// child is visited one level deeper. Every child checks it against MaxLevel; a
			// MaxLevel of 0 visits only this object.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
			{
				((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
			}				

			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
			{
				((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
			}				

			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
			{
				((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
			}				

			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
			{
				((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
			}				

			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
			{
				((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
			}				
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
			{
				((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
			}				
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
			{
				((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
			}				
			
			// Reading the reference getters here creates empty references, so they are always
			// visited, even if their target was never set.
			if (visitor.CurrentLevel <= visitor.MaxLevel && ProviderSoftwareClusterRef != null)
			{
				((IAutosarObjectBase)ProviderSoftwareClusterRef).AcceptVisitor(visitor, "ProviderSoftwareClusterRef");
			}				
			
			if (visitor.CurrentLevel <= visitor.MaxLevel && RequesterSoftwareClusterRef != null)
			{
				((IAutosarObjectBase)RequesterSoftwareClusterRef).AcceptVisitor(visitor, "RequesterSoftwareClusterRef");
			}				
			
			if (visitor.CurrentLevel <= visitor.MaxLevel && OperationCycleRef != null)
			{
				((IAutosarObjectBase)OperationCycleRef).AcceptVisitor(visitor, "OperationCycleRef");
			}				
			
			if (visitor.CurrentLevel <= visitor.MaxLevel && ProcessRef != null)
			{
				((IAutosarObjectBase)ProcessRef).AcceptVisitor(visitor, "ProcessRef");
			}				
			
			if (visitor.CurrentLevel <= visitor.MaxLevel && RPortPrototypeInExecutableIref != null)
			{
				((IAutosarObjectBase)RPortPrototypeInExecutableIref).AcceptVisitor(visitor, "RPortPrototypeInExecutableIref");
			}				
			
			if (visitor.CurrentLevel <= visitor.MaxLevel && SwcFlatServiceDependencyRef != null)
			{
				((IAutosarObjectBase)SwcFlatServiceDependencyRef).AcceptVisitor(visitor, "SwcFlatServiceDependencyRef");
			}				
			
			if (visitor.CurrentLevel <= visitor.MaxLevel && SwcServiceDependencyInSystemIref != null)
			{
				((IAutosarObjectBase)SwcServiceDependencyInSystemIref).AcceptVisitor(visitor, "SwcServiceDependencyInSystemIref");
			}				
			
			if (visitor.CurrentLevel <= visitor.MaxLevel && SwcServiceDependencyIref != null)
			{
				((IAutosarObjectBase)SwcServiceDependencyIref).AcceptVisitor(visitor, "SwcServiceDependencyIref");
			}				

			// This must balance the increment above, or the depth seen by sibling elements drifts.
			visitor.CurrentLevel--;					
		}

		#endregion

		#region TypeDescriptors
		
		/// <summary>
		/// Returns the instance of <see cref="ITypeDescriptor"/> which describes the implementation class <see cref="T:DiagnosticOperationCyclePortMapping"/>.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			// The descriptor is built once on first access and cached in a static field. The null
			// check has no lock, so two threads racing here may each build one, and the last
			// assignment wins.
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DiagnosticOperationCyclePortMapping));
					_typeDescriptor.XsdName = "DIAGNOSTIC-OPERATION-CYCLE-PORT-MAPPING";
					_typeDescriptor.QualifiedName = "DiagnosticOperationCyclePortMapping";
					_typeDescriptor.Description = "Defines to which SWC service ports the DiagnosticOperationCycle is mapped.";
					_typeDescriptor.RecommendedPackage = "DiagnosticMappings";
					// The base descriptor lets lookups fall back to the inherited identifiable
					// properties.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticOperationCyclePortMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSwMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor);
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
					
					// Property descriptors are shared with the interface helpers rather than
					// copied, so this class describes its properties through the same objects its
					// interfaces use.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["ProviderSoftwareClusterRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["RequesterSoftwareClusterRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticOperationCyclePortMappingHelper.TypeDescriptor.PropertyDescriptors["OperationCycleRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticOperationCyclePortMappingHelper.TypeDescriptor.PropertyDescriptors["ProcessRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticOperationCyclePortMappingHelper.TypeDescriptor.PropertyDescriptors["RPortPrototypeInExecutableIref"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticOperationCyclePortMappingHelper.TypeDescriptor.PropertyDescriptors["SwcFlatServiceDependencyRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticOperationCyclePortMappingHelper.TypeDescriptor.PropertyDescriptors["SwcServiceDependencyInSystemIref"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticOperationCyclePortMappingHelper.TypeDescriptor.PropertyDescriptors["SwcServiceDependencyIref"]);
				}
				return _typeDescriptor;
			}
		}
		
		/// <summary>
		/// Returns the instance of <see cref="ITypeDescriptor"/> which describes the
		/// implementation class for this object instance.
		/// </summary>
		/// <returns>The type descriptor of the object instance.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		
		#endregion

		#region Property mapping
		
		/// <summary>
		/// Returns the value of the property specified by <paramref name="propertyName"/>.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="found">If set to true the value is returned.</param>
		/// <returns>The value of the property.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base class properties take priority, and found is the only sign of a hit, because a
			// property can validly return null.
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
			if (propertyName == "ProviderSoftwareClusterRef")
			{
				found = true;
				// Reading an object reference through this method creates its empty instance as a
				// side effect.
				return ProviderSoftwareClusterRef;
			}
			if (propertyName == "RequesterSoftwareClusterRef")
			{
				found = true;
				return RequesterSoftwareClusterRef;
			}
			if (propertyName == "OperationCycleRef")
			{
				found = true;
				return OperationCycleRef;
			}
			if (propertyName == "ProcessRef")
			{
				found = true;
				return ProcessRef;
			}
			if (propertyName == "RPortPrototypeInExecutableIref")
			{
				found = true;
				return RPortPrototypeInExecutableIref;
			}
			if (propertyName == "SwcFlatServiceDependencyRef")
			{
				found = true;
				return SwcFlatServiceDependencyRef;
			}
			if (propertyName == "SwcServiceDependencyInSystemIref")
			{
				found = true;
				return SwcServiceDependencyInSystemIref;
			}
			if (propertyName == "SwcServiceDependencyIref")
			{
				found = true;
				return SwcServiceDependencyIref;
			}

			// found is set explicitly, so callers can rely on it after a miss even if they passed
			// true in.
			found = false;
			return null;
		}
		
		/// <summary>
		/// Sets the value specified by <paramref name="value"/> to the property specified by <paramref name="propertyName"/>.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="value">The value of the property.</param>
		/// <returns>True if the value is set. Otherwise false;</returns>
		/// <exception cref="System.ArgumentOutOfRangeException">In the case if the property is readonly or an index was out of range (list property).</exception>
		/// <exception cref="System.InvalidCastException">In the case the <paramref name="value"/> cannot be cast to the property type.</exception>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Inherited properties are tried first; a name the base class handles never reaches
			// the checks below.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "VariationPoint")
			{
				// A value of the wrong type becomes null through "as", so the property is cleared
				// and true is still returned rather than an InvalidCastException being thrown.
				VariationPoint = value as IVariationPoint;
				return true;
			}
			// Object references are fixed child objects. To change one, edit it in place, for
			// example its TargetPath, instead of replacing it.
			if (propertyName == "ProviderSoftwareClusterRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticOperationCyclePortMapping.ProviderSoftwareClusterRef' is readonly.");
			}
			if (propertyName == "RequesterSoftwareClusterRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticOperationCyclePortMapping.RequesterSoftwareClusterRef' is readonly.");
			}
			if (propertyName == "OperationCycleRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticOperationCyclePortMapping.OperationCycleRef' is readonly.");
			}
			if (propertyName == "ProcessRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticOperationCyclePortMapping.ProcessRef' is readonly.");
			}
			if (propertyName == "RPortPrototypeInExecutableIref")
			{
				RPortPrototypeInExecutableIref = value as IRPortPrototypeInExecutableInstanceRef;
				return true;
			}
			if (propertyName == "SwcFlatServiceDependencyRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticOperationCyclePortMapping.SwcFlatServiceDependencyRef' is readonly.");
			}
			if (propertyName == "SwcServiceDependencyInSystemIref")
			{
				SwcServiceDependencyInSystemIref = value as ISwcServiceDependencyInSystemInstanceRef;
				return true;
			}
			if (propertyName == "SwcServiceDependencyIref")
			{
				SwcServiceDependencyIref = value as ISwcServiceDependencyInCompositionInstanceRef;
				return true;
			}
			// False tells the caller that the name is unknown on this class and on its bases.
			return false;
		}

		#endregion
	
		#region Remove management

		/// <summary>
		/// Deletes the given child from parent. The child will be deleted permanently.
		/// </summary>
		/// <param name="objectToBeDeleted">The child to be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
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
			// Annotations and ShortNameFragments are collections, so membership is tested with
			// Contains and the removal is delegated; single-valued children are matched by
			// reference identity instead.
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}	
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}		
			if (objectToBeDeleted == null || RPortPrototypeInExecutableIref == objectToBeDeleted)
			{
				RPortPrototypeInExecutableIref = null;
				if (objectToBeDeleted != null) return;
			}		
			if (objectToBeDeleted == null || SwcServiceDependencyInSystemIref == objectToBeDeleted)
			{
				SwcServiceDependencyInSystemIref = null;
				if (objectToBeDeleted != null) return;
			}		
			// Only the settable children can be removed here. The object references are created
			// lazily and have no setter, so passing one of them falls through to the exception.
			if (objectToBeDeleted == null || SwcServiceDependencyIref == objectToBeDeleted)
			{
				SwcServiceDependencyIref = null;
				return;
			}		
			// Reached when the argument is not a direct child. The child has already been flagged
			// deleted above, so it stays marked even though this call throws.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		#endregion
	
		#region IXmlFormat Members
		
		/// <summary>
		/// Writes all SubElements to the specified XML list.
		/// </summary>
		/// <param name="xmlWriter">The XML list.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// The base class writes the inherited identifiable content first, which keeps the
			// element order the schema expects.
			base.WriteElementsAsXml(xmlWriter);		
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}		
			// A lazily created reference is never null, so the TargetPath check is what stops
			// empty references from being written. A reference that was only read through a getter
			// produces no XML element.
			if (ProviderSoftwareClusterRef != null && !string.IsNullOrEmpty(ProviderSoftwareClusterRef.TargetPath))
			{
				xmlWriter.WriteStartElement("PROVIDER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)ProviderSoftwareClusterRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}		
			if (RequesterSoftwareClusterRef != null && !string.IsNullOrEmpty(RequesterSoftwareClusterRef.TargetPath))
			{
				xmlWriter.WriteStartElement("REQUESTER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)RequesterSoftwareClusterRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}		
			if (OperationCycleRef != null && !string.IsNullOrEmpty(OperationCycleRef.TargetPath))
			{
				xmlWriter.WriteStartElement("OPERATION-CYCLE-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)OperationCycleRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}		
			if (ProcessRef != null && !string.IsNullOrEmpty(ProcessRef.TargetPath))
			{
				xmlWriter.WriteStartElement("PROCESS-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)ProcessRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}		
			// Instance references are created only on demand, so being non-null is enough to write
			// them.
			if (RPortPrototypeInExecutableIref != null)
			{
				xmlWriter.WriteStartElement("R-PORT-PROTOTYPE-IN-EXECUTABLE-IREF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)RPortPrototypeInExecutableIref).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}		
			if (SwcFlatServiceDependencyRef != null && !string.IsNullOrEmpty(SwcFlatServiceDependencyRef.TargetPath))
			{
				xmlWriter.WriteStartElement("SWC-FLAT-SERVICE-DEPENDENCY-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)SwcFlatServiceDependencyRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}		
			if (SwcServiceDependencyInSystemIref != null)
			{
				xmlWriter.WriteStartElement("SWC-SERVICE-DEPENDENCY-IN-SYSTEM-IREF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)SwcServiceDependencyInSystemIref).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}		
			if (SwcServiceDependencyIref != null)
			{
				xmlWriter.WriteStartElement("SWC-SERVICE-DEPENDENCY-IREF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)SwcServiceDependencyIref).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}		
		}
		
		/// <summary>
		/// Reads all SubElements of the element from the XML file.
		/// </summary>
		/// <param name="xmlReader">The XML file reader.</param>
		/// <exception cref="System.Xml.XmlException">If the XML file is corrupted.</exception>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// Elements must be read in exactly this order, the order in which WriteElementsAsXml
			// emits them. Each branch only tests the current node and never loops back, so an
			// element that appears out of order is not consumed by this method.
			base.ReadElementsFromXml(xmlReader);		
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// Assigning through CreateVariationPoint sets the parent of the new object before
				// its content is read.
				VariationPoint = CreateVariationPoint();
				((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
				// ReadFromXml is expected to leave the reader on the end tag of the element; this
				// Read moves past it so the next branch sees the following sibling.
				xmlReader.Read();
			}		
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROVIDER-SOFTWARE-CLUSTER-REF")
			{
				((IXmlFormat)ProviderSoftwareClusterRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}		
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUESTER-SOFTWARE-CLUSTER-REF")
			{
				((IXmlFormat)RequesterSoftwareClusterRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}		
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OPERATION-CYCLE-REF")
			{
				((IXmlFormat)OperationCycleRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}		
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROCESS-REF")
			{
				((IXmlFormat)ProcessRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}		
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "R-PORT-PROTOTYPE-IN-EXECUTABLE-IREF")
			{
				RPortPrototypeInExecutableIref = CreateRPortPrototypeInExecutableIref();
				((IXmlFormat)RPortPrototypeInExecutableIref).ReadFromXml(xmlReader);
				xmlReader.Read();
			}		
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SWC-FLAT-SERVICE-DEPENDENCY-REF")
			{
				((IXmlFormat)SwcFlatServiceDependencyRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}		
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SWC-SERVICE-DEPENDENCY-IN-SYSTEM-IREF")
			{
				SwcServiceDependencyInSystemIref = CreateSwcServiceDependencyInSystemIref();
				((IXmlFormat)SwcServiceDependencyInSystemIref).ReadFromXml(xmlReader);
				xmlReader.Read();
			}		
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SWC-SERVICE-DEPENDENCY-IREF")
			{
				SwcServiceDependencyIref = CreateSwcServiceDependencyIref();
				((IXmlFormat)SwcServiceDependencyIref).ReadFromXml(xmlReader);
				xmlReader.Read();
			}		
		}
		
		#endregion
	}
}
