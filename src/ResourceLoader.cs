/*
 * Shares one SymbolTable among all Dispatcher objects it creates, building the table on first
 * request. It also caches the assembly's embedded resource stream separately for each thread.
 */
using System;
using System.Reflection;
using System.IO;
using System.Runtime.CompilerServices;

/// <summary>
/// 资源容器 [内部访问]
/// </summary>
internal sealed class ResourceLoader
{
    /// <summary>
    /// 符号表 [静态]
    /// </summary>
    private static SymbolTable symbolTable = null;
    /// <summary>
    /// 资源数据流 [静态/线程独立]
    /// </summary>
    [ThreadStatic]
    private static Stream resourceStream = null;

    /// <summary>
    /// Synchronized on a static method locks on the type, so two threads cannot both create the
    /// table.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public static Dispatcher CreateReader()
    {
        if (symbolTable != null)
        {
            return new Dispatcher(symbolTable);
        }
        else
        {
            symbolTable = new SymbolTable();
            return new Dispatcher(symbolTable);
        }
    }

    /// <summary>
    /// Each thread opens its own stream on its first call and reuses it afterwards.
    /// GetManifestResourceStream returns null when no such resource exists, and the lookup is then
    /// retried on the next call.
    /// </summary>
    public static Stream GetResourceStream()
    {
        if (resourceStream != null)
        {
            return resourceStream; 
        }

        Type type = typeof(ResourceLoader);
        Assembly asm = type.Assembly;
        resourceStream = asm.GetManifestResourceStream("cbdbed17e7cd49589857e4dd946cef84");
        return resourceStream;
    }
}
