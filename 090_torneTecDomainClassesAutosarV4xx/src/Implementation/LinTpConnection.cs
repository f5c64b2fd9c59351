/*
 * Models one LIN transport-protocol connection as a node in an AUTOSAR object tree. It owns an
 * optional identifier and variation point, creates its reference objects and receiver collection
 * on first read, keeps two string settings that are checked by facet helpers, and pairs each of
 * five optional doubles with a has-flag. These properties feed the generic machinery: a short-name
 * indexer, a depth-limited visitor walk, get and set by property name, child deletion, and XML
 * writing and reading. The writer and the reader use one fixed element order, and the reader tests
 * each element only once in that sequence. A static type descriptor, built on first use and shared
 * by all instances, describes the same properties in that order.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml.Serialization;
using System.Xml;
using System.ComponentModel;



namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{    
    /// <summary>
    /// Implements ILinTpConnection on top of AutosarObject, which supplies the parent link, the
    /// deleted flag and the base members that each override here calls first.
    /// </summary>
    public class LinTpConnection : AutosarObject, ILinTpConnection
	{ 
		#region private fields
			
		/// <summary>
		/// Owned child: assigning it through Ident or CreateIdent makes this object its parent.
		/// </summary>
		private ITpConnectionIdent _ident;
		/// <summary>
		/// Stays null until DataPduRef is first read; the getter then creates it with this object
		/// as parent.
		/// </summary>
		private INPduObjectRef _dataPduRef;
		/// <summary>
		/// Boolean value kept as text, so unset (null) stays distinct from any value that was read
		/// or assigned.
		/// </summary>
		private string _dropNotRequestedNad;
		private INPduObjectRef _flowControlRef;
		private IIPduObjectRef _linTpNSduRef;
		/// <summary>
		/// Positive-integer value kept as text; a value that fails its facet check is still stored
		/// here.
		/// </summary>
		private string _maxNumberOfRespPendingFrames;
		private ITpAddressObjectRef _multicastRef;
		/// <summary>
		/// Meaningful only while _hasP2Max is true; the same pairing holds for _p2Timing,
		/// _timeoutAs, _timeoutCr and _timeoutCs with their flags.
		/// </summary>
		private double _p2Max;
		private bool _hasP2Max = false;
		private double _p2Timing;
		private bool _hasP2Timing = false;
		/// <summary>
		/// Created on first read of ReceiverRefs, so it is null only until some code touches that
		/// property.
		/// </summary>
		private ILinTpNodeObjectRefCollection _receiverRefs;
		private double _timeoutAs;
		private bool _hasTimeoutAs = false;
		private double _timeoutCr;
		private bool _hasTimeoutCr = false;
		private double _timeoutCs;
		private bool _hasTimeoutCs = false;
		private ILinTpNodeObjectRef _transmitterRef;
		/// <summary>
		/// Owned child like _ident and searched by the indexer after it.
		/// </summary>
		private IVariationPoint _variationPoint;

		#endregion
	
		#region constructors
		/// <summary>
		/// Creates an object with no parent; it can be attached later, for example by an owning
		/// setter.
		/// </summary>
		public LinTpConnection() : base () { }
		/// <summary>
		/// Passes the parent to the base so the new node is linked into the tree from the start.
		/// </summary>
		public LinTpConnection(IAutosarObjectBase parent) : base(parent) { }
		#endregion
	
		#region public properties
					    
		
        /// <summary>
        /// The value must be of type ITpConnectionIdent.
        /// Subnode of element LinTpConnection.
        /// </summary>
        public ITpConnectionIdent Ident
		{
			// Plain read; unlike the reference properties, this never creates an identifier.
			get
			{
				return _ident;
			}
			set
			{
				_ident = value;
				// Links the new identifier back to this object; assigning null only clears the
				// field.
				if(value != null) { ((IAutosarObjectBase)value).ParentElement = this; }
			}
		}
        /// <summary>
        /// Read-only property which returns a new element of type NPduObjectRef if it does not exist yet. 
        /// Subnode of element LinTpConnection.
        /// </summary>
        public INPduObjectRef DataPduRef
		{
			get
			{
				// The getter never returns null, so any read, including the visitor walk and the
				// XML writer, creates an empty reference child.
				if( _dataPduRef == null )
				{
					_dataPduRef = new NPduObjectRef(this);
				}
				return _dataPduRef;
			}
		}
        /// <summary>
        /// Subnode of element LinTpConnection.
        /// </summary>
        public string DropNotRequestedNad
		{
			get
			{
				// Returns null until a value has been assigned or read from XML.
				return _dropNotRequestedNad;
			}
			set
			{
				// A value that fails the boolean check is only reported to the validator and is
				// stored anyway. Without a referrable ancestor the path is just "/.../".
				if( ! DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage( this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs( this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "DropNotRequestedNad", value ) );
				}
				_dropNotRequestedNad = value;
			}
		}
        /// <summary>
        /// Read-only property which returns a new element of type NPduObjectRef if it does not exist yet. 
        /// Subnode of element LinTpConnection.
        /// </summary>
        public INPduObjectRef FlowControlRef
		{
			get
			{
				// Same lazy creation as DataPduRef; the reference is edited in place because it
				// has no setter.
				if( _flowControlRef == null )
				{
					_flowControlRef = new NPduObjectRef(this);
				}
				return _flowControlRef;
			}
		}
        /// <summary>
        /// Read-only property which returns a new element of type IPduObjectRef if it does not exist yet. 
        /// Subnode of element LinTpConnection.
        /// </summary>
        public IIPduObjectRef LinTpNSduRef
		{
			get
			{
				if( _linTpNSduRef == null )
				{
					// Created as an IPduObjectRef, unlike the two NPduObjectRef properties above.
					_linTpNSduRef = new IPduObjectRef(this);
				}
				return _linTpNSduRef;
			}
		}
        /// <summary>
        /// Subnode of element LinTpConnection.
        /// </summary>
        public string MaxNumberOfRespPendingFrames
		{
			get
			{
				// Holds the raw text; no conversion to a number happens here.
				return _maxNumberOfRespPendingFrames;
			}
			set
			{
				// A value rejected by CheckPositiveIntegerFacets is reported to the validator and
				// still stored, in the same way as DropNotRequestedNad.
				if( ! DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage( this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs( this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MaxNumberOfRespPendingFrames", value ) );
				}
				_maxNumberOfRespPendingFrames = value;
			}
		}
        /// <summary>
        /// Read-only property which returns a new element of type TpAddressObjectRef if it does not exist yet. 
        /// Subnode of element LinTpConnection.
        /// </summary>
        public ITpAddressObjectRef MulticastRef
		{
			get
			{
				if( _multicastRef == null )
				{
					// Same lazy creation, with a TpAddressObjectRef as the child type.
					_multicastRef = new TpAddressObjectRef(this);
				}
				return _multicastRef;
			}
		}
        /// <summary>
        /// Subnode of element LinTpConnection.
        /// </summary>
        public double P2Max
		{
			get
			{
				// Reading an unset optional double throws instead of returning a default, so
				// callers check HasP2Max first.
				if( ! HasP2Max )
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'LinTpConnection.P2Max' failed. A value must be assigned first.");
				}
				return _p2Max;
			}
			set
			{
				// Any assignment, 0.0 included, marks the value as present; the only way to unset
				// it is HasP2Max = false.
				_p2Max = value;
				HasP2Max = true;
			}
		}
		/// <summary>
		/// True, if the optional property 'LinTpConnection.P2Max' has been set.
		/// </summary>   
		public bool HasP2Max
		{
			get { return _hasP2Max; }
			// Clearing the flag keeps the old number in _p2Max: after P2Max = 0.5 and HasP2Max =
			// false, the getter throws, and a later assignment makes it readable again.
			set { _hasP2Max = value; }
		}
        /// <summary>
        /// Subnode of element LinTpConnection.
        /// </summary>
        public double P2Timing
		{
			get
			{
				// Same rule as P2Max: test HasP2Timing before reading.
				if( ! HasP2Timing )
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'LinTpConnection.P2Timing' failed. A value must be assigned first.");
				}
				return _p2Timing;
			}
			set
			{
				_p2Timing = value;
				HasP2Timing = true;
			}
		}
		/// <summary>
		/// True, if the optional property 'LinTpConnection.P2Timing' has been set.
		/// </summary>   
		public bool HasP2Timing
		{
			get { return _hasP2Timing; }
			// Setting this to true without assigning P2Timing makes the getter return 0.0, the
			// field's default.
			set { _hasP2Timing = value; }
		}
        /// <summary>
        /// Read-only property which returns a new element of type LinTpNodeObjectRefCollection if it does not exist yet. 
        /// Subnode of element LinTpConnection.
        /// </summary>
        public ILinTpNodeObjectRefCollection ReceiverRefs
		{
			get
			{
				if( _receiverRefs == null )
				{
					// The collection gets this object as parent, so items added to it sit under
					// this connection.
					_receiverRefs = new LinTpNodeObjectRefCollection(this);
				}
				return _receiverRefs;
			}
		}
        /// <summary>
        /// Subnode of element LinTpConnection.
        /// </summary>
        public double TimeoutAs
		{
			get
			{
				// Throws while unset, like the other optional doubles.
				if( ! HasTimeoutAs )
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'LinTpConnection.TimeoutAs' failed. A value must be assigned first.");
				}
				return _timeoutAs;
			}
			set
			{
				_timeoutAs = value;
				HasTimeoutAs = true;
			}
		}
		/// <summary>
		/// True, if the optional property 'LinTpConnection.TimeoutAs' has been set.
		/// </summary>   
		public bool HasTimeoutAs
		{
			get { return _hasTimeoutAs; }
			set { _hasTimeoutAs = value; }
		}
        /// <summary>
        /// Subnode of element LinTpConnection.
        /// </summary>
        public double TimeoutCr
		{
			get
			{
				// Throws while unset, like the other optional doubles.
				if( ! HasTimeoutCr )
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'LinTpConnection.TimeoutCr' failed. A value must be assigned first.");
				}
				return _timeoutCr;
			}
			set
			{
				_timeoutCr = value;
				HasTimeoutCr = true;
			}
		}
		/// <summary>
		/// True, if the optional property 'LinTpConnection.TimeoutCr' has been set.
		/// </summary>   
		public bool HasTimeoutCr
		{
			get { return _hasTimeoutCr; }
			set { _hasTimeoutCr = value; }
		}
        /// <summary>
        /// Subnode of element LinTpConnection.
        /// </summary>
        public double TimeoutCs
		{
			get
			{
				// Throws while unset, like the other optional doubles.
				if( ! HasTimeoutCs )
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'LinTpConnection.TimeoutCs' failed. A value must be assigned first.");
				}
				return _timeoutCs;
			}
			set
			{
				_timeoutCs = value;
				HasTimeoutCs = true;
			}
		}
		/// <summary>
		/// True, if the optional property 'LinTpConnection.TimeoutCs' has been set.
		/// </summary>   
		public bool HasTimeoutCs
		{
			get { return _hasTimeoutCs; }
			set { _hasTimeoutCs = value; }
		}
        /// <summary>
        /// Read-only property which returns a new element of type LinTpNodeObjectRef if it does not exist yet. 
        /// Subnode of element LinTpConnection.
        /// </summary>
        public ILinTpNodeObjectRef TransmitterRef
		{
			get
			{
				if( _transmitterRef == null )
				{
					// A single node reference; receivers, by contrast, are a collection.
					_transmitterRef = new LinTpNodeObjectRef(this);
				}
				return _transmitterRef;
			}
		}
        /// <summary>
        /// The value must be of type IVariationPoint.
        /// Subnode of element LinTpConnection.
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
				// Gives the variation point this object as parent, in the same way as the Ident
				// setter.
				if(value != null) { ((IAutosarObjectBase)value).ParentElement = this; }
			}
		}
		#endregion


		#region Reference Section
		/// <summary>
		/// Looks up a referrable child by short name: the identifier first, then whatever the
		/// variation point's own indexer finds; reference properties and receivers are not
		/// searched, and no match gives null.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				if( Ident != null )
				{
					// Plain string equality, so the match is case-sensitive and a null shortName
					// matches only an identifier whose short name is null.
					if( Ident.ShortName == shortName )
					{ 
						return Ident; 
					}
				}

				if(VariationPoint != null)
				{
					IAutosarReferrableObject o = VariationPoint[shortName];
					if(o != null)
					{
						return o;
					}
				}
	
				return null;
			}
		}

        /// <summary>
        /// The factory receives no parent; assigning the result to Ident makes this object its
        /// parent, and any earlier identifier is replaced.
        /// </summary>
        public ITpConnectionIdent CreateIdent()
		{
			Ident = V4xxMain.Factory.CreateTpConnectionIdent(null);
            return Ident;
		}
		public IVariationPoint CreateVariationPoint()
		{
			// Replaces any existing variation point and links the new one to this object through
			// the setter.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}
		#endregion


		#region Accept (Visitor Pattern)
		/// <summary>
		/// Visits this node, then each present child with its property name as the role; a deleted
		/// node is skipped together with its whole subtree.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted) return;
			visitor.Visit(this, role);
			// The increment comes before the children, so they are tested at the deeper level: if
			// CurrentLevel is 1 on entry and MaxLevel is 1, the level becomes 2 and no child is
			// visited.
			visitor.CurrentLevel++;
			
			if(visitor.CurrentLevel <= visitor.MaxLevel && Ident != null) { ((IAutosarObjectBase)Ident).AcceptVisitor( visitor, "Ident"); }
			// Reading DataPduRef here creates the reference if it is missing, so a visit alone can
			// add empty reference children.
			if(visitor.CurrentLevel <= visitor.MaxLevel && DataPduRef != null) { ((IAutosarObjectBase)DataPduRef).AcceptVisitor( visitor, "DataPduRef"); }
			if(visitor.CurrentLevel <= visitor.MaxLevel && FlowControlRef != null) { ((IAutosarObjectBase)FlowControlRef).AcceptVisitor( visitor, "FlowControlRef"); }
			if(visitor.CurrentLevel <= visitor.MaxLevel && LinTpNSduRef != null) { ((IAutosarObjectBase)LinTpNSduRef).AcceptVisitor( visitor, "LinTpNSduRef"); }
			if(visitor.CurrentLevel <= visitor.MaxLevel && MulticastRef != null) { ((IAutosarObjectBase)MulticastRef).AcceptVisitor( visitor, "MulticastRef"); }
			// The collection is visited only when it has items; reading Count also creates it when
			// absent.
			if(visitor.CurrentLevel <= visitor.MaxLevel && ReceiverRefs.Count > 0) { ((IAutosarObjectBase)ReceiverRefs).AcceptVisitor( visitor, "ReceiverRefs"); }
			if(visitor.CurrentLevel <= visitor.MaxLevel && TransmitterRef != null) { ((IAutosarObjectBase)TransmitterRef).AcceptVisitor( visitor, "TransmitterRef"); }
			if(visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) { ((IAutosarObjectBase)VariationPoint).AcceptVisitor( visitor, "VariationPoint"); }
			// Restores the level for the caller's next sibling; this must pair with the increment
			// above.
			visitor.CurrentLevel--;
		}
		#endregion


		#region TypeDescriptor

		/// <summary>
		/// Static cache shared by all LinTpConnection instances and filled by the first read of
		/// TypeDescriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if( _typeDescriptor == null )
				{
					// Built once; later reads return the same object with its descriptor lists
					// already filled.
					_typeDescriptor = new Foundation.Implementation.TypeDescriptor( typeof(LinTpConnection) );
					_typeDescriptor.XsdName = "LIN-TP-CONNECTION";
					_typeDescriptor.QualifiedName = "LinTpConnection";
					_typeDescriptor.Description = "A LinTP channel represents an internal path for the transmission or reception of a Pdu via LinTp and describes the sender and the receiver of this particular communication. LinTp supports (per Lin Cluster) the configuration of one Rx Tp-SDU and one Tx Tp-SDU per NAD the LinMaster uses to address one or more of its Lin Slaves. To support this an arbitrary number of LinTpConnections shall be described.";
					// Chains to the base descriptor so tools can also reach the inherited
					// properties.
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add( ILinTpConnectionHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( ITpConnectionHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IHasVariationPointHelper.TypeDescriptor );

			
					// Each property descriptor is taken by name from the descriptor of the
					// interface that declares it, and the order matches the XML element order.
					_typeDescriptor.PropertyDescriptors.Add( ITpConnectionHelper.TypeDescriptor.PropertyDescriptors[ "Ident" ] );
					_typeDescriptor.PropertyDescriptors.Add( ILinTpConnectionHelper.TypeDescriptor.PropertyDescriptors[ "DataPduRef" ] );
					_typeDescriptor.PropertyDescriptors.Add( ILinTpConnectionHelper.TypeDescriptor.PropertyDescriptors[ "DropNotRequestedNad" ] );
					_typeDescriptor.PropertyDescriptors.Add( ILinTpConnectionHelper.TypeDescriptor.PropertyDescriptors[ "FlowControlRef" ] );
					_typeDescriptor.PropertyDescriptors.Add( ILinTpConnectionHelper.TypeDescriptor.PropertyDescriptors[ "LinTpNSduRef" ] );
					_typeDescriptor.PropertyDescriptors.Add( ILinTpConnectionHelper.TypeDescriptor.PropertyDescriptors[ "MaxNumberOfRespPendingFrames" ] );
					_typeDescriptor.PropertyDescriptors.Add( ILinTpConnectionHelper.TypeDescriptor.PropertyDescriptors[ "MulticastRef" ] );
					_typeDescriptor.PropertyDescriptors.Add( ILinTpConnectionHelper.TypeDescriptor.PropertyDescriptors[ "P2Max" ] );
					_typeDescriptor.PropertyDescriptors.Add( ILinTpConnectionHelper.TypeDescriptor.PropertyDescriptors[ "P2Timing" ] );
					_typeDescriptor.PropertyDescriptors.Add( ILinTpConnectionHelper.TypeDescriptor.PropertyDescriptors[ "ReceiverRefs" ] );
					_typeDescriptor.PropertyDescriptors.Add( ILinTpConnectionHelper.TypeDescriptor.PropertyDescriptors[ "TimeoutAs" ] );
					_typeDescriptor.PropertyDescriptors.Add( ILinTpConnectionHelper.TypeDescriptor.PropertyDescriptors[ "TimeoutCr" ] );
					_typeDescriptor.PropertyDescriptors.Add( ILinTpConnectionHelper.TypeDescriptor.PropertyDescriptors[ "TimeoutCs" ] );
					_typeDescriptor.PropertyDescriptors.Add( ILinTpConnectionHelper.TypeDescriptor.PropertyDescriptors[ "TransmitterRef" ] );
					_typeDescriptor.PropertyDescriptors.Add( IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors[ "VariationPoint" ] );
		
				}
                return _typeDescriptor;
            }
		}

		/// <summary>
		/// Instance access to the shared static descriptor, used by generic code that only holds an
		/// object.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion
		#region factory methods


		#endregion 
		#region IReflection

		/// <summary>
		/// Looks a property up by name; the base class gets the first chance, and found tells
		/// callers whether the name was known, because the returned value can legitimately be null.
		/// </summary>
		public override object GetPropertyValue( string propertyName, ref bool found )
		{
			object returnValue = base.GetPropertyValue(propertyName, ref found);
			if(found == true)
			{
				return returnValue;
			}
		
			if( propertyName == "Ident" )
			{
				found = true;
				return this.Ident;
			}
	
			if( propertyName == "DataPduRef" )
			{
				found = true;
				return this.DataPduRef;
			}
	
			if( propertyName == "DropNotRequestedNad" )
			{
				found = true;
				return this.DropNotRequestedNad;
			}
	
			if( propertyName == "FlowControlRef" )
			{
				found = true;
				return this.FlowControlRef;
			}
	
			if( propertyName == "LinTpNSduRef" )
			{
				found = true;
				return this.LinTpNSduRef;
			}
	
			if( propertyName == "MaxNumberOfRespPendingFrames" )
			{
				found = true;
				return this.MaxNumberOfRespPendingFrames;
			}
	
			if( propertyName == "MulticastRef" )
			{
				found = true;
				return this.MulticastRef;
			}
	
			// Unset optional doubles are returned as null rather than throwing, and set ones as a
			// boxed double.
			if( propertyName == "P2Max" )
			{
				found = true;
				if( HasP2Max )
				{ 
					return P2Max;
				}
				else
				{
					return null;
				}
			}
	
			if( propertyName == "P2Timing" )
			{
				found = true;
				if( HasP2Timing )
				{ 
					return P2Timing;
				}
				else
				{
					return null;
				}
			}
	
			// Returns the live collection rather than a copy, creating it first if needed.
			if( propertyName == "ReceiverRefs" )
			{
				found = true;
				return this.ReceiverRefs;
			}
	
			if( propertyName == "TimeoutAs" )
			{
				found = true;
				if( HasTimeoutAs )
				{ 
					return TimeoutAs;
				}
				else
				{
					return null;
				}
			}
	
			if( propertyName == "TimeoutCr" )
			{
				found = true;
				if( HasTimeoutCr )
				{ 
					return TimeoutCr;
				}
				else
				{
					return null;
				}
			}
	
			if( propertyName == "TimeoutCs" )
			{
				found = true;
				if( HasTimeoutCs )
				{ 
					return TimeoutCs;
				}
				else
				{
					return null;
				}
			}
	
			if( propertyName == "TransmitterRef" )
			{
				found = true;
				return this.TransmitterRef;
			}
	
			if( propertyName == "VariationPoint" )
			{
				found = true;
				return this.VariationPoint;
			}
			// Unknown names give found = false and a null value.
			found = false;
			return null;
		}
	
		/// <summary>
		/// Sets a property by name and returns true when the name is handled here or in the base;
		/// reference properties cannot be replaced and throw instead.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if( base.SetPropertyValue(propertyName, value) == true)
			{
				return true;
			}

			if( propertyName == "Ident" )
			{
				// The as cast turns a value of the wrong type into null, which clears Ident
				// without an error.
				this.Ident = value as ITpConnectionIdent;
				return true;
			}
	
			if( propertyName == "DataPduRef" )
			{
				// Reference properties have no setter; their targets are changed on the object the
				// getter returns.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'LinTpConnection.DataPduRef' is readonly.");		
			}
	
			if( propertyName == "DropNotRequestedNad" )
			{
				// A non-string value becomes null through the as cast, which unsets the value.
				this.DropNotRequestedNad = value as string;
				return true;
			}
	
			if( propertyName == "FlowControlRef" )
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'LinTpConnection.FlowControlRef' is readonly.");		
			}
	
			if( propertyName == "LinTpNSduRef" )
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'LinTpConnection.LinTpNSduRef' is readonly.");		
			}
	
			if( propertyName == "MaxNumberOfRespPendingFrames" )
			{
				this.MaxNumberOfRespPendingFrames = value as string;
				return true;
			}
	
			if( propertyName == "MulticastRef" )
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'LinTpConnection.MulticastRef' is readonly.");		
			}
	
			if( propertyName == "P2Max" )
			{
				// Null means unset: the flag is cleared and the stored number is left as it was.
				if(value == null)
				{
					this.HasP2Max = false;
					return true;
				}
		
				// Unboxing needs an exact boxed double; a boxed int or float throws
				// InvalidCastException.
				this.P2Max = (double) value;
				return true;
			}
	
			if( propertyName == "P2Timing" )
			{
				if(value == null)
				{
					this.HasP2Timing = false;
					return true;
				}
		
				this.P2Timing = (double) value;
				return true;
			}
	
			if( propertyName == "ReceiverRefs" )
			{
				// The existing items are removed before the new sequence is enumerated, so the
				// value is expected to be an IEnumerable<ILinTpNodeObjectRef>.
				this.ReceiverRefs.Clear();
				foreach(ILinTpNodeObjectRef item in value as System.Collections.Generic.IEnumerable<ILinTpNodeObjectRef>)
				{
					this.ReceiverRefs.Add(item);
				}
				return true;
			}
	
			if( propertyName == "TimeoutAs" )
			{
				if(value == null)
				{
					this.HasTimeoutAs = false;
					return true;
				}
		
				this.TimeoutAs = (double) value;
				return true;
			}
	
			if( propertyName == "TimeoutCr" )
			{
				if(value == null)
				{
					this.HasTimeoutCr = false;
					return true;
				}
		
				this.TimeoutCr = (double) value;
				return true;
			}
	
			if( propertyName == "TimeoutCs" )
			{
				if(value == null)
				{
					this.HasTimeoutCs = false;
					return true;
				}
		
				this.TimeoutCs = (double) value;
				return true;
			}
	
			if( propertyName == "TransmitterRef" )
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'LinTpConnection.TransmitterRef' is readonly.");		
			}
	
			if( propertyName == "VariationPoint" )
			{
				this.VariationPoint = value as IVariationPoint;
				return true;
			}
			// False lets a derived class or the caller handle names this class does not know.
			return false;
		}

		/// <summary>
		/// A null argument deletes every child. A non-null object is deleted from the member that holds it.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The target first has its own children deleted recursively and is marked deleted, and
			// only then is it detached from this node.
			if(objectToBeDeleted != null)
			{
				// recursively delete all back references of this node
				objectToBeDeleted.DeleteChild((IAutosarObjectBase)null);
				objectToBeDeleted.IsDeleted = true;
			}
	
			// With a null argument every branch runs in turn: Ident cleared, the receiver
			// collection emptied, the variation point cleared; the lazy reference properties are
			// left alone.
			if(objectToBeDeleted == null || Ident == objectToBeDeleted)
			{
				Ident = null;
				if(objectToBeDeleted != null) return;
			}
	
			// The as cast hands null to Contains when the target is not a node reference.
			if (objectToBeDeleted == null || ReceiverRefs.Contains(objectToBeDeleted as ILinTpNodeObjectRef))
			{
				ReceiverRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				// Returns in both cases: after the full clear started by a null argument, or after
				// removing the variation point.
				return;
			}
	
			// Reached only for a non-null object that is held by none of the three members checked
			// above.
			throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		
		#endregion 


		#region XML Serialization

		/// <summary>
		/// Writes the child elements in fixed order after the base members; each element is written
		/// only when it carries a value.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			//// IAutosarObject members
			base.WriteElementsAsXml(xmlWriter);
	
			if(Ident != null)
			{
				xmlWriter.WriteStartElement("IDENT", XmlFormatHelpers.ArNamespaceUrl);
				Ident.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// Because the getter creates empty references, only a non-empty TargetPath decides
			// whether the element is written.
			if(DataPduRef != null && ! string.IsNullOrEmpty(DataPduRef.TargetPath))
			{
				xmlWriter.WriteStartElement("DATA-PDU-REF", XmlFormatHelpers.ArNamespaceUrl);
				DataPduRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// Tests the field, not a facet result, so an empty or invalid string is still written
			// as the element text.
			if(_dropNotRequestedNad != null) 
			{ 
				xmlWriter.WriteStartElement("DROP-NOT-REQUESTED-NAD", XmlFormatHelpers.ArNamespaceUrl);

				xmlWriter.WriteString(DropNotRequestedNad);

				xmlWriter.WriteEndElement();
			}

			if(FlowControlRef != null && ! string.IsNullOrEmpty(FlowControlRef.TargetPath))
			{
				xmlWriter.WriteStartElement("FLOW-CONTROL-REF", XmlFormatHelpers.ArNamespaceUrl);
				FlowControlRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if(LinTpNSduRef != null && ! string.IsNullOrEmpty(LinTpNSduRef.TargetPath))
			{
				xmlWriter.WriteStartElement("LIN-TP-N-SDU-REF", XmlFormatHelpers.ArNamespaceUrl);
				LinTpNSduRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if(_maxNumberOfRespPendingFrames != null) 
			{ 
				xmlWriter.WriteStartElement("MAX-NUMBER-OF-RESP-PENDING-FRAMES", XmlFormatHelpers.ArNamespaceUrl);

				xmlWriter.WriteString(MaxNumberOfRespPendingFrames);

				xmlWriter.WriteEndElement();
			}

			if(MulticastRef != null && ! string.IsNullOrEmpty(MulticastRef.TargetPath))
			{
				xmlWriter.WriteStartElement("MULTICAST-REF", XmlFormatHelpers.ArNamespaceUrl);
				MulticastRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// The flag, not the number, decides output; Float64ToString formats the value written
			// into the element.
			if(HasP2Max)
			{
				xmlWriter.WriteStartElement("P-2-MAX", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(P2Max));
				xmlWriter.WriteEndElement();
			}

			if(HasP2Timing)
			{
				xmlWriter.WriteStartElement("P-2-TIMING", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(P2Timing));
				xmlWriter.WriteEndElement();
			}

			// The wrapper element is left out when there are no receivers; otherwise each item
			// gets its own RECEIVER-REF element.
			if (ReceiverRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("RECEIVER-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach(ILinTpNodeObjectRef item in ReceiverRefs)
				{
				    xmlWriter.WriteStartElement("RECEIVER-REF", XmlFormatHelpers.ArNamespaceUrl);
	               	item.WriteAsXml(xmlWriter);
				    xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
	
			if(HasTimeoutAs)
			{
				xmlWriter.WriteStartElement("TIMEOUT-AS", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TimeoutAs));
				xmlWriter.WriteEndElement();
			}

			if(HasTimeoutCr)
			{
				xmlWriter.WriteStartElement("TIMEOUT-CR", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TimeoutCr));
				xmlWriter.WriteEndElement();
			}

			if(HasTimeoutCs)
			{
				xmlWriter.WriteStartElement("TIMEOUT-CS", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TimeoutCs));
				xmlWriter.WriteEndElement();
			}

			if(TransmitterRef != null && ! string.IsNullOrEmpty(TransmitterRef.TargetPath))
			{
				xmlWriter.WriteStartElement("TRANSMITTER-REF", XmlFormatHelpers.ArNamespaceUrl);
				TransmitterRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if(VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Expects the reader on the first child element left after the base members; each block
		/// consumes its element and moves to the next sibling, so the block order must match the
		/// writer.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			//// IAutosarObject members
			base.ReadElementsFromXml(xmlReader);

			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IDENT") 
			{ 
				// CreateIdent already assigns Ident, so this assignment stores the same object
				// again.
				Ident = CreateIdent();

				Ident.ReadFromXml(xmlReader);
				// Moves past the end tag of IDENT so the next test sees the following sibling.
				xmlReader.Read();	// move to next tag
			}

			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-PDU-REF") 
			{ 
				// Reading DataPduRef creates the reference before it parses its own element.
				DataPduRef.ReadFromXml(xmlReader);
				xmlReader.Read();	// move to next tag
			}

			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DROP-NOT-REQUESTED-NAD") 
			{ 
				// An empty element such as <DROP-NOT-REQUESTED-NAD/> leaves the value null, so
				// writing it back omits the element.
				if(! xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "DROP-NOT-REQUESTED-NAD");

					// Goes through the property setter, so the boolean facet check and validator
					// report also apply to values read from XML.
					DropNotRequestedNad = xmlReader.ReadContentAsString();

				}
				xmlReader.Read();	// move to next tag
			}

			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FLOW-CONTROL-REF") 
			{ 
				FlowControlRef.ReadFromXml(xmlReader);
				xmlReader.Read();	// move to next tag
			}

			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIN-TP-N-SDU-REF") 
			{ 
				LinTpNSduRef.ReadFromXml(xmlReader);
				xmlReader.Read();	// move to next tag
			}

			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-NUMBER-OF-RESP-PENDING-FRAMES") 
			{ 
				if(! xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-NUMBER-OF-RESP-PENDING-FRAMES");

					// Also uses the setter, so a rejected value is reported and still kept.
					MaxNumberOfRespPendingFrames = xmlReader.ReadContentAsString();

				}
				xmlReader.Read();	// move to next tag
			}

			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MULTICAST-REF") 
			{ 
				MulticastRef.ReadFromXml(xmlReader);
				xmlReader.Read();	// move to next tag
			}

			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "P-2-MAX") 
			{ 
				// An empty element leaves P2Max unset; a value like "0.05" is parsed by
				// ReadContentAsDouble, stored as 0.05, and marks it as set.
				if(! xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "P-2-MAX");

					P2Max = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();	// move to next tag
			}

			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "P-2-TIMING") 
			{ 
				if(! xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "P-2-TIMING");

					P2Timing = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();	// move to next tag
			}

			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RECEIVER-REFS") 
			{ 
				if(! xmlReader.IsEmptyElement)
				{
					// move to first child tag
					xmlReader.Read();
					// read all 'RECEIVER-REF' elements
					while( true )
					{
						if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RECEIVER-REF")
						{
							// AddNew appends a fresh reference to the collection and returns it
							// for parsing.
							ReceiverRefs.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();   // move to next element
						}
						else if(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "RECEIVER-REFS")
						{ break; }
						else
						{
							// The loop advances only in the RECEIVER-REF branch, so progress past
							// other nodes depends on HandleUnexpectedXmlNode.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "RECEIVER-REFS");
						}
					}
				}
				// Skips the closing RECEIVER-REFS tag, or the element itself when it was empty.
				xmlReader.Read();	// move to next tag
			}

			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMEOUT-AS") 
			{ 
				if(! xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIMEOUT-AS");

					// Sets TimeoutAs through the property, which also sets HasTimeoutAs.
					TimeoutAs = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();	// move to next tag
			}

			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMEOUT-CR") 
			{ 
				if(! xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIMEOUT-CR");

					// Sets TimeoutCr through the property, which also sets HasTimeoutCr.
					TimeoutCr = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();	// move to next tag
			}

			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMEOUT-CS") 
			{ 
				if(! xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIMEOUT-CS");

					// Sets TimeoutCs through the property, which also sets HasTimeoutCs.
					TimeoutCs = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();	// move to next tag
			}

			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRANSMITTER-REF") 
			{ 
				// The lazily created reference parses its own element, as the other references do.
				TransmitterRef.ReadFromXml(xmlReader);
				xmlReader.Read();	// move to next tag
			}

			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT") 
			{ 
				// Same pattern as IDENT: the created object is assigned and then parses its own
				// element.
				VariationPoint = CreateVariationPoint();

				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();	// move to next tag
			}
		}
		#endregion 

	}
}
