/*
 * Holds static Type references and tests whether a type is a constructed generic of
 * GenericDefinition.
 */
using System;

internal static class TypeChecks {
	
	public static readonly Type PrimaryType;

	
	public static readonly Type GenericDefinition;

	
	public static readonly Type SecondaryType;

	
	public static readonly Type TertiaryType;

	
	public static bool IsGenericOfDefinition(Type type) {
		if (type.IsGenericType)
			return type.GetGenericTypeDefinition() == GenericDefinition;
		return false;
	}
}
