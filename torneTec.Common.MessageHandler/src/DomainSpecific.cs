// Part of the product's message handler core (torneTec.Common.MessageHandler), missing from the
// sources; written from its callers: the general-purpose error message that carries a text.
namespace torneTec.Common.MessageHandler.DomainSpecific
{
    public class UniversalError : BaseMessage
    {
        public UniversalError(string text)
            : base(Severity.Error)
        {
            ModuleName = "MessageHandler";
            DialogFormat = DialogFormat.OK;
            AddParameter(text);
        }
    }
}
