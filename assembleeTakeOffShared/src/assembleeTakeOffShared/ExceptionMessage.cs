/*
 * Builds one message from an exception and its inner exceptions, outermost first, with each level
 * on its own line.
 */
using System;

namespace assembleeTakeOffShared
{
    class ExceptionMessage
    {

        internal static string GetExceptionMessage(Exception ex)
        {
            string exceptionMessage = ex.Message;
            if (ex.InnerException != null)
            {
                exceptionMessage += "\n" + GetExceptionMessage(ex.InnerException);
            }
            return exceptionMessage;
        }
    }
}
