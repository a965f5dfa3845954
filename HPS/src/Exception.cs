/*
 * A library exception type deriving from System.Exception. Its protected constructor rebuilds the
 * exception from serialized data for the Serializable attribute.
 */
using System;
using System.Runtime.Serialization;

namespace HPS {
[Serializable()]
public class Exception : System.Exception
{
    public Exception() : base() { }
    public Exception(string message) : base(message) { }
    public Exception(string message, System.Exception inner) : base(message, inner) { }
    protected Exception(SerializationInfo info, StreamingContext context) : base(info, context) { }
}
}
