// Stand-in for the maker's ZipHelper library: lists and extracts the entries of a zip file through System.IO.Compression.
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace ZipHelper
{
    public class FileHeader
    {
        public string FileName;
        public FileAttributes FileAttr;
    }

    public class InflateZipFile
    {
        private string zipPath;

        public List<FileHeader> ZipDir = new List<FileHeader>();

        public void OpenZipFile(string path)
        {
            zipPath = path;
            ZipDir.Clear();
            using (ZipArchive archive = ZipFile.OpenRead(path))
            {
                foreach (ZipArchiveEntry entry in archive.Entries)
                {
                    bool folder = entry.FullName.EndsWith("/");
                    ZipDir.Add(new FileHeader
                    {
                        FileName = entry.FullName.TrimEnd('/').Replace('/', '\\'),
                        FileAttr = folder ? FileAttributes.Directory : FileAttributes.Normal
                    });
                }
            }
        }

        public bool DecompressZipFile(FileHeader header, string password, string target, bool overwrite, bool createFolder)
        {
            using (ZipArchive archive = ZipFile.OpenRead(zipPath))
            {
                ZipArchiveEntry entry = archive.GetEntry(header.FileName.Replace('\\', '/'));
                if (entry == null || (!overwrite && File.Exists(target)))
                {
                    return false;
                }
                string folder = Path.GetDirectoryName(target);
                if (createFolder && !string.IsNullOrEmpty(folder))
                {
                    Directory.CreateDirectory(folder);
                }
                entry.ExtractToFile(target, overwrite);
                return true;
            }
        }
    }
}
