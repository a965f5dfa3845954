/*
 * Exception in the HPS namespace for indexes outside a valid range, with the standard constructor
 * set.
 */
using System;
using System.Runtime.Serialization;

namespace HPS
{
    [Serializable]
    public class IndexOutOfRangeException : Exception
    {
        public IndexOutOfRangeException()
        {
        }

        public IndexOutOfRangeException(string message): base(message)
        {
        }

        public IndexOutOfRangeException(string message, System.Exception inner) : base(message, inner)
        {
        }

        /// <summary>
        /// Rebuilds the exception from serialized data.
        /// </summary>
        protected IndexOutOfRangeException(SerializationInfo info, StreamingContext context): base(info, context)
        {
        }
    }
}
