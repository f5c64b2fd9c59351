using System;
using System.ComponentModel;
using System.Diagnostics;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Describes what the SwComponent owning this element requires as DiagnosticLogAndTrace module configuration on a
    /// per-SessionId basis.
    /// </summary>
    public class DltUserNeeds : AutosarIdentifiableObject, IDltUserNeeds
    {

        /// <summary>
        /// Constructs a DltUserNeeds object.
        /// </summary>
        public DltUserNeeds ()
        {
        }

        /// <summary>
        /// Constructs a DltUserNeeds with a given parent.
        /// </summary>
        /// <param name="parent">Parent object.</param>
        public DltUserNeeds (
            IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Constructs a DltUserNeeds with a given Short Name.
        /// </summary>
        /// <param name="shortName">The short name of new element.</param>
        public DltUserNeeds (
            string shortName) : base(shortName)
        {
        }
            /// <summary>
        /// Gets data of this class (and its descendants) stored in objects of type <see cref="P:IAutosarObject"/>.  
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {

                // Children are searched in a fixed order, Desc, AdminData, Introduction and then
                // Annotations, and the first match wins.
                if (Desc != null)
                {
                var found = Desc[shortName];
                    if (found != null)
                    {
                        return found;
                    }
                
                 }
                if ( AdminData != null)
                {
                var found = AdminData[shortName];
                    if (found != null)
                    {
                        return found;
                    }
                
                 }
                if (Introduction != null)
                {
                var found = Introduction[shortName];
                    if (found != null)
                    {
                        return found;
                    }
                
                 }
                {
                // Annotations is used without a null check, so this code assumes the base class
                // always provides a collection.
                var found = Annotations[shortName];
                    if (found != null)
                    {
                        return found;
                    }
                
                 }
                   return null;
            }
        }
        #region IAutosarObject Members

        /// <summary>
        /// Method to accept IVisitor objects. [IVisitor interface]
        /// </summary>
        /// <param name="visitor">Concrete visitor object.</param>
        /// <param name="role">Contextual role of the visited element.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            // Collections are visited only when they hold items, while single children are visited
            // when they are not null.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            }

            // Restores the depth raised above so that siblings of this element are visited at the
            // same level.
            visitor.CurrentLevel--;
        }

        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Gets the type descriptor of the class: DltUserNeeds.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof (DltUserNeeds));
                    _typeDescriptor.XsdName = @"DLT-USER-NEEDS";
                    _typeDescriptor.QualifiedName = @"DltUserNeeds";
                    // The descriptor states that this class carries no attributes of its own,
                    // which is why the property accessors below only defer to the base.
                    _typeDescriptor.Description = @"This meta-class specifies the needs on the configuration of the Diagnostic Log and Trace module for one SessionId. This class currently contains no attributes. An instance of this class is used to find out which PortPrototypes of an AtomicSwComponentType belong to this SessionId in order to group the request and response PortPrototypes of the same SessionId. The actual SessionId value is stored in the PortDefinedArgumentValue of the respective PortPrototype specification.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
 
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDltUserNeedsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                }

                return _typeDescriptor;
            }
        }
        /// <summary>
        /// Returns the type id of the class.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of the property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">Is property with the specified name exist in this class.</param>
        /// <returns>Value of the given property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            var value = base.GetPropertyValue(propertyName, ref found);

            if (found)
            {
                return value;
            }

            // There are no own properties, so any name the base does not know is reported as not
            // found.
            found = false;
            return null;
        }
        
        /// <summary>
        /// Sets the value of the property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">New value of the property.</param>
        /// <returns>True, if the given property exists in this class otherwise returns false.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {

            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            return false;
        }

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The target's own children are cleared and the target is flagged deleted before
                // it is unlinked, so it is skipped by later visits even if it is still held
                // elsewhere.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Desc == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            // The "as" cast yields null for a non-annotation, so Contains is asked about null
            // rather than throwing.
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                return;
            }
            // Reached only when the object is none of this element's children.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion
    }
}
