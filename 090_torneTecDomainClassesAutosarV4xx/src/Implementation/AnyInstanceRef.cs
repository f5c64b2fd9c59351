/*
 * Orders instance refs by their target ref first and then by the base comparison; null sorts
 * before any instance, and objects of other types go straight to the base comparison.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "object")]
	public partial class AnyInstanceRef : IComparable
	{
		public override int CompareTo(object obj)
		{
			var other = obj as IAnyInstanceRef;
			if (other != null)
			{
				int result;
				result = ((IComparable)this.TargetRef).CompareTo(other.TargetRef);
				if (result != 0) return result;
			}
			else
			{
				if (obj == null) return 1;
			}

		return base.CompareTo(obj);
		}




	}
}
