namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <summary>
  /// This class specifies an assignment of a role to a particular data object in either 
  /// * the SwcInternalBehavior of a software component (or in the BswInternalBehavior of a BSW module or BSW cluster) in the context of an AUTOSAR Service or 
  /// * an NvBlockDescriptor to sort out the assignment of event-based writing strategies to data elements in a PortPrototype.  With this assignment, the role of the data can be mapped to a DataPrototype that is used in the context of the definition of a specific ServiceNeeds or NvBlockDescriptor, so that a tool is able to create the correct access or writing strategy.
  /// RoleBasedDataAssignment is a child element of: 
  /// - NvBlockDescriptor
  /// - BswInternalBehavior
  /// - SwcInternalBehavior
  /// - SerivceNeeds
  /// </summary>
  /// <remarks>
  /// NOTE: This file is auto-generated, DO NOT EDIT it directly!
  /// </remarks>
  public class RoleBasedDataAssignmentCollection : AutosarObjectCollection<IRoleBasedDataAssignment>, IRoleBasedDataAssignmentCollection
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="RoleBasedDataAssignmentCollection"/> class
    /// </summary>
    public RoleBasedDataAssignmentCollection()
        : base()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="RoleBasedDataAssignmentCollection"/> class with its parent
    /// </summary>
    /// <param name="parent">Parent object</param>
    public RoleBasedDataAssignmentCollection(IAutosarObjectBase parent)
        : base(parent)
    {
    }

    // IReferrableCollection members

    /// <summary>
    /// Gets an object with the given name, if present in the collection, else null.
    /// </summary>
    /// <param name="shortName">Object's name</param>
    /// <returns>Object with the given name</returns>
    public IAutosarReferrableObject this[string shortName]
    {
        get
        {
            IAutosarReferrableObject obj;

            foreach (IAutosarObject aObject in this)
            {
                obj = aObject[shortName];

                if (obj != null)
                {
                    return obj;
                }
            }

            return null;
        }
    }

    /// <summary>
    /// Adds a new instance of IRoleBasedDataAssignment to the collection.
    /// </summary>
    public new void Add(IRoleBasedDataAssignment item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Adds a new IRoleBasedDataAssignment to the collection and returns a reference to it.
    /// </summary>
    public IRoleBasedDataAssignment AddNew()
    {
      IRoleBasedDataAssignment instance = V4xxMain.Factory.CreateRoleBasedDataAssignment();
      Add(instance);
      return instance;
    }

    /// <summary>
    /// Inserts an instance of IRoleBasedDataAssignment into the collection.
    /// </summary>
    public new void Insert(int index, IRoleBasedDataAssignment item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }
  
  }
}
