/// <summary>
/// 数组的小工具
/// </summary>
internal static class ArrayHelper
{
    // The first element of an array, or the default where it is empty (Controls.Find finds none).
    public static T GetFirstElement<T>(T[] array)
    {
        if (array == null || array.Length == 0)
            return default(T);
        return array[0];
    }
}
