/*
 * Exception the native error callbacks raise when a native call is given an object that is empty,
 * deleted or of the wrong kind, with the usual constructors, a copy constructor, and serialization
 * support.
 */
using System; 

namespace HPS
{
    [Serializable()]
    public class InvalidObjectException : Exception
    {
	public InvalidObjectException() : base() {}
	public InvalidObjectException(InvalidObjectException other) : base(other.Message) {}
	public InvalidObjectException(String message) : base(message) {}
	public InvalidObjectException(String message, System.Exception inner) : base(message, inner) {}
	protected InvalidObjectException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
    }
}
