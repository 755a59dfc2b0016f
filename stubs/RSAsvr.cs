// Stand-in for RSAsvr of the maker's BFDX.Cryptography library (not available): the program only declares a field of it; nothing is called.
namespace BFDX.Cryptography
{
    public class RSAsvr
    {
    }
}
