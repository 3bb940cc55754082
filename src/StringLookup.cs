// Stand-in: the program hides its own strings behind this call, and they are not decoded here.
// Each offset gives the placeholder "[offset]", so equal offsets still give equal strings.
namespace StringResources
{
    public static class StringLookup
    {
        public static string ATVO7b8gbn(int offset)
        {
            return "[" + offset + "]";
        }
    }
}
