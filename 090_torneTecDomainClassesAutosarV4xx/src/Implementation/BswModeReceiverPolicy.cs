/*
 * Holds the reception settings for one mode group: two strings checked as booleans, a reference to
 * the required mode group that is created on demand, and an optional variation point that this
 * object adopts as its child. Setters check the text and report failures to the shared validator,
 * but they still store the value, so a model can hold invalid strings. The same properties can be
 * reached by name through GetPropertyValue and SetPropertyValue, by traversal through
 * AcceptVisitor, and as XML. The XML reader expects elements in the order the writer emits them,
 * after the base class content.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Specifies the details for the reception of a mode switch for the referred mode group.
	/// </summary>
	public class BswModeReceiverPolicy : AutosarObject, IBswModeReceiverPolicy
	{
		public BswModeReceiverPolicy()
		{
		}

		public BswModeReceiverPolicy(IAutosarObjectBase parent)
			: base(parent)
		{
		}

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
				// A value that fails CheckBooleanFacets is only reported, tagged with the nearest
				// referrable ancestor's ElementPath plus "/.../". Without such an ancestor the tag
				// is just "/.../", because null concatenates as empty. The assignment below runs
				// either way.
				if( !DomainClassHelpers.CheckBooleanFacets(value) )
					FoundationMain.Validator.SubmitMessage( this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
																(this.GetAncestor<IAutosarReferrableObject>())?.ElementPath+"/.../", "EnhancedModeApi", value, null));
				_enhancedModeApi = value;
			}
		}
		private String _enhancedModeApi;

		public IModeDeclarationGroupPrototypeObjectRef RequiredModeGroupRef
		{
			get
			{
				// The reference is created on first read with this object as parent, so the getter
				// never returns null. Merely reading it, as AcceptVisitor and WriteElementsAsXml
				// do, brings it into existence.
				if (_requiredModeGroupRef == null)
				{
						_requiredModeGroupRef = new ModeDeclarationGroupPrototypeObjectRef(this);
				}
				return _requiredModeGroupRef;
			}
		}
		private IModeDeclarationGroupPrototypeObjectRef _requiredModeGroupRef;

		/// <summary>
		/// This attribute allows to specify whether the lower layer communication stack shall support the asynchronous mode switch API.
		/// </summary>
		public String SupportsAsynchronousModeSwitch
		{
			get
			{
				return _supportsAsynchronousModeSwitch;
			}
			set
			{
				if( !DomainClassHelpers.CheckBooleanFacets(value) )
					FoundationMain.Validator.SubmitMessage( this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
																(this.GetAncestor<IAutosarReferrableObject>())?.ElementPath+"/.../", "SupportsAsynchronousModeSwitch", value, null));
				_supportsAsynchronousModeSwitch = value;
			}
		}
		private String _supportsAsynchronousModeSwitch;

		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				// Assigning a variation point adopts it by setting its ParentElement. Assigning
				// null only drops the field and leaves the old object's parent link as it was.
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
				// Short-name lookup only descends into the variation point. Without one, every
				// name resolves to null.
				if ( VariationPoint != null )
				{
					return VariationPoint[ shortName ];
				}
				return null;
			}
		}

		#endregion

		/// <summary>
		/// Creates a new variation point.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			// Assigning through the setter makes this object the parent of the new instance. Any
			// existing variation point is replaced.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		/// <summary>
		/// Accepts a visitor of type IVisitor.
		/// </summary>
		/// <param name="visitor">The visitor.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted node is skipped together with its whole subtree.
			if (IsDeleted) return;

			visitor.Visit(this, role);
			// The depth is raised before the children are checked against MaxLevel. For example,
			// with CurrentLevel 0 and MaxLevel 0 the visitor sees this object but neither child.
			visitor.CurrentLevel++;
			if(visitor.CurrentLevel <= visitor.MaxLevel && RequiredModeGroupRef != null)
				RequiredModeGroupRef.AcceptVisitor(visitor, "RequiredModeGroupRef");

			if(visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
				VariationPoint.AcceptVisitor(visitor, "VariationPoint");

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
				// descriptors are borrowed from the interface helpers, in the same order as the
				// XML elements.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof (BswModeReceiverPolicy));
					_typeDescriptor.XsdName = "BSW-MODE-RECEIVER-POLICY";
					_typeDescriptor.QualifiedName = "BswModeReceiverPolicy";
					_typeDescriptor.Description = "Specifies the details for the reception of a mode switch for the referred mode group.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IBswModeReceiverPolicyHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					_typeDescriptor.PropertyDescriptors.Add(IBswModeReceiverPolicyHelper.TypeDescriptor.PropertyDescriptors["EnhancedModeApi"]);
					_typeDescriptor.PropertyDescriptors.Add(IBswModeReceiverPolicyHelper.TypeDescriptor.PropertyDescriptors["RequiredModeGroupRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IBswModeReceiverPolicyHelper.TypeDescriptor.PropertyDescriptors["SupportsAsynchronousModeSwitch"]);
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
			// Base properties take precedence: a name the base class recognises never reaches the
			// checks below.
			if (found)
			{
				return propertyValue;
			}

			if (propertyName == "EnhancedModeApi")
			{
				found = true;
				return EnhancedModeApi;
			}

			if (propertyName == "RequiredModeGroupRef")
			{
				found = true;
				return RequiredModeGroupRef;
			}

			if (propertyName == "SupportsAsynchronousModeSwitch")
			{
				found = true;
				return SupportsAsynchronousModeSwitch;
			}

			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}

			// A null return alone cannot tell an unknown name from an unset property; check found.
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

			if (propertyName == "EnhancedModeApi")
			{
				// The as cast turns a value that is not a string into null. That null is stored
				// and validated, and success is still reported.
				EnhancedModeApi = value as string;
				return true;
			}

			if (propertyName == "RequiredModeGroupRef")
			{
				// The reference has no setter, so naming it throws instead of returning false.
				// Edit it through the object the getter returns.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'BswModeReceiverPolicy.RequiredModeGroupRef' is readonly.");
			}

			if (propertyName == "SupportsAsynchronousModeSwitch")
			{
				SupportsAsynchronousModeSwitch = value as string;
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
			// The given object is emptied recursively and flagged deleted before this method
			// checks that it belongs here.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// Null, meaning delete everything, only clears VariationPoint without flagging it
			// deleted. The mode group reference cannot be deleted this way.
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				return;
			}
			// Any other object reaches this throw after it has already been flagged deleted.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		/// <summary>
		/// Writes the element contents as XML.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);

			// Write ENHANCED-MODE-API.
			if (_enhancedModeApi != null)
			{
				// The element is emitted when the field is non-null, so an empty string still
				// writes an empty element.
				xmlWriter.WriteStartElement("ENHANCED-MODE-API", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString( EnhancedModeApi );
				xmlWriter.WriteEndElement();
			}

			// Write REQUIRED-MODE-GROUP-REF.
			if(RequiredModeGroupRef != null && !String.IsNullOrEmpty( RequiredModeGroupRef.TargetPath ))
			{
				// Because the getter creates the reference on demand, it is skipped unless
				// TargetPath is non-empty. This avoids writing an empty reference element.
				xmlWriter.WriteStartElement("REQUIRED-MODE-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)RequiredModeGroupRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// Write SUPPORTS-ASYNCHRONOUS-MODE-SWITCH.
			if (_supportsAsynchronousModeSwitch != null)
			{
				xmlWriter.WriteStartElement("SUPPORTS-ASYNCHRONOUS-MODE-SWITCH", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString( SupportsAsynchronousModeSwitch );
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
			// Each block runs only if the reader currently sits on its element. An element out of
			// this order is not consumed here.
			base.ReadElementsFromXml(xmlReader);

			// Read ENHANCED-MODE-API.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ENHANCED-MODE-API")
			{
				// An empty element leaves the property unchanged; only the trailing Read moves
				// past it.
				if (!xmlReader.IsEmptyElement)
				{
					// This moves onto the text node that CheckTextNode inspects.
					// ReadContentAsString then consumes the text and stops at the end tag. The
					// setter reports invalid text while loading.
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "ENHANCED-MODE-API");
					EnhancedModeApi = xmlReader.ReadContentAsString();
				}
				// Steps past the end tag so the next block sees the following element.
				xmlReader.Read();
			}

			// Read REQUIRED-MODE-GROUP-REF.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUIRED-MODE-GROUP-REF")
			{
				((IXmlFormat)RequiredModeGroupRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			// Read SUPPORTS-ASYNCHRONOUS-MODE-SWITCH.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SUPPORTS-ASYNCHRONOUS-MODE-SWITCH")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SUPPORTS-ASYNCHRONOUS-MODE-SWITCH");
					SupportsAsynchronousModeSwitch = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			// Read VARIATION-POINT.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// A fresh variation point is created and adopted before it parses its own content,
				// replacing any existing one.
				VariationPoint = CreateVariationPoint();
				((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	}
}
