// Stand-in for SymbolTable of the protection runtime behind ResourceLoader (not available): the table that the
// runtime read from its resource. Here there is no resource and nothing to read; the Dispatcher gets it as it did.
public class SymbolTable
{
}
