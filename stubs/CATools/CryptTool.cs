// Stand-in for CATools.CryptTool of the drug-supervision SDK (not served by any registry). The
// cipher runs inside the security key, which is not here: both calls answer with the no-device code
// and leave the output empty.
namespace CATools
{
    public static class CryptTool
    {
        public static int Encrypt(string src, string key, ref string dest)
        {
            dest = "";
            return CAManagedDll.NoDevice;
        }

        public static int Decrypt(string src, string key, ref string dest)
        {
            dest = "";
            return CAManagedDll.NoDevice;
        }
    }
}
