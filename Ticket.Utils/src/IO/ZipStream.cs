using System.IO;
using System.IO.Compression;

namespace Ticket.Utils.IO
{
    /// <summary>
    /// Unpacks the gzip-compressed message bodies kept in the logs.
    /// </summary>
    public static class ZipStream
    {
        public static byte[] Decompress(Stream stream)
        {
            using (GZipStream zip = new GZipStream(stream, CompressionMode.Decompress))
            using (MemoryStream ms = new MemoryStream())
            {
                zip.CopyTo(ms);
                return ms.ToArray();
            }
        }
    }
}
