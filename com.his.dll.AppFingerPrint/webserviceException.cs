// Missing own code of 004, written from its callers (WebService): wraps every failure of a service call.
using System;

namespace com.his.dll.AppFingerPrint
{
    public class webserviceException : Exception
    {
        public webserviceException(Exception inner) : base(inner.Message, inner)
        {
        }
    }
}
