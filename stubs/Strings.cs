// Stand-in for Microsoft.VisualBasic.Strings.StrComp: Debian's Mono ships no runtime
// Microsoft.VisualBasic.dll, and NuGet's Microsoft.VisualBasic package has no StrComp.
// Only the members that the code-behind files call.
namespace Microsoft.VisualBasic {
    public enum CompareMethod {
        Binary = 0
    }

    public sealed class Strings {
        private Strings() {
        }

        // -1, 0 or 1 as String1 sorts before, equal to or after String2; Nothing counts as "".
        public static int StrComp(string String1, string String2, CompareMethod Compare) {
            return System.Math.Sign(string.CompareOrdinal(String1 ?? "", String2 ?? ""));
        }
    }
}
