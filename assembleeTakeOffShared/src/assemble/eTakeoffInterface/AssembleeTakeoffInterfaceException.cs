/*
 * Exception that the takeoff context throws for bridge failures such as a startup timeout, a
 * failed start or a wrapped remoting error. The protected constructor lets it serialize across
 * remoting.
 */
using System;
using System.Runtime.Serialization;

namespace assemble.eTakeoffInterface
{
    [Serializable]
    class AssembleeTakeoffInterfaceException : Exception
    {
        public AssembleeTakeoffInterfaceException()
        {
        }
        public AssembleeTakeoffInterfaceException(string message) : base(message)
        {
        }
        public AssembleeTakeoffInterfaceException(string message, Exception innerException) : base(message, innerException)
        {
        }
        protected AssembleeTakeoffInterfaceException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
