/*
 * Holds one FileInfo3202, the same type FileDownloadResponse uses, so both have the same shape.
 */
namespace EvsaTra.MedicalInsurance.Std.Entity.YunNanResponse
{
    public class FileDownloadAltResponse
    {
        public FileInfo3202 fileinfo { get; set; }
    }
}
