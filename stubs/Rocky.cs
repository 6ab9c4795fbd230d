// Stand-in for the ROCKEY dongle (a USB licence device that can't be had here).
// It is not the device's driver: it only lets the program's code run, and since the dongle
// is a licence device it always answers that no dongle is found.
namespace CommonTools
{
    public class Rocky
    {
        /// <summary>Error code for "no dongle found"; 0 would mean success.</summary>
        public const int NotFound = 1;

        public int FindLock(string version)
        {
            return NotFound;
        }

        public int OpenLock(string version)
        {
            return NotFound;
        }

        public int CloseLock(string version)
        {
            return NotFound;
        }
    }
}
