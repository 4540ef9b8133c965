// Stand-in for the Android and Java platform types that the bindings pass along: each is its own
// Java object and hands its work to the .NET type that does it.
using System;
using Android.Runtime;

namespace Java.IO {
	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public class File : Java.Lang.Object {
		public File (string path)
		{
			Path = path;
		}

		public string Path { get; }
	}
}

namespace Java.Util {
	[Register ("java/util/Properties", DoNotGenerateAcw = true)]
	public class Properties : Java.Lang.Object {
	}

	[Register ("java/util/Locale", DoNotGenerateAcw = true)]
	public sealed class Locale : Java.Lang.Object {
	}
}

namespace Java.Util.Regex {
	[Register ("java/util/regex/Pattern", DoNotGenerateAcw = true)]
	public sealed class Pattern : Java.Lang.Object {
		readonly string regex;

		Pattern (string regex)
		{
			this.regex = regex;
		}

		public static Pattern Compile (string regex)
		{
			_ = new System.Text.RegularExpressions.Regex (regex);
			return new Pattern (regex);
		}

		public string PatternString () => regex;

		public bool Matches (string input) => System.Text.RegularExpressions.Regex.IsMatch (input, "^(?:" + regex + ")$");
	}
}

namespace Org.Json {
	[Register ("org/json/JSONObject", DoNotGenerateAcw = true)]
	public class JSONObject : Java.Lang.Object {
	}

	[Register ("org/json/JSONArray", DoNotGenerateAcw = true)]
	public class JSONArray : Java.Lang.Object {
	}
}

namespace Javax.Microedition.Khronos.Opengles {
	[Register ("javax/microedition/khronos/opengles/GL10", "", "")]
	public interface IGL10 : IJavaObject, Java.Interop.IJavaPeerable {
	}
}

namespace Android.Content.Res {
	public class Resources {
	}
}

namespace Android.Util {
	public static class Log {
	}
}
