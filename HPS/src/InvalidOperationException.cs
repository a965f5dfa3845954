/*
 * Exception the native error callbacks raise when a native call is made where the engine does not
 * allow it, with the usual constructors, a copy constructor, and serialization support.
 */
using System; 

namespace HPS
{
    [Serializable()]
    public class InvalidOperationException : Exception
    {
	public InvalidOperationException() : base() {}
	public InvalidOperationException(InvalidOperationException other) : base(other.Message) {}
	public InvalidOperationException(String message) : base(message) {}
	public InvalidOperationException(String message, System.Exception inner) : base(message, inner) {}
	protected InvalidOperationException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
    }
}
