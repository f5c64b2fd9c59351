using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec
{
	namespace DomainClasses
	{
		namespace Autosar
		{
			namespace V4xx
			{
				namespace Implementation
				{
					/// <summary>
					/// Collection of mode access points that makes itself the parent of every item
					/// added or inserted through its own methods.
					/// </summary>
					public class ModeAccessPointCollection : AutosarObjectCollection<IModeAccessPoint>
					,   IModeAccessPointCollection
					{
						#region IDent2AutosarObjectMap

						public IAutosarReferrableObject this[string shortName]
						{
						    get
						    {
							    // Items are searched in collection order and the first match wins,
							    // so a duplicated short name resolves to the earlier item.
							    foreach (IModeAccessPoint autosarObject in this)
							    {
								    IAutosarReferrableObject obj = autosarObject[shortName];
								    if (obj != null)
								    {
									    return obj;
								    }
							    }
								return null;
						    }
						}

						#endregion

						#region Add New

		    		    /// <summary>
				    	/// Adds the specified object to the collection.
				    	/// </summary>
				    	/// <param name="item">The object to be added.</param> 
					    public void Add(IModeAccessPoint item)
					    {
						    base.Add(item);
						    // The parent is set after the base add, so a null item fails here with
						    // a null reference.
						    item.ParentElement = this;
					    }

		    		    /// <summary>
				    	/// Creates a new instance of '<c>ModeAccessPoint</c>' and adds it to the collection.
				    	/// </summary>
				    	/// <returns>The created instance.</returns>
					    public IModeAccessPoint AddNew()
					    {
						    IModeAccessPoint result = V4xxMain.Factory.CreateModeAccessPoint();
						    Add(result);
						    return result;
					    }

	    	    	    /// <summary>
	    	    	    /// Inserts an object into the collection at the specified index.
	    	    	    /// </summary>
		    		    /// <param name="index">Zero-based index.</param>
		    		    /// <param name="item">The item to be inserted.</param>
					    public void Insert(int index, IModeAccessPoint item)
					    {
						    base.Insert(index, item);
						    item.ParentElement = this;
					    }

						#endregion

						#region Constructors

	    	    	    public ModeAccessPointCollection()
	    	    	    {
	    	    	    }

	    	    	    public ModeAccessPointCollection(IAutosarObjectBase parent)
	    	    	       : base(parent)
	    	    	    {
	    	    	    }
						
						#endregion
					}
				}    
			}
		}
	}
}
