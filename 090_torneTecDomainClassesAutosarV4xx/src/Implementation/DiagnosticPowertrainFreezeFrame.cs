/*
 * Models a powertrain freeze frame as an identifiable AUTOSAR element that adds an optional
 * variation point and a list of parameter identifier references to the inherited members. Both
 * added children are tied to this object: the variation point setter makes this its parent, and
 * the reference list is created with this as owner. Short-name lookup, visitor traversal,
 * deletion, reflective property access and XML reading and writing each handle the inherited
 * members before the two added ones. Writing emits the variation point before the reference list,
 * and reading expects them in that same order.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.ComponentModel;
	using System.Collections;
	using System.Collections.Generic;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using System.Xml;

	public class DiagnosticPowertrainFreezeFrame : AutosarIdentifiableObject, IDiagnosticPowertrainFreezeFrame
	{
		#region Constructors

		public DiagnosticPowertrainFreezeFrame()
		: base()
		{
		}

		public DiagnosticPowertrainFreezeFrame(IAutosarObjectBase parent)
		: base(parent)
		{
		}

		public DiagnosticPowertrainFreezeFrame(string shortName)
		: base(shortName)
		{
		}
		#endregion Constructors

		#region IDiagnosticPowertrainFreezeFrame

		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
		
			set
			{
				_variationPoint = value;
				// Setting null only clears the field; a non-null point gets this as its
				// ParentElement so it knows its owner.
				if ( value != null )
				{
					value.ParentElement = this;
				}
			}
		}
		
		private IVariationPoint _variationPoint;

		public IDiagnosticParameterIdentifierObjectRefCollection PidRefs
		{
			get
			{
				// The list is created on first access with this as owner, so the getter never
				// returns null and callers can read Count without a check.
				if ( _pidRefs == null )
				{
					_pidRefs = new DiagnosticParameterIdentifierObjectRefCollection(this);
				}
				
				return _pidRefs;
			}
		}
		
		private IDiagnosticParameterIdentifierObjectRefCollection _pidRefs;

		/// <summary>
		/// Gets an object of type AutosarObject which is a descendant of this object and has the specified
		/// short name.
		/// </summary>
		/// <param name="shortName">The short name of the searched object.</param>
		/// <returns>An object with the specified short name, or <c>null</c> if no such object is available.</returns>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// The search stops at the first hit in the order Desc, AdminData, Introduction,
				// Annotations, VariationPoint, so a name found in Desc hides the same name further
				// down. The reference list is not searched, and null means none of these matched.
				IAutosarReferrableObject referrable;

				if ( Desc != null )
				{
					referrable = Desc[shortName];
					if ( referrable != null )
					{
						return referrable;
					}
				}

				if ( AdminData != null )
				{
					referrable = AdminData[shortName];
					if ( referrable != null )
					{
						return referrable;
					}
				}

				if ( Introduction != null )
				{
					referrable = Introduction[shortName];
					if ( referrable != null )
					{
						return referrable;
					}
				}

				referrable = Annotations[shortName];
				if ( referrable != null )
				{
					return referrable;
				}

				if ( VariationPoint != null )
				{
					referrable = VariationPoint[shortName];
					if ( referrable != null )
					{
						return referrable;
					}
				}

				return null;
			}
		}

		public IVariationPoint CreateVariationPoint()
		{
			// Any earlier variation point is replaced through the setter, which also makes this
			// its parent; the new instance comes from the shared V4xx factory.
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}

		#endregion IDiagnosticPowertrainFreezeFrame

		#region IVisitable

		public override void AcceptVisitor( IVisitor visitor, string role = null )
		{
			// A deleted element is skipped together with its whole subtree, and the visitor is not
			// called for it.
			if ( IsDeleted )
			{
				return;
			}
			
			visitor.Visit( this, role );
			
			// The level is raised before the children and lowered at the end, so each child is
			// checked against MaxLevel one level deeper. For example, starting at level 0 with
			// MaxLevel 0, the level becomes 1 and only this element is visited; MaxLevel 1 also
			// visits the direct children.
			visitor.CurrentLevel++;

			if ( visitor.CurrentLevel <= visitor.MaxLevel )
			{
				if ( ShortNameFragments.Count > 0 )
				{
					ShortNameFragments.AcceptVisitor( visitor, "ShortNameFragments" );
				}
			}

			if ( visitor.CurrentLevel <= visitor.MaxLevel )
			{
				if ( LongName != null )
				{
					LongName.AcceptVisitor( visitor, "LongName" );
				}
			}

			if ( visitor.CurrentLevel <= visitor.MaxLevel )
			{
				if ( Desc != null )
				{
					Desc.AcceptVisitor( visitor, "Desc" );
				}
			}

			if ( visitor.CurrentLevel <= visitor.MaxLevel )
			{
				if ( AdminData != null )
				{
					AdminData.AcceptVisitor( visitor, "AdminData" );
				}
			}

			if ( visitor.CurrentLevel <= visitor.MaxLevel )
			{
				if ( Introduction != null )
				{
					Introduction.AcceptVisitor( visitor, "Introduction" );
				}
			}

			if ( visitor.CurrentLevel <= visitor.MaxLevel )
			{
				if ( Annotations.Count > 0 )
				{
					Annotations.AcceptVisitor( visitor, "Annotations" );
				}
			}

			if ( visitor.CurrentLevel <= visitor.MaxLevel )
			{
				if ( this.VariationPoint != null )
				{
					this.VariationPoint.AcceptVisitor( visitor, "VariationPoint" );
				}
			}

			if ( visitor.CurrentLevel <= visitor.MaxLevel )
			{
				// Collections are visited only when they hold items, so an empty list produces no
				// visit under its role.
				if ( PidRefs.Count > 0 )
				{
					PidRefs.AcceptVisitor( visitor, "PidRefs" );
				}
			}

			// This must match the increment above so the caller's remaining children are checked
			// against the same depth.
			visitor.CurrentLevel--;
		}

		#endregion IVisitable

		#region ITypeDescriptorContext

		private static ITypeDescriptor _typeDescriptor;

		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built once on first access and cached in a static field shared
				// by all instances. It links the base descriptor and the realized interfaces, and
				// takes the two added property descriptors from the interface helpers so their
				// names match GetPropertyValue and SetPropertyValue.
				if ( _typeDescriptor == null )
				{
					_typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticPowertrainFreezeFrame));
					_typeDescriptor.XsdName = @"DIAGNOSTIC-POWERTRAIN-FREEZE-FRAME";
					_typeDescriptor.QualifiedName = @"DiagnosticPowertrainFreezeFrame";
					_typeDescriptor.Description = @"This meta-class represents a powertrain-related freeze-frame. In theory, this meta-class would need an additional id attribute. However, legal regulations requires only a single value for this attribute anyway.";
					_typeDescriptor.RecommendedPackage = @"DiagnosticPowertrainFreezeFrames";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = @"valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticPowertrainFreezeFrameHelper.TypeDescriptor);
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
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors[@"VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticPowertrainFreezeFrameHelper.TypeDescriptor.PropertyDescriptors[@"PidRefs"]);
				}
				
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#endregion ITypeDescriptorContext

		#region IAutosarObject

		public override object GetPropertyValue( string propertyName, ref bool found )
		{
			// The base class answers inherited properties first; only when it reports not found
			// are the two added names tried, and found ends up false for any other name.
			object value = base.GetPropertyValue( propertyName, ref found );
			if ( found )
			{
				return value;
			}

			if ( propertyName == "VariationPoint" )
			{
				found = true;
				return this.VariationPoint;
			}

			if ( propertyName == "PidRefs" )
			{
				found = true;
				return this.PidRefs;
			}

			found = false;
			return null;
		}
		
		public override bool SetPropertyValue( string propertyName, object value )
		{
			if ( base.SetPropertyValue( propertyName, value ) )
			{
				return true ;
			}
			
			if ( propertyName == "VariationPoint" )
			{
				// A value that is not an IVariationPoint becomes null through the as cast, which
				// clears the property.
				this.VariationPoint = value as IVariationPoint;
				return true ;
			}
			if ( propertyName == "PidRefs" )
			{
				// The existing references are cleared before the new items are copied in, so the
				// list is replaced rather than appended to.
				PidRefs.Clear();
				IEnumerator<IDiagnosticParameterIdentifierObjectRef> iter = (value as IEnumerable<IDiagnosticParameterIdentifierObjectRef>).GetEnumerator();
				while (iter.MoveNext())
				{
					IDiagnosticParameterIdentifierObjectRef item = iter.Current;
					PidRefs.Add(item);
				}
				return true;
			}
			
			return false;
		}

		public override void DeleteChild( IAutosarObjectBase objectToBeDeleted )
		{
			if ( objectToBeDeleted != null )
			{
				// The child first deletes all of its own children through a null call and is then
				// flagged, which is the flag AcceptVisitor checks before visiting.
				objectToBeDeleted.DeleteChild( null );
				objectToBeDeleted.IsDeleted = true;
			}
			
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if ( objectToBeDeleted == null || ShortNameFragments.Contains( objectToBeDeleted as IShortNameFragment ) )
			{
				ShortNameFragments.DeleteChild( objectToBeDeleted );
				if ( objectToBeDeleted != null ) return;
			}

			if ( objectToBeDeleted == null || LongName == objectToBeDeleted )
			{
				LongName = null;
				if ( objectToBeDeleted != null ) return;
			}

			if ( objectToBeDeleted == null || Desc == objectToBeDeleted )
			{
				Desc = null;
				if ( objectToBeDeleted != null ) return;
			}

			if ( objectToBeDeleted == null || AdminData == objectToBeDeleted )
			{
				AdminData = null;
				if ( objectToBeDeleted != null ) return;
			}

			if ( objectToBeDeleted == null || Introduction == objectToBeDeleted )
			{
				Introduction = null;
				if ( objectToBeDeleted != null ) return;
			}

			if ( objectToBeDeleted == null || Annotations.Contains( objectToBeDeleted as IAnnotation ) )
			{
				Annotations.DeleteChild( objectToBeDeleted );
				if ( objectToBeDeleted != null ) return;
			}

			if ( objectToBeDeleted == null || PidRefs.Contains( objectToBeDeleted as IDiagnosticParameterIdentifierObjectRef ) )
			{
				PidRefs.DeleteChild( objectToBeDeleted );
				if ( objectToBeDeleted != null ) return;
			}
			if ( objectToBeDeleted == null || VariationPoint == objectToBeDeleted )
			{
				VariationPoint = null;
				return;
			}

			// This is reached only for a non-null object that matched none of the children above.
			throw new ArgumentOutOfRangeException( "The object to be deleted is not a child of the given parent." ); 
		}

		#endregion IAutosarObject

		#region IXmlFormat

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// The base writes the inherited elements first; the variation point and then the
			// references follow, which is the order ReadElementsFromXml expects.
			base.WriteElementsAsXml(xmlWriter);
			if ( this.VariationPoint != null )
			{
				xmlWriter.WriteStartElement(@"VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				this.VariationPoint.WriteAsXml( xmlWriter );
				xmlWriter.WriteEndElement();
			}

			// No PID-REFS wrapper is written for an empty list; each reference gets its own
			// PID-REF element inside the wrapper.
			if ( this.PidRefs.Count > 0 )
			{
				xmlWriter.WriteStartElement(@"PID-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach ( IDiagnosticParameterIdentifierObjectRef item in this.PidRefs)
				{
					xmlWriter.WriteStartElement(@"PID-REF", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml( xmlWriter );
					xmlWriter.WriteEndElement();
				}
				
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// After the base reads its elements the reader sits on the next node, so each optional
			// element is checked in turn and a missing one is skipped without error.
			base.ReadElementsFromXml(xmlReader);
			if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"VARIATION-POINT" )
			{
				// CreateVariationPoint already stores the new point, so this assignment keeps the
				// same object.
				VariationPoint = CreateVariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		
			if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"PID-REFS" )
			{
				// A self-closing PID-REFS element has no separate end tag, so the loop is skipped
				// and the single Read at the end moves past it.
				if ( !xmlReader.IsEmptyElement )
				{
					xmlReader.Read();
					while ( true )
					{
						if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"PID-REF" )
						{
							// AddNew appends a fresh reference that reads its own content, and the
							// following Read advances the reader.
							PidRefs.AddNew().ReadFromXml( xmlReader );
							xmlReader.Read();
						}
						else if ( xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == @"PID-REFS" )
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode( xmlReader, this, @"PID-REFS" );
						}
					}
				}

				// This moves past the PID-REFS end tag, or past the empty element, so the caller
				// continues after it.
				xmlReader.Read();
			}
		}
		#endregion IXmlFormat
	}
}
