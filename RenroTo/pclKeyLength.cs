/*
 * Key lengths are valued in bits, so (int)pcl2048bit / 8 gives 256 bytes. pclDefault is 0, so an
 * unset field reads as pclDefault.
 */
using System.Runtime.InteropServices;
namespace RenroTo
{
    [Guid("639772D3-F0C2-44BC-8405-F0C8F1CB4CBC")]
    public enum pclKeyLength
    {
        pcl128bit = 128,
        pcl192bit = 192,
        pcl256bit = 256,
        pcl512bit = 512,
        pcl1024bit = 1024,
        pcl2048bit = 2048,
        pclDefault = 0
    }
}
