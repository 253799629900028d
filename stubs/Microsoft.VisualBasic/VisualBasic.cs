// Stand-in for the Microsoft.VisualBasic runtime: Debian's Mono ships only its reference assembly.
// Holds the three members that the page's generated data-binding code calls.
namespace Microsoft.VisualBasic
{
    public static class Interaction
    {
        public static object IIf(bool expression, object truePart, object falsePart)
        {
            return expression ? truePart : falsePart;
        }
    }
}

namespace Microsoft.VisualBasic.CompilerServices
{
    public static class Conversions
    {
        public static bool ToBoolean(object value)
        {
            return System.Convert.ToBoolean(value, System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    public static class Operators
    {
        public static int CompareString(string left, string right, bool textCompare)
        {
            return string.Compare(left ?? "", right ?? "", textCompare ? System.StringComparison.CurrentCultureIgnoreCase : System.StringComparison.Ordinal);
        }
    }
}
