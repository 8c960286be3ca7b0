/*
 * Stand-in for Android's org.json (Org.Json.JSONObject, JSONException): a JSON object read from and
 * written to text through System.Text.Json.
 */
using System;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using Android.Runtime;

namespace Org.Json
{
	[Register ("org/json/JSONObject", DoNotGenerateAcw = true)]
	public class JSONObject : Java.Lang.Object
	{
		readonly JsonObject node;

		public JSONObject () : this (new JsonObject ()) { }

		public JSONObject (string json) : this (Parse (json)) { }

		JSONObject (JsonObject node)
		{
			this.node = node;
		}

		static JsonObject Parse (string json)
		{
			try {
				return JsonNode.Parse (json ?? throw new JSONException ("Value null is not a JSONObject")) as JsonObject
					?? throw new JSONException ("Value " + json + " is not a JSONObject");
			} catch (JsonException e) {
				throw new JSONException (e.Message);
			}
		}

		/// <summary>
		/// A key that holds JSON null counts as missing here and throws, whereas Android's get
		/// returns JSONObject.NULL.
		/// </summary>
		JsonNode Get (string name) => node [name] ?? throw new JSONException ("No value for " + name);

		public JSONObject GetJSONObject (string name)
			=> Get (name) is JsonObject o ? new JSONObject (o) : throw new JSONException ("Value at " + name + " is not a JSONObject");

		public string GetString (string name)
			=> Get (name) is JsonValue v && v.TryGetValue (out string s) ? s : Get (name).ToJsonString ();

		/// <summary>Puts a value: a JSONObject, or any other object as its text.</summary>
		public JSONObject Put (string name, Java.Lang.Object value)
		{
			// A null value is stored as JSON null here, whereas Android's put removes the key.
			node [name] = value is JSONObject o ? o.node : value?.ToString ();
			return this;
		}

		public string ToString (int indentSpaces)
			=> node.ToJsonString (new JsonSerializerOptions {
				WriteIndented = indentSpaces > 0,
				IndentSize = Math.Max (indentSpaces, 1),
				Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping,
			});

		public override string ToString () => ToString (0);
	}

	[Register ("org/json/JSONException", DoNotGenerateAcw = true)]
	public class JSONException : Java.Lang.Exception
	{
		public JSONException (string message) : base (message) { }
	}
}
