/*
 * Holds one process-wide QREntity, set and read through a static property.
 */
namespace Evsatra.Frm.QRCode
{
    public class QRGlobal
    {
        public static QREntity qrEntity { get; set; }
    }
}
