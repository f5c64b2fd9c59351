/*
 * Orders these instance refs field by field: port ref, root variable ref, the context refs by
 * position, then the target ref. When all of these match, it falls back to the base comparison,
 * and null sorts before any instance.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "object")]
	public partial class ArVariableInImplementationDataInstanceRef : IComparable
	{
		public override int CompareTo(object obj)
		{
			var other = obj as GalroDorVariableInImplementationDataInstanceRef;
			if (other != null)
			{
				int result;
				result = ((IComparable)this.PortPrototypeRef).CompareTo(other.PortPrototypeRef);
				if (result != 0) return result;
				result = ((IComparable)this.RootVariableDataPrototypeRef).CompareTo(other.RootVariableDataPrototypeRef);
				if (result != 0) return result;
				// Only the shared prefix is compared, so list length alone decides nothing: [a, b]
				// and [a, b, c] tie here and the target ref decides.
				for (int index = 0; (index < this.ContextDataPrototypeRefs.Count) && (index < other.ContextDataPrototypeRefs.Count); index++)
				{
					var thisItem = ((IList<IAbstractImplementationDataTypeElementObjectRef>)this.ContextDataPrototypeRefs)[index];
					var otherItem = ((IList<IAbstractImplementationDataTypeElementObjectRef>)other.ContextDataPrototypeRefs)[index];
					result = ((IComparable)thisItem).CompareTo(otherItem);
					if (result != 0) return result;
				}
				result = ((IComparable)this.TargetDataPrototypeRef).CompareTo(other.TargetDataPrototypeRef);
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
