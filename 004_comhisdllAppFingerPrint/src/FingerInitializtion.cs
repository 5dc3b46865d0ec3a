/*
 * Puts a WebService built from the URL and credentials, and the given record object, into shared
 * commom fields.
 */
using com.his.dll.fingerPrint;

namespace com.his.dll.AppFingerPrint
{
    public class FingerInitializtion
    {
        public FingerInitializtion(string Url,string Name,string Psw,FingerprintRecord fd)
        {
            commom.webservice = new WebService(Url,Name,Psw);
            commom.fd = fd;
        }
        
    }
}
