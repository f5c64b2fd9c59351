using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Provides a collection of type ServerComSpec_TransformationComSpecProps.
    /// </summary>
    public class ServerComSpec_TransformationComSpecPropssCollection :
        AutosarObjectCollection<IServerComSpec_TransformationComSpecProps>,
        IServerComSpec_TransformationComSpecPropssCollection
    {
        #region Constructors


		/// <summary>
		/// Creates a new instance of type ServerComSpec_TransformationComSpecPropssCollection.
		/// </summary>
		public ServerComSpec_TransformationComSpecPropssCollection()
		{
		}

		/// <summary>
		/// Creates a new instance of type ServerComSpec_TransformationComSpecPropssCollection.
		/// </summary>
		/// <param name="parent">The parent collection.</param>
		public ServerComSpec_TransformationComSpecPropssCollection(IAutosarObjectBase parent) : base(parent)
		{
		}
        
		#endregion Constructors

        #region Public Methods

		/// <summary>
		/// Shall return the child element given by the shortName.
		/// </summary>
		/// <param name="shortName">The name of the child element which shall be returned.</param>
		/// <returns>The child element with the given shortName or null if no corresponding child element exists.</returns>
		public IAutosarReferrableObject? this[string shortName]
		{
			get
			{
				IAutosarReferrableObject? referrableObj;
				// Items are searched in list order, and the first item that yields a match wins.
				foreach (IServerComSpec_TransformationComSpecProps autosarObject in this)
				{
					referrableObj = autosarObject[shortName];
					if (referrableObj != null) { return referrableObj; }
				}
				return null;
			}
		}

		/// <summary>
		/// Retrieves a <c>IAutosarObjectSubcollection</c>, containing the items 
		/// of the source collection that are of the specialized type.
		/// </summary>
		/// <typeparam name="TSub">The specialized type.</typeparam> 
		/// <returns>A subcollection with the elements that are of the specialized type.</returns>
		public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() 
			where TSub : class, IServerComSpec_TransformationComSpecProps
		{ 
			// The subcollection is built over this collection rather than as a filtered copy.
			return new AutosarObjectChoiceSubcollection<TSub, IServerComSpec_TransformationComSpecProps>(this);
		}


		/// <summary>
		/// Adds an element to the collection.
		/// </summary>
		/// <param name="item">The element that shall be added to the collection.</param>
		public new void Add(IServerComSpec_TransformationComSpecProps item)
		{
			// The parent is set after the base add, so if the base add throws, the parent link is
			// left unchanged.
			base.Add(item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Adds a new element to the list. The parameter defines the type
		/// of the new object.
		/// </summary>
		/// <typeparam name="TT">The requested type of the new object, must not be an 
		/// abstract class.</typeparam>
		/// <returns>The new object.</returns>
		public TT AddNew<TT>() 
			where TT: class, IServerComSpec_TransformationComSpecProps
		{
			// The factory creates the instance, so TT must be a concrete type that the factory can
			// build.
			TT ret = V4xxMain.Factory.CreateInstanceOf<TT>();
			this.Add(ret);
			return ret;
		}


		/// <summary>
		/// Creates a new object of type EndToEndTransformationComSpecProps and appends
		/// it to the ServerComSpec_TransformationComSpecPropss collection.
		/// </summary>
		/// <returns>The new EndToEndTransformationComSpecProps instance.</returns>
		public IEndToEndTransformationComSpecProps AddNewEndToEndTransformationComSpecProps()
		{
			IEndToEndTransformationComSpecProps ret = V4xxMain.Factory.CreateEndToEndTransformationComSpecProps();
			this.Add(ret);
			return ret;
		}


		/// <summary>
		/// Creates a new object of type UserDefinedTransformationComSpecProps and appends
		/// it to the ServerComSpec_TransformationComSpecPropss collection.
		/// </summary>
		/// <returns>The new UserDefinedTransformationComSpecProps instance.</returns>
		public IUserDefinedTransformationComSpecProps AddNewUserDefinedTransformationComSpecProps()
		{
			IUserDefinedTransformationComSpecProps ret = V4xxMain.Factory.CreateUserDefinedTransformationComSpecProps();
			this.Add(ret);
			return ret;
		}


		/// <summary>
		/// Inserts an element to the collection at the given position.
		/// </summary>
		/// <param name="index">The zero-based index location at which the element 
		/// shall be inserted.</param>
		/// <param name="item">The element that shall be inserted.</param>
		public new void Insert(int index, IServerComSpec_TransformationComSpecProps item)
		{
			// As with Add, the item is reparented to this collection only after a successful
			// insert; an index out of range is left to the base collection.
			base.Insert(index, item);
			item.ParentElement = this;
		}


		#endregion Public methods
    }
}
