/*
 * Holds socket-connection PDU identifiers as a typed collection whose insertion methods also set
 * each added item's ParentElement to the collection itself.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class SocketConnectionIpduIdentifierCollection : AutosarObjectCollection<ISocketConnectionIpduIdentifier>, ISocketConnectionIpduIdentifierCollection 
	{
		#region Constructors

		public SocketConnectionIpduIdentifierCollection()
		{
		}

		public SocketConnectionIpduIdentifierCollection(IAutosarObjectBase parent) : base (parent)
		{
		}

		#endregion
	#region ISocketConnectionIpduIdentifier Member

	public void Add(ISocketConnectionIpduIdentifier item)
	{
		base.Add(item);
		item.ParentElement = this;
	}

	public ISocketConnectionIpduIdentifier AddNew()
	{
		// Creates the item through the V4xx factory and appends it via Add, so it gets the same
		// parent setting.
		ISocketConnectionIpduIdentifier arObject = V4xxMain.Factory.CreateSocketConnectionIpduIdentifier();
		Add(arObject);
		return arObject;
	}

	public void Insert(int index, ISocketConnectionIpduIdentifier item)
	{
		base.Insert(index, item);
		item.ParentElement = this;
	}
	#endregion
	}
}
