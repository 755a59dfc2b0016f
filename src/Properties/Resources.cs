namespace BFDX.DP015P2.Properties
{
    /// <summary>
    /// 程序的资源文本
    /// </summary>
    internal sealed class Resources
    {
        // 下载成功的文件 ({0}: 文件)
        public static string drv
        {
            get { return "Package file downloaded: {0}"; }
        }

        // 下载包检查出错 (后接异常)
        public static string drs
        {
            get { return "Package check failed: "; }
        }

        // 下载包文件头读取出错 (后接异常)
        public static string htx
        {
            get { return "Package header could not be read: "; }
        }

        // 下载失败的文件 ({0}: 文件)
        public static string fRunTimeProcessFailureFile1
        {
            get { return "Package file download failed: {0}"; }
        }

        // 压缩包解压检查出错 ({0}: 压缩包, {1}: 条目或异常)
        public static string fZipFileDecompressCheckError1
        {
            get { return "Zip file {0} failed its decompress check: {1}"; }
        }
    }
}
