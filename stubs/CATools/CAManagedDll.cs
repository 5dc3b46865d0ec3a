// Stand-in for CATools.CAManagedDll, the security-key (USB CA device) wrapper of the
// drug-supervision SDK (not served by any registry). No device is here: opening it always fails.
namespace CATools
{
    public class CAManagedDll
    {
        /// <summary>
        /// Result code of Open when no security key is plugged in.
        /// </summary>
        public const int NoDevice = 1001;

        /// <summary>
        /// Opens the security key; 0 means it is present and opened.
        /// </summary>
        public int Open()
        {
            return NoDevice;
        }

        public void Close()
        {
        }
    }
}
