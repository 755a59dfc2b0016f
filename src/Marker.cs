/// <summary>
/// Marker object held by the service registries of the radio families.
/// </summary>
public class Marker
{
}
