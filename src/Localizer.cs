/*
 * Loads translated UI strings from the language files in the startup folder and serves them by
 * numeric ID. The static constructor runs once: LoadPackages lists usable files, one is picked by
 * the saved Language setting (or the first is taken and saved), then it is loaded into TextCatalog
 * and Translations is filled. If anything fails, Translations stays an empty dictionary, so
 * GetTextByCode returns null. SetLabelText moves label updates onto the UI thread, and ShortenText
 * trims long strings for display.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using BFDX.PO.UIText;

/// <summary>
/// 多语言字符串解析
/// </summary>
static class Localizer
{
    /// <summary>
    /// 多语言模块
    /// </summary>
    public static List<TextPair> InstalledPackages;

    public static Dictionary<string, string> Translations;           //当前的多语言模块,字符串解析,转换,及缓存
    public static Catalog TextCatalog;              //当前的多语言模块

    private delegate void LabelTextSetter(object control, string text);

    static Localizer()
    {
        // Both are created before anything can fail, so later lookups never see a null dictionary
        // even when no language loads.
        Translations = new Dictionary<string, string>();
        TextCatalog = new Catalog();

        //初始化 多语言模块
        if (!LoadPackages())
        {
            return;
        }

        // With no valid package, the method returns without touching the settings and Translations
        // stays empty.
        if (InstalledPackages.Count == 0)
        {
            return;
        }

        //查找默认的语言文件
        string name = string.Empty;
        foreach (var package in InstalledPackages)
        {
            if (package.GetFirstText() == BFDX.DP015P2.Properties.Settings.Default.Language)
            {
                name = package.GetFirstText();
                break;
            }
        }

        //语言不存在
        if (string.IsNullOrEmpty(name))
        {
            //默认为第一个
            name = InstalledPackages[0].GetFirstText();

            //保存为默认
            BFDX.DP015P2.Properties.Settings.Default.Language = name;
            // Saving the fallback means the next start finds a matching package directly in the
            // loop above.
            BFDX.DP015P2.Properties.Settings.Default.Save();
        }

        //加载默认语言模块
        string path = Application.StartupPath + "\\language\\" + name + ".BFDX.PO";

        // Load errors are swallowed. Translations keeps the empty dictionary unless the line below
        // has already replaced it.
        try
        {
            TextCatalog.Load(path);
            Translations = TextCatalog.GettextByComment();      //解析,转换字符串
        }
        catch
        {
        }
    }

    /// <summary>
    /// 改变Label显示的内容,为支持跨线程,即非用户线程也能改变
    /// </summary>
    /// <param name="control">Label控件</param>
    /// <param name="text">Label控件显示的内容</param>
    public static void SetLabelText(object control, string text)
    {
        // Controls other than Label are ignored without any error.
        if (control is Label)
        {
            Label label = control as Label;
            // Called from another thread, the method re-enters itself through the delegate on the
            // label's own thread. Invoke blocks until the text is set.
            if (label.InvokeRequired)
            {
                LabelTextSetter setter = new LabelTextSetter(SetLabelText);
                label.Invoke(setter, new object[] { control, text });
            }
            else
            {
                // A label whose handle is not created yet silently keeps its old text.
                if (label.IsHandleCreated)
                {
                    //这里直接显示
                    label.Text = text;
                }
            }
        }
    }

    /// <summary>
    /// 多语言初始化
    /// </summary>
    /// <returns>若返回值为true,则初始化成功,否则为失败</returns>
    private static bool LoadPackages()
    {
        try
        {
            //多语言列表
            InstalledPackages = new List<TextPair>();

            //多语言模块路径
            string folder = Application.StartupPath + "\\language\\";

            //加载多语言模块
            DirectoryInfo directory = new DirectoryInfo(folder);
            // GetFiles throws if the language folder is missing. The catch then returns false,
            // leaving InstalledPackages empty, and the constructor stops.
            FileInfo[] files = directory.GetFiles("*.BFDX.PO");
            if (files != null)
            {
                foreach (FileInfo file in files)
                {
                    string path = Application.StartupPath + "\\language\\" + file.Name;
                    string version = GetPackageVersion(path);
                    // Files without a readable version are left out of the list entirely.
                    if (!string.IsNullOrEmpty(version))
                    {
                        // The package name is the file name without the suffix, so en.BFDX.PO is
                        // listed as en.
                        InstalledPackages.Add(new TextPair(file.Name.Replace(".BFDX.PO", string.Empty), version));
                    }
                }
            }

            return true;
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// 获取多语言模块的版本号
    /// </summary>
    /// <param name="path">指定的语言配置文件</param>
    /// <returns>有效返回版本号,无效返回null串</returns>
    private static string GetPackageVersion(string path)
    {
        try
        {
            //临时字典
            Dictionary<string, string> values = new Dictionary<string, string>();

            //加载指定的语言配置文件获取版本号
            Catalog catalog = new Catalog();
            catalog.Load(path);

            //获取语言文件相关信息
            values = catalog.GettextByComment();
            // A file lacking this key throws KeyNotFoundException, which the catch turns into a
            // null result.
            return values["Language_Version"];
        }
        catch (Exception ex)
        {
            // The exception text is built and discarded, so a failure only shows as the null
            // return.
            ex.ToString();
        }
        return null;
    }

    /// <summary>
    /// 多语言字符串转换
    /// </summary>
    /// <param name="id">字符串ID</param>
    /// <returns>有效返回字符串,无效返回null串</returns>
    public static string GetTextByCode(int id)
    {
        // Returns null when nothing is loaded or the key is absent. String.Format callers then
        // print an empty string in its place.
        if (Translations != null && Translations.Count > 0)
        {
            // The key is the ID in uppercase hexadecimal, padded to four digits: 255 gives ff,
            // then FF, then 00FF. IDs above 0xFFFF give longer keys with no padding.
            string key = Convert.ToString(id, 16).ToUpper().PadLeft(4, '0');
            string text;
            if (Translations.TryGetValue(key, out text))
            {
                return text;
            }
        }
        return null;
    }

    /// <summary>
    /// 缩短过长的字符串
    /// </summary>
    /// <param name="text">字符串</param>
    /// <param name="length">最大长度</param>
    /// <returns>返回缩短后的字符串</returns>
    public static string ShortenText(string text, int length)
    {
        // Null, empty and short enough strings come back unchanged.
        if (string.IsNullOrEmpty(text) || text.Length <= length)
        {
            return text;
        }
        // Keeps the first length-2 characters, then the string from ResolveString, then the last
        // character. With length 6, a 10-character text keeps its first 4 characters and its 10th.
        // A length below 2 makes Substring throw.
        return text.Substring(0, length - 2) + ObfuscatedStrings.ResolveString(-162099633) + text.Substring(text.Length - 1, 1);
    }
}
