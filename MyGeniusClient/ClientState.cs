/*
 * Holds two integer size totals, compressed and uncompressed, with no logic.
 */
namespace MyGeniusClient
{
    internal class ClientState
    {
        /// <summary>
        /// Both fields start at zero until other code sets them.
        /// </summary>
        internal int totalCompressedSize;
        internal int totalUncompressedSize;
    }
}
