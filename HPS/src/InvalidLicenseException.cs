/*
 * Exception the native error callbacks raise when the engine refuses the licence key, with the
 * usual constructors, a copy constructor, and serialization support.
 */
using System; 

namespace HPS
{
    [Serializable()]
    public class InvalidLicenseException : Exception
    {
	public InvalidLicenseException() : base() {}
	public InvalidLicenseException(InvalidLicenseException other) : base(other.Message) {}
	public InvalidLicenseException(String message) : base(message) {}
	public InvalidLicenseException(String message, System.Exception inner) : base(message, inner) {}
	protected InvalidLicenseException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
    }
}
