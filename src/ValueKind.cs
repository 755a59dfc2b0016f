/// <summary>
/// Kind of a <see cref="ValueBase"/>: which value class holds it.
/// </summary>
internal enum ValueKind
{
    Empty,
    Boolean,
    Byte,
    Int16,
    UInt16,
    Int32,
    Integer,
    UInt32,
    UInt = UInt32,
    Int64,
    Single,
    DateTime,
    Decimal,
    String = Decimal,
    IntPtr,
    UIntPtr,
    NativeInt = UIntPtr,
    Object,
    Text,
    Method,
    ModeSetting
}
