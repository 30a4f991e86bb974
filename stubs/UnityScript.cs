// A small stand-in for the UnityScript runtime (Boo.Lang and UnityScript.Lang), which no registry
// serves: only the members that the game's scripts call.
namespace Boo.Lang.Runtime
{
	public class RuntimeServices
	{
		/// <summary>UnityScript's + on a string: the concatenation.</summary>
		public static string op_Addition(string lhs, object rhs)
		{
			return lhs + rhs;
		}
	}
}

namespace UnityScript.Lang
{
	public class UnityBuiltins
	{
		/// <summary>The whole number that the string holds.</summary>
		public static int parseInt(string value)
		{
			return int.Parse(value);
		}
	}
}
