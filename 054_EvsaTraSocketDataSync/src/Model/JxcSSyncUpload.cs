/*
 * Incoming message body: a jxc_s_syncupload row plus the sender's company code.
 */
namespace EvsaTra.Socket.DataSync.Model
{
    public class JxcSSyncUpload : jxc_s_syncupload
    {
        public string RegCode { get; set; }

       
    }
}
