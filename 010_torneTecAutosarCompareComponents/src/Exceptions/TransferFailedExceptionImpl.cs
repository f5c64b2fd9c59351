/*
 * Extends the base failure message with one detail child per (comparison, text) item and asks for
 * details to be shown. When Items is null, the base message is returned unchanged.
 */
using torneTec.AutosarCompare.Components.Comparator.Messages;
using torneTec.AutosarCompare.Core.Messages;

namespace torneTec.AutosarCompare.Components.Comparator.Exceptions
{
    internal class TransferFailedExceptionImpl : TransferFailedException
    {
        public TransferFailedExceptionImpl(string message, IComparison comparison, Side sourceSide, (IComparison, string)[] items, bool isFatalError) : base(message, comparison, sourceSide, items, isFatalError)
        {
        }

        protected override AppMessage GenerateMessage()
        {
            var message = base.GenerateMessage();
            if (Items != null)
            {
                foreach ((var comparison, var messageText) in Items)
                {
                    // Each comparison is cast to ILinkableComparison, so an item whose comparison
                    // does not implement it makes the cast throw.
                    message.ChildMessages.Add(ComparatorMessages.TransferFailedDetail(new ComparisonMessageParameter((ILinkableComparison)comparison), new MessageParameter(messageText)));
                }
                message.RequestShowDetails = true;
            }

            return message;
        }
    }
}
