/*
 * Represents a LIN unconditional frame as an identifiable element with an optional variation
 * point, a frame length kept as text and a collection of PDU-to-frame mappings that is created on
 * first use. Child lookup by short name, visitor traversal and deletion each cover the inherited
 * children, such as the description, admin data and annotations, together with these three
 * properties. GetPropertyValue and SetPropertyValue give generic code access to the same
 * properties by name, and they consult the base class first. The XML writer emits VARIATION-POINT,
 * FRAME-LENGTH and PDU-TO-FRAME-MAPPINGS in the same order in which the reader expects them.
 */
using System;
using System.Collections;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class LinUnconditionalFrame : AutosarIdentifiableObject , ILinUnconditionalFrame , IIdentifiable , IAutosarReferrableObject , IReferrable , IMultilanguageReferrable , IPackageableElement , ICollectableElement , IHasVariationPoint , IFrame , IFibexElement , ILinFrame , GalroDorPackage_Element , IAutosarObject , IAutosarObjectBase , IComparable , IXmlFormat 
	{
		private IVariationPoint _variationPoint;
		private string _frameLength;
		private IPduToFrameMappingCollection _pduToFrameMappings;


		#region Constructors

		public LinUnconditionalFrame() {} 

		public LinUnconditionalFrame( IAutosarObjectBase parent): base(parent) {}

		public LinUnconditionalFrame( string shortName):base(shortName) {} 

		#endregion

		#region Properties

		/// <summary>
		/// This element is used to denote variationpoint information within packaged arElements.
		/// </summary>
		public IVariationPoint VariationPoint
		{ 
			get
			{ 
				return _variationPoint;
			}
			set
			{ 
				// Assigning a variation point also makes this frame its parent element; assigning
				// null simply clears the field.
				_variationPoint = value;
				if( value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// The length of the frame in bytes. This is related to the size of byte vector in data to frame mapping. Note: frameLength may be larger than the substituted byte vectors length in single mapping.
		/// </summary>
		public string FrameLength
		{ 
			get
			{ 
				return _frameLength;
			}
			set
			{ 
				// A value that fails the integer check is reported to the validator but is still
				// stored, so it will be written out later as it stands.
				if (!DomainClassHelpers.CheckIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage( this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "FrameLength", value, null));
				}
				_frameLength = value;
			}
		}

		/// <summary>
		/// This association maps the signals or arrays to a whole LinFrame.
		/// </summary>
		public IPduToFrameMappingCollection PduToFrameMappings
		{ 
			get
			{ 
				// The collection is created on first read, so the property never returns null, and
				// merely reading it allocates an empty collection.
				if( _pduToFrameMappings == null)
				{
					_pduToFrameMappings = new PduToFrameMappingCollection( this);
				}
				return _pduToFrameMappings;
			}
		}
		#endregion

		/// <summary>
		/// Finds a child object with the given \"short name\".
		/// </summary>
		public override IAutosarReferrableObject this[ string shortName]
		{
			get
			{
				// Children are searched in a fixed order and the first match wins: mappings first,
				// then the description, admin data, introduction, annotations and variation point.
				// Short name fragments and the long name are not searched, and a null result means
				// that no child carries the name.
				IAutosarReferrableObject child = PduToFrameMappings[ shortName];
				if( child != null)
				{
					return child;
				}

				// If we have a description...
				if( Desc != null)
				{
					child = Desc[ shortName];
					if( child != null)
					{
						return child;
					}
				}

				// If we have an admin data...
				if( this.AdminData != null)
				{
					child = this.AdminData[ shortName];
					if( child != null)
					{
						return child;
					}
				}

				// If we have an introduction...
				if( Introduction != null)
				{
					child = Introduction[ shortName];
					if( child != null)
					{
						return child;
					}
				}

				child = Annotations[ shortName];
				if( child != null)
				{
					return child;
				}

				// If we have a variationpoint...
				if( this.VariationPoint != null)
				{
					child = this.VariationPoint[ shortName];
					if( child != null)
					{
						return child;
					}
				}

				return null;
			}
		}
		#region Create methods

		#region VariationPoint

		/// <summary>
		/// Creates the CommonVariationPoint object.
		/// </summary>
		/// <returns>The new CommonVariationPoint object.</returns>
		public IVariationPoint CreateVariationPoint()
		{
			// The property setter also makes this frame the new object's parent, and any previous
			// variation point is replaced.
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}
		#endregion
		#endregion

		// Part of the visitor pattern.
		public override void AcceptVisitor( IVisitor visitor, string role = null)
		{
			if( this.IsDeleted)
			{
				return;
			}

			visitor.Visit( this, role);
			// The level is raised after this frame has been visited, so children are visited only
			// while it stays within MaxLevel. For example, with CurrentLevel 0 and MaxLevel 0 the
			// level becomes 1, and no child is visited.
			visitor.CurrentLevel++;

			if( visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// Empty collections are skipped, so the visitor receives no call for them.
				if( this.ShortNameFragments.Count > 0)
				{
					this.ShortNameFragments.AcceptVisitor( visitor, "ShortNameFragments");
				}
			}

			if( visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
			{
				this.LongName.AcceptVisitor( visitor, "LongName");
			}

			if( visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
			{
				this.Desc.AcceptVisitor( visitor, "Desc");
			}

			if( visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
			{
				this.AdminData.AcceptVisitor( visitor, "AdminData");
			}

			if( visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
			{
				this.Introduction.AcceptVisitor( visitor, "Introduction");
			}

			if( visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
			{
				this.Annotations.AcceptVisitor( visitor, "Annotations");
			}

			if( visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
			{
				this.VariationPoint.AcceptVisitor( visitor, "VariationPoint");
			}

			if( visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if( this.PduToFrameMappings.Count > 0)
				{
					this.PduToFrameMappings.AcceptVisitor( visitor, "PduToFrameMappings");
				}
			}

			// Lowering the level again means that siblings visited after this frame are checked
			// against the same depth.
			visitor.CurrentLevel--;

		}
	

		#region IXmlFormat interface

		private static ITypeDescriptor _typeDescriptor;

		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built once on first access and cached for all instances; the new keyword hides
				// the base class's static descriptor.
				if( _typeDescriptor == null)
				{
#pragma warning disable 612,618
					// Create new TypeDescriptor.
					_typeDescriptor = new TypeDescriptor( typeof (LinUnconditionalFrame));
					_typeDescriptor.XsdName = "LIN-UNCONDITIONAL-FRAME";
					_typeDescriptor.QualifiedName = "LinUnconditionalFrame";
					_typeDescriptor.Description = "Unconditional frames carry signals. The master sends a frame header in a scheduled frame slot and the designated slave node fills the frame with data.";
					_typeDescriptor.RecommendedPackage = "Frames";

					// Add relevant parts of TypeDescriptor.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add( ILinUnconditionalFrameHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add( ILinFrameHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IFrameHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IFibexElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add( ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IHasVariationPointHelper.TypeDescriptor);

					// Attributes.

					// Elements.
					_typeDescriptor.PropertyDescriptors.Add( IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add( IFrameHelper.TypeDescriptor.PropertyDescriptors["FrameLength"]);
					_typeDescriptor.PropertyDescriptors.Add( IFrameHelper.TypeDescriptor.PropertyDescriptors["PduToFrameMappings"]);
#pragma warning restore 612,618
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return LinUnconditionalFrame.TypeDescriptor;
		}

		public override object GetPropertyValue( string propertyName, ref bool found)
		{
			// The base class is asked first, so inherited names never reach this switch.
			object baseValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return baseValue;
			}

			switch (propertyName)
			{
				case "VariationPoint":
					found = true;
					return this.VariationPoint;
				case "FrameLength":
					found = true;
					return FrameLength;
				case "PduToFrameMappings":
					found = true;
					return PduToFrameMappings;
				default:
					found = false;
					return null;
			}
		}

		/// <summary>
		/// Returns true when this class or the base class handles the name, and false for an
		/// unknown name.
		/// </summary>
		public override bool SetPropertyValue( string propertyName, object value)
		{
			// The base class may handle this property...
			if( base.SetPropertyValue(propertyName, value)) 
			{
				return true;
			}

			switch( propertyName)
			{
				case "VariationPoint":
					// A value of any other type clears the variation point.
					this.VariationPoint = value as IVariationPoint;
					return true;
				case "FrameLength":
					FrameLength = value as string;
					return true;
				case "PduToFrameMappings":
					// The collection is cleared first, so the given sequence replaces the existing
					// mappings rather than extending them, and its order is kept.
					PduToFrameMappings.Clear();
					foreach( IPduToFrameMapping item in value as System.Collections.Generic.IEnumerable<IPduToFrameMapping>)
					{
						PduToFrameMappings.Add( item);
					}
					return true;
				default:
					return false;
			}
		}
		/// <summary>
		/// Detaches one child from whichever slot holds it: single-valued children are set to null,
		/// and list children are removed through their collection's DeleteChild.
		/// </summary>
		public override void DeleteChild( IAutosarObjectBase objectToBeDeleted)
		{
			// Break explicit connection from target.
			if( objectToBeDeleted != null)
			{
				// Before it is detached, the object is asked to delete all of its own children,
				// and it is then flagged as deleted.
				objectToBeDeleted.DeleteChild( null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if( objectToBeDeleted == null || this.ShortNameFragments.Contains( objectToBeDeleted as IShortNameFragment))
			{
				this.ShortNameFragments.DeleteChild(objectToBeDeleted);
				if( objectToBeDeleted != null) return;
			}
			if( objectToBeDeleted == null || this.LongName == objectToBeDeleted)
			{
				this.LongName = null;
				if( objectToBeDeleted != null) return;
			}
			if( objectToBeDeleted == null || this.Desc == objectToBeDeleted)
			{
				this.Desc = null;
				if( objectToBeDeleted != null) return;
			}
			if( objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
			{
				this.AdminData = null;
				if( objectToBeDeleted != null) return;
			}
			if( objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
			{
				this.Introduction = null;
				if( objectToBeDeleted != null) return;
			}
			if( objectToBeDeleted == null || this.Annotations.Contains( objectToBeDeleted as IAnnotation))
			{
				this.Annotations.DeleteChild(objectToBeDeleted);
				if( objectToBeDeleted != null) return;
			}
			if( objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
			{
				this.VariationPoint = null;
				if( objectToBeDeleted != null) return;
			}
			// An object that matches no branch, such as one held by a different parent, falls
			// through to the exception below.
			if( objectToBeDeleted == null || this.PduToFrameMappings.Contains( objectToBeDeleted as IPduToFrameMapping))
			{
				this.PduToFrameMappings.DeleteChild(objectToBeDeleted);
				return;
			}
			throw new System.ArgumentOutOfRangeException( "The object to be deleted is not a child of the given parent.");
		}
		/// <summary>
		/// Inherited elements are written first, and then this frame's three elements follow in the
		/// order that ReadElementsFromXml checks for them.
		/// </summary>
		public override void WriteElementsAsXml( XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml( xmlWriter);

			// Property "VariationPoint".
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement( "VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat) this.VariationPoint).WriteAsXml( xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// Property "FrameLength".
			if(_frameLength != null)
			{
				// The element is written only when a length has been set.
				xmlWriter.WriteStartElement( "FRAME-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString( FrameLength);
				xmlWriter.WriteEndElement();
			}

			// Property "PduToFrameMappings".
			if( this.PduToFrameMappings.Count > 0)
			{
				xmlWriter.WriteStartElement( "PDU-TO-FRAME-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);
				// Each mapping gets its own PDU-TO-FRAME-MAPPING wrapper inside the single list
				// element, and the cast requires every item to be a PduToFrameMapping. The list
				// element is omitted when there are no mappings.
				foreach( PduToFrameMapping item in this.PduToFrameMappings)
				{
					xmlWriter.WriteStartElement( "PDU-TO-FRAME-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml( xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml( XmlReader xmlReader)
		{
			// Each element below is checked once and in this fixed order, so the reader has to
			// meet them in the sequence the writer produces; an element that appears out of that
			// order is not read by this method.
			base.ReadElementsFromXml( xmlReader);

			// Element "VARIATION-POINT".
			if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// A fresh variation point replaces any existing one and is then filled from the
				// element's content.
				this.VariationPoint = this.CreateVariationPoint();
				((IXmlFormat) this.VariationPoint).ReadFromXml( xmlReader);
				// Advances the reader past the point where ReadFromXml stopped.
				xmlReader.Read();
			}

			// Element "FRAME-LENGTH".
			if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FRAME-LENGTH")
			{
				// For an empty FRAME-LENGTH element the length is left unchanged. Otherwise the
				// reader steps onto the text node, which is checked, and ReadContentAsString then
				// leaves the reader on the closing tag.
				if( !xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode( xmlReader, this, "FRAME-LENGTH");
					FrameLength = xmlReader.ReadContentAsString();
				}
				// Moves past the closing tag, or past the empty element itself.
				xmlReader.Read();
			}

			// Element "PDU-TO-FRAME-MAPPINGS".
			if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-TO-FRAME-MAPPINGS")
			{
				if( !xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Loops until the closing PDU-TO-FRAME-MAPPINGS tag. Each PDU-TO-FRAME-MAPPING
					// child adds a new mapping that reads its own content, and any other node goes
					// to the handler for unexpected nodes.
					while( true)
					{
						if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-TO-FRAME-MAPPING")
						{
							((IXmlFormat) this.PduToFrameMappings.AddNew( null)).ReadFromXml( xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "PDU-TO-FRAME-MAPPINGS")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PDU-TO-FRAME-MAPPINGS");
						}
					}
				}
				// Skips the closing tag of the list, or the empty list element itself.
				xmlReader.Read();
			}
		}
		#endregion
	}
}
