// Stand-in for the host's API: the language model's signature type, which the library only names.
namespace _3S.CoDeSys.Core.LanguageModel
{
    public interface ISignature
    {
    }
}
