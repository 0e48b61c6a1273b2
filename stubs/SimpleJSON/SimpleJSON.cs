// Stands in for SimpleJSON (JSON parser and writer): written from the game's callers. A missing key gives a lazy
// node equal to null (Value "", AsInt 0, string cast null) that attaches itself to its parent when assigned into.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace SimpleJSON
{
	public class JSON
	{
		public static JSONNode Parse(string aJSON) { return JSONNode.Parse(aJSON); }
	}

	public class JSONNode
	{
		public virtual JSONNode this[int aIndex] { get { return null; } set { } }
		public virtual JSONNode this[string aKey] { get { return null; } set { } }
		public virtual string Value { get { return ""; } set { } }
		public virtual int Count { get { return 0; } }
		public virtual void Add(JSONNode aItem) { }
		/// <summary>
		/// AsInt and AsFloat only read in this stub, while SimpleJSON's versions can also be
		/// assigned to set the node's Value.
		/// </summary>
		public int AsInt { get { int v; return int.TryParse(Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out v) ? v : (int)AsFloat; } }
		public float AsFloat { get { float v; return float.TryParse(Value, NumberStyles.Float, CultureInfo.InvariantCulture, out v) ? v : 0f; } }

		public static implicit operator JSONNode(string s) { return s == null ? null : new JSONData(s); }
		public static implicit operator string(JSONNode d) { return d == null ? null : d.Value; }
		static bool IsNull(object o) { return o is null || o is JSONLazy l && l.made is null; }
		public static bool operator ==(JSONNode a, object b) { return IsNull(a) && IsNull(b) || ReferenceEquals(a, b); }
		public static bool operator !=(JSONNode a, object b) { return !(a == b); }
		public override bool Equals(object obj) { return this == obj; }
		public override int GetHashCode() { return base.GetHashCode(); }

		// Anything that is not one whole JSON value gives null.
		public static JSONNode Parse(string aJSON)
		{
			try {
				int i = 0;
				JSONNode n = Read(aJSON, ref i);
				Skip(aJSON, ref i);
				return i == aJSON.Length ? n : null;
			} catch (Exception) {
				return null;
			}
		}

		static void Skip(string s, ref int i) { while (i < s.Length && char.IsWhiteSpace(s[i])) i++; }

		static JSONNode Read(string s, ref int i)
		{
			Skip(s, ref i);
			char c = s[i];
			if (c == '"') return new JSONData(Str(s, ref i));
			if (c != '{' && c != '[') {
				// Numbers, true, false and null keep their text.
				int st = i;
				while (i < s.Length && ",:]} \t\r\n".IndexOf(s[i]) < 0) i++;
				string t = s.Substring(st, i - st);
				double d;
				if (t != "true" && t != "false" && t != "null" && !((char.IsDigit(t[0]) || t[0] == '-') && double.TryParse(t, NumberStyles.Float, CultureInfo.InvariantCulture, out d)))
					throw new FormatException(t);
				return new JSONData(t) { raw = true };
			}
			JSONNode n = c == '{' ? new JSONClass() : (JSONNode)new JSONArray();
			char end = c == '{' ? '}' : ']';
			i++;
			Skip(s, ref i);
			if (s[i] == end) { i++; return n; }
			while (true) {
				if (c == '{') {
					Skip(s, ref i);
					string k = Str(s, ref i);
					Skip(s, ref i);
					if (s[i++] != ':') throw new FormatException();
					n[k] = Read(s, ref i);
				} else {
					n.Add(Read(s, ref i));
				}
				Skip(s, ref i);
				char d = s[i++];
				if (d == end) return n;
				if (d != ',') throw new FormatException();
			}
		}

		static string Str(string s, ref int i)
		{
			if (s[i++] != '"') throw new FormatException();
			StringBuilder b = new StringBuilder();
			for (char c; (c = s[i++]) != '"';) {
				if (c == '\\') {
					c = s[i++];
					c = c == 'n' ? '\n' : c == 't' ? '\t' : c == 'r' ? '\r' : c == 'b' ? '\b' : c == 'f' ? '\f'
						: c == 'u' ? (char)Convert.ToInt32(s.Substring((i += 4) - 4, 4), 16) : c;
				}
				b.Append(c);
			}
			return b.ToString();
		}

		internal static string Quote(string v)
		{
			StringBuilder b = new StringBuilder("\"");
			foreach (char c in v ?? "")
				b.Append(c == '"' ? "\\\"" : c == '\\' ? "\\\\" : c == '\n' ? "\\n" : c == '\r' ? "\\r" : c == '\t' ? "\\t"
					: c < ' ' ? "\\u" + ((int)c).ToString("x4") : c.ToString());
			return b.Append('"').ToString();
		}

		internal static string Text(JSONNode n) { return n is null ? "null" : n.ToString(); }
	}

	public class JSONData : JSONNode
	{
		string value;
		internal bool raw;
		public JSONData(string aData) { value = aData; }
		public override string Value { get { return value; } set { this.value = value; raw = false; } }
		public override string ToString() { return raw ? value : Quote(value); }
	}

	public class JSONArray : JSONNode
	{
		List<JSONNode> list = new List<JSONNode>();
		public override JSONNode this[int aIndex]
		{
			get { return aIndex >= 0 && aIndex < list.Count ? list[aIndex] : new JSONLazy(this, aIndex); }
			set { if (aIndex >= 0 && aIndex < list.Count) list[aIndex] = value; else list.Add(value); }
		}
		public override int Count { get { return list.Count; } }
		public override void Add(JSONNode aItem) { list.Add(aItem); }
		public override string ToString() { return "[" + string.Join(",", list.Select(Text)) + "]"; }
	}

	public class JSONClass : JSONNode
	{
		Dictionary<string, JSONNode> dict = new Dictionary<string, JSONNode>();
		public override JSONNode this[string aKey]
		{
			get { JSONNode n; return dict.TryGetValue(aKey, out n) ? n : new JSONLazy(this, aKey); }
			set { dict[aKey] = value; }
		}
		public override int Count { get { return dict.Count; } }
		public override string ToString() { return "{" + string.Join(",", dict.Select(p => Quote(p.Key) + ":" + Text(p.Value))) + "}"; }
	}

	// A missing key or index: equal to null until something is assigned into it, which attaches it to its parent.
	class JSONLazy : JSONNode
	{
		JSONNode parent;
		object key;
		internal JSONNode made;
		public JSONLazy(JSONNode aParent, object aKey) { parent = aParent; key = aKey; }
		JSONNode Make(JSONNode n)
		{
			if (made is null) {
				made = n;
				if (key is string) parent[(string)key] = n; else parent[(int)key] = n;
			}
			return made;
		}
		public override JSONNode this[int aIndex]
		{
			get { return made is null ? new JSONLazy(this, aIndex) : made[aIndex]; }
			set { Make(new JSONArray())[aIndex] = value; }
		}
		public override JSONNode this[string aKey]
		{
			get { return made is null ? new JSONLazy(this, aKey) : made[aKey]; }
			set { Make(new JSONClass())[aKey] = value; }
		}
		public override string Value { get { return made is null ? "" : made.Value; } set { Make(new JSONData(value)).Value = value; } }
		public override int Count { get { return made is null ? 0 : made.Count; } }
		public override void Add(JSONNode aItem) { Make(new JSONArray()).Add(aItem); }
		public override string ToString() { return Text(made); }
	}
}
