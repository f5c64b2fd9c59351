/*
 * Raised when an alignment names an element that cannot be found in its list; the message embeds
 * the alignment's string form.
 */
using torneTec.AutosarCompare.Core.Collections;

namespace torneTec.AutosarCompare.Core.Exceptions;

public class InvalidAlignmentException<T> : Exception
{
    public InvalidAlignmentException(Alignment<T> invalidAlignment)
        : base($"The following alignment is invalid. The aligned element is not contained in its collection: {invalidAlignment}")
    { }
}
