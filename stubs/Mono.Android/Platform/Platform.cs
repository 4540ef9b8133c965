// Stand-in for the Android and Java platform types that the bindings pass along: each is its own
// Java object and hands its work to the .NET type that does it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using Android.Runtime;

namespace Java.IO {
	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public class File : Java.Lang.Object {
		public File (string path)
		{
			Path = path;
		}

		public string Path { get; }

		/// <summary>
		/// Only a file is deleted here, and a directory gives false; java.io.File.delete also
		/// removes an empty directory.
		/// </summary>
		public bool Delete ()
		{
			if (!System.IO.File.Exists (Path))
				return false;
			System.IO.File.Delete (Path);
			return true;
		}
	}
}

namespace Java.Util {
	[Register ("java/util/Properties", DoNotGenerateAcw = true)]
	public class Properties : Java.Lang.Object {
		readonly Dictionary<string, string> values = new ();

		public string? GetProperty (string key) => values.TryGetValue (key, out var v) ? v : null;
		public void SetProperty (string key, string value) => values [key] = value;
	}

	/// <summary>java.util.List, as the Java side declares a list it is given.</summary>
	[Register ("java/util/List", "", "")]
	public interface IList : IJavaObject, Java.Interop.IJavaPeerable {
	}

	[Register ("java/util/Locale", DoNotGenerateAcw = true)]
	public sealed class Locale : Java.Lang.Object {
		readonly System.Globalization.CultureInfo culture;

		public Locale (System.Globalization.CultureInfo culture)
		{
			this.culture = culture;
		}

		public string Language => culture.TwoLetterISOLanguageName;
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

		public bool Matches (string input) => System.Text.RegularExpressions.Regex.IsMatch (input, "^(?:" + regex + ")$");
	}
}

namespace Org.Json {
	[Register ("org/json/JSONObject", DoNotGenerateAcw = true)]
	public class JSONObject : Java.Lang.Object {
		internal readonly JsonObject node;

		public JSONObject () : this (new JsonObject ())
		{
		}

		public JSONObject (string json) : this (JsonNode.Parse (json)!.AsObject ())
		{
		}

		internal JSONObject (JsonObject node)
		{
			this.node = node;
		}

		/// <summary>
		/// A null value is stored as a JSON null here, whereas Android's JSONObject.put with null
		/// removes the name.
		/// </summary>
		public JSONObject Put (string name, object? value)
		{
			node [name] = Json.ToNode (value);
			return this;
		}

		public int Length () => node.Count;
		/// <summary>
		/// A missing name gives null here, whereas Android's optString gives an empty string.
		/// </summary>
		public string? OptString (string name) => Json.Text (node [name]);
		public JSONObject? OptJSONObject (string name) => node [name] is JsonObject o ? new JSONObject (o) : null;
		public JSONArray? OptJSONArray (string name) => node [name] is JsonArray a ? new JSONArray (a) : null;
		public override string ToString () => node.ToJsonString ();
	}

	[Register ("org/json/JSONArray", DoNotGenerateAcw = true)]
	public class JSONArray : Java.Lang.Object {
		internal readonly JsonArray node;

		public JSONArray () : this (new JsonArray ())
		{
		}

		public JSONArray (string json) : this (JsonNode.Parse (json)!.AsArray ())
		{
		}

		internal JSONArray (JsonArray node)
		{
			this.node = node;
		}

		public JSONArray Put (object? value)
		{
			node.Add (Json.ToNode (value));
			return this;
		}

		/// <summary>
		/// An index past the end throws here, whereas Android's optString gives an empty string.
		/// </summary>
		public string? OptString (int index) => Json.Text (node [index]);
		public override string ToString () => node.ToJsonString ();
	}

	static class Json {
		public static JsonNode? ToNode (object? value)
		{
			switch (value) {
			case null: return null;
			case JSONObject o: return o.node.Parent == null ? o.node : o.node.DeepClone ();
			case JSONArray a: return a.node.Parent == null ? a.node : a.node.DeepClone ();
			case Java.Lang.Integer i: return JsonValue.Create (i.IntValue ());
			case bool or int or long or double: return JsonValue.Create (value);
			default: return JsonValue.Create (value.ToString ());
			}
		}

		public static string? Text (JsonNode? node) => node is JsonValue v && v.TryGetValue<string> (out var s) ? s : node?.ToJsonString ();
	}
}

namespace Javax.Microedition.Khronos.Opengles {
	[Register ("javax/microedition/khronos/opengles/GL10", "", "")]
	public interface IGL10 : IJavaObject, Java.Interop.IJavaPeerable {
		const int GlVendor = 0x1F00;
		const int GlRenderer = 0x1F01;

		string? GlGetString (int name);
	}

	/// <summary>A stand-in for a renderer's GL context: it answers the vendor and renderer its creator gave it.</summary>
	public class StandInGL10 : Java.Lang.Object, IGL10 {
		readonly string vendor, renderer;

		public StandInGL10 (string vendor, string renderer)
		{
			this.vendor = vendor;
			this.renderer = renderer;
		}

		public string? GlGetString (int name) => name == IGL10.GlVendor ? vendor : name == IGL10.GlRenderer ? renderer : null;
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
