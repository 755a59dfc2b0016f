/// <summary>
/// Validator set held by the service registries of the radio families.
/// </summary>
public class StubValidators
{
}
