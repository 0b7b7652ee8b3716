/*
 * Builds an FTP root address from the host, port and start path, checks it once with a directory
 * listing to set Connected, and then downloads single files from under that root to local paths.
 */
using System;
using System.IO;
using System.Net;

namespace AlvaTor.T3Client.OrderManage
{
    /// <summary>
    /// FTP client for the files the settings' update host serves (seat-picture backgrounds):
    /// connects on creation (a directory listing of the start path) and downloads one file.
    /// </summary>
    public class FTP
    {
        readonly string root;
        readonly NetworkCredential credential;

        public bool Connected { get; private set; }

        public FTP(string host, string path, string user, string password, int port)
        {
            root = "ftp://" + host + ":" + port + "/" + (path ?? "").Trim('/');
            credential = new NetworkCredential(string.IsNullOrEmpty(user) ? "anonymous" : user, password ?? "");
            try
            {
                FtpWebRequest request = Request(root, WebRequestMethods.Ftp.ListDirectory);
                using (request.GetResponse())
                {
                }
                // A failed listing only leaves Connected false; the constructor does not throw.
                Connected = true;
            }
            catch (Exception)
            {
                Connected = false;
            }
        }

        /// <summary>
        /// Downloads remoteFile (relative to the start path) to folder\localFile.
        /// </summary>
        public void Get(string remoteFile, string folder, string localFile)
        {
            // Get does not check Connected. A failed download throws, and an existing local file
            // is overwritten.
            string target = Path.Combine(folder, localFile.Replace('/', Path.DirectorySeparatorChar));
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            // Trimming both sides keeps the address free of a double slash, whatever slashes the
            // root and remoteFile carry.
            FtpWebRequest request = Request(root.TrimEnd('/') + "/" + remoteFile.TrimStart('/'), WebRequestMethods.Ftp.DownloadFile);
            using (WebResponse response = request.GetResponse())
            using (Stream source = response.GetResponseStream())
            using (FileStream file = File.Create(target))
            {
                source.CopyTo(file);
            }
        }

        FtpWebRequest Request(string uri, string method)
        {
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(uri);
            request.Method = method;
            request.Credentials = credential;
            // Five seconds, in milliseconds, for each request.
            request.Timeout = 5000;
            return request;
        }
    }
}
