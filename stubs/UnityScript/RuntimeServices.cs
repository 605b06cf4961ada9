// Plain stand-in for the UnityScript runtime: only the members that src/ calls.
namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        public static string op_Addition(string lhs, string rhs) => lhs + rhs;

        public static float UnboxSingle(object value) => System.Convert.ToSingle(value);
    }
}

namespace UnityScript.Lang
{
    // Named by using-directives only; src/ calls none of its members.
    public static class UnityRuntimeServices
    {
    }
}
