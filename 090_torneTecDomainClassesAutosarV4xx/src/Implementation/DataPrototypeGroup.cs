/*
 * Models a group of data prototypes, holding two lazily created collections of instance references
 * and an optional variation point on top of the inherited identifiable members (short name
 * fragments, long name, description, admin data, introduction, annotations). Short-name lookup,
 * visitor traversal, deletion and XML writing each walk these children in a fixed order. Reading
 * restores the three own children after the base class has consumed its elements, in the order
 * writing emits them: group irefs, implicit data access irefs, variation point. Property access by
 * name and a static type descriptor expose the same three children to generic code.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class DataPrototypeGroup : AutosarIdentifiableObject, IDataPrototypeGroup 
	{
		#region Attributes/Properties.
		/// <summary>
		/// Stays null until DataPrototypeGroupIrefs is first read. The collection is created with
		/// this group as its parent.
		/// </summary>
		private IInnerDataPrototypeGroupInCompositionInstanceRefCollection _dataPrototypeGroupIrefs;
		public IInnerDataPrototypeGroupInCompositionInstanceRefCollection DataPrototypeGroupIrefs
		{
			get
			{
				// Creating on first access means the getter never returns null. The indexer,
				// visitor and XML writer can therefore read Count directly, though even reading it
				// allocates an empty collection.
				if( _dataPrototypeGroupIrefs == null )
				{
					_dataPrototypeGroupIrefs = new InnerDataPrototypeGroupInCompositionInstanceRefCollection( this );
				}
			
				return _dataPrototypeGroupIrefs;
			}
		}
		
		/// <summary>
		/// Created lazily in the same way as the group iref collection, so ImplicitDataAccessIrefs
		/// is never null either.
		/// </summary>
		private IVariableDataPrototypeInCompositionInstanceRefCollection _implicitDataAccessIrefs;
		public IVariableDataPrototypeInCompositionInstanceRefCollection ImplicitDataAccessIrefs
		{
			get
			{
				if( _implicitDataAccessIrefs == null )
				{
					_implicitDataAccessIrefs = new VariableDataPrototypeInCompositionInstanceRefCollection( this );
				}
			
				return _implicitDataAccessIrefs;
			}
		}
		
		private IVariationPoint _variationPoint;
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				_variationPoint = value;
				
				// A non-null value is re-parented to this group. Assigning null only clears the
				// field and leaves the old variation point's ParentElement untouched.
				if( value != null )
				{
					value.ParentElement = this;
				}
			}
		}
		#endregion
		
		#region Constructors/Destructors.
		public DataPrototypeGroup()
		{
		}
		public DataPrototypeGroup( IAutosarObjectBase parent ) : base ( parent )
		{
		}
		public DataPrototypeGroup( string shortName ) : base ( shortName )
		{
		}
		#endregion

		#region IAutosarReferrableObject implementation.
		/// <summary>
		/// Returns the first child whose lookup matches, in a fixed order: description, admin data,
		/// introduction, annotations, group irefs, implicit access irefs, variation point. Optional
		/// children are skipped when null, and the collections are always queried. If nothing
		/// matches, the result is null.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject result;
				
				if( Desc != null )
				{
					result = Desc[shortName];
					if( result != null ) return result;
				}
				if( AdminData != null )
				{
					result = AdminData[shortName];
					if( result != null ) return result;
				}
				if( Introduction != null )
				{
					result = Introduction[shortName];
					if( result != null ) return result;
				}
				
				result = Annotations[shortName];
				if( result != null ) return result;
				result = DataPrototypeGroupIrefs[shortName];
				if( result != null ) return result;
				result = ImplicitDataAccessIrefs[shortName];
				if( result != null ) return result;
				if( VariationPoint != null )
				{
					result = VariationPoint[shortName];
					if( result != null ) return result;
				}
				
				return null;
			}
		}
		#endregion
		
		#region DataPrototypeGroup implementation.
		#region IHasVariationPoint implementation.
		/// <summary>
		/// Builds a fresh variation point from the factory and assigns it through the setter, so
		/// its parent is set to this group. Any previous variation point is dropped.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();

			return VariationPoint;
		}
		#endregion
		#endregion
		
		#region IAutosarObject implementation.
		/// <summary>
		/// A deleted object is skipped together with all of its children. Otherwise the visitor
		/// sees this object, and each non-empty child is visited one level deeper, only while
		/// CurrentLevel stays within MaxLevel. For example, with MaxLevel 0 the level becomes 1
		/// after the increment, so no children are visited. The final decrement restores the level
		/// for the caller's next sibling.
		/// </summary>
		public override void AcceptVisitor( IVisitor visitor, string role = null )
		{
			if( IsDeleted ) return;
			
			visitor.Visit( this, role );

			visitor.CurrentLevel++;
			
			if( visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0 )
			{
				((IAutosarObjectBase)ShortNameFragments).AcceptVisitor( visitor, "ShortNameFragments" );
			}
			if( visitor.CurrentLevel <= visitor.MaxLevel && LongName != null )
			{
				((IAutosarObjectBase)LongName).AcceptVisitor( visitor, "LongName" );
			}
			
			if( visitor.CurrentLevel <= visitor.MaxLevel && Desc != null )
			{
				((IAutosarObjectBase)Desc).AcceptVisitor( visitor, "Desc" );
			}
			
			if( visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null )
			{
				((IAutosarObjectBase)AdminData).AcceptVisitor( visitor, "AdminData" );
			}
			
			if( visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null )
			{
				((IAutosarObjectBase)Introduction).AcceptVisitor( visitor, "Introduction" );
			}
			
			if( visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0 )
			{
				((IAutosarObjectBase)Annotations).AcceptVisitor( visitor, "Annotations" );
			}
			
			if( visitor.CurrentLevel <= visitor.MaxLevel && DataPrototypeGroupIrefs.Count > 0 )
			{
				((IAutosarObjectBase)DataPrototypeGroupIrefs).AcceptVisitor( visitor, "DataPrototypeGroupIrefs" );
			}
			if( visitor.CurrentLevel <= visitor.MaxLevel && ImplicitDataAccessIrefs.Count > 0 )
			{
				((IAutosarObjectBase)ImplicitDataAccessIrefs).AcceptVisitor( visitor, "ImplicitDataAccessIrefs" );
			}

			if( visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null )
			{
				((IAutosarObjectBase)VariationPoint).AcceptVisitor( visitor, "VariationPoint" );
			}
			
			visitor.CurrentLevel--;
		}
		#endregion

		#region IHasTypeDescriptor implementation.
		/// <summary>
		/// Built once on first access and then shared by every instance through GetTypeDescriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if( _typeDescriptor == null )
				{
					_typeDescriptor = new TypeDescriptor( typeof( DataPrototypeGroup ) );
					_typeDescriptor.XsdName = "DATA-PROTOTYPE-GROUP";
					_typeDescriptor.QualifiedName = "DataPrototypeGroup";
					_typeDescriptor.Description = "This meta-class represents the ability to define a collection of DataPrototypes that are subject to the formal definition of implicit communication behavior. The definition of the collection can be nested.";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IDataPrototypeGroupHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IAtpStructureElementHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IAtpClassifierHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IAtpFeatureHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IHasVariationPointHelper.TypeDescriptor );
					
					// These descriptors are taken from the interface helpers by name. The names
					// must match those handled in GetPropertyValue and SetPropertyValue.
					_typeDescriptor.PropertyDescriptors.Add( IDataPrototypeGroupHelper.TypeDescriptor.PropertyDescriptors[ "DataPrototypeGroupIrefs" ] );
					_typeDescriptor.PropertyDescriptors.Add( IDataPrototypeGroupHelper.TypeDescriptor.PropertyDescriptors[ "ImplicitDataAccessIrefs" ] );
					_typeDescriptor.PropertyDescriptors.Add( IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors[ "VariationPoint" ] );
				}
				
				return _typeDescriptor;
			}
		}
		
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion
		
		#region IPropertyObject implementation.
		/// <summary>
		/// The base class is asked first, so inherited property names win. Only the three own names
		/// are handled here; any other name returns null with found set to false.
		/// </summary>
		public override object GetPropertyValue( string propertyName, ref bool found )
		{
			object result = base.GetPropertyValue( propertyName, ref found );
			if( found == true)
			{
				return result;
			}
			
			if( propertyName == "DataPrototypeGroupIrefs" )
			{
				found = true;
				return DataPrototypeGroupIrefs;
			}
			if( propertyName == "ImplicitDataAccessIrefs" )
			{
				found = true;
				return ImplicitDataAccessIrefs;
			}
			if( propertyName == "VariationPoint" )
			{
				found = true;
				return VariationPoint;
			}
			
			found = false;
			return null;
		}

		/// <summary>
		/// The base class gets the first chance to set the value. For the two collections, the
		/// existing contents are cleared and then every entry of the given sequence is added, so
		/// the call replaces rather than merges. A value that is not an IVariationPoint sets
		/// VariationPoint to null. Unknown names return false.
		/// </summary>
		public override bool SetPropertyValue( string propertyName, object value )
		{
			if( base.SetPropertyValue( propertyName, value ) == true)
			{
				return true;
			}

			if( propertyName == "DataPrototypeGroupIrefs" )
			{
				DataPrototypeGroupIrefs.Clear();
				foreach( IInnerDataPrototypeGroupInCompositionInstanceRef entry in value as IEnumerable<IInnerDataPrototypeGroupInCompositionInstanceRef> )
				{
					DataPrototypeGroupIrefs.Add( entry );
				}
				return true;
			}
			if( propertyName == "ImplicitDataAccessIrefs" )
			{
				ImplicitDataAccessIrefs.Clear();
				foreach( IVariableDataPrototypeInCompositionInstanceRef entry in value as IEnumerable<IVariableDataPrototypeInCompositionInstanceRef> )
				{
					ImplicitDataAccessIrefs.Add( entry );
				}
				return true;
			}
			if( propertyName == "VariationPoint" )
			{
				VariationPoint = value as IVariationPoint;
				return true;
			}

			return false;
		}
		#endregion

		#region IAutosarObjectBase implementation.

		/// <summary>
		/// Has two modes. With a child, the child's own children are cleared first (by passing null
		/// to it) and it is marked deleted; it is then removed from the first slot that holds it,
		/// and the method returns. With null, every branch runs, so all children are cleared.
		/// </summary>
		public override void DeleteChild( IAutosarObjectBase objectToBeDeleted )
		{
			if( objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild( null );
				objectToBeDeleted.IsDeleted = true;
			}

			// If the object is not a short name fragment, the cast yields null and Contains is
			// asked about null. The same applies to the annotation and iref checks below.
			if( objectToBeDeleted == null || ShortNameFragments.Contains( objectToBeDeleted as IShortNameFragment ) )
			{
				ShortNameFragments.DeleteChild( objectToBeDeleted );
				if( objectToBeDeleted != null) return;
			}

			if( objectToBeDeleted == null || LongName == objectToBeDeleted )
			{
				LongName = null;
				if( objectToBeDeleted != null) return;
			}
			if( objectToBeDeleted == null || Desc == objectToBeDeleted )
			{
				Desc = null;
				if( objectToBeDeleted != null) return;
			}
			if( objectToBeDeleted == null || AdminData == objectToBeDeleted )
			{
				AdminData = null;
				if( objectToBeDeleted != null) return;
			}
			if( objectToBeDeleted == null || Introduction == objectToBeDeleted )
			{
				Introduction = null;
				if( objectToBeDeleted != null) return;
			}
			if( objectToBeDeleted == null || Annotations.Contains( objectToBeDeleted as IAnnotation ) )
			{
				Annotations.DeleteChild( objectToBeDeleted );
				if( objectToBeDeleted != null) return;
			}
			if( objectToBeDeleted == null || DataPrototypeGroupIrefs.Contains( objectToBeDeleted as IInnerDataPrototypeGroupInCompositionInstanceRef ) )
			{
				DataPrototypeGroupIrefs.DeleteChild( objectToBeDeleted );
				if( objectToBeDeleted != null) return;
			}
			if( objectToBeDeleted == null || ImplicitDataAccessIrefs.Contains( objectToBeDeleted as IVariableDataPrototypeInCompositionInstanceRef ) )
			{
				ImplicitDataAccessIrefs.DeleteChild( objectToBeDeleted );
				if( objectToBeDeleted != null) return;
			}
			if( objectToBeDeleted == null || VariationPoint == objectToBeDeleted )
			{
				VariationPoint = null;
				return;
			}
			// Reached only when a non-null object is held by none of the slots above.
			throw new ArgumentOutOfRangeException( "The object to be deleted is not a child of the given parent." );
		}
		#endregion
		
		#region IXmlFormat implementation.
		/// <summary>
		/// The base class writes the inherited elements first. Each non-empty collection is then
		/// wrapped in a plural element with one singular element per item. Empty collections and a
		/// null variation point produce no output.
		/// </summary>
		public override void WriteElementsAsXml( XmlWriter xmlWriter )
		{
			base.WriteElementsAsXml( xmlWriter );
			

			if( DataPrototypeGroupIrefs.Count > 0 )
			{
				xmlWriter.WriteStartElement( "DATA-PROTOTYPE-GROUP-IREFS", XmlFormatHelpers.ArNamespaceUrl );
				// Items are cast to the concrete reference class, so only instances of that class
				// can be written.
				foreach( InnerDataPrototypeGroupInCompositionInstanceRef item in DataPrototypeGroupIrefs )
				{
					xmlWriter.WriteStartElement( "DATA-PROTOTYPE-GROUP-IREF", XmlFormatHelpers.ArNamespaceUrl );
					item.WriteAsXml( xmlWriter );
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if( ImplicitDataAccessIrefs.Count > 0 )
			{
				xmlWriter.WriteStartElement( "IMPLICIT-DATA-ACCESS-IREFS", XmlFormatHelpers.ArNamespaceUrl );
				foreach( VariableDataPrototypeInCompositionInstanceRef item in ImplicitDataAccessIrefs )
				{
					xmlWriter.WriteStartElement( "IMPLICIT-DATA-ACCESS-IREF", XmlFormatHelpers.ArNamespaceUrl );
					item.WriteAsXml( xmlWriter );
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if( VariationPoint != null )
			{
				xmlWriter.WriteStartElement( "VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl );
				VariationPoint.WriteAsXml( xmlWriter );
				xmlWriter.WriteEndElement();
			}
		}
		
		/// <summary>
		/// After the base class has read its elements, the reader is expected to sit on the next
		/// sibling. Each optional block is recognised only if it appears at that position and in
		/// this order; absent blocks are skipped.
		/// </summary>
		public override void ReadElementsFromXml( XmlReader xmlReader )
		{
			base.ReadElementsFromXml( xmlReader );

			if( xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "DATA-PROTOTYPE-GROUP-IREFS" )
			{
				// An empty element such as DATA-PROTOTYPE-GROUP-IREFS written with no content has
				// no end tag. The loop is skipped, and the single Read below moves past it.
				if( !xmlReader.IsEmptyElement )
				{
					xmlReader.Read();
					while( true )
					{
						if( xmlReader.NodeType == XmlNodeType.Element
							&& xmlReader.LocalName == "DATA-PROTOTYPE-GROUP-IREF" )
						{
							// A new entry is appended and reads its own content. The following
							// Read then moves to the next node in the list.
							DataPrototypeGroupIrefs.AddNew().ReadFromXml( xmlReader );

							xmlReader.Read();

							continue;
						}
						if( xmlReader.NodeType == XmlNodeType.EndElement
							&& xmlReader.LocalName == "DATA-PROTOTYPE-GROUP-IREFS" )
						{
							break;
						}
						// Any node in the list that is neither an expected item nor the closing
						// tag is passed to the helper, together with this group and the list name.
						Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode( xmlReader, this, "DATA-PROTOTYPE-GROUP-IREFS" );
					}
				}
				
				// This moves past the closing tag, or past the empty element, onto the next
				// sibling.
				xmlReader.Read();
			}
			if( xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "IMPLICIT-DATA-ACCESS-IREFS" )
			{
				if( !xmlReader.IsEmptyElement )
				{
					xmlReader.Read();
					while( true )
					{
						if( xmlReader.NodeType == XmlNodeType.Element
							&& xmlReader.LocalName == "IMPLICIT-DATA-ACCESS-IREF" )
						{
							ImplicitDataAccessIrefs.AddNew().ReadFromXml( xmlReader );

							xmlReader.Read();

							continue;
						}
						if( xmlReader.NodeType == XmlNodeType.EndElement
							&& xmlReader.LocalName == "IMPLICIT-DATA-ACCESS-IREFS" )
						{
							break;
						}
						Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode( xmlReader, this, "IMPLICIT-DATA-ACCESS-IREFS" );
					}
				}
				
				xmlReader.Read();
			}
			if( xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "VARIATION-POINT" )
			{
				// Reading a variation point replaces any existing one and parents the new one to
				// this group before its content is read.
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml( xmlReader );

				xmlReader.Read();
			}
		}
		#endregion
	}
}
