/*
 * Queue item: a jxc_s_syncdown row plus the company code selected alongside it.
 */
namespace EvsaTra.Socket.DataSync.Model
{
    public class JxcSSyncDown : jxc_s_syncdown
    {
        public string RegCode { get; set; }
    }
}
