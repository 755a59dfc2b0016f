/// <summary>
/// Sub-audio chip of a radio model (obfuscated name kept); the code only uses its default value.
/// </summary>
public enum abq
{
}
