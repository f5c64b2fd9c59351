/*
 * Holds the sending settings for one mode group: an owned acknowledgement request, an enhanced-API
 * flag, a queue length, a reference to the provided mode group that is created on demand, and an
 * optional variation point. The flag is checked against boolean facets and the queue length
 * against positive-integer facets. Failures are reported to the shared validator, but the value is
 * still stored. The acknowledgement request and the variation point become this object's children
 * when assigned, and DeleteChild detaches them. The properties can be reached by name, by visitor
 * traversal and as XML, and the XML reader expects elements in the writer's fixed order.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Specifies the details for the sending of a mode switch for the referred mode group.
	/// </summary>
	public class BswModeSenderPolicy : AutosarObject, IBswModeSenderPolicy
	{
		public BswModeSenderPolicy()
		{
		}

		public BswModeSenderPolicy(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public IBswModeSwitchAckRequest AckRequest
		{
			get
			{
				return _ackRequest;
			}
			set
			{
				// The assigned request is adopted through ParentElement. Null only drops the field
				// and leaves the former request's parent link untouched.
				_ackRequest = value;
				if ( value != null )
				{
					value.ParentElement = this;
				}
			}
		}
		private IBswModeSwitchAckRequest _ackRequest;

		/// <summary>
		/// This attribute allows to specify whether the lower layer communication stack shall support the enhanced mode switch API.
		/// </summary>
		public String EnhancedModeApi
		{
			get
			{
				return _enhancedModeApi;
			}
			set
			{
				// A facet failure is reported with the nearest referrable ancestor's path plus
				// "/.../". The assignment still happens.
				if( !DomainClassHelpers.CheckBooleanFacets(value) )
					FoundationMain.Validator.SubmitMessage( this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
																(this.GetAncestor<IAutosarReferrableObject>())?.ElementPath+"/.../", "EnhancedModeApi", value, null));
				_enhancedModeApi = value;
			}
		}
		private String _enhancedModeApi;

		public IModeDeclarationGroupPrototypeObjectRef ProvidedModeGroupRef
		{
			get
			{
				// The reference is created lazily with this object as parent, so the getter never
				// yields null. It has no setter, and SetPropertyValue rejects its name.
				if (_providedModeGroupRef == null)
				{
						_providedModeGroupRef = new ModeDeclarationGroupPrototypeObjectRef(this);
				}
				return _providedModeGroupRef;
			}
		}
		private IModeDeclarationGroupPrototypeObjectRef _providedModeGroupRef;

		/// <summary>
		/// For buffered communication and only if the the possibility for buffering the data on the receiver side is enabled (see BswModeReceiverPolicy.QueueLength for further details) this specifies the maximum number of mode switches that can be buffered.
		/// Note that mode switches can only be be buffered if asychronous mode switches are allowed for a specific communication.
		/// </summary>
		public String QueueLength
		{
			get
			{
				return _queueLength;
			}
			set
			{
				// The queue length is kept as text, not converted to a number. Text that fails the
				// positive-integer check is reported and stored anyway.
				if( !DomainClassHelpers.CheckPositiveIntegerFacets(value) )
					FoundationMain.Validator.SubmitMessage( this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
																(this.GetAncestor<IAutosarReferrableObject>())?.ElementPath+"/.../", "QueueLength", value, null));
				_queueLength = value;
			}
		}
		private String _queueLength;

		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				// Adopts a non-null variation point. Null only clears the field.
				_variationPoint = value;
				if ( value != null )
				{
					value.ParentElement = this;
				}
			}
		}
		private IVariationPoint _variationPoint;

		#region Implementation of IAutosarObject

		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Only the variation point is searched by short name; the acknowledgement request
				// and the mode group reference are not.
				if ( VariationPoint != null )
				{
					return VariationPoint[ shortName ];
				}
				return null;
			}
		}

		#endregion
		#region Custom methods

		/// <summary>
		/// Creates a new IBswModeSwitchAckRequest.
		/// </summary>
		public IBswModeSwitchAckRequest CreateAckRequest()
		{
			// Replaces any existing request with a new factory instance, which the setter adopts.
			// ReadElementsFromXml relies on this to get a parented object to fill.
			AckRequest = V4xxMain.Factory.CreateBswModeSwitchAckRequest();
			return AckRequest;
		}

		#endregion

		/// <summary>
		/// Creates a new variation point.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			// Replaces any existing variation point with a new one parented to this object.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		/// <summary>
		/// Accepts a visitor of type IVisitor.
		/// </summary>
		/// <param name="visitor">The visitor.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted node is skipped with its whole subtree.
			if (IsDeleted) return;

			visitor.Visit(this, role);
			// Children are visited as AckRequest, ProvidedModeGroupRef, then VariationPoint, each
			// only while the raised depth stays within MaxLevel. For example, at CurrentLevel 1
			// and MaxLevel 1 the level becomes 2 and no child is visited.
			visitor.CurrentLevel++;
			if(visitor.CurrentLevel <= visitor.MaxLevel && AckRequest != null)
				AckRequest.AcceptVisitor(visitor, "AckRequest");

			if(visitor.CurrentLevel <= visitor.MaxLevel && ProvidedModeGroupRef != null)
				ProvidedModeGroupRef.AcceptVisitor(visitor, "ProvidedModeGroupRef");

			if(visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
				VariationPoint.AcceptVisitor(visitor, "VariationPoint");

			// Restores the depth so siblings visited after this node are compared at the same
			// level.
			visitor.CurrentLevel--;
		}

		#region TypeDescriptor
		/// <summary>
		/// Returns the type descriptor object.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built once and cached in a static field. Its property
				// descriptors come from the interface helpers, in the XML element order.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof (BswModeSenderPolicy));
					_typeDescriptor.XsdName = "BSW-MODE-SENDER-POLICY";
					_typeDescriptor.QualifiedName = "BswModeSenderPolicy";
					_typeDescriptor.Description = "Specifies the details for the sending of a mode switch for the referred mode group.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IBswModeSenderPolicyHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					_typeDescriptor.PropertyDescriptors.Add(IBswModeSenderPolicyHelper.TypeDescriptor.PropertyDescriptors["AckRequest"]);
					_typeDescriptor.PropertyDescriptors.Add(IBswModeSenderPolicyHelper.TypeDescriptor.PropertyDescriptors["EnhancedModeApi"]);
					_typeDescriptor.PropertyDescriptors.Add(IBswModeSenderPolicyHelper.TypeDescriptor.PropertyDescriptors["ProvidedModeGroupRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IBswModeSenderPolicyHelper.TypeDescriptor.PropertyDescriptors["QueueLength"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				}
				return _typeDescriptor;
			}
		}
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Returns the type descriptor.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Returns the value of a property.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			//Base Types
			var propertyValue = base.GetPropertyValue(propertyName, ref found);
			// Names known to the base class are answered there first.
			if (found)
			{
				return propertyValue;
			}

			if (propertyName == "AckRequest")
			{
				found = true;
				return AckRequest;
			}

			if (propertyName == "EnhancedModeApi")
			{
				found = true;
				return EnhancedModeApi;
			}

			if (propertyName == "ProvidedModeGroupRef")
			{
				found = true;
				return ProvidedModeGroupRef;
			}

			if (propertyName == "QueueLength")
			{
				found = true;
				return QueueLength;
			}

			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}

			// A null result alone cannot distinguish an unknown name from an unset property.
			found = false;
			return null;
		}

		/// <summary>
		/// Sets the value of a property.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			//Base Types
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			if (propertyName == "AckRequest")
			{
				// A value of another type becomes null through as, which clears the current
				// request; true is still returned.
				AckRequest = value as IBswModeSwitchAckRequest;
				return true;
			}

			if (propertyName == "EnhancedModeApi")
			{
				EnhancedModeApi = value as string;
				return true;
			}

			if (propertyName == "ProvidedModeGroupRef")
			{
				// The reference is read-only, so this name throws rather than returning false.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'BswModeSenderPolicy.ProvidedModeGroupRef' is readonly.");
			}

			if (propertyName == "QueueLength")
			{
				// A value that is not a string becomes null, which is stored and passed to the
				// positive-integer check.
				QueueLength = value as string;
				return true;
			}

			if (propertyName == "VariationPoint")
			{
				VariationPoint = value as IVariationPoint;
				return true;
			}

			return false;
		}
		#endregion

		/// <summary>
		/// Deletes a child element. If null is passed as an argument then all child objects are removed.
		/// </summary>
		public override void DeleteChild( IAutosarObjectBase objectToBeDeleted )
		{
			// The object is emptied recursively and flagged deleted before ownership is checked.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// For null, AckRequest is cleared and execution falls through to clear VariationPoint
			// too. For a matching request, the method returns here.
			if (objectToBeDeleted == null || AckRequest == objectToBeDeleted)
			{
				AckRequest = null;
				if (objectToBeDeleted != null)
					return;
			}

			// With null, the method ends here after clearing both owned children, neither of which
			// is flagged deleted. The provided mode group reference cannot be deleted through this
			// method.
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				return;
			}
			// Any other object has already been flagged deleted by the time this throws.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		/// <summary>
		/// Writes the element contents as XML.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Base content comes first, matching the order in which ReadElementsFromXml consumes
			// it.
			base.WriteElementsAsXml(xmlWriter);

			// Write ACK-REQUEST.
			if (AckRequest != null)
			{
				xmlWriter.WriteStartElement("ACK-REQUEST", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)AckRequest).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// Write ENHANCED-MODE-API.
			if (_enhancedModeApi != null)
			{
				xmlWriter.WriteStartElement("ENHANCED-MODE-API", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString( EnhancedModeApi );
				xmlWriter.WriteEndElement();
			}

			// Write PROVIDED-MODE-GROUP-REF.
			if(ProvidedModeGroupRef != null && !String.IsNullOrEmpty( ProvidedModeGroupRef.TargetPath ))
			{
				// The reference created on demand is skipped while its TargetPath is empty, so no
				// empty element is written.
				xmlWriter.WriteStartElement("PROVIDED-MODE-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)ProvidedModeGroupRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// Write QUEUE-LENGTH.
			if (_queueLength != null)
			{
				// The stored string is written as is, whether or not it passed the
				// positive-integer check.
				xmlWriter.WriteStartElement("QUEUE-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString( QueueLength );
				xmlWriter.WriteEndElement();
			}

			// Write VARIATION-POINT.
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads the element contents as XML.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// The reader must meet ACK-REQUEST, ENHANCED-MODE-API, PROVIDED-MODE-GROUP-REF,
			// QUEUE-LENGTH and VARIATION-POINT in that order. Each block fires only when the
			// reader sits on its element, so an element out of order is not consumed here.
			base.ReadElementsFromXml(xmlReader);

			// Read ACK-REQUEST.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACK-REQUEST")
			{
				// A new parented request replaces any existing one before it reads its own
				// content.
				AckRequest = CreateAckRequest();
				((IXmlFormat)AckRequest).ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			// Read ENHANCED-MODE-API.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ENHANCED-MODE-API")
			{
				// An empty element keeps the prior value; only the trailing Read skips it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "ENHANCED-MODE-API");
					// The text passes through the setter, so a value failing the boolean facets is
					// reported during load but kept.
					EnhancedModeApi = xmlReader.ReadContentAsString();
				}
				// Moves past the end tag so the next block sees the following element.
				xmlReader.Read();
			}

			// Read PROVIDED-MODE-GROUP-REF.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROVIDED-MODE-GROUP-REF")
			{
				((IXmlFormat)ProvidedModeGroupRef).ReadFromXml(xmlReader);
				// The lazily created reference parses its own content, and the reader then
				// advances.
				xmlReader.Read();
			}

			// Read QUEUE-LENGTH.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "QUEUE-LENGTH")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "QUEUE-LENGTH");
					// Loaded text is checked against positive-integer facets by the setter.
					QueueLength = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			// Read VARIATION-POINT.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// A fresh variation point is created and adopted before parsing, replacing any
				// existing one.
				VariationPoint = CreateVariationPoint();
				((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	}
}
