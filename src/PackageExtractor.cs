/*
 * Checks, downloads and unpacks package files for a USB device. ExtractFromUsb reads the device
 * settings block and gates on firmware before handing the file list to DownloadFiles.
 * DownloadFiles validates each file with ValidatePackage, which either accepts it by extension or
 * parses a 128-byte header in ReadHeader, then streams it through ExtractFile while reporting
 * cumulative progress. Zip packages are unpacked by ExtractAll into a per-archive folder under the
 * temp path, named by ToHashName; RestorePath reverses that naming and CleanTempFolder deletes the
 * folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ComponentModel;
using System.Text;

using BFDX.IO.USB;
using BFDX.DP015P2.Properties;
using ZipHelper;

/// <summary>
/// 处理回路文件的类
/// </summary>
static class PackageExtractor
{
    /// <summary>
    /// Compared with the lowercase extension in ValidatePackage and stripped from paths in
    /// ToHashName, so it needs to be lowercase and match how RestorePath re-inserts it.
    /// </summary>
    public static string ZipExtension = "";

    //默认
    private static string defaultName = "";

    /// <summary>
    /// 时序文件列表
    /// </summary>
    private static List<string> fileList = new List<string>();

    //临时文件目录
    private static string tempPath = Path.GetTempPath();

    /// <summary>
    /// 校验文件的类型
    /// </summary>
    private enum VerifyResult
    {
        /// <summary>
        /// 错误的文件
        /// </summary>
        Error = 0,
        /// <summary>
        /// 正确的文件
        /// </summary>
        Correct = 1
    }

    /// <summary>
    /// 初始化时序文件列表
    /// </summary>
    /// <param name="list">文件列表</param>
    public static void SetFileList(List<string> list)
    {
        // Clearing first makes each call replace the stored list instead of appending to it.
        fileList.Clear();
        fileList.AddRange(list);
    }

    /// <summary>
    /// 处理列表中的所有执行文件
    /// </summary>
    /// <param name="path">工程文件(捆绑执行模式下才出现) 或则 源文件名</param>
    /// <param name="bgw">后台处理组件</param>
    /// <param name="usb">USB装置</param>
    /// <param name="list">时序文件列表</param>
    /// <param name="state_code">状态码</param>
    /// <param name="file_list">执行失败文件列表</param>
    /// <returns>若返回值为true,则为下载成功,否则下载失败</returns>
    public static bool ExtractFromUsb(string path, BackgroundWorker bgw, ProUSB usb, List<string> list, out int state_code, out List<string> file_list)
    {
        // Assigned before any device call so both out parameters are set on every return path.
        file_list = new List<string>();

        state_code = 0;

        //发送控制消息  =>  转入执行阶段
        DeviceProfile profile = UsbSecureChannel.ReadSettingsBlock(usb, false);
        // A null profile means the settings block could not be read, reported as code 5638; a
        // profile below the firmware check gets a start acknowledgement and code 5668 instead of a
        // download.
        if (profile != null)
        {
            if (ProfileRegistry.IsVersionAtLeast(profile.GetFirmwareVersion(), false))
            {
                return DownloadFiles(bgw, usb, list, out file_list);
            }
            else
            {
                UsbSecureChannel.SendStartAck(usb);

                state_code = 5668;
            }
        }
        else
        {
            state_code = 5638;
        }
        return false;
    }

    /// <summary>
    /// 处理列表中的所有执行文件
    /// </summary>
    /// <param name="bgw">后台处理组件</param>
    /// <param name="usb">USB装置</param>
    /// <param name="list">时序文件列表</param>
    /// <param name="file_list">执行失败文件列表</param>
    /// <returns>若返回值为true,则为下载成功,否则下载失败</returns>
    private static bool DownloadFiles(BackgroundWorker bgw, ProUSB usb, List<string> list, out List<string> file_list)
    {
        //初始化失败文件列表
        file_list = new List<string>();

        // Any exception anywhere in the loop abandons the remaining files and returns false,
        // skipping the end frame; files that merely fail validation or sending do not throw and
        // are collected in file_list instead.
        try
        {
            //合并列表中文件总长度
            long total_length = 0;
            {
                // The sum of all file sizes is the denominator for progress; a missing file makes
                // FileInfo.Length throw and ends the whole download here.
                foreach (string file in list)
                {
                    FileInfo info = new FileInfo(file);
                    total_length += info.Length;
                }
            }

            //处理时序文件列表
            long send_length = 0;
            for (int index = 0; index < list.Count; index++)
            {
                //判断是否USB压缩包
                string[] header;
                // On success header holds the name, type and size text from ReadHeader; for files
                // accepted by extension alone its three entries stay null.
                if (ValidatePackage(list[index], out header))
                {
                    //恢复用户的工作
                    bgw.ReportProgress(255, header);

                    // The flag is true only when the header's file name equals defaultName, so an
                    // extension-only match (null name) always sends false.
                    if
                    (
                        //开始USB下载
                        ExtractFile(usb, bgw, list[index], send_length, total_length, header[0] == defaultName)
                    )
                    {
                        Logger.WriteLogLine(string.Format(Resources.drv, list[index]));

                        // A probe frame is sent between consecutive successful files but not after
                        // the last one, since the end frame follows the loop.
                        if (index < list.Count - 1)
                        {
                            //恢复到运行阶段
                            UsbSecureChannel.SendProbeFrame(usb);
                        }
                    }
                    else
                    {
                        Logger.WriteLogLine(string.Format(Resources.fRunTimeProcessFailureFile1, list[index]));

                        //把失败文件加入队列
                        file_list.Add(list[index]);
                    }
                }
                else
                {
                    Logger.WriteLogLine(string.Format(Resources.fRunTimeProcessFailureFile1, list[index]));

                    //把失败文件加入队列
                    file_list.Add(list[index]);
                }

                //计算执行文件的总长度
                FileInfo current = new FileInfo(list[index]);
                // send_length is advanced after each file, failed or not, so the next file's
                // offset still lines up. Example: sizes 100 and 300 give total 400; the first file
                // starts at 0 and the second at 100.
                send_length += current.Length;
            }

            //恢复到运行阶段
            UsbSecureChannel.SendEndFrame(usb);

            // Returns true once the loop finishes even if some files failed; callers must inspect
            // file_list to see partial failure.
            return true;
        }
        catch
        {
        }
        return false;
    }

    /// <summary>
    /// 初始化发送数据缓冲区
    /// </summary>
    /// <param name="usb">USB装置</param>
    /// <param name="bgw">后台处理组件</param>
    /// <param name="path">源文件名</param>
    /// <param name="send_data_pos_pointer_s">上一次文件所占长度</param>
    /// <param name="send_data_file_length">文件总长度</param>
    /// <param name="flag">文件标志</param>
    /// <returns>若返回值为true,则初始化成功,否则失败</returns>
    public static bool ExtractFile(ProUSB usb, BackgroundWorker bgw, string path, long send_data_pos_pointer_s, long send_data_file_length, bool flag)
    {
        try
        {
            byte[] data;
            // The whole file is loaded into memory so it can be passed as one buffer with its
            // length.
            using (FileStream fs = new FileStream(path, FileMode.Open))
            {
                data = new byte[fs.Length];
                fs.Read(data, 0, data.Length);

                fs.Close();
            }

            // The chunked sender gets this file's start offset and the overall total so its
            // progress reflects all files, not just this one.
            if
            (
                //发送插入回路控制命令
                UsbSecureChannel.SendChunkedData(data, data.Length, usb, bgw, send_data_pos_pointer_s, send_data_file_length, flag)
            )
            {
                return true;
            }
        }
        catch
        {
        }
        return false;
    }

    /// <summary>
    /// 判断文件是否USB压缩包
    /// </summary>
    /// <param name="path">文件路径</param>
    /// <returns></returns>
    public static bool IsValidPackage(string path)
    {
        string[] info;
        return ValidatePackage(path, out info);
    }

    /// <summary>
    /// 判断文件是否USB压缩包
    /// </summary>
    /// <param name="info">USB信息</param>
    /// <param name="path">文件路径</param>
    /// <returns></returns>
    public static bool ValidatePackage(string path, out string[] info)
    {
        // Allocated up front so info is never null for callers, even on the error paths.
        info = new string[3];

        try
        {
            //文件不存在
            if (!File.Exists(path))
            {
                // VerifyResult values convert through Convert.ToBoolean: Error (0) gives false and
                // Correct (1) gives true.
                return Convert.ToBoolean(VerifyResult.Error);
            }

            string extension = Path.GetExtension(path).ToLower();

            //压缩包后缀
            if (extension == ZipExtension)
            {
                // A matching extension is accepted without opening the file, so no header fields
                // are filled.
                return Convert.ToBoolean(VerifyResult.Correct);
            }

            //其它文件格式
            return ReadHeader(path, out info);
        }
        catch (Exception ex)
        {
            // Errors such as an invalid path are logged and reported as false rather than thrown.
            Logger.WriteLogLine(Resources.drs + ex.ToString());
        }
        return Convert.ToBoolean(VerifyResult.Error);
    }

    /// <summary>
    /// 工程文件(捆绑执行模式下才出现) 或则 源文件名
    /// </summary>
    /// <param name="path"></param>
    /// <param name="info"></param>
    /// <returns></returns>
    private static bool ReadHeader(string path, out string[] info)
    {
        info = new string[3];

        // Starts as success and is only flipped to false on a signature mismatch or exception.
        bool result = Convert.ToBoolean(VerifyResult.Correct);   //预设正确值
        try
        {
            byte[] header = new byte[128];
            string file = path;
            using (FileStream fs = new FileStream(file, FileMode.Open))
            {
                // A file shorter than 128 bytes leaves the tail of header as zeros, which then
                // fail the signature check or parse as zero lengths.
                fs.Read(header, 0, 128);
                fs.Close();
            }

            byte[] buffer = new byte[16];
            byte[] mark = Encoding.Default.GetBytes("BFDXUSBDOWN");
            // The mark is copied into a 16-byte buffer whose bytes 8 to 15 are then overwritten,
            // so the signature is the mark's first eight bytes followed by the eight fixed bytes.
            mark.CopyTo(buffer, 0);
            buffer[8] = 0xbd;
            buffer[9] = 0xb9;
            buffer[10] = 0xbb;
            buffer[11] = 0xa7;
            buffer[12] = 0xb9;
            buffer[13] = 0xb6;
            buffer[14] = 0xb3;
            buffer[15] = 0xba;
            string signature = Encoding.Default.GetString(buffer);

            // The same buffer is reused to decode the file's first 16 bytes with the same
            // encoding, so the comparison is between two strings built identically.
            Buffer.BlockCopy(header, 0, buffer, 0, 16);
            string text = Encoding.Default.GetString(buffer);

            if (text == signature)
            {
                //文件名
                int pos = 16;
                // Layout after the signature: one length byte n at offset 16, n name bytes, four
                // type bytes, then a four-byte big-endian size. An n large enough to run past the
                // 128-byte header makes BlockCopy throw, which the catch turns into false.
                int length = header[pos++];     //正在处理的源文件的文件名长度
                buffer = new byte[length];
                Buffer.BlockCopy(header, pos, buffer, 0, length);
                pos += length;
                info[0] = Encoding.Default.GetString(buffer);

                //类型
                buffer = new byte[4];
                Buffer.BlockCopy(header, pos, buffer, 0, 4);
                pos += 4;
                info[1] = Encoding.Default.GetString(buffer);

                //文件大小 (字节)
                buffer = new byte[4];
                Buffer.BlockCopy(header, pos, buffer, 0, 4);
                // Big-endian decode: bytes 00 01 86 A0 give (0*256+1)*65536 + (134*256+160) =
                // 65536 + 34464 = 100000.
                int size = (buffer[0] * 0x100 + buffer[1]) * 65536 + (buffer[2] * 256 + buffer[3]);

                decimal kb = size / 1024M;      //换算成K
                decimal mb = 0;

                // Picks the unit by magnitude; 100000 bytes gives kb about 97.66, so kb > 1 but mb
                // about 0.095 is not, and the KB branch is used.
                if (kb > 1)
                {
                    //换算成M
                    mb = kb / 1024;
                    if (mb > 1)
                    {
                        info[2] = string.Format("{0:0.00} MB {2}{1}{2}", mb, size, Localizer.GetTextByCode(4897));
                    }
                    else
                    {
                        info[2] = string.Format("{0} KB {2}{1}{2}", kb, size, Localizer.GetTextByCode(4897));
                    }
                }
                else
                {
                    //直接是字节
                    info[2] = string.Format("{1} B {0}", size, Localizer.GetTextByCode(4897));
                }
            }
            else
            {
                //返回错误状态
                result = Convert.ToBoolean(VerifyResult.Error);
            }
        }
        catch (Exception ex)
        {
            //返回错误状态
            result = Convert.ToBoolean(VerifyResult.Error);

            Logger.WriteLogLine(Resources.htx + ex.ToString());
        }
        return result;
    }

    /// <summary>
    /// 解压缩
    /// </summary>
    /// <param name="path">压缩包</param>
    /// <param name="index">第一个为 0</param>
    /// <returns>返回该文件下载完后 存放的临时目录</returns>
    private static string GetTempEntryPath(string path, int index)
    {
        try
        {
            // Builds the same folder name as ExtractAll but concatenates directly onto tempPath,
            // and returns the path of the entry at index without extracting it; any failure,
            // including an out-of-range index, returns null.
            string folder = tempPath + ToHashName(path);
            InflateZipFile zip = new InflateZipFile();
            zip.OpenZipFile(path);
            List<FileHeader> headers = zip.ZipDir;
            string file = folder + "\\" + headers[index].FileName;

            return file;
        }
        catch
        {
        }
        return null;
    }

    /// <summary>
    /// 根据压缩包解压出工作的文件
    /// </summary>
    /// <param name="path">压缩包</param>
    /// <param name="release_file">释放文件</param>
    public static List<string> ExtractAll(string path, bool release_file)
    {
        List<string> files = new List<string>();
        string hash = ToHashName(path);
        // Every archive gets its own folder derived from its full path, so two archives with the
        // same file name in different directories do not collide.
        string folder = string.Format(@"{0}\{1}", tempPath, hash);

        InflateZipFile zip = new InflateZipFile();
        zip.OpenZipFile(path);

        List<FileHeader> headers = zip.ZipDir;
        foreach (FileHeader entry in headers)
        {
            FileHeader header = entry;
            string target = string.Format("{0}\\{1}", folder, header.FileName);

            //条目必须位于解压目录之内
            if (!IsInsideFolder(folder, target))
            {
                // Entries whose names resolve outside the extraction folder, for example through
                // "..", are logged and skipped.
                Logger.WriteLogLine(string.Format(Resources.fZipFileDecompressCheckError1, path, header.FileName));
                continue;
            }

            // Directory entries are only created, never added to the returned list, so the list
            // contains files only.
            if ((header.FileAttr & System.IO.FileAttributes.Directory) != 0)
            {
                //空目录 或 含有子目录的目录 则 仅仅创建

                if (!Directory.Exists(target))
                {
                    Directory.CreateDirectory(target);
                }
            }
            else
            {
                //文件
                files.Add(target);

                // With release_file false the method just lists target paths without writing
                // anything, which lets callers learn the layout cheaply.
                if (release_file)
                {
                    zip.DecompressZipFile(header, null, target, true, true);
                }
            }
        }
        return files;
    }

    /// <summary>
    /// 判断目标路径是否位于指定目录之内
    /// </summary>
    private static bool IsInsideFolder(string folder, string target)
    {
        try
        {
            // The trailing separator keeps a sibling such as "T\hx" from passing a prefix check
            // for folder "T\h"; GetFullPath resolves ".." before comparing, and a path that cannot
            // be resolved counts as outside.
            string root = Path.GetFullPath(folder).TrimEnd('\\') + "\\";
            string full = Path.GetFullPath(target);
            return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }
        catch
        {
        }
        return false;
    }

    /// <summary>
    /// 判断文件是否USB压缩包
    /// </summary>
    /// <param name="path">文件路径</param>
    /// <returns></returns>
    public static bool TryUnpack(string path)
    {
        try
        {
            if (!File.Exists(path))
            {
                // A missing file returns true here without any extraction.
                return true;
            }

            //检查是否 有时序文件
            List<string> files = ExtractAll(path, true);
            // The archive passes only when it unpacks to more than one file; extraction also
            // writes the files into the temp folder as a side effect.
            if (files.Count > 1)
            {
                return true;
            }
        }
        catch (Exception ex)
        {
            Logger.WriteLogLine(string.Format(Resources.fZipFileDecompressCheckError1, path, ex.ToString()));
        }
        return false;
    }

    /// <summary>
    /// 工程文件(捆绑执行模式下才出现) 或则 源文件名
    /// </summary>
    /// <param name="path">文件名</param>
    /// <returns>返回哈希文件名</returns>
    private static string ToHashName(string path)
    {
        try
        {
            //字符串中执行格式转换
            string name = path.Replace(@":", string.Empty);

            // Example: "C:\dir\a_b" becomes "C\dir\a_b", then splits into C, dir and a_b.
            string hash = name.Replace(ZipExtension, string.Empty);

            string text = hash;
            char[] separator = new char[] { '\\' };
            string[] parts = text.Split(separator);

            hash = null; foreach (string part in parts)
            {
                // Each segment escapes "%" before "_" so the underscore used as separator stays
                // unambiguous; the example yields "C_dir_a%5Fb" after the final trailing "_" is
                // trimmed.
                string item = part.Replace("%", "%25").Replace("_", "%5F") + "_";
                hash += item;
            }
            return hash.TrimEnd(new char[] { '_' });
        }
        catch
        {
        }
        return null;
    }

    /// <summary>
    /// 拖放操作的时候 文件名要转换真的
    /// </summary>
    /// <param name="path">临时文件名 （相对href+临时文件目录）</param>
    /// <returns>返回文件真实地址</returns>
    public static string RestorePath(string path)
    {
        // Paths not under the temp directory are returned unchanged.
        int index = path.IndexOf(tempPath);
        if (index > -1)
        {
            string name = path.Replace(tempPath, string.Empty).TrimStart('\\');

            string[] parts = name.Split(new char[] { '\\' });
            // Reverses ToHashName on the first folder segment: "C_dir_a%5Fb" becomes
            // "C\dir\a%5Fb", then "C\dir\a_b"; "%25" is undone last to mirror the escaping order.
            string folder = parts[0].Replace('_', '\\').Replace("%5F", "_").Replace("%25", "%");
            // The colon removed during hashing is put back after the drive letter, assuming a
            // one-character drive prefix.
            folder = folder.Insert(1, @":");
            return string.Format("{0}{1}{2}", folder, ZipExtension, parts[1]);
        }
        return path;
    }

    /// <summary>
    /// 清除解压目录下的文件
    /// </summary>
    /// <param name="path">临时文件名 （相对href+临时文件目录）</param>
    public static void CleanTempFolder(string path)
    {
        //压缩文件为临时目录时原始文件目录作为HASH值时的源文件目录
        string hash = ToHashName(path);

        // Uses the same folder format as ExtractAll, so it removes everything that call extracted
        // for this archive; the delete is recursive.
        string folder = string.Format(@"{0}\{1}", tempPath, hash);
        if (Directory.Exists(folder))
        {
            Directory.Delete(folder, true);
        }
    }
}
