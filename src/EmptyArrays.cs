// 型ごとの空配列
internal static class EmptyArrays<T>
{
    /// <summary>
    /// One zero-length array per element type T, shared by every caller.
    /// </summary>
    public static readonly T[] Empty = new T[0];
}
