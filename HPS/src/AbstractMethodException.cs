/*
 * Defines an exception type with the usual constructors, a copy constructor, and serialization
 * support.
 */
using System; 

namespace HPS
{
    [Serializable()]
    public class AbstractMethodException : Exception
    {
	public AbstractMethodException() : base() {}
	/// <summary>
	/// The copy keeps only the other exception's Message. Its inner exception and stack trace are
	/// not carried over.
	/// </summary>
	public AbstractMethodException(AbstractMethodException other) : base(other.Message) {}
	public AbstractMethodException(String message) : base(message) {}
	public AbstractMethodException(String message, System.Exception inner) : base(message, inner) {}
	protected AbstractMethodException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
    }
}
