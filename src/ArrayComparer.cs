/*
 * Compares two integer arrays element by element. The same reference, including two nulls, counts
 * as equal, and one null or differing lengths count as unequal. Otherwise the first differing
 * position decides.
 */
using System;

/// <summary>
/// 有关数组的一些帮助方法声明。
/// </summary>
internal static class ArrayComparer
{
    /// <summary>
    /// 检测两个整数数组的内容是否相等
    /// </summary>
    /// <param name="first">第一个数组</param>
    /// <param name="second">第二个数组</param>
    /// <returns>内容相等则返回 真</returns>
    public static bool AreEqual(Int32[] first, Int32[] second)
    {
        if (first == second)
        {
            return true;
        }

        // Both cannot be null here, because two nulls already passed the reference check above.
        if (first == null || second == null)
        {
            return false;
        }

        if (first.Length != second.Length)
        {
            return false;
        }

        for (int i = 0; i < first.Length; i++)
        {
            if (first[i] != second[i])
            {
                return false;
            }
        }

        return true;
    }

}
