/*
 * Represents a DoIP GID synchronization service need, an identifiable object that adds no
 * properties to its base class. Its short-name lookup, depth-limited visitor walk and child
 * deletion all cover the same inherited children. By-name property access defers entirely to the
 * base class. Apart from the XSD name, qualified name, description and interface descriptors, its
 * code matches DoIpGidNeeds.
 */
using System;
using System.Runtime.CompilerServices;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class DoIpGidSynchronizationNeeds : AutosarIdentifiableObject, IDoIpGidSynchronizationNeeds
	{
		#region construction

		public DoIpGidSynchronizationNeeds()
		{
		}

		public DoIpGidSynchronizationNeeds( IAutosarObjectBase parent )
			: base( parent )
		{
		}

		public DoIpGidSynchronizationNeeds( string shortName )
			: base( shortName )
		{
		}

		#endregion construction

		/// <summary>
		/// Asks each present child among Desc, AdminData and Introduction in that order, then
		/// Annotations; the first non-null result wins, so a name found in Desc hides the same name
		/// in Annotations.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject found;
				if (Desc!=null)
				{
					found = Desc[shortName];
					if (found != null)
					{
						return found;
					}
				}
				if (AdminData!=null)
				{
					found = AdminData[shortName];
					if (found != null)
					{
						return found;
					}
				}
				if (Introduction!=null)
				{
					found = Introduction[shortName];
					if (found != null)
					{
						return found;
					}
				}
				found = Annotations[shortName];
				if (found != null)
				{
					return found;
				}
				return null;
			}
		}

		#region AutosarObject members

		/// <summary>
		/// A deleted object is not visited at all. Otherwise the visitor sees this object at the
		/// current depth and each non-empty child one level below it, as long as that level does
		/// not exceed MaxLevel. The children are visited in the order fragments, long name,
		/// description, admin data, introduction, annotations.
		/// </summary>
		public override void AcceptVisitor( IVisitor visitor, string role = null )
		{
			if ( IsDeleted )
			{
				return;
			}

			visitor.Visit( this, role );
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

			// Undoes the increment above so the caller's depth is unchanged after the walk.
			visitor.CurrentLevel--;
		}

		#endregion AutosarObject members


		#region ITypeDescriptor

		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is created on the first read and cached in the static field, so
				// every instance shares it.
				if ( _typeDescriptor == null )
				{
					_typeDescriptor = new TypeDescriptor( typeof( DoIpGidSynchronizationNeeds ) );

					_typeDescriptor.XsdName = "DO-IP-GID-SYNCHRONIZATION-NEEDS";
					_typeDescriptor.QualifiedName = "DoIpGidSynchronizationNeeds";
					_typeDescriptor.Description = "The DoIpGidSynchronizationNeeds indicates that the software-component owning this ServiceNeeds is triggered by the DoIP entity to start a synchronization of the GID (Group Identification) on the DoIP service 0x0001, 0x0002, 0x0003 or before announcement via service 0x0004 according to ISO 13400-2:2012 if necessary. Note that this need is only relevant for DoIP synchronization masters.";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					_typeDescriptor.RealizedInterfaceDescriptors.Add( IDoIpGidSynchronizationNeedsHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IDoIpServiceNeedsHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IServiceNeedsHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );

				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#endregion ITypeDescriptor


		#region IPropertyContainer members

		/// <summary>
		/// No own properties: a name the base class does not resolve comes back with found set to
		/// false and a null value.
		/// </summary>
		public override object GetPropertyValue( string propertyName, ref bool found)
		{
			object value = base.GetPropertyValue( propertyName, ref found );
			if ( found )
			{
				return value;
			}

			found = false;
			return null;
		}

		/// <summary>
		/// Likewise, setting succeeds only for names the base class handles.
		/// </summary>
		public override bool SetPropertyValue( string propertyName, object value )
		{
			if ( base.SetPropertyValue( propertyName, value ) )
			{
				return true;
			}

			return false;
		}

		#endregion IPropertyContainer members


		#region IAbstractAutosarObjectInternal members

		/// <summary>
		/// With a non-null argument, the object is cleared of its own children, flagged deleted,
		/// and detached from whichever child slot holds it; with null, every child slot is emptied.
		/// </summary>
		public override void DeleteChild( IAutosarObjectBase objectToBeDeleted )
		{
			if ( objectToBeDeleted != null )
			{
				// Recursing with null first empties the child's own subtree before the child is
				// flagged.
				objectToBeDeleted.DeleteChild( null );
				objectToBeDeleted.IsDeleted = true;
			}
 
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if ( objectToBeDeleted == null || this.ShortNameFragments.Contains( objectToBeDeleted as IShortNameFragment ) )
			{ 
				this.ShortNameFragments.DeleteChild( objectToBeDeleted );
				// A matched specific object stops the search here and leaves the remaining
				// children as they are.
				if ( objectToBeDeleted != null ) return;
			}

			if ( objectToBeDeleted == null || this.LongName == objectToBeDeleted )
			{ 
				this.LongName = null;
				if ( objectToBeDeleted != null ) return;
			}

			if ( objectToBeDeleted == null || this.Desc == objectToBeDeleted )
			{ 
				// Clearing the property detaches the description; when called with null, this runs
				// for every slot in turn.
				this.Desc = null;
				if ( objectToBeDeleted != null ) return;
			}

			if ( objectToBeDeleted == null || this.AdminData == objectToBeDeleted )
			{ 
				this.AdminData = null;
				if ( objectToBeDeleted != null ) return;
			}
			if ( objectToBeDeleted == null || this.Introduction == objectToBeDeleted )
			{ 
				this.Introduction = null;
				if ( objectToBeDeleted != null ) return;
			}
			if ( objectToBeDeleted == null || this.Annotations.Contains( objectToBeDeleted as IAnnotation ) )
			{ 
				this.Annotations.DeleteChild( objectToBeDeleted );
				return;
			}

			// Thrown only for a non-null argument that is in no child slot of this object.
			throw new ArgumentOutOfRangeException( "The object to be deleted is not a child of the given parent." );
		}

		#endregion IAbstractAutosarObjectInternal members

	}
}
