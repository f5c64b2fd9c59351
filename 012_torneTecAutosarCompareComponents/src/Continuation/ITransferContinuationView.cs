/*
 * Lets a transfer continuation view close with true, false or null.
 */
namespace torneTec.AutosarCompare.Components.ComparisonViewer.Continuation
{
    internal interface ITransferContinuationView
    {
        void Close(bool? result);
    }
}
