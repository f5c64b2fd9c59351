/*
 * Holds one J1939 transport-protocol connection of an AUTOSAR model as a node in an object tree.
 * The node carries Boolean and integer options kept as raw text, single and list references to
 * PDUs and nodes, contained parameter groups, an optional protocol type, an identifier and a
 * variation point. Text options go through setters that report failed pattern checks to the shared
 * validator but still store the value. Reference and collection children are created lazily on
 * first get. The visitor, the type descriptor, the reflective accessors and the XML writer and
 * reader all go through the members in one fixed order, and ReadElementsFromXml expects elements
 * in exactly the order WriteElementsAsXml emits them.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// The type descriptor below registers four of these interfaces as realized interface
	/// descriptors: IJ1939TpConnection, ITpConnection, IAutosarObject and IHasVariationPoint.
	/// </summary>
	public class J1939TpConnection : AutosarObject, IJ1939TpConnection, ITpConnection, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IHasVariationPoint
	{
		/// <summary>
		/// Owned child. The setter makes this connection its parent element, and the indexer
		/// searches it by short name.
		/// </summary>
		private ITpConnectionIdent _ident;

		/// <summary>
		/// Kept as the text that was read or assigned, not as a parsed bool, so an invalid literal
		/// survives a load and save round trip unchanged. The same holds for the other string-typed
		/// option fields below.
		/// </summary>
		private string _acceptVariableDa;

		private string _acceptVariableSa;

		private string _broadcast;

		/// <summary>
		/// Kept as text. Its setter checks it against the positive-integer facets rather than the
		/// Boolean ones, as the setters for MaxBs and MaxExpBs do.
		/// </summary>
		private string _bufferRatio;

		private string _cancellation;

		/// <summary>
		/// Created lazily by the DataPduRef getter with this connection as parent. There is no
		/// setter, so the instance is only filled in, never replaced; the same goes for
		/// _directPduRef and _transmitterRef.
		/// </summary>
		private INPduObjectRef _dataPduRef;

		private INPduObjectRef _directPduRef;

		private string _dynamicBs;

		private INPduObjectRefCollection _flowControlPduRefs;

		private string _maxBs;

		private string _maxExpBs;

		private IJ1939TpNodeObjectRefCollection _receiverRefs;

		private string _retry;

		private IJ1939TpPgCollection _tpPgs;

		/// <summary>
		/// Meaningful only while _hasTpProtocolType is true. An enum field always holds some value,
		/// so the flag is what tells an unset type apart from the enum's default member.
		/// </summary>
		private J1939TpProtocolTypeEnum _tpProtocolType;

		private bool _hasTpProtocolType;

		private IIPduObjectRefCollection _tpSduRefs;

		private IJ1939TpNodeObjectRef _transmitterRef;

		private string _useVariableDa;

		private string _useVariableSa;

		private IVariationPoint _variationPoint;

		/// <summary>
		/// Shared by all instances and built on the first use of TypeDescriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public J1939TpConnection()
		{
		}

		/// <summary>
		/// Children created later by the lazy getters and the Create methods take this connection
		/// as their parent, not the parent passed here.
		/// </summary>
		public J1939TpConnection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public ITpConnectionIdent Ident
		{
			get
			{
				return _ident;
			}
			set
			{
				_ident = value;
				// Only a non-null value is reparented. Assigning null just drops this connection's
				// link, and the previous ident keeps whatever parent element it had.
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = (IAutosarObjectBase)this;
				}
			}
		}

		public string AcceptVariableDa
		{
			get
			{
				return _acceptVariableDa;
			}
			// An invalid value is reported to the validator but is still stored, so loading keeps
			// the text as read. Without a referrable ancestor the path is just "/.../".
			set
			{
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "AcceptVariableDa", value, null));
				}
				_acceptVariableDa = value;
			}
		}

		/// <summary>
		/// Follows the AcceptVariableDa pattern. A failed Boolean facet check is sent to the
		/// validator with a path built from the nearest referrable ancestor, and the value is
		/// stored regardless.
		/// </summary>
		public string AcceptVariableSa
		{
			get
			{
				return _acceptVariableSa;
			}
			set
			{
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "AcceptVariableSa", value, null));
				}
				_acceptVariableSa = value;
			}
		}

		public string Broadcast
		{
			get
			{
				return _broadcast;
			}
			set
			{
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Broadcast", value, null));
				}
				_broadcast = value;
			}
		}

		public string BufferRatio
		{
			get
			{
				return _bufferRatio;
			}
			set
			{
				// Uses the positive-integer check instead of the Boolean one. As with the other
				// options, a failing value is reported but still assigned.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "BufferRatio", value, null));
				}
				_bufferRatio = value;
			}
		}

		public string Cancellation
		{
			get
			{
				return _cancellation;
			}
			set
			{
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Cancellation", value, null));
				}
				_cancellation = value;
			}
		}

		public INPduObjectRef DataPduRef
		{
			get
			{
				// Because of lazy creation, reading this property for any reason, including by a
				// visitor or the XML writer, attaches an empty reference child. The getter
				// therefore never returns null.
				if (_dataPduRef == null)
				{
					_dataPduRef = new NPduObjectRef(this);
				}
				return _dataPduRef;
			}
		}

		public INPduObjectRef DirectPduRef
		{
			get
			{
				if (_directPduRef == null)
				{
					_directPduRef = new NPduObjectRef(this);
				}
				return _directPduRef;
			}
		}

		public string DynamicBs
		{
			get
			{
				return _dynamicBs;
			}
			set
			{
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "DynamicBs", value, null));
				}
				_dynamicBs = value;
			}
		}

		/// <summary>
		/// Same lazy pattern for a collection: the first get creates an empty list owned by this
		/// connection.
		/// </summary>
		public INPduObjectRefCollection FlowControlPduRefs
		{
			get
			{
				if (_flowControlPduRefs == null)
				{
					_flowControlPduRefs = new NPduObjectRefCollection(this);
				}
				return _flowControlPduRefs;
			}
		}

		public string MaxBs
		{
			get
			{
				return _maxBs;
			}
			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MaxBs", value, null));
				}
				_maxBs = value;
			}
		}

		public string MaxExpBs
		{
			get
			{
				return _maxExpBs;
			}
			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MaxExpBs", value, null));
				}
				_maxExpBs = value;
			}
		}

		public IJ1939TpNodeObjectRefCollection ReceiverRefs
		{
			get
			{
				if (_receiverRefs == null)
				{
					_receiverRefs = new J1939TpNodeObjectRefCollection(this);
				}
				return _receiverRefs;
			}
		}

		public string Retry
		{
			get
			{
				return _retry;
			}
			set
			{
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Retry", value, null));
				}
				_retry = value;
			}
		}

		public IJ1939TpPgCollection TpPgs
		{
			get
			{
				if (_tpPgs == null)
				{
					_tpPgs = new J1939TpPgCollection(this);
				}
				return _tpPgs;
			}
		}

		public J1939TpProtocolTypeEnum TpProtocolType
		{
			get
			{
				// Reading an unset optional value throws instead of returning the enum default.
				// Callers should test HasTpProtocolType first, as GetPropertyValue and the XML
				// writer do.
				if (!HasTpProtocolType)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'J1939TpConnection.TpProtocolType' failed. A value must be assigned first.");
				}
				return _tpProtocolType;
			}
			set
			{
				_tpProtocolType = value;
				// Any assignment marks the property as set, including an assignment of the enum's
				// default member.
				HasTpProtocolType = true;
			}
		}

		/// <summary>
		/// Setting this to false clears the property logically but leaves the last value in
		/// _tpProtocolType. Later getter calls throw until a new value is assigned.
		/// </summary>
		public bool HasTpProtocolType
		{
			get
			{
				return _hasTpProtocolType;
			}
			set
			{
				_hasTpProtocolType = value;
			}
		}

		public IIPduObjectRefCollection TpSduRefs
		{
			get
			{
				if (_tpSduRefs == null)
				{
					_tpSduRefs = new IPduObjectRefCollection(this);
				}
				return _tpSduRefs;
			}
		}

		public IJ1939TpNodeObjectRef TransmitterRef
		{
			get
			{
				if (_transmitterRef == null)
				{
					_transmitterRef = new J1939TpNodeObjectRef(this);
				}
				return _transmitterRef;
			}
		}

		public string UseVariableDa
		{
			get
			{
				return _useVariableDa;
			}
			set
			{
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "UseVariableDa", value, null));
				}
				_useVariableDa = value;
			}
		}

		public string UseVariableSa
		{
			get
			{
				return _useVariableSa;
			}
			set
			{
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "UseVariableSa", value, null));
				}
				_useVariableSa = value;
			}
		}

		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				_variationPoint = value;
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = (IAutosarObjectBase)this;
				}
			}
		}

		/// <summary>
		/// Only Ident and whatever the variation point resolves are searched; the references and
		/// TpPgs are not. The short name is compared with ordinal string equality, so "a" and "A"
		/// differ, and the result is null when nothing matches.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				if (Ident != null && ((IAutosarReferrableObject)Ident).ShortName == shortName)
				{
					return Ident;
				}
				if (VariationPoint != null)
				{
					IAutosarReferrableObject autosarReferrableObject = VariationPoint[shortName];
					if (autosarReferrableObject != null)
					{
						return autosarReferrableObject;
					}
				}
				return null;
			}
		}

		/// <summary>
		/// The factory builds the ident without a parent. Assigning it through the Ident setter
		/// then makes this connection its parent, replacing any existing ident.
		/// </summary>
		public ITpConnectionIdent CreateIdent()
		{
			Ident = V4xxMain.Factory.CreateTpConnectionIdent(null);
			return Ident;
		}

		/// <summary>
		/// Works like CreateIdent for the variation point: the setter reparents the new object, and
		/// any previous variation point is replaced.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted node is skipped together with its whole subtree, and the visitor is not
			// called for it.
			if (base.IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// The depth is raised before the children and lowered at the end, so each child sees
			// one level deeper. With MaxLevel 0, this node is visited at level 0, the counter
			// becomes 1, every child test fails, and the counter returns to 0.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && Ident != null)
			{
				((IAutosarObjectBase)Ident).AcceptVisitor(visitor, "Ident");
			}
			// DataPduRef, DirectPduRef and TransmitterRef are created on first access, so these
			// null tests always pass and the references are visited even when they are empty.
			// Collections, in contrast, are visited only when they hold at least one item.
			if (visitor.CurrentLevel <= visitor.MaxLevel && DataPduRef != null)
			{
				((IAutosarObjectBase)DataPduRef).AcceptVisitor(visitor, "DataPduRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && DirectPduRef != null)
			{
				((IAutosarObjectBase)DirectPduRef).AcceptVisitor(visitor, "DirectPduRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && FlowControlPduRefs.Count > 0)
			{
				((IAutosarObjectBase)FlowControlPduRefs).AcceptVisitor(visitor, "FlowControlPduRefs");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && ReceiverRefs.Count > 0)
			{
				((IAutosarObjectBase)ReceiverRefs).AcceptVisitor(visitor, "ReceiverRefs");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && TpPgs.Count > 0)
			{
				((IAutosarObjectBase)TpPgs).AcceptVisitor(visitor, "TpPgs");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && TpSduRefs.Count > 0)
			{
				((IAutosarObjectBase)TpSduRefs).AcceptVisitor(visitor, "TpSduRefs");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && TransmitterRef != null)
			{
				((IAutosarObjectBase)TransmitterRef).AcceptVisitor(visitor, "TransmitterRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
			{
				((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
			}
			// Restores the caller's level so sibling nodes are visited at the right depth.
			visitor.CurrentLevel--;
		}

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built once and cached in the static field. Property
				// descriptors are taken by name from the interface helper descriptors and added in
				// the same order the XML writer emits the elements.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(J1939TpConnection));
					_typeDescriptor.XsdName = "J-1939-TP-CONNECTION";
					_typeDescriptor.QualifiedName = "J1939TpConnection";
					_typeDescriptor.Description = "A J1939TpConnection represents an internal path for the transmission or reception of a Pdu via J1939Tp and describes the sender and the receiver of this particular communication. The J1939Tp module routes a Pdu (J1939 PGN) through the connection.";
					_typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IJ1939TpConnectionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITpConnectionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(ITpConnectionHelper.TypeDescriptor.PropertyDescriptors["Ident"]);
					_typeDescriptor.PropertyDescriptors.Add(IJ1939TpConnectionHelper.TypeDescriptor.PropertyDescriptors["AcceptVariableDa"]);
					_typeDescriptor.PropertyDescriptors.Add(IJ1939TpConnectionHelper.TypeDescriptor.PropertyDescriptors["AcceptVariableSa"]);
					_typeDescriptor.PropertyDescriptors.Add(IJ1939TpConnectionHelper.TypeDescriptor.PropertyDescriptors["Broadcast"]);
					_typeDescriptor.PropertyDescriptors.Add(IJ1939TpConnectionHelper.TypeDescriptor.PropertyDescriptors["BufferRatio"]);
					_typeDescriptor.PropertyDescriptors.Add(IJ1939TpConnectionHelper.TypeDescriptor.PropertyDescriptors["Cancellation"]);
					_typeDescriptor.PropertyDescriptors.Add(IJ1939TpConnectionHelper.TypeDescriptor.PropertyDescriptors["DataPduRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IJ1939TpConnectionHelper.TypeDescriptor.PropertyDescriptors["DirectPduRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IJ1939TpConnectionHelper.TypeDescriptor.PropertyDescriptors["DynamicBs"]);
					_typeDescriptor.PropertyDescriptors.Add(IJ1939TpConnectionHelper.TypeDescriptor.PropertyDescriptors["FlowControlPduRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(IJ1939TpConnectionHelper.TypeDescriptor.PropertyDescriptors["MaxBs"]);
					_typeDescriptor.PropertyDescriptors.Add(IJ1939TpConnectionHelper.TypeDescriptor.PropertyDescriptors["MaxExpBs"]);
					_typeDescriptor.PropertyDescriptors.Add(IJ1939TpConnectionHelper.TypeDescriptor.PropertyDescriptors["ReceiverRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(IJ1939TpConnectionHelper.TypeDescriptor.PropertyDescriptors["Retry"]);
					_typeDescriptor.PropertyDescriptors.Add(IJ1939TpConnectionHelper.TypeDescriptor.PropertyDescriptors["TpPgs"]);
					_typeDescriptor.PropertyDescriptors.Add(IJ1939TpConnectionHelper.TypeDescriptor.PropertyDescriptors["TpProtocolType"]);
					_typeDescriptor.PropertyDescriptors.Add(IJ1939TpConnectionHelper.TypeDescriptor.PropertyDescriptors["TpSduRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(IJ1939TpConnectionHelper.TypeDescriptor.PropertyDescriptors["TransmitterRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IJ1939TpConnectionHelper.TypeDescriptor.PropertyDescriptors["UseVariableDa"]);
					_typeDescriptor.PropertyDescriptors.Add(IJ1939TpConnectionHelper.TypeDescriptor.PropertyDescriptors["UseVariableSa"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class gets the first chance, so an inherited property name wins over a name
			// handled here.
			object propertyValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return propertyValue;
			}
			// The nested negations form a chain of exact, case-sensitive string comparisons. Each
			// name's result is returned after that name's closing brace further down; for example,
			// "Ident" falls straight through to the last two statements.
			if (!(propertyName == "Ident"))
			{
				if (!(propertyName == "AcceptVariableDa"))
				{
					if (!(propertyName == "AcceptVariableSa"))
					{
						if (!(propertyName == "Broadcast"))
						{
							if (!(propertyName == "BufferRatio"))
							{
								if (!(propertyName == "Cancellation"))
								{
									if (!(propertyName == "DataPduRef"))
									{
										if (!(propertyName == "DirectPduRef"))
										{
											if (!(propertyName == "DynamicBs"))
											{
												if (!(propertyName == "FlowControlPduRefs"))
												{
													if (!(propertyName == "MaxBs"))
													{
														if (!(propertyName == "MaxExpBs"))
														{
															if (!(propertyName == "ReceiverRefs"))
															{
																if (!(propertyName == "Retry"))
																{
																	if (!(propertyName == "TpPgs"))
																	{
																		if (!(propertyName == "TpProtocolType"))
																		{
																			if (!(propertyName == "TpSduRefs"))
																			{
																				if (!(propertyName == "TransmitterRef"))
																				{
																					if (!(propertyName == "UseVariableDa"))
																					{
																						if (!(propertyName == "UseVariableSa"))
																						{
																							if (!(propertyName == "VariationPoint"))
																							{
																								// An unknown name sets found to false and returns
																								// null. This lets a caller tell an absent property
																								// apart from a known property whose value is null.
																								found = false;
																								return null;
																							}
																							found = true;
																							return VariationPoint;
																						}
																						found = true;
																						return UseVariableSa;
																					}
																					found = true;
																					return UseVariableDa;
																				}
																				found = true;
																				return TransmitterRef;
																			}
																			found = true;
																			return TpSduRefs;
																		}
																		found = true;
																		// Unlike the property getter, an unset protocol type
																		// yields null here instead of throwing, while found
																		// is still true.
																		if (HasTpProtocolType)
																		{
																			return TpProtocolType;
																		}
																		return null;
																	}
																	found = true;
																	return TpPgs;
																}
																found = true;
																return Retry;
															}
															found = true;
															return ReceiverRefs;
														}
														found = true;
														return MaxExpBs;
													}
													found = true;
													return MaxBs;
												}
												found = true;
												return FlowControlPduRefs;
											}
											found = true;
											return DynamicBs;
										}
										found = true;
										return DirectPduRef;
									}
									found = true;
									return DataPduRef;
								}
								found = true;
								return Cancellation;
							}
							found = true;
							return BufferRatio;
						}
						found = true;
						return Broadcast;
					}
					found = true;
					return AcceptVariableSa;
				}
				found = true;
				return AcceptVariableDa;
			}
			found = true;
			return Ident;
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Returns true when either the base class or this method handles the name, and false
			// for unknown names. Scalars go through the public setters, so validation messages and
			// reparenting happen just as for direct assignments.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "Ident")
			{
				// The "as" cast turns a value of the wrong type into null, which drops the current
				// ident instead of failing. The same applies to the string options and
				// VariationPoint.
				Ident = (value as ITpConnectionIdent);
				return true;
			}
			if (propertyName == "AcceptVariableDa")
			{
				AcceptVariableDa = (value as string);
				return true;
			}
			if (propertyName == "AcceptVariableSa")
			{
				AcceptVariableSa = (value as string);
				return true;
			}
			if (propertyName == "Broadcast")
			{
				Broadcast = (value as string);
				return true;
			}
			if (propertyName == "BufferRatio")
			{
				BufferRatio = (value as string);
				return true;
			}
			if (propertyName == "Cancellation")
			{
				Cancellation = (value as string);
				return true;
			}
			if (propertyName == "DataPduRef")
			{
				// These three single references have no setter, so naming them throws instead of
				// returning false.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'J1939TpConnection.DataPduRef' is readonly.");
			}
			if (propertyName == "DirectPduRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'J1939TpConnection.DirectPduRef' is readonly.");
			}
			if (propertyName == "DynamicBs")
			{
				DynamicBs = (value as string);
				return true;
			}
			// The existing list is cleared before the new items are copied in, so the call
			// replaces the content instead of appending. The value must be an enumerable of the
			// matching item type, because the "as" cast turns anything else into null and
			// GetEnumerator then throws after the list has already been cleared. This branch returns
			// true once the items are copied.
			if (propertyName == "FlowControlPduRefs")
			{
				FlowControlPduRefs.Clear();
				IEnumerator<INPduObjectRef> enumerator = (value as IEnumerable<INPduObjectRef>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					INPduObjectRef item = enumerator.Current;
					FlowControlPduRefs.Add(item);
				}
				return true;
			}
			if (propertyName == "MaxBs")
			{
				MaxBs = (value as string);
				return true;
			}
			if (propertyName == "MaxExpBs")
			{
				MaxExpBs = (value as string);
				return true;
			}
			// ReceiverRefs, TpPgs and TpSduRefs follow the same clear-then-copy pattern as
			// FlowControlPduRefs and have the same need for an enumerable of the matching item
			// type.
			if (propertyName == "ReceiverRefs")
			{
				ReceiverRefs.Clear();
				IEnumerator<IJ1939TpNodeObjectRef> enumerator2 = (value as IEnumerable<IJ1939TpNodeObjectRef>).GetEnumerator();
				while (enumerator2.MoveNext())
				{
					IJ1939TpNodeObjectRef item2 = enumerator2.Current;
					ReceiverRefs.Add(item2);
				}
				return true;
			}
			if (propertyName == "Retry")
			{
				Retry = (value as string);
				return true;
			}
			if (propertyName == "TpPgs")
			{
				TpPgs.Clear();
				IEnumerator<IJ1939TpPg> enumerator3 = (value as IEnumerable<IJ1939TpPg>).GetEnumerator();
				while (enumerator3.MoveNext())
				{
					IJ1939TpPg item3 = enumerator3.Current;
					TpPgs.Add(item3);
				}
				return true;
			}
			if (propertyName == "TpProtocolType")
			{
				// A null value unsets the property. Any other value is unboxed to the enum, so a
				// boxed value of an unrelated type throws InvalidCastException.
				if (value != null)
				{
					TpProtocolType = (J1939TpProtocolTypeEnum)value;
				}
				else
				{
					HasTpProtocolType = false;
				}
				return true;
			}
			if (propertyName == "TpSduRefs")
			{
				TpSduRefs.Clear();
				IEnumerator<IIPduObjectRef> enumerator4 = (value as IEnumerable<IIPduObjectRef>).GetEnumerator();
				while (enumerator4.MoveNext())
				{
					IIPduObjectRef item4 = enumerator4.Current;
					TpSduRefs.Add(item4);
				}
				return true;
			}
			if (propertyName == "TransmitterRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'J1939TpConnection.TransmitterRef' is readonly.");
			}
			if (propertyName == "UseVariableDa")
			{
				UseVariableDa = (value as string);
				return true;
			}
			if (propertyName == "UseVariableSa")
			{
				UseVariableSa = (value as string);
				return true;
			}
			if (propertyName == "VariationPoint")
			{
				VariationPoint = (value as IVariationPoint);
				return true;
			}
			return false;
		}

		/// <summary>
		/// A null argument is treated as a request to drop every child: each branch runs and
		/// clears its child. A non-null object is first told to delete its own children
		/// and is marked deleted before it is unlinked, so even the error path below leaves it
		/// flagged as deleted.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// Ident is matched by reference equality. With a null argument this branch clears
			// Ident and then falls through to the collections.
			if (objectToBeDeleted == null || Ident == objectToBeDeleted)
			{
				Ident = null;
				if (objectToBeDeleted != null) return;
			}
			// With a null argument, short-circuiting skips the Contains test, and the collection's
			// own DeleteChild receives null, which passes the full clear on to it. With a non-null
			// argument, the "as" cast to the item type decides membership. The order is Ident,
			// FlowControlPduRefs, ReceiverRefs, TpSduRefs, TpPgs, then VariationPoint.
			if (objectToBeDeleted == null || FlowControlPduRefs.Contains(objectToBeDeleted as INPduObjectRef))
			{
				FlowControlPduRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || ReceiverRefs.Contains(objectToBeDeleted as IJ1939TpNodeObjectRef))
			{
				ReceiverRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || TpSduRefs.Contains(objectToBeDeleted as IIPduObjectRef))
			{
				TpSduRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || TpPgs.Contains(objectToBeDeleted as IJ1939TpPg))
			{
				TpPgs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			{
				// Anything that is neither the Ident, a contained TpPg, a reference in one of the reference
				// collections nor the VariationPoint is rejected. The single reference properties are not
				// handled here, so they cannot be deleted through this method.
				if (objectToBeDeleted != null && VariationPoint != objectToBeDeleted)
				{
					throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
				}
				// Reached with a null argument or when the argument is the variation point; in
				// both cases the variation point is unlinked last.
				VariationPoint = null;
			}
		}

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// The base class's elements come first. Then each element of this class is written in
			// a fixed order and only when it has content, so an unset optional value produces no
			// empty tag. ReadElementsFromXml depends on this order.
			base.WriteElementsAsXml(xmlWriter);
			if (Ident != null)
			{
				xmlWriter.WriteStartElement("IDENT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)Ident).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// The backing field is tested, so a null value is omitted while an empty string still
			// produces an empty element.
			if (_acceptVariableDa != null)
			{
				xmlWriter.WriteStartElement("ACCEPT-VARIABLE-DA", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(AcceptVariableDa);
				xmlWriter.WriteEndElement();
			}
			if (_acceptVariableSa != null)
			{
				xmlWriter.WriteStartElement("ACCEPT-VARIABLE-SA", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(AcceptVariableSa);
				xmlWriter.WriteEndElement();
			}
			if (_broadcast != null)
			{
				xmlWriter.WriteStartElement("BROADCAST", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Broadcast);
				xmlWriter.WriteEndElement();
			}
			if (_bufferRatio != null)
			{
				xmlWriter.WriteStartElement("BUFFER-RATIO", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(BufferRatio);
				xmlWriter.WriteEndElement();
			}
			if (_cancellation != null)
			{
				xmlWriter.WriteStartElement("CANCELLATION", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Cancellation);
				xmlWriter.WriteEndElement();
			}
			// The getter creates an empty reference if none exists, so the null test always
			// passes. The TargetPath test is what keeps an unset reference out of the output.
			if (DataPduRef != null && !string.IsNullOrEmpty(DataPduRef.TargetPath))
			{
				xmlWriter.WriteStartElement("DATA-PDU-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)DataPduRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (DirectPduRef != null && !string.IsNullOrEmpty(DirectPduRef.TargetPath))
			{
				xmlWriter.WriteStartElement("DIRECT-PDU-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)DirectPduRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (_dynamicBs != null)
			{
				xmlWriter.WriteStartElement("DYNAMIC-BS", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DynamicBs);
				xmlWriter.WriteEndElement();
			}
			// Each list is wrapped in a plural container holding one singular element per item,
			// and the container is omitted when the list is empty.
			if (FlowControlPduRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("FLOW-CONTROL-PDU-REFS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<INPduObjectRef> enumerator = FlowControlPduRefs.GetEnumerator();
				while (enumerator.MoveNext())
				{
					INPduObjectRef current = enumerator.Current;
					xmlWriter.WriteStartElement("FLOW-CONTROL-PDU-REF", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)current).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (_maxBs != null)
			{
				xmlWriter.WriteStartElement("MAX-BS", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(MaxBs);
				xmlWriter.WriteEndElement();
			}
			if (_maxExpBs != null)
			{
				xmlWriter.WriteStartElement("MAX-EXP-BS", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(MaxExpBs);
				xmlWriter.WriteEndElement();
			}
			if (ReceiverRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("RECEIVER-REFS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<IJ1939TpNodeObjectRef> enumerator2 = ReceiverRefs.GetEnumerator();
				while (enumerator2.MoveNext())
				{
					IJ1939TpNodeObjectRef current2 = enumerator2.Current;
					xmlWriter.WriteStartElement("RECEIVER-REF", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)current2).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (_retry != null)
			{
				xmlWriter.WriteStartElement("RETRY", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Retry);
				xmlWriter.WriteEndElement();
			}
			if (TpPgs.Count > 0)
			{
				xmlWriter.WriteStartElement("TP-PGS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<IJ1939TpPg> enumerator3 = TpPgs.GetEnumerator();
				while (enumerator3.MoveNext())
				{
					// Items are cast to the concrete J1939TpPg type, so an item of another
					// IJ1939TpPg implementation makes the cast throw before anything of it is
					// written.
					J1939TpPg current3 = (J1939TpPg)(object)enumerator3.Current;
					xmlWriter.WriteStartElement("J-1939-TP-PG", XmlFormatHelpers.ArNamespaceUrl);
					current3.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (HasTpProtocolType)
			{
				xmlWriter.WriteStartElement("TP-PROTOCOL-TYPE", XmlFormatHelpers.ArNamespaceUrl);
				// For a defined value, ToString writes the enum member's name, not its number.
				xmlWriter.WriteString(TpProtocolType.ToString());
				xmlWriter.WriteEndElement();
			}
			if (TpSduRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("TP-SDU-REFS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<IIPduObjectRef> enumerator4 = TpSduRefs.GetEnumerator();
				while (enumerator4.MoveNext())
				{
					IIPduObjectRef current4 = enumerator4.Current;
					xmlWriter.WriteStartElement("TP-SDU-REF", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)current4).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (TransmitterRef != null && !string.IsNullOrEmpty(TransmitterRef.TargetPath))
			{
				xmlWriter.WriteStartElement("TRANSMITTER-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)TransmitterRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (_useVariableDa != null)
			{
				xmlWriter.WriteStartElement("USE-VARIABLE-DA", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(UseVariableDa);
				xmlWriter.WriteEndElement();
			}
			if (_useVariableSa != null)
			{
				xmlWriter.WriteStartElement("USE-VARIABLE-SA", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(UseVariableSa);
				xmlWriter.WriteEndElement();
			}
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// After the base class has read its part, each optional element here is consumed only
			// if it is the current node. Each check runs once, in writer order, so an element
			// placed earlier than its slot is not matched and is left unread by this method.
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IDENT")
			{
				// CreateIdent already assigns the new ident, so this assignment stores the same
				// object again. The Read call then steps past the node where the child's reader
				// stopped.
				Ident = CreateIdent();
				((IXmlFormat)Ident).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCEPT-VARIABLE-DA")
			{
				// For a self-closing tag the value stays as it was, and the single Read below
				// skips the tag. Otherwise the reader moves onto the text, ReadContentAsString
				// consumes it and stops on the end tag, and the Read below steps past that end
				// tag.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "ACCEPT-VARIABLE-DA");
					// Because the value is assigned through the setter, an invalid literal in the
					// file is reported to the validator but kept.
					AcceptVariableDa = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCEPT-VARIABLE-SA")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "ACCEPT-VARIABLE-SA");
					AcceptVariableSa = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BROADCAST")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "BROADCAST");
					Broadcast = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BUFFER-RATIO")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "BUFFER-RATIO");
					BufferRatio = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CANCELLATION")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "CANCELLATION");
					Cancellation = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-PDU-REF")
			{
				((IXmlFormat)DataPduRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIRECT-PDU-REF")
			{
				((IXmlFormat)DirectPduRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DYNAMIC-BS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "DYNAMIC-BS");
					DynamicBs = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FLOW-CONTROL-PDU-REFS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Loops over the container's children until its own end tag. Each matching
					// item is read into the object that AddNew returns. Any other node is handed
					// to HandleUnexpectedXmlNode, and the loop ends only at the
					// FLOW-CONTROL-PDU-REFS end tag.
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FLOW-CONTROL-PDU-REF")
						{
							((IXmlFormat)FlowControlPduRefs.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						// The double negation is simply an equality check on the end tag's local
						// name.
						if (xmlReader.NodeType == XmlNodeType.EndElement && !(xmlReader.LocalName != "FLOW-CONTROL-PDU-REFS"))
						{
							break;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "FLOW-CONTROL-PDU-REFS");
					}
				}
				// Steps past the container's end tag, or past the self-closing tag when the list
				// was written empty.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-BS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-BS");
					MaxBs = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-EXP-BS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-EXP-BS");
					MaxExpBs = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RECEIVER-REFS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RECEIVER-REF")
						{
							((IXmlFormat)ReceiverRefs.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.EndElement && !(xmlReader.LocalName != "RECEIVER-REFS"))
						{
							break;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "RECEIVER-REFS");
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RETRY")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "RETRY");
					Retry = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TP-PGS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "J-1939-TP-PG")
						{
							((IXmlFormat)TpPgs.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.EndElement && !(xmlReader.LocalName != "TP-PGS"))
						{
							break;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TP-PGS");
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TP-PROTOCOL-TYPE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "TP-PROTOCOL-TYPE");
					// When TryParseEnum fails, the property keeps its previous state; on a fresh
					// object that means HasTpProtocolType stays false.
					if (XmlFormatUtilities.TryParseEnum<J1939TpProtocolTypeEnum>(xmlReader.ReadContentAsString(), out var enumValue, this, "TpProtocolType"))
					{
						TpProtocolType = enumValue;
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TP-SDU-REFS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TP-SDU-REF")
						{
							((IXmlFormat)TpSduRefs.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.EndElement && !(xmlReader.LocalName != "TP-SDU-REFS"))
						{
							break;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TP-SDU-REFS");
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRANSMITTER-REF")
			{
				((IXmlFormat)TransmitterRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "USE-VARIABLE-DA")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "USE-VARIABLE-DA");
					UseVariableDa = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "USE-VARIABLE-SA")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "USE-VARIABLE-SA");
					UseVariableSa = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// Handled like IDENT: a new variation point replaces any existing one and then
				// reads its own contents from the reader.
				VariationPoint = CreateVariationPoint();
				((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	}
}
