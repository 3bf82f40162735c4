// Stand-in for the remote server's file download: RemotingUtility.IRDownLoadFile over a template folder.
using System;
using System.IO;
using RemotingUtility;

namespace DataServer
{
    public class DownLoadFile : IRDownLoadFile
    {
        readonly string folder;

        public DownLoadFile(string templateFolder)
        {
            folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, templateFolder ?? "");
        }

        public byte[] GetFileBytes(string fileName)
        {
            string path = Path.Combine(folder, Path.GetFileName(fileName));
            return File.Exists(path) ? File.ReadAllBytes(path) : null;
        }
    }
}
