/*
 * Decides whether two types match by shape. Identical types match at once. By-ref, pointer and
 * array wrappers must appear on both sides, with arrays of equal rank, and are unwrapped
 * recursively. Finally, constructed generics are reduced to their definitions before the last
 * comparison.
 */
#region

using System;

#endregion

internal static class TypeSignatureComparer
{
    public static bool AreTypesEquivalent(Type type, Type parent)
    {
        if (type == parent)
            return true;

        // A single null side fails; two nulls already matched above.
        if (type == null || parent == null)
            return false;

        if (type.IsByRef)
        {
            if (!parent.IsByRef)
                return false;
            return AreTypesEquivalent(type.GetElementType(), parent.GetElementType());
        }

        if (parent.IsByRef)
            return false;

        if (type.IsPointer)
        {
            if (!parent.IsPointer)
                return false;

            return AreTypesEquivalent(type.GetElementType(), parent.GetElementType());
        }

        if (parent.IsPointer)
            return false;

        if (type.IsArray)
        {
            if (!parent.IsArray)
                return false;
            if (type.GetArrayRank() != parent.GetArrayRank())
                return false;
            return AreTypesEquivalent(type.GetElementType(), parent.GetElementType());
        }

        if (parent.IsArray)
            return false;

        // Type arguments are dropped here, so List<int> and List<string> both become List<> and
        // compare equal.
        if (type.IsGenericType && !type.IsGenericTypeDefinition)
            type = type.GetGenericTypeDefinition();
        if (parent.IsGenericType && !parent.IsGenericTypeDefinition)
            parent = parent.GetGenericTypeDefinition();

        if (type == parent)
            return true;

        return false;
    }
}
