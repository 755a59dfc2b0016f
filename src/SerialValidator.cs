/// <summary>
/// Checks the serial number a radio reports: 16 bytes as 32 hex digits, neither blank (all 00) nor unwritten (all FF).
/// </summary>
internal static class SerialValidator
{
    public static bool IsValid(string serial)
    {
        if (string.IsNullOrEmpty(serial) || serial.Length != 32)
        {
            return false;
        }
        foreach (char c in serial)
        {
            if (!System.Uri.IsHexDigit(c))
            {
                return false;
            }
        }
        return serial.Trim('0').Length > 0 && serial.ToUpperInvariant().Trim('F').Length > 0;
    }

    public static bool axx(string serial)
    {
        return IsValid(serial);
    }
}
