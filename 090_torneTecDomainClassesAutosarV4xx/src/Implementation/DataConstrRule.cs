/*
 * Holds one data constraint rule in a tree of AUTOSAR objects: a level kept as a string, plus
 * optional physical and internal constraint children. Assigning a child makes this object its
 * parent. Short-name lookup, visitor traversal, reflective property access, deletion and XML
 * handling all deal with those two children in the same order, physical before internal. XML
 * output writes CONSTR-LEVEL, PHYS-CONSTRS and INTERNAL-CONSTRS after the base type's elements,
 * and reading expects them in that same order, each one optional.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

using System.ComponentModel;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class DataConstrRule : AutosarObject, IDataConstrRule
	{

#region State

		#region Properties

		/// <summary>
		/// The level stays a string; the setter checks it against integer facets but stores it
		/// whether or not the check passes.
		/// </summary>
		private string _constrLevel;
		private IPhysConstrs _physConstrs;
		private IInternalConstrs _internalConstrs;
		#endregion

#endregion

#region Construction and Destruction

		public DataConstrRule() : base()
		{
		}

		public DataConstrRule( IAutosarObjectBase parent ) : base( parent )
		{
		}

#endregion

#region Properties

		#region ConstrLevel Property
		public string ConstrLevel
		{
			get { return _constrLevel; }
			set
			{
				// A failed facet check only submits a pattern-constraint message to the validator,
				// and the value is stored anyway. The message path is the nearest referrable
				// ancestor's ElementPath plus "/.../". With no such ancestor the ?. yields null,
				// which concatenates as empty, so the path is just "/.../".
				if ( ! DomainClassHelpers.CheckIntegerFacets( value ) )
				{
					FoundationMain.Validator.SubmitMessage( this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs( GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/" + ".../", "ConstrLevel" , value, null ) );
				}

				_constrLevel = value;
			}
		} // End of ConstrLevel Property 
		#endregion

		#region PhysConstrs Property
		public IPhysConstrs PhysConstrs
		{
			get { return _physConstrs; }
			set
			{
				// Only the new value gets its parent set. Assigning null or a replacement does not
				// touch the previous child's ParentElement here.
				_physConstrs = value;
				if ( value != null )
				{
					value.ParentElement = this;

				}
			}
		} // End of PhysConstrs Property 
		#endregion

		#region InternalConstrs Property
		public IInternalConstrs InternalConstrs
		{
			get { return _internalConstrs; }
			set
			{
				_internalConstrs = value;
				if ( value != null )
				{
					value.ParentElement = this;

				}
			}
		} // End of InternalConstrs Property 
		#endregion
#endregion

#region IAutosarObject Members

		/// <summary>
		/// Physical constraints are searched before internal ones and the first non-null hit is
		/// returned, so a short name found in both resolves to the physical one. Null comes back
		/// when neither child exists or neither has a match.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject childReferrable;
				if ( this.PhysConstrs != null )
				{
					childReferrable = this.PhysConstrs[ shortName ];
					if ( childReferrable != null )
					{
						return childReferrable;
					}
				}
				if ( this.InternalConstrs != null )
				{
					childReferrable = this.InternalConstrs[ shortName ];
					if ( childReferrable != null )
					{
						return childReferrable;
					}
				}

				return null;
			}
		}

#endregion

#region DataConstrRule Members

		/// <summary>
		/// Replaces any existing child with a fresh factory-made one; the property setter links it
		/// to this object as parent.
		/// </summary>
		public IPhysConstrs CreatePhysConstrs()
		{
			PhysConstrs = V4xxMain.Factory.CreatePhysConstrs();
			return PhysConstrs;
		}

		public IInternalConstrs CreateInternalConstrs()
		{
			InternalConstrs = V4xxMain.Factory.CreateInternalConstrs();
			return InternalConstrs;
		}

#endregion

#region IAutosarObjectBase Members

		public override void AcceptVisitor( IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}
			// This node is visited first, and then its children one level deeper. A child is
			// visited only when the incremented level is still within MaxLevel. For example, with
			// CurrentLevel 0 and MaxLevel 0 the level becomes 1, which exceeds 0, so only this
			// node is seen. The decrement at the end restores the level for the caller's next
			// sibling.
			visitor.Visit<DataConstrRule>( this, role );
			visitor.CurrentLevel++;
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && ( PhysConstrs != null) )
			{
				PhysConstrs.AcceptVisitor( visitor, "PhysConstrs" );
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && ( InternalConstrs != null) )
			{
				InternalConstrs.AcceptVisitor( visitor, "InternalConstrs" );
			}
			visitor.CurrentLevel--;
		}

#endregion

#region Type Descriptor
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built on first access and cached in a static field that all instances share. The
				// property descriptors are taken from the interface helper by name, so these keys
				// must match its entries.
				if ( _typeDescriptor == null )
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor( typeof( DataConstrRule ) );

					_typeDescriptor.XsdName = "DATA-CONSTR-RULE";

					_typeDescriptor.QualifiedName = "DataConstrRule";
					_typeDescriptor.Description = @"This meta-class represents the ability to express one specific data constraint rule.";

					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;

					_typeDescriptor.LifeCycleStatus = "valid";

					_typeDescriptor.RealizedInterfaceDescriptors.Add( IDataConstrRuleHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );

					_typeDescriptor.PropertyDescriptors.Add( IDataConstrRuleHelper.TypeDescriptor.PropertyDescriptors["ConstrLevel"] );
					_typeDescriptor.PropertyDescriptors.Add( IDataConstrRuleHelper.TypeDescriptor.PropertyDescriptors["PhysConstrs"] );
					_typeDescriptor.PropertyDescriptors.Add( IDataConstrRuleHelper.TypeDescriptor.PropertyDescriptors["InternalConstrs"] );
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		public override object GetPropertyValue( string propertyName, ref bool found )
		{
			// The base class is asked first, so a base property with the same name wins. An
			// unknown name returns null with found set to false, which tells callers it apart from
			// a known property whose value is null.
			object returnObject = base.GetPropertyValue( propertyName, ref found );
			if ( found )
			{
				return returnObject;
			}

			if (  propertyName == "ConstrLevel" )
			{
				found = true;
				return ConstrLevel;

			}
			if (  propertyName == "PhysConstrs" )
			{
				found = true;
				return PhysConstrs;

			}
			if (  propertyName == "InternalConstrs" )
			{
				found = true;
				return InternalConstrs;

			}

			found = false;
			return null;
		}

		/// <summary>
		/// The "as" casts turn a value of the wrong type into null instead of throwing, which
		/// clears the property while still reporting success.
		/// </summary>
		public override bool SetPropertyValue( string propertyName, object value )
		{
			if ( base.SetPropertyValue( propertyName, value ) )
			{
				return true;
			}

			if ( propertyName == "ConstrLevel")
			{
				ConstrLevel = value as string;
				return true;
			}
			if ( propertyName == "PhysConstrs")
			{
				PhysConstrs = value as IPhysConstrs;
				return true;
			}
			if ( propertyName == "InternalConstrs")
			{
				InternalConstrs = value as IInternalConstrs;
				return true;
			}


			return false;
		}
		/// <summary>
		/// A null argument deletes every child. A non-null object is deleted from the member that holds it.
		/// </summary>
		public override void DeleteChild( IAutosarObjectBase objectToBeDeleted )
	   {
		  // The target clears its own children and is flagged deleted before this object checks
		  // whether it actually holds that target.
		  if ( objectToBeDeleted != null )
		  {
			  objectToBeDeleted.DeleteChild( null );
			  objectToBeDeleted.IsDeleted = true;
		  }

			// With a null argument the early return is skipped, so both children are cleared. With
			// a specific object the method returns after the first matching member. An object held
			// by neither member reaches the throw.
			if (( objectToBeDeleted == null) || ( PhysConstrs == objectToBeDeleted ) )
			{
				PhysConstrs = null;
				if ( objectToBeDeleted != null ) return;
			}
			if (( objectToBeDeleted == null) || ( InternalConstrs == objectToBeDeleted ) )
			{
				InternalConstrs = null;
				return;
			}
			throw new ArgumentOutOfRangeException( "The object to be deleted is not a child of the given parent." );
		}

#endregion

#region IXmlFormat Members

		public override void WriteElementsAsXml( XmlWriter xmlWriter )
		{
			base.WriteElementsAsXml( xmlWriter );
			{
				// The field is tested, so a null level writes nothing, while an empty string still
				// produces an empty CONSTR-LEVEL element.
				if ( _constrLevel != null )
				{
					xmlWriter.WriteStartElement( "CONSTR-LEVEL", XmlFormatHelpers.ArNamespaceUrl );
					xmlWriter.WriteString( ConstrLevel );
					xmlWriter.WriteEndElement();
				}
				if ( PhysConstrs != null )
				{
					xmlWriter.WriteStartElement( "PHYS-CONSTRS", XmlFormatHelpers.ArNamespaceUrl );
					PhysConstrs.WriteAsXml( xmlWriter );
					xmlWriter.WriteEndElement();
				}
				if ( InternalConstrs != null )
				{
					xmlWriter.WriteStartElement( "INTERNAL-CONSTRS", XmlFormatHelpers.ArNamespaceUrl );
					InternalConstrs.WriteAsXml( xmlWriter );
					xmlWriter.WriteEndElement();
				}
			}
		}

		public override void ReadElementsFromXml( XmlReader xmlReader )
		{
			base.ReadElementsFromXml( xmlReader );
			// Each block consumes its element only when the current local name matches, so the
			// elements must arrive in this order. An empty CONSTR-LEVEL element leaves ConstrLevel
			// unchanged, and the trailing Read steps past the end tag or the empty element.
			if ( ( xmlReader.NodeType == XmlNodeType.Element ) && ( xmlReader.LocalName == "CONSTR-LEVEL") )
			{
				if ( !  xmlReader.IsEmptyElement )
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode( xmlReader, this, "CONSTR-LEVEL" );
					ConstrLevel = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if ( ( xmlReader.NodeType == XmlNodeType.Element ) && ( xmlReader.LocalName == "PHYS-CONSTRS") )
			{
				// A fresh child replaces any existing one and reads its own subtree; the reader is
				// then advanced once more.
				PhysConstrs = CreatePhysConstrs();
				PhysConstrs.ReadFromXml( xmlReader );
				xmlReader.Read();
			}
			if ( ( xmlReader.NodeType == XmlNodeType.Element ) && ( xmlReader.LocalName == "INTERNAL-CONSTRS") )
			{
				InternalConstrs = CreateInternalConstrs();
				InternalConstrs.ReadFromXml( xmlReader );
				xmlReader.Read();
			}
		}
#endregion

	}
}
