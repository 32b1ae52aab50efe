// Stand-in for the paid edition's unlock-code check, which can't be had here. It decodes nothing
// and accepts no code, so the program stays locked.
namespace Core
{
    internal static class MessageCodec
    {
        public static string Decode(string code)
        {
            return code;
        }

        public static bool IsValid(string text)
        {
            return false;
        }
    }
}
