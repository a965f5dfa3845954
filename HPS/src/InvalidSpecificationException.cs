/*
 * Exception the native error callbacks raise when a native call is given values it cannot accept,
 * with the usual constructors, a copy constructor, and serialization support.
 */
using System; 

namespace HPS
{
    [Serializable()]
    public class InvalidSpecificationException : Exception
    {
	public InvalidSpecificationException() : base() {}
	public InvalidSpecificationException(InvalidSpecificationException other) : base(other.Message) {}
	public InvalidSpecificationException(String message) : base(message) {}
	public InvalidSpecificationException(String message, System.Exception inner) : base(message, inner) {}
	protected InvalidSpecificationException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
    }
}
