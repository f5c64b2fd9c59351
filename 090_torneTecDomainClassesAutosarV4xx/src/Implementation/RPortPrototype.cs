/*
 * Models a required port as an in-memory element that owns optional single children, lazily built
 * child collections, a MayBeUnconnected string and a reference to a required interface, and moves
 * them between objects and XML. Collection properties build their collection on first read with
 * this port as owner, and single-child setters make this port the child's ParentElement, so the
 * Create methods, the reflective setter and the XML reader all attach children through those
 * properties. Name lookup, visitor traversal, reflective get/set, deletion and XML writing each
 * walk the members in one fixed order, with base-class members handled first. ReadElementsFromXml
 * checks each element once, in the order WriteElementsAsXml emits them, so the two must be changed
 * together.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

	#region RPortPrototype Class
	
	/// <summary>
	/// Component port requiring a certain port interface.
	/// </summary>
	public class RPortPrototype : AutosarIdentifiableObject, IRPortPrototype
	{
		#region Data Members
		/// <summary>
		/// Collection fields stay null until their property is first read; the property then builds
		/// the collection with this port as owner, so code in this class goes through the
		/// properties rather than these fields.
		/// </summary>
		private IClientServerAnnotationCollection _clientServerAnnotations;
		/// <summary>
		/// Single-child fields are written through their property setters, which also point the
		/// child's ParentElement at this port; writing the field directly would skip that link.
		/// </summary>
		private IDelegatedPortAnnotation _delegatedPortAnnotation;
		private IIoHwAbstractionServerAnnotationCollection _ioHwAbstractionServerAnnotations;
		private IModePortAnnotationCollection _modePortAnnotations;
		private INvDataPortAnnotationCollection _nvDataPortAnnotations;
		private IParameterPortAnnotationCollection _parameterPortAnnotations;
		private IPortPrototype_PortPrototypeProps _portPrototypeProps;
		private IPortPrototype_SenderReceiverAnnotationsCollection _senderReceiverAnnotations;
		private ITriggerPortAnnotationCollection _triggerPortAnnotations;
		private IVariationPoint _variationPoint;
		private IAbstractRequiredPortPrototype_RequiredComSpecsCollection _requiredComSpecs;
		/// <summary>
		/// Kept as the raw text of the XML value rather than a bool; null means the element is
		/// absent and is not written back out, while any non-null string is written exactly as
		/// stored.
		/// </summary>
		private string _mayBeUnconnected;
		/// <summary>
		/// Built on demand like the collections and has no setter; SetPropertyValue refuses it, and
		/// the XML reader fills the existing object instead of replacing it.
		/// </summary>
		private IPortInterfaceObjectRef _requiredInterfaceTref;
		
		/// <summary>
		/// Shared by every instance; filled once by the static TypeDescriptor getter and reused
		/// after that.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		#endregion
		#region Constructors
		/// <summary>
		/// Creates a port with no parent and no short name; every optional member starts out null
		/// or unbuilt.
		/// </summary>
		public RPortPrototype()
		{
		}
		/// <summary>
		/// Hands the parent to the base class; none of this class's own members are touched.
		/// </summary>
		public RPortPrototype(IAutosarObjectBase parent) 
		  : base(parent)
		{
		}

		/// <summary>
		/// Hands the short name to the base class; the port's own members start out empty as with
		/// the other constructors.
		/// </summary>
		public RPortPrototype(string shortName)
		  : base(shortName)
		{
		}
		#endregion

		#region Properties

		/// <summary>
		/// This is used whenever a Port Interface has a set of client server operations.
		/// </summary>
		public IClientServerAnnotationCollection ClientServerAnnotations => _clientServerAnnotations ?? (_clientServerAnnotations = new ClientServerAnnotationCollection(this));

		/// <summary>
		/// Optional single child; null means the element is absent and is skipped by lookup,
		/// traversal and XML output.
		/// </summary>
		public IDelegatedPortAnnotation DelegatedPortAnnotation
		{
			get
			{
				return _delegatedPortAnnotation;
			}
			set
			{
				// Stored before the parent link is set, so the new child is already reachable from
				// this port when its ParentElement changes.
				_delegatedPortAnnotation = value;
				// Null is allowed and just clears the field; a child that is replaced or cleared
				// keeps whatever ParentElement it already had.
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Reading this property, even just for Count, creates an empty collection owned by this
		/// port on first access.
		/// </summary>
		public IIoHwAbstractionServerAnnotationCollection IoHwAbstractionServerAnnotations => _ioHwAbstractionServerAnnotations ?? (_ioHwAbstractionServerAnnotations = new IoHwAbstractionServerAnnotationCollection(this));

		/// <summary>
		/// Describes annotations which are specific to mode switch receiver ports.
		/// </summary>
		public IModePortAnnotationCollection ModePortAnnotations => _modePortAnnotations ?? (_modePortAnnotations = new ModePortAnnotationCollection(this));

		/// <summary>
		/// Describes annotations which are specific to non-volatile data ports.
		/// </summary>
		public INvDataPortAnnotationCollection NvDataPortAnnotations => _nvDataPortAnnotations ?? (_nvDataPortAnnotations = new NvDataPortAnnotationCollection(this));

		/// <summary>
		/// Built on first read with this port as owner, like the other annotation collections.
		/// </summary>
		public IParameterPortAnnotationCollection ParameterPortAnnotations => _parameterPortAnnotations ?? (_parameterPortAnnotations = new ParameterPortAnnotationCollection(this));

		/// <summary>
		/// Same setter pattern as DelegatedPortAnnotation: null clears, non-null is adopted by
		/// setting its ParentElement to this port.
		/// </summary>
		public IPortPrototype_PortPrototypeProps PortPrototypeProps
		{
			get
			{
				return _portPrototypeProps;
			}
			set
			{
				_portPrototypeProps = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// One collection holds both receiver and sender annotations; the XML writer and reader
		/// tell them apart by runtime type and by element name.
		/// </summary>
		public IPortPrototype_SenderReceiverAnnotationsCollection SenderReceiverAnnotations => _senderReceiverAnnotations ?? (_senderReceiverAnnotations = new PortPrototype_SenderReceiverAnnotationsCollection(this));

		/// <summary>
		/// Describes annotations which are specific to trigger ports.
		/// </summary>
		public ITriggerPortAnnotationCollection TriggerPortAnnotations => _triggerPortAnnotations ?? (_triggerPortAnnotations = new TriggerPortAnnotationCollection(this));

		/// <summary>
		/// This is used in the variant handling specifications instead of a VARIANT-CONDITION when it is needed to attribute a
		/// barely complete set instead of an isolated model element
		/// </summary>
		public IVariationPoint VariationPoint
		{
			// Returns null when no variation point is set; callers in this class check for that
			// before use.
			get
			{
				return _variationPoint;
			}
			set
			{
				// As with the other single children, the value is stored first and then, when
				// non-null, given this port as its parent.
				_variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Definition of communication properties related to those data element(s), mode group(s) or s-r interface(s) that are being
		/// required by this port. Depending only on the PortInterface the corresponding RequiredComSpecs allows different types of
		/// ComSpecs: If the interface of the port is of type ClientServerInterface the 'RequiredComSpecs' is restricted to the
		/// EcuCConfigParam of type AtpClass: 'ClientComSpecClass'. If the interface of the port is of type ModeSwitchInterface the
		/// 'RequiredComSpecs' is restricted to the EcuCConfigParam of type AtpClass: 'ModeSwitchReceiverComSpecClass'. If the
		/// interface of the port is of type NvDataInterface the 'RequiredComSpecs' is restricted to the EcuCConfigParam of type
		/// AtpClass: 'NVRequireComSpecClass'. If the interface of the port is of type ParameterInterface the 'RequiredComSpecs' is
		/// restricted to the EcuCConfigParam of type AtpClass: 'ParameterRequireComSpecClass'. If the interface of the port is of
		/// type PersistencyInterface the 'RequiredComSpecs' is restricted to the EcuCConfigParam of type AtpClass
		/// 'PersistencyDataRequiredComSpecClass'. If the interface of the port is of type
		/// SenderReceiverInterface and the element 'isQueued'=true, the 'RequiredComSpecs' can be EcuCConfigParams with the
		/// following AtpClass: 'QueuedReceiverComSpecClass'. If the interface of the port is of type SenderReceiverInterface and
		/// the element 'isQueued'=false, the 'RequiredComSpecs' can be EcuCConfigParams with the following AtpClass:
		/// 'NonqueuedReceiverComSpecClass'. If the interface of the port is of type PersistencyInterface the 'RequiredComSpecs' is
		/// restricted to the EcuCConfigParam of type AtpClass 'PersistencyFileRequiredComSpecClass'.
		/// </summary>
		public IAbstractRequiredPortPrototype_RequiredComSpecsCollection RequiredComSpecs => _requiredComSpecs ?? (_requiredComSpecs = new AbstractRequiredPortPrototype_RequiredComSpecsCollection(this));

		/// <summary>
		/// Indicates that the optional port may legally remain unconnected.
		/// The default value is "false".
		/// </summary>
		public string MayBeUnconnected
		{
			// Returns exactly what was last stored, which may be null, an empty string or text
			// that failed the facet check.
			get
			{
				return _mayBeUnconnected;
			}
			// Every assignment, including the one made by ReadElementsFromXml, runs the boolean
			// facet check before storing.
			set
			{
				//Validation for Advanced Boolean RestrictedToPattern facet
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					// A failed check only submits a pattern-constraint message to the validator,
					// tagged with this element's path and the property name; it does not throw or
					// reject the value.
					FoundationMain.Validator.SubmitMessage(this,
						 FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "MayBeUnconnected", value, null));
				}
				// Stored whether or not the check passed, so invalid text is kept and later
				// written back to XML unchanged.
				_mayBeUnconnected = value;
			}
		}

		/// <summary>
		/// The required port interface that defines the interface of this required port.
		/// </summary>
		public IPortInterfaceObjectRef RequiredInterfaceTref => _requiredInterfaceTref ?? (_requiredInterfaceTref = new PortInterfaceObjectRef(this));

		#endregion
		#region IAutosarReferrableObject Interface Implementation
		/// <summary>
		/// Searches this port's children for a referrable object with the given short name and
		/// returns the first non-null hit, or null when nothing matches. The order is Desc,
		/// AdminData, Introduction, Annotations, then the port's own children in declaration order,
		/// ending with RequiredComSpecs; PortPrototypeProps and RequiredInterfaceTref are not
		/// consulted.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject obj;
				// Optional single children are null-checked before being asked; the collections
				// are not, because their properties never return null.
				if ((this.Desc != null))
				{
					obj = this.Desc[shortName];
					if (obj != null)
					{
						return obj;
					}
				}
				if ((this.AdminData != null))
				{
					obj = this.AdminData[shortName];
					if (obj != null)
					{
						return obj;
					}
				}
				if ((this.Introduction != null))
				{
					obj = this.Introduction[shortName];
					if (obj != null)
					{
						return obj;
					}
				}
				// A child that is found ends the search at once, so when two children share a
				// short name the one earlier in this order wins.
				obj = this.Annotations[shortName];
				if (obj != null)
				{
					return obj;
				}
				// Reading this collection here creates it if it did not exist yet, so a lookup can
				// leave empty collections behind on the port.
				obj = this.ClientServerAnnotations[shortName];
				if (obj != null)
				{
					return obj;
				}
				// Skipped when no delegated port annotation is set.
				if ((this.DelegatedPortAnnotation != null))
				{
					obj = this.DelegatedPortAnnotation[shortName];
					if (obj != null)
					{
						return obj;
					}
				}
				obj = this.IoHwAbstractionServerAnnotations[shortName];
				if (obj != null)
				{
					return obj;
				}
				obj = this.ModePortAnnotations[shortName];
				if (obj != null)
				{
					return obj;
				}
				obj = this.NvDataPortAnnotations[shortName];
				if (obj != null)
				{
					return obj;
				}
				obj = this.ParameterPortAnnotations[shortName];
				if (obj != null)
				{
					return obj;
				}
				obj = this.SenderReceiverAnnotations[shortName];
				if (obj != null)
				{
					return obj;
				}
				obj = this.TriggerPortAnnotations[shortName];
				if (obj != null)
				{
					return obj;
				}
				// Skipped when no variation point is set.
				if ((this.VariationPoint != null))
				{
					obj = this.VariationPoint[shortName];
					if (obj != null)
					{
						return obj;
					}
				}
				// Last place searched; an unknown name reaches the final null return after every
				// child has been asked.
				obj = this.RequiredComSpecs[shortName];
				if (obj != null)
				{
					return obj;
				}
				// Null means no child under this port carries the requested short name.
				return null;
			}
		}
		#endregion
		#region IRPortPrototype implementation
		/// <summary>
		/// Gets a fresh object from the V4xx factory and assigns it through the property, so it
		/// replaces any existing annotation and gets this port as its ParentElement; the returned
		/// value is read back from the property.
		/// </summary>
		public IDelegatedPortAnnotation CreateDelegatedPortAnnotation()
		{
			DelegatedPortAnnotation = V4xxMain.Factory.CreateDelegatedPortAnnotation();
			return DelegatedPortAnnotation;
		}
		/// <summary>
		/// Same pattern: the factory object replaces any current props and is parented to this port
		/// before being returned.
		/// </summary>
		public IPortPrototype_PortPrototypeProps CreatePortPrototypeProps()
		{
			PortPrototypeProps = V4xxMain.Factory.CreatePortPrototype_PortPrototypeProps();
			return PortPrototypeProps;
		}
		/// <summary>
		/// Same pattern for the variation point; any earlier variation point is dropped from this
		/// port.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}
		#endregion

		#region IAutosarObjectBase implementation
		/// <summary>
		/// Visits this port and then its children in a fixed order, each with a role string naming
		/// the property it came from. A deleted port is skipped together with its whole subtree.
		/// Depth is limited by the visitor: this port is visited at the caller's level, children
		/// only while CurrentLevel after the increment is at most MaxLevel.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (this.IsDeleted)
			{
				return;
			}

			// The port itself is always visited when not deleted, even if its children are beyond
			// MaxLevel.
			visitor.Visit(this, role);
			// Children count one level deeper. Example: entering with CurrentLevel 0 and MaxLevel
			// 0 makes it 1, so no child is visited; with MaxLevel 1 the direct children are
			// visited, and a child that follows this same pattern raises it to 2 and stops there.
			visitor.CurrentLevel++;

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// Empty collections are not visited at all, so visitors never receive a collection
				// with zero items.
				if (this.ShortNameFragments.Count > 0)
					this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.LongName != null)
					this.LongName.AcceptVisitor(visitor, "LongName");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.Desc != null)
					this.Desc.AcceptVisitor(visitor, "Desc");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.AdminData != null)
					this.AdminData.AcceptVisitor(visitor, "AdminData");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.Introduction != null)
					this.Introduction.AcceptVisitor(visitor, "Introduction");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.Annotations.Count > 0)
					this.Annotations.AcceptVisitor(visitor, "Annotations");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// Reading Count creates the collection if it did not exist yet; only non-empty
				// ones are passed on.
				if (this.ClientServerAnnotations.Count > 0)
					this.ClientServerAnnotations.AcceptVisitor(visitor, "ClientServerAnnotations");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// Optional single children are visited only when set.
				if (this.DelegatedPortAnnotation != null)
					this.DelegatedPortAnnotation.AcceptVisitor(visitor, "DelegatedPortAnnotation");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.IoHwAbstractionServerAnnotations.Count > 0)
					this.IoHwAbstractionServerAnnotations.AcceptVisitor(visitor, "IoHwAbstractionServerAnnotations");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.ModePortAnnotations.Count > 0)
					this.ModePortAnnotations.AcceptVisitor(visitor, "ModePortAnnotations");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.NvDataPortAnnotations.Count > 0)
					this.NvDataPortAnnotations.AcceptVisitor(visitor, "NvDataPortAnnotations");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.ParameterPortAnnotations.Count > 0)
					this.ParameterPortAnnotations.AcceptVisitor(visitor, "ParameterPortAnnotations");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// Children are visited in the same order as WriteElementsAsXml writes them, with
				// the base-class members first.
				if (this.PortPrototypeProps != null)
					this.PortPrototypeProps.AcceptVisitor(visitor, "PortPrototypeProps");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.SenderReceiverAnnotations.Count > 0)
					this.SenderReceiverAnnotations.AcceptVisitor(visitor, "SenderReceiverAnnotations");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.TriggerPortAnnotations.Count > 0)
					this.TriggerPortAnnotations.AcceptVisitor(visitor, "TriggerPortAnnotations");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.VariationPoint != null)
					this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// The com spec collection is visited as a whole; its items are handled by the
				// collection's own AcceptVisitor.
				if (this.RequiredComSpecs.Count > 0)
					this.RequiredComSpecs.AcceptVisitor(visitor, "RequiredComSpecs");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// The property creates the reference on demand, so it is visited even when it has
				// no target path.
				if (this.RequiredInterfaceTref != null)
					this.RequiredInterfaceTref.AcceptVisitor(visitor, "RequiredInterfaceTref");
			}
			// Restores the level raised above so the caller's next sibling is checked against the
			// depth it started with.
			visitor.CurrentLevel--;
		}
		#endregion
		#region Type Descriptor
		/// <summary>
		/// Builds the shared descriptor on first read and returns the cached one after that. It
		/// records the XML element name, the qualified name, a description, the base-class
		/// descriptor and the interfaces this class realizes, then lists this class's own
		/// properties.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Tied to this concrete class so reflective code can find RPortPrototype from
					// the descriptor.
					_typeDescriptor = new TypeDescriptor(typeof(RPortPrototype));
					_typeDescriptor.XsdName = "R-PORT-PROTOTYPE";
					_typeDescriptor.QualifiedName = "RPortPrototype";
					_typeDescriptor.Description = "Component port requiring a certain port interface.";
					// Properties of the base class are not repeated here; they are reached through
					// this base link.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					//RealizedInterface IRPortPrototype
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRPortPrototypeHelper.TypeDescriptor);
					//RealizedInterface IAbstractRequiredPortPrototype
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractRequiredPortPrototypeHelper.TypeDescriptor);
					//RealizedInterface IPortPrototype
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPortPrototypeHelper.TypeDescriptor);
					//RealizedInterface IAtpBlueprintable
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
					//RealizedInterface IAtpPrototype
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpPrototypeHelper.TypeDescriptor);
					//RealizedInterface IAtpFeature
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
					//RealizedInterface IIdentifiable
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					//RealizedInterface IMultilanguageReferrable
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					//RealizedInterface IReferrable
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					//RealizedInterface IAutosarReferrableObject
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					//RealizedInterface IAutosarObject
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					//RealizedInterface IHasVariationPoint
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// Descriptors are borrowed from the interface helpers' descriptors by property
					// name rather than built here; the thirteen entries follow the class's own
					// property order, from ClientServerAnnotations to RequiredInterfaceTref.
					_typeDescriptor.PropertyDescriptors.Add(IPortPrototypeHelper.TypeDescriptor.PropertyDescriptors["ClientServerAnnotations"]);
					_typeDescriptor.PropertyDescriptors.Add(IPortPrototypeHelper.TypeDescriptor.PropertyDescriptors["DelegatedPortAnnotation"]);
					_typeDescriptor.PropertyDescriptors.Add(IPortPrototypeHelper.TypeDescriptor.PropertyDescriptors["IoHwAbstractionServerAnnotations"]);
					_typeDescriptor.PropertyDescriptors.Add(IPortPrototypeHelper.TypeDescriptor.PropertyDescriptors["ModePortAnnotations"]);
					_typeDescriptor.PropertyDescriptors.Add(IPortPrototypeHelper.TypeDescriptor.PropertyDescriptors["NvDataPortAnnotations"]);
					_typeDescriptor.PropertyDescriptors.Add(IPortPrototypeHelper.TypeDescriptor.PropertyDescriptors["ParameterPortAnnotations"]);
					_typeDescriptor.PropertyDescriptors.Add(IPortPrototypeHelper.TypeDescriptor.PropertyDescriptors["PortPrototypeProps"]);
					_typeDescriptor.PropertyDescriptors.Add(IPortPrototypeHelper.TypeDescriptor.PropertyDescriptors["SenderReceiverAnnotations"]);
					_typeDescriptor.PropertyDescriptors.Add(IPortPrototypeHelper.TypeDescriptor.PropertyDescriptors["TriggerPortAnnotations"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IAbstractRequiredPortPrototypeHelper.TypeDescriptor.PropertyDescriptors["RequiredComSpecs"]);
					_typeDescriptor.PropertyDescriptors.Add(IRPortPrototypeHelper.TypeDescriptor.PropertyDescriptors["MayBeUnconnected"]);
					_typeDescriptor.PropertyDescriptors.Add(IRPortPrototypeHelper.TypeDescriptor.PropertyDescriptors["RequiredInterfaceTref"]);
				}
				// Every call after the first returns the same instance.
				return _typeDescriptor;
			}
		}
		/// <summary>
		/// Instances report the shared static descriptor, not a per-object copy.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return RPortPrototype.TypeDescriptor;
		}

		/// <summary>
		/// Resolves a property by name for reflective access: the base class is asked first, then
		/// this class's own names are compared one by one. Found tells a null value apart from an
		/// unknown name: a MayBeUnconnected that is null comes back as null with found true, an
		/// unknown name as null with found false.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base-class properties win, so a name known to both is answered by the base.
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}
			// Names are compared with string equality, which is case-sensitive:
			// "modePortAnnotations" does not match and falls through to not found.
			if (propertyName == "ClientServerAnnotations")
			{
				found = true;
				// Returning a collection property builds it if it did not exist yet.
				return ClientServerAnnotations;
			}
			if (propertyName == "DelegatedPortAnnotation")
			{
				found = true;
				return DelegatedPortAnnotation;
			}
			if (propertyName == "IoHwAbstractionServerAnnotations")
			{
				found = true;
				return IoHwAbstractionServerAnnotations;
			}
			if (propertyName == "ModePortAnnotations")
			{
				found = true;
				return ModePortAnnotations;
			}
			if (propertyName == "NvDataPortAnnotations")
			{
				found = true;
				return NvDataPortAnnotations;
			}
			if (propertyName == "ParameterPortAnnotations")
			{
				found = true;
				return ParameterPortAnnotations;
			}
			if (propertyName == "PortPrototypeProps")
			{
				found = true;
				return PortPrototypeProps;
			}
			if (propertyName == "SenderReceiverAnnotations")
			{
				found = true;
				return SenderReceiverAnnotations;
			}
			if (propertyName == "TriggerPortAnnotations")
			{
				found = true;
				return TriggerPortAnnotations;
			}
			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}
			if (propertyName == "RequiredComSpecs")
			{
				found = true;
				return RequiredComSpecs;
			}
			if (propertyName == "MayBeUnconnected")
			{
				found = true;
				// The raw string is returned, not a parsed bool.
				return MayBeUnconnected;
			}
			if (propertyName == "RequiredInterfaceTref")
			{
				found = true;
				return RequiredInterfaceTref;
			}
			// Reached only when neither the base class nor any name here matched.
			found = false;
			return null;
		}
		/// <summary>
		/// Sets a property by name and returns true when the name was handled here or in the base
		/// class, false for an unknown name. Collection properties are replaced wholesale, single
		/// children go through their setters, and RequiredInterfaceTref cannot be set.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// The base class gets the first chance, so its properties are never handled below.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName  == "ClientServerAnnotations")
			{
				// The collection is cleared before the new items are added, so value must
				// enumerate IClientServerAnnotation; a null or differently typed value becomes
				// null through as, and foreach over null throws after the old items are already
				// gone.
				this.ClientServerAnnotations.Clear();
				foreach(IClientServerAnnotation elem in (value as System.Collections.Generic.IEnumerable<IClientServerAnnotation>))
				{
					// Items are added in the order the enumerable yields them.
					this.ClientServerAnnotations.Add(elem);
				}
				return true;
			}
			if (propertyName == "DelegatedPortAnnotation")
			{
				// A value of the wrong type becomes null through as, which clears the annotation
				// and still reports success.
				DelegatedPortAnnotation = value as IDelegatedPortAnnotation;
				return true;
			}
			if (propertyName  == "IoHwAbstractionServerAnnotations")
			{
				this.IoHwAbstractionServerAnnotations.Clear();
				foreach(IIoHwAbstractionServerAnnotation elem in (value as System.Collections.Generic.IEnumerable<IIoHwAbstractionServerAnnotation>))
				{
					this.IoHwAbstractionServerAnnotations.Add(elem);
				}
				return true;
			}
			if (propertyName  == "ModePortAnnotations")
			{
				this.ModePortAnnotations.Clear();
				foreach(IModePortAnnotation elem in (value as System.Collections.Generic.IEnumerable<IModePortAnnotation>))
				{
					this.ModePortAnnotations.Add(elem);
				}
				return true;
			}
			if (propertyName  == "NvDataPortAnnotations")
			{
				this.NvDataPortAnnotations.Clear();
				foreach(INvDataPortAnnotation elem in (value as System.Collections.Generic.IEnumerable<INvDataPortAnnotation>))
				{
					this.NvDataPortAnnotations.Add(elem);
				}
				return true;
			}
			if (propertyName  == "ParameterPortAnnotations")
			{
				this.ParameterPortAnnotations.Clear();
				foreach(IParameterPortAnnotation elem in (value as System.Collections.Generic.IEnumerable<IParameterPortAnnotation>))
				{
					this.ParameterPortAnnotations.Add(elem);
				}
				return true;
			}
			if (propertyName == "PortPrototypeProps")
			{
				PortPrototypeProps = value as IPortPrototype_PortPrototypeProps;
				return true;
			}
			if (propertyName  == "SenderReceiverAnnotations")
			{
				this.SenderReceiverAnnotations.Clear();
				foreach(IPortPrototype_SenderReceiverAnnotation elem in (value as System.Collections.Generic.IEnumerable<IPortPrototype_SenderReceiverAnnotation>))
				{
					this.SenderReceiverAnnotations.Add(elem);
				}
				return true;
			}
			if (propertyName  == "TriggerPortAnnotations")
			{
				this.TriggerPortAnnotations.Clear();
				foreach(ITriggerPortAnnotation elem in (value as System.Collections.Generic.IEnumerable<ITriggerPortAnnotation>))
				{
					this.TriggerPortAnnotations.Add(elem);
				}
				return true;
			}
			if (propertyName == "VariationPoint")
			{
				VariationPoint = value as IVariationPoint;
				return true;
			}
			if (propertyName  == "RequiredComSpecs")
			{
				this.RequiredComSpecs.Clear();
				foreach(IAbstractRequiredPortPrototype_RequiredComSpec elem in (value as System.Collections.Generic.IEnumerable<IAbstractRequiredPortPrototype_RequiredComSpec>))
				{
					this.RequiredComSpecs.Add(elem);
				}
				return true;
			}
			if (propertyName == "MayBeUnconnected")
			{
				// A non-string value, such as a bool, becomes null before the setter runs its
				// facet check; pass the text form instead.
				MayBeUnconnected = value as string;
				return true;
			}
			if (propertyName == "RequiredInterfaceTref")
			{
				// The reference object itself is fixed; the XML reader fills it in place rather
				// than assigning a new one.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'RPortPrototype.RequiredInterfaceTref' is readonly.");
			}
			// False tells the caller the name belongs to neither this class nor its base.
			return false;
		}
		#endregion
		#region XML Format Methods
		/// <summary>
		/// Removes one child from this port, or every child when given null. A given child is first
		/// emptied through its own DeleteChild(null) and marked deleted; then the first member that
		/// holds it is cleared, and the method returns. A child that no branch holds ends in
		/// ArgumentOutOfRangeException.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// Marking happens before the child is detached, so the whole subtree is flagged;
			// AcceptVisitor skips any object whose IsDeleted is set.
			if (objectToBeDeleted != null)
			{
				// first deep-delete all childs of the child.
				objectToBeDeleted.DeleteChild(null);

				// then set isDeleted to true for the given childs tree
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				// Collections do their own removal; null is passed on unchanged so a full delete
				// also reaches each collection.
				this.ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
			{
				// Single children are detached by clearing the property.
				this.LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
			{
				this.Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
			{
				this.AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
			{
				this.Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			// The as cast turns a child of another type into null before Contains is asked.
			if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				this.Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.ClientServerAnnotations.Contains(objectToBeDeleted as IClientServerAnnotation))
			{
				this.ClientServerAnnotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			// Comparing interface-typed values with == compares references, so only the very
			// instance held here matches.
			if (objectToBeDeleted == null || this.DelegatedPortAnnotation == objectToBeDeleted)
			{
				this.DelegatedPortAnnotation = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.IoHwAbstractionServerAnnotations.Contains(objectToBeDeleted as IIoHwAbstractionServerAnnotation))
			{
				this.IoHwAbstractionServerAnnotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.ModePortAnnotations.Contains(objectToBeDeleted as IModePortAnnotation))
			{
				this.ModePortAnnotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.NvDataPortAnnotations.Contains(objectToBeDeleted as INvDataPortAnnotation))
			{
				this.NvDataPortAnnotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.ParameterPortAnnotations.Contains(objectToBeDeleted as IParameterPortAnnotation))
			{
				this.ParameterPortAnnotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.PortPrototypeProps == objectToBeDeleted)
			{
				// Clearing goes through the setter; null only empties the field and sets no
				// parent.
				this.PortPrototypeProps = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.SenderReceiverAnnotations.Contains(objectToBeDeleted as IPortPrototype_SenderReceiverAnnotation))
			{
				this.SenderReceiverAnnotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.TriggerPortAnnotations.Contains(objectToBeDeleted as ITriggerPortAnnotation))
			{
				this.TriggerPortAnnotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
			{
				this.VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
			// Last branch, so no early return is needed; for a null argument it runs after all the
			// others and the exception is not reached.
			if (objectToBeDeleted == null || this.RequiredComSpecs.Contains(objectToBeDeleted as IAbstractRequiredPortPrototype_RequiredComSpec))
			{
				this.RequiredComSpecs.DeleteChild(objectToBeDeleted);
			}
			else
			{
				// Raised only for a non-null object that none of the branches above holds.
				throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		}
		/// <summary>
		/// Writes this port's child elements after the base class's, in a fixed order that
		/// ReadElementsFromXml expects. Empty collections and null single children emit nothing;
		/// each non-empty collection becomes a wrapper element holding one item element per entry,
		/// all in the AUTOSAR namespace, and each item writes its own content.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Base-class elements must come first, since the reader consumes them first through
			// its own base call.
			base.WriteElementsAsXml(xmlWriter);
			if (this.ClientServerAnnotations.Count > 0)
			{
				xmlWriter.WriteStartElement("CLIENT-SERVER-ANNOTATIONS", XmlFormatHelpers.ArNamespaceUrl);
				// The concrete loop type means each item must be a ClientServerAnnotation
				// instance; another implementation of the interface would fail the cast inside
				// foreach.
				foreach (ClientServerAnnotation obj in this.ClientServerAnnotations)
				{
					xmlWriter.WriteStartElement("CLIENT-SERVER-ANNOTATION", XmlFormatHelpers.ArNamespaceUrl);
					obj.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (this.DelegatedPortAnnotation != null)
			{
				xmlWriter.WriteStartElement("DELEGATED-PORT-ANNOTATION", XmlFormatHelpers.ArNamespaceUrl);
				this.DelegatedPortAnnotation.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.IoHwAbstractionServerAnnotations.Count > 0)
			{
				xmlWriter.WriteStartElement("IO-HW-ABSTRACTION-SERVER-ANNOTATIONS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (IoHwAbstractionServerAnnotation obj in this.IoHwAbstractionServerAnnotations)
				{
					xmlWriter.WriteStartElement("IO-HW-ABSTRACTION-SERVER-ANNOTATION", XmlFormatHelpers.ArNamespaceUrl);
					obj.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (this.ModePortAnnotations.Count > 0)
			{
				xmlWriter.WriteStartElement("MODE-PORT-ANNOTATIONS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (ModePortAnnotation obj in this.ModePortAnnotations)
				{
					xmlWriter.WriteStartElement("MODE-PORT-ANNOTATION", XmlFormatHelpers.ArNamespaceUrl);
					obj.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (this.NvDataPortAnnotations.Count > 0)
			{
				xmlWriter.WriteStartElement("NV-DATA-PORT-ANNOTATIONS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (NvDataPortAnnotation obj in this.NvDataPortAnnotations)
				{
					xmlWriter.WriteStartElement("NV-DATA-PORT-ANNOTATION", XmlFormatHelpers.ArNamespaceUrl);
					obj.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (this.ParameterPortAnnotations.Count > 0)
			{
				xmlWriter.WriteStartElement("PARAMETER-PORT-ANNOTATIONS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (ParameterPortAnnotation obj in this.ParameterPortAnnotations)
				{
					xmlWriter.WriteStartElement("PARAMETER-PORT-ANNOTATION", XmlFormatHelpers.ArNamespaceUrl);
					obj.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (this.PortPrototypeProps != null)
			{
				xmlWriter.WriteStartElement("PORT-PROTOTYPE-PROPS", XmlFormatHelpers.ArNamespaceUrl);
				this.PortPrototypeProps.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.SenderReceiverAnnotations.Count > 0)
			{
				xmlWriter.WriteStartElement("SENDER-RECEIVER-ANNOTATIONS", XmlFormatHelpers.ArNamespaceUrl);
			
					// Walks the mixed collection in its own order, naming each item by its runtime
					// type. For [R, S, R] it writes RECEIVER-ANNOTATION, SENDER-ANNOTATION,
					// RECEIVER-ANNOTATION: the receiver loop stops at S, the sender loop stops at
					// the second R, and the outer loop returns to the receiver loop.
					System.Collections.Generic.IEnumerator<IPortPrototype_SenderReceiverAnnotation> enumerator = this.SenderReceiverAnnotations.GetEnumerator();
					bool didMove = enumerator.MoveNext();
					while (didMove)
					{
						// Reset on each pass so the outer loop ends once a pass moves the
						// enumerator no further.
						didMove = false;
						while (enumerator.Current is IReceiverAnnotation)
						{
							IReceiverAnnotation obj = (IReceiverAnnotation)enumerator.Current;
							xmlWriter.WriteStartElement("RECEIVER-ANNOTATION", XmlFormatHelpers.ArNamespaceUrl);
							obj.WriteAsXml(xmlWriter);
							xmlWriter.WriteEndElement();
							didMove = enumerator.MoveNext();
						}
						while (enumerator.Current is ISenderAnnotation)
						{
							ISenderAnnotation obj = (ISenderAnnotation)enumerator.Current;
							xmlWriter.WriteStartElement("SENDER-ANNOTATION", XmlFormatHelpers.ArNamespaceUrl);
							obj.WriteAsXml(xmlWriter);
							xmlWriter.WriteEndElement();
							didMove = enumerator.MoveNext();
						}
					}
				
				xmlWriter.WriteEndElement();
			}
			if (this.TriggerPortAnnotations.Count > 0)
			{
				xmlWriter.WriteStartElement("TRIGGER-PORT-ANNOTATIONS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (TriggerPortAnnotation obj in this.TriggerPortAnnotations)
				{
					xmlWriter.WriteStartElement("TRIGGER-PORT-ANNOTATION", XmlFormatHelpers.ArNamespaceUrl);
					obj.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.RequiredComSpecs.Count > 0)
			{
				xmlWriter.WriteStartElement("REQUIRED-COM-SPECS", XmlFormatHelpers.ArNamespaceUrl);
			
					// Same run-by-type walk over eight com spec kinds; item order is kept and each
					// item gets the element name of the first interface it matches in the order
					// tested below.
					System.Collections.Generic.IEnumerator<IAbstractRequiredPortPrototype_RequiredComSpec> enumerator = this.RequiredComSpecs.GetEnumerator();
					bool didMove = enumerator.MoveNext();
					while (didMove)
					{
						didMove = false;
						while (enumerator.Current is IClientComSpec)
						{
							IClientComSpec obj = (IClientComSpec)enumerator.Current;
							xmlWriter.WriteStartElement("CLIENT-COM-SPEC", XmlFormatHelpers.ArNamespaceUrl);
							obj.WriteAsXml(xmlWriter);
							xmlWriter.WriteEndElement();
							didMove = enumerator.MoveNext();
						}
						while (enumerator.Current is IModeSwitchReceiverComSpec)
						{
							IModeSwitchReceiverComSpec obj = (IModeSwitchReceiverComSpec)enumerator.Current;
							xmlWriter.WriteStartElement("MODE-SWITCH-RECEIVER-COM-SPEC", XmlFormatHelpers.ArNamespaceUrl);
							obj.WriteAsXml(xmlWriter);
							xmlWriter.WriteEndElement();
							didMove = enumerator.MoveNext();
						}
						while (enumerator.Current is INonqueuedReceiverComSpec)
						{
							INonqueuedReceiverComSpec obj = (INonqueuedReceiverComSpec)enumerator.Current;
							xmlWriter.WriteStartElement("NONQUEUED-RECEIVER-COM-SPEC", XmlFormatHelpers.ArNamespaceUrl);
							obj.WriteAsXml(xmlWriter);
							xmlWriter.WriteEndElement();
							didMove = enumerator.MoveNext();
						}
						while (enumerator.Current is INvRequireComSpec)
						{
							INvRequireComSpec obj = (INvRequireComSpec)enumerator.Current;
							xmlWriter.WriteStartElement("NV-REQUIRE-COM-SPEC", XmlFormatHelpers.ArNamespaceUrl);
							obj.WriteAsXml(xmlWriter);
							xmlWriter.WriteEndElement();
							didMove = enumerator.MoveNext();
						}
						while (enumerator.Current is IParameterRequireComSpec)
						{
							IParameterRequireComSpec obj = (IParameterRequireComSpec)enumerator.Current;
							xmlWriter.WriteStartElement("PARAMETER-REQUIRE-COM-SPEC", XmlFormatHelpers.ArNamespaceUrl);
							obj.WriteAsXml(xmlWriter);
							xmlWriter.WriteEndElement();
							didMove = enumerator.MoveNext();
						}
						while (enumerator.Current is IPersistencyDataRequiredComSpec)
						{
							IPersistencyDataRequiredComSpec obj = (IPersistencyDataRequiredComSpec)enumerator.Current;
							xmlWriter.WriteStartElement("PERSISTENCY-DATA-REQUIRED-COM-SPEC", XmlFormatHelpers.ArNamespaceUrl);
							obj.WriteAsXml(xmlWriter);
							xmlWriter.WriteEndElement();
							didMove = enumerator.MoveNext();
						}
						while (enumerator.Current is IPersistencyFileRequiredComSpec)
						{
							IPersistencyFileRequiredComSpec obj = (IPersistencyFileRequiredComSpec)enumerator.Current;
							xmlWriter.WriteStartElement("PERSISTENCY-FILE-REQUIRED-COM-SPEC", XmlFormatHelpers.ArNamespaceUrl);
							obj.WriteAsXml(xmlWriter);
							xmlWriter.WriteEndElement();
							didMove = enumerator.MoveNext();
						}
						while (enumerator.Current is IQueuedReceiverComSpec)
						{
							IQueuedReceiverComSpec obj = (IQueuedReceiverComSpec)enumerator.Current;
							xmlWriter.WriteStartElement("QUEUED-RECEIVER-COM-SPEC", XmlFormatHelpers.ArNamespaceUrl);
							obj.WriteAsXml(xmlWriter);
							xmlWriter.WriteEndElement();
							didMove = enumerator.MoveNext();
						}
					}
				
				xmlWriter.WriteEndElement();
			}
			// Reads the field, not the getter, so only a null value is left out; an empty string
			// is written as an empty element.
			if (this._mayBeUnconnected != null)
			{
				xmlWriter.WriteStartElement("MAY-BE-UNCONNECTED", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.MayBeUnconnected);
				xmlWriter.WriteEndElement();
			}
			// The property never returns null, so what decides is the target path: a reference
			// with no target is not written.
			if (this.RequiredInterfaceTref != null && !string.IsNullOrEmpty(this.RequiredInterfaceTref.TargetPath))
			{
				xmlWriter.WriteStartElement("REQUIRED-INTERFACE-TREF", XmlFormatHelpers.ArNamespaceUrl);
				this.RequiredInterfaceTref.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}
		/// <summary>
		/// Reads this port's child elements after the base class has read its own. Each element is
		/// checked once, in the writer's order, and is optional; an element that appears later than
		/// its turn is not matched by any later check and is left at the reader's position. Items
		/// read are added to what the collections already hold.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// For a wrapper element the reader steps inside, takes item elements one at a time,
			// stops at the wrapper's end tag, and hands any other node to HandleUnexpectedXmlNode.
			// An empty element such as <CLIENT-SERVER-ANNOTATIONS/> skips the loop and adds
			// nothing.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLIENT-SERVER-ANNOTATIONS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLIENT-SERVER-ANNOTATION")
						{
							// AddNew creates the item inside the collection before it reads
							// itself; the Read that follows moves on to the next sibling.
							this.ClientServerAnnotations.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CLIENT-SERVER-ANNOTATIONS")
							{
								break;
							}
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CLIENT-SERVER-ANNOTATIONS");
						}
					}
				}
				// Moves past the wrapper's end tag, or past the empty element, so the next check
				// sees the following sibling.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DELEGATED-PORT-ANNOTATION")
			{
				// The Create method already stores the new object and sets its parent, replacing
				// any earlier annotation.
				this.DelegatedPortAnnotation = this.CreateDelegatedPortAnnotation();
				this.DelegatedPortAnnotation.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IO-HW-ABSTRACTION-SERVER-ANNOTATIONS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IO-HW-ABSTRACTION-SERVER-ANNOTATION")
						{
							this.IoHwAbstractionServerAnnotations.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "IO-HW-ABSTRACTION-SERVER-ANNOTATIONS")
							{
								break;
							}
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "IO-HW-ABSTRACTION-SERVER-ANNOTATIONS");
						}
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODE-PORT-ANNOTATIONS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODE-PORT-ANNOTATION")
						{
							this.ModePortAnnotations.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "MODE-PORT-ANNOTATIONS")
							{
								break;
							}
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MODE-PORT-ANNOTATIONS");
						}
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NV-DATA-PORT-ANNOTATIONS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NV-DATA-PORT-ANNOTATION")
						{
							this.NvDataPortAnnotations.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "NV-DATA-PORT-ANNOTATIONS")
							{
								break;
							}
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NV-DATA-PORT-ANNOTATIONS");
						}
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PARAMETER-PORT-ANNOTATIONS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PARAMETER-PORT-ANNOTATION")
						{
							this.ParameterPortAnnotations.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "PARAMETER-PORT-ANNOTATIONS")
							{
								break;
							}
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PARAMETER-PORT-ANNOTATIONS");
						}
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-PROTOTYPE-PROPS")
			{
				// As with the other single children, a new object replaces any props already set
				// before it reads its content.
				this.PortPrototypeProps = this.CreatePortPrototypeProps();
				this.PortPrototypeProps.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SENDER-RECEIVER-ANNOTATIONS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						// Receiver and sender items may appear in any mix; each is created by the
						// factory method that matches its element name, so collection order
						// follows the file.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RECEIVER-ANNOTATION")
						{
							this.SenderReceiverAnnotations.AddNewReceiverAnnotation().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SENDER-ANNOTATION")
						{
							this.SenderReceiverAnnotations.AddNewSenderAnnotation().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SENDER-RECEIVER-ANNOTATIONS")
							{
								break;
							}
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SENDER-RECEIVER-ANNOTATIONS");
						}
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRIGGER-PORT-ANNOTATIONS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRIGGER-PORT-ANNOTATION")
						{
							this.TriggerPortAnnotations.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TRIGGER-PORT-ANNOTATIONS")
							{
								break;
							}
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TRIGGER-PORT-ANNOTATIONS");
						}
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// A new variation point replaces any existing one before reading its content.
				this.VariationPoint = this.CreateVariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUIRED-COM-SPECS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						// Each of the eight element names maps to its own AddNew method; any other
						// element name goes to HandleUnexpectedXmlNode.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLIENT-COM-SPEC")
						{
							this.RequiredComSpecs.AddNewClientComSpec().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODE-SWITCH-RECEIVER-COM-SPEC")
						{
							this.RequiredComSpecs.AddNewModeSwitchReceiverComSpec().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NONQUEUED-RECEIVER-COM-SPEC")
						{
							this.RequiredComSpecs.AddNewNonqueuedReceiverComSpec().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NV-REQUIRE-COM-SPEC")
						{
							this.RequiredComSpecs.AddNewNvRequireComSpec().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PARAMETER-REQUIRE-COM-SPEC")
						{
							this.RequiredComSpecs.AddNewParameterRequireComSpec().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PERSISTENCY-DATA-REQUIRED-COM-SPEC")
						{
							this.RequiredComSpecs.AddNewPersistencyDataRequiredComSpec().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PERSISTENCY-FILE-REQUIRED-COM-SPEC")
						{
							this.RequiredComSpecs.AddNewPersistencyFileRequiredComSpec().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "QUEUED-RECEIVER-COM-SPEC")
						{
							this.RequiredComSpecs.AddNewQueuedReceiverComSpec().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "REQUIRED-COM-SPECS")
							{
								break;
							}
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "REQUIRED-COM-SPECS");
						}
					}
				}
				xmlReader.Read();
			}
			// An empty element leaves the current value as it was rather than storing an empty
			// string.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAY-BE-UNCONNECTED")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// The reader must now be on a text node; ReadContentAsString then consumes it
					// and stops at the end tag, which the Read below steps past.
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAY-BE-UNCONNECTED");
					// Assigned through the setter, so values loaded from a file get the same facet
					// check and validator message as values set in code.
					this.MayBeUnconnected = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUIRED-INTERFACE-TREF")
			{
				// The reference object is created on demand and filled in place, since the
				// property has no setter.
				this.RequiredInterfaceTref.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
		#endregion
	}
	#endregion
}
