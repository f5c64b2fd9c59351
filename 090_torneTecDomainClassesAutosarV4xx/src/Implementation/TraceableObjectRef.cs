using System;





using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;

using torneTec.DomainClasses.Autosar.Foundation.Implementation;



namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Object reference class. Valid target types are:
    ///     AgeConstraint
    ///     ArbitraryEventTriggering
    ///     BurstPatternEventTriggering
    ///     ConcretePatternEventTriggering
    ///     ExecutionOrderConstraint
    ///     ExecutionTimeConstraint
    ///     LatencyTimingConstraint
    ///     OffsetTimingConstraint
    ///     PeriodicEventTriggering
    ///     SporadicEventTriggering
    ///     StructuredReq
    ///     SynchronizationPointConstraint
    ///     SynchronizationTimingConstraint
    ///     TraceableTable
    ///     TraceableText
	/// </summary>

	public class TraceableObjectRef : AutosarObjectRef, ITraceableObjectRef
	{
		#region Construction and destruction

		public TraceableObjectRef()
		{
		}


		public TraceableObjectRef(IAutosarObjectBase parent)
			: base( parent )
		{
		}


		#endregion

	
		#region Properties / Link properties / Reference properties

		/// <summary>
		/// The type attribute indicates whether the reference is virtual. The
        ///             use cases are: 1) a representation of automotive standards within AUTOSAR
        ///             (e.g. an ECU Signal that is handled as a Network Signal because it is in the
        ///             bus), 2) a representation of an object that is system specific. Such objects
        ///             e.g. might not be described by an AUTOSAR ECU Configuration Description, and
        ///             therefore with respect to the AUTOSAR meta-model they are virtual.
        ///              
        ///             Note that the attribue must comply with the referenced type, e.g. if the
        ///             reference is to a class SensorActorSwComponentType then  dest can be:
        ///             SENSOR-ACTOR-SW-COMPONENT-TYPE | VIRTUAL-SENSOR-ACTOR-SW-COMPONENT-TYPE
		/// </summary>

		public TraceableSubtypesEnum Dest
		{
			get { return _dest; }
			set { _dest = value; }
		}



		/// <summary>
		/// Blue print reference value. It denotes the target object in blueprint
        ///             document. For example if source the reference has an attribute value
        ///             BLUEPRINT-VALUE="../../../MyBlueprint" then target reference should have the
        ///             value BLUEPRINT-VALUE="../../MyBlueprint". That means the blueprint reference
        ///             value is one layer higher.
		/// </summary>

		public string BlueprintValue
		{
			get { return _blueprintValue; }
			set { _blueprintValue = value; }
		}


		#endregion

	

		#region Methods

		/// <summary>
		/// Gets or sets target reference.
		/// </summary>

		public ITraceable Target
		{
			get 
			{
				// Every listed kind, including UNDEFINED, returns the same cast of
				// TargetAsReferrable; Dest only gates the lookup, so a Dest value missing from
				// this switch makes the getter return null even when a target is set.
				switch( Dest )
				{
						// generic references:
						case TraceableSubtypesEnum.UNDEFINED: return this.TargetAsReferrable as ITraceable;

						case TraceableSubtypesEnum.AGE_CONSTRAINT: return this.TargetAsReferrable as ITraceable;
						case TraceableSubtypesEnum.ARBITRARY_EVENT_TRIGGERING: return this.TargetAsReferrable as ITraceable;
						case TraceableSubtypesEnum.BURST_PATTERN_EVENT_TRIGGERING: return this.TargetAsReferrable as ITraceable;
						case TraceableSubtypesEnum.CONCRETE_PATTERN_EVENT_TRIGGERING: return this.TargetAsReferrable as ITraceable;
						case TraceableSubtypesEnum.EXECUTION_ORDER_CONSTRAINT: return this.TargetAsReferrable as ITraceable;
						case TraceableSubtypesEnum.EXECUTION_TIME_CONSTRAINT: return this.TargetAsReferrable as ITraceable;
						case TraceableSubtypesEnum.LATENCY_TIMING_CONSTRAINT: return this.TargetAsReferrable as ITraceable;
						case TraceableSubtypesEnum.OFFSET_TIMING_CONSTRAINT: return this.TargetAsReferrable as ITraceable;
						case TraceableSubtypesEnum.PERIODIC_EVENT_TRIGGERING: return this.TargetAsReferrable as ITraceable;
						case TraceableSubtypesEnum.SPORADIC_EVENT_TRIGGERING: return this.TargetAsReferrable as ITraceable;
						case TraceableSubtypesEnum.STRUCTURED_REQ: return this.TargetAsReferrable as ITraceable;
						case TraceableSubtypesEnum.SYNCHRONIZATION_POINT_CONSTRAINT: return this.TargetAsReferrable as ITraceable;
						case TraceableSubtypesEnum.SYNCHRONIZATION_TIMING_CONSTRAINT: return this.TargetAsReferrable as ITraceable;
						case TraceableSubtypesEnum.TRACEABLE_TABLE: return this.TargetAsReferrable as ITraceable;
						case TraceableSubtypesEnum.TRACEABLE_TEXT: return this.TargetAsReferrable as ITraceable;
						case TraceableSubtypesEnum.EVENT_TRIGGERING_CONSTRAINT: return this.TargetAsReferrable as ITraceable;
						case TraceableSubtypesEnum.TIMING_CONSTRAINT: return this.TargetAsReferrable as ITraceable;
						case TraceableSubtypesEnum.TRACEABLE: return this.TargetAsReferrable as ITraceable;
				}
				return null;
			}

			set 
			{
				// The target is stored before Dest is derived, and the cast throws
				// InvalidCastException for a value that is not IAutosarReferrableObject, leaving
				// Dest unchanged.
				this.TargetAsReferrable = (IAutosarReferrableObject) value;
				// Tests run top to bottom and the first match wins, so the specific kinds must
				// stay ahead of the broader IEventTriggeringConstraint and ITimingConstraint
				// checks, or a specific target would be recorded under its general kind.
				if (value is IAgeConstraint)
				{
					this.Dest = TraceableSubtypesEnum.AGE_CONSTRAINT;
				}
				else if (value is IArbitraryEventTriggering)
				{
					this.Dest = TraceableSubtypesEnum.ARBITRARY_EVENT_TRIGGERING;
				}
				else if (value is IBurstPatternEventTriggering)
				{
					this.Dest = TraceableSubtypesEnum.BURST_PATTERN_EVENT_TRIGGERING;
				}
				else if (value is IConcretePatternEventTriggering)
				{
					this.Dest = TraceableSubtypesEnum.CONCRETE_PATTERN_EVENT_TRIGGERING;
				}
				else if (value is IExecutionOrderConstraint)
				{
					this.Dest = TraceableSubtypesEnum.EXECUTION_ORDER_CONSTRAINT;
				}
				else if (value is IExecutionTimeConstraint)
				{
					this.Dest = TraceableSubtypesEnum.EXECUTION_TIME_CONSTRAINT;
				}
				else if (value is ILatencyTimingConstraint)
				{
					this.Dest = TraceableSubtypesEnum.LATENCY_TIMING_CONSTRAINT;
				}
				else if (value is IOffsetTimingConstraint)
				{
					this.Dest = TraceableSubtypesEnum.OFFSET_TIMING_CONSTRAINT;
				}
				else if (value is IPeriodicEventTriggering)
				{
					this.Dest = TraceableSubtypesEnum.PERIODIC_EVENT_TRIGGERING;
				}
				else if (value is ISporadicEventTriggering)
				{
					this.Dest = TraceableSubtypesEnum.SPORADIC_EVENT_TRIGGERING;
				}
				else if (value is IStructuredReq)
				{
					this.Dest = TraceableSubtypesEnum.STRUCTURED_REQ;
				}
				else if (value is ISynchronizationPointConstraint)
				{
					this.Dest = TraceableSubtypesEnum.SYNCHRONIZATION_POINT_CONSTRAINT;
				}
				else if (value is ISynchronizationTimingConstraint)
				{
					this.Dest = TraceableSubtypesEnum.SYNCHRONIZATION_TIMING_CONSTRAINT;
				}
				else if (value is ITraceableTable)
				{
					this.Dest = TraceableSubtypesEnum.TRACEABLE_TABLE;
				}
				else if (value is ITraceableText)
				{
					this.Dest = TraceableSubtypesEnum.TRACEABLE_TEXT;
				}
				else if (value is IEventTriggeringConstraint)
				{
					this.Dest = TraceableSubtypesEnum.EVENT_TRIGGERING_CONSTRAINT;
				}
				else if (value is ITimingConstraint)
				{
					this.Dest = TraceableSubtypesEnum.TIMING_CONSTRAINT;
				}
				else if (value != null)
				{
					this.Dest = TraceableSubtypesEnum.TRACEABLE;
				}
			}
		}


		/// <summary>
		/// Gets reference target as IAgeConstraint object.
		/// </summary>

		public IAgeConstraint TargetAsAgeConstraint
		{
			// Each typed accessor returns null when the target is of another kind; its setter goes
			// through Target, so Dest is derived from the runtime type of the value, not from the
			// accessor used.
			get { return this.Target as IAgeConstraint; }
			set { this.Target = value; }
		}


		/// <summary>
		/// Gets reference target as IArbitraryEventTriggering object.
		/// </summary>

		public IArbitraryEventTriggering TargetAsArbitraryEventTriggering
		{
			get { return this.Target as IArbitraryEventTriggering; }
			set { this.Target = value; }
		}


		/// <summary>
		/// Gets reference target as IBurstPatternEventTriggering object.
		/// </summary>

		public IBurstPatternEventTriggering TargetAsBurstPatternEventTriggering
		{
			get { return this.Target as IBurstPatternEventTriggering; }
			set { this.Target = value; }
		}


		/// <summary>
		/// Gets reference target as IConcretePatternEventTriggering object.
		/// </summary>

		public IConcretePatternEventTriggering TargetAsConcretePatternEventTriggering
		{
			get { return this.Target as IConcretePatternEventTriggering; }
			set { this.Target = value; }
		}


		/// <summary>
		/// Gets reference target as IExecutionOrderConstraint object.
		/// </summary>

		public IExecutionOrderConstraint TargetAsExecutionOrderConstraint
		{
			get { return this.Target as IExecutionOrderConstraint; }
			set { this.Target = value; }
		}


		/// <summary>
		/// Gets reference target as IExecutionTimeConstraint object.
		/// </summary>

		public IExecutionTimeConstraint TargetAsExecutionTimeConstraint
		{
			get { return this.Target as IExecutionTimeConstraint; }
			set { this.Target = value; }
		}


		/// <summary>
		/// Gets reference target as ILatencyTimingConstraint object.
		/// </summary>

		public ILatencyTimingConstraint TargetAsLatencyTimingConstraint
		{
			get { return this.Target as ILatencyTimingConstraint; }
			set { this.Target = value; }
		}


		/// <summary>
		/// Gets reference target as IOffsetTimingConstraint object.
		/// </summary>

		public IOffsetTimingConstraint TargetAsOffsetTimingConstraint
		{
			get { return this.Target as IOffsetTimingConstraint; }
			set { this.Target = value; }
		}


		/// <summary>
		/// Gets reference target as IPeriodicEventTriggering object.
		/// </summary>

		public IPeriodicEventTriggering TargetAsPeriodicEventTriggering
		{
			get { return this.Target as IPeriodicEventTriggering; }
			set { this.Target = value; }
		}


		/// <summary>
		/// Gets reference target as ISporadicEventTriggering object.
		/// </summary>

		public ISporadicEventTriggering TargetAsSporadicEventTriggering
		{
			get { return this.Target as ISporadicEventTriggering; }
			set { this.Target = value; }
		}


		/// <summary>
		/// Gets reference target as IStructuredReq object.
		/// </summary>

		public IStructuredReq TargetAsStructuredReq
		{
			get { return this.Target as IStructuredReq; }
			set { this.Target = value; }
		}


		/// <summary>
		/// Gets reference target as ISynchronizationPointConstraint object.
		/// </summary>

		public ISynchronizationPointConstraint TargetAsSynchronizationPointConstraint
		{
			get { return this.Target as ISynchronizationPointConstraint; }
			set { this.Target = value; }
		}


		/// <summary>
		/// Gets reference target as ISynchronizationTimingConstraint object.
		/// </summary>

		public ISynchronizationTimingConstraint TargetAsSynchronizationTimingConstraint
		{
			get { return this.Target as ISynchronizationTimingConstraint; }
			set { this.Target = value; }
		}


		/// <summary>
		/// Gets reference target as ITraceableTable object.
		/// </summary>

		public ITraceableTable TargetAsTraceableTable
		{
			get { return this.Target as ITraceableTable; }
			set { this.Target = value; }
		}


		/// <summary>
		/// Gets reference target as ITraceableText object.
		/// </summary>

		public ITraceableText TargetAsTraceableText
		{
			get { return this.Target as ITraceableText; }
			set { this.Target = value; }
		}


		#endregion




		#region IVisitable


		/// <summary>
		/// A deleted reference is skipped entirely, so visitors never see it.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if( this.IsDeleted == true )
			{
				return;
			}

			visitor.Visit(this, role);
        }


		#endregion


		#region IAutosarObject implementation


		/// <summary>
		/// Built lazily on first access and cached in a static field without locking; concurrent
		/// first calls may each build a descriptor, and the last assignment is kept.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(TraceableObjectRef));
					_typeDescriptor.XsdName = "TraceableObjectRef";
					_typeDescriptor.QualifiedName = "TraceableObjectRef";
					_typeDescriptor.Description = "Object reference class. Valid target types are:     AgeConstraint     ArbitraryEventTriggering     BurstPatternEventTriggering     ConcretePatternEventTriggering     ExecutionOrderConstraint     ExecutionTimeConstraint     LatencyTimingConstraint     OffsetTimingConstraint     PeriodicEventTriggering     SporadicEventTriggering     StructuredReq     SynchronizationPointConstraint     SynchronizationTimingConstraint     TraceableTable     TraceableText";
					// The base descriptor is fetched here, so AutosarObjectRef.TypeDescriptor must
					// be usable before this one finishes.
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;

					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add( ITraceableObjectRefHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectRefHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IRefHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );

					// Property descriptors are taken from the interface helpers by name; a renamed
					// property makes this indexer lookup fail.
					_typeDescriptor.PropertyDescriptors.Add( ITraceableObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"] );
					_typeDescriptor.PropertyDescriptors.Add( IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"] );
				}
				return _typeDescriptor;
			}
		}


		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}


		/// <summary>
		/// The base class answers first, so a base property with the same name would hide Dest or
		/// BlueprintValue here.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// base
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}

			if( propertyName == "Dest" )
			{
				found = true;
				return this.Dest;
			}
			if( propertyName == "BlueprintValue" )
			{
				found = true;
				return this.BlueprintValue;
			}

			// found is reset to false explicitly so a caller sees a miss even if it passed true
			// in.
			found = false;
			return null;
		}


		/// <summary>
		/// Returns true only when this class or its base handled the name; unknown names return
		/// false without throwing.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// base
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			if( propertyName == "Dest" )
			{
				// An unboxing cast: value must be a boxed TraceableSubtypesEnum, otherwise
				// InvalidCastException; null throws NullReferenceException.
				this.Dest = (TraceableSubtypesEnum) value;
				return true;
			}
			if( propertyName == "BlueprintValue" )
			{
				// A non-string value becomes null through the as cast instead of failing.
				this.BlueprintValue = value as string;
				return true;
			}
			return false;
		}


		#endregion


		#region IXmlFormat implementation


		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			
			// DEST is always written, including UNDEFINED, while BLUEPRINT-VALUE is omitted when
			// null.
			xmlWriter.WriteStartAttribute( "DEST" );
			// Enum names map to XML tokens by turning underscores into hyphens, e.g.
			// AGE_CONSTRAINT is written as AGE-CONSTRAINT; ReadAttributesFromXml applies the
			// reverse mapping, so the two must stay symmetric.
			xmlWriter.WriteString( this.Dest.ToString().Replace("_", "-") );
			xmlWriter.WriteEndAttribute();

			if( this.BlueprintValue != null )
			{
				xmlWriter.WriteStartAttribute( "BLUEPRINT-VALUE" );
				xmlWriter.WriteString( this.BlueprintValue );
				xmlWriter.WriteEndAttribute();
			}
		}


		/// <summary>
		/// Called with the reader positioned on one attribute; the attribute name selects which
		/// member is filled, and unknown names are ignored after the base has seen them.
		/// </summary>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);

			if (xmlReader.LocalName == "DEST")
			{
				TraceableSubtypesEnum enumValue;
				// On a parse failure Dest keeps its previous value; the owner and property name
				// are passed to TryParseEnum along with the value.
				if (XmlFormatUtilities.TryParseEnum( xmlReader.ReadContentAsString().Replace( "-", "_" ), out enumValue, this, "Dest" ))
				{
					this.Dest = enumValue;
				}
				// Returns after DEST so the BLUEPRINT-VALUE check is not evaluated for the same
				// attribute.
				return;
			}
			if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				this.BlueprintValue = xmlReader.ReadContentAsString();
				return;
			}
		}


		#endregion


		#region Data members


		/// <summary>
		/// Default is the enum's zero value, which the Target getter handles through the switch.
		/// </summary>
		private TraceableSubtypesEnum _dest;
		private string _blueprintValue;

		private static ITypeDescriptor _typeDescriptor = null;


		#endregion

	}
}
