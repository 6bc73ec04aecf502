// Stand-in for the client framework's FTP client (Ixvonix.Core.FTPClient): there is no FTP server
// here, so Put copies the file into the local folder FTP/<host>/<dir> under the working directory.
using System.IO;

namespace Ixvonix.Core
{
    public class FTPClient
    {
        readonly string folder;

        public FTPClient(string host, string dir, string user, string pass, int port)
        {
            folder = Path.Combine("FTP", host ?? "", (dir ?? "").Trim('/', '\\'));
        }

        /// <summary>Uploads the file: copies it, under its own name, into the folder of the host and directory.</summary>
        public void Put(string localFile)
        {
            Directory.CreateDirectory(folder);
            File.Copy(localFile, Path.Combine(folder, Path.GetFileName(localFile.Replace('\\', '/'))), true);
        }

        public void DisConnect() { }
    }
}
