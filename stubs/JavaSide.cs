// Stand-in for the Java side of the games API and of the Android classes it uses: in-process Java classes
// that keep their state in memory and compute each answer from the calls made. Classes that src/ names keep
// their Java names; the implementations of the games interfaces live in the "standin/games" package.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.Runtime;

namespace StandIn {

	public delegate object JMethod (JObject self, object [] args);

	// A stand-in Java class: its super class, interfaces, methods keyed by name and signature (null when
	// abstract) and static fields.
	public sealed class JClass {
		public JClass (string name) { Name = name; }
		public string Name { get; }
		public JClass Super { get; set; }
		public bool IsInterface { get; set; }
		public Type Peer { get; set; }
		public List<JClass> Interfaces { get; } = new ();
		public Dictionary<string, JMethod> Methods { get; } = new ();
		public Dictionary<string, object> Statics { get; } = new ();

		public bool Is (JClass other) => other == this || (Super != null && Super.Is (other)) || Interfaces.Any (i => i.Is (other));

		public bool Has (string key) => Methods.ContainsKey (key) || (Super != null && Super.Has (key)) || Interfaces.Any (i => i.Has (key));

		public JMethod Find (string key)
		{
			for (var c = this; c != null; c = c.Super)
				if (c.Methods.TryGetValue (key, out var m) && m != null)
					return m;
			return null;
		}

		public object Static (string name) => Statics.TryGetValue (name, out var v) ? v : Super?.Static (name);

		// Every method key of the class, its supers and interfaces, in declaration order.
		public IEnumerable<string> Keys () => Methods.Keys.Concat (Super?.Keys () ?? Enumerable.Empty<string> ()).Concat (Interfaces.SelectMany (i => i.Keys ())).Distinct ();
	}

	public sealed class JObject {
		public JObject (JClass c) { Class = c; }
		public JClass Class { get; }
		public Dictionary<string, object> Fields { get; } = new ();
	}

	public static class JavaSide {

		// Makes a stand-in Java object of the named class with the given field values (a handle stands for
		// the object it names, an array of handles a java.util.List of them) and returns a local reference to it.
		public static IntPtr New (string className, params (string key, object value) [] fields)
		{
			var o = new JObject (JNIEnv.Class (className));
			foreach (var (key, value) in fields)
				o.Fields [key] = Target (value);
			return JNIEnv.NewRef (o);
		}

		public static object Field (IntPtr handle, string key) => ((JObject) JNIEnv.Target (handle)).Fields.TryGetValue (key, out var v) ? v : null;

		// An Achievements service holding each (id, type, total steps, state).
		public static IntPtr Achievements (params (string id, int type, int totalSteps, int state) [] achievements)
			=> New ("standin/games/Achievements", ("all", achievements.Select (a => (object) Obj ("standin/games/Achievement",
				("achievementId", a.id), ("type", a.type), ("currentSteps", 0), ("totalSteps", a.totalSteps), ("state", a.state))).ToList ()));

		// An Events service holding the given Java Event objects.
		public static IntPtr Events (params IntPtr [] events)
		{
			foreach (var e in events.Select (JNIEnv.Target).Cast<JObject> ())
				e.Fields ["formattedValue"] = Format (e.Fields ["value"]);
			return New ("standin/games/Events", ("all", events.Select (JNIEnv.Target).ToList ()));
		}

		// A DataHolder whose rows map column names to values (a handle stands for the object it names).
		public static IntPtr DataHolder (params Dictionary<string, object> [] rows) => New ("com/google/android/gms/common/data/DataHolder",
			("rows", rows.Select (r => r.ToDictionary (e => e.Key, e => Target (e.Value))).ToList ()));

		// A field value as the Java side holds it: a handle as the object it names, an array of handles as a list.
		static object Target (object value) => value is IntPtr h ? JNIEnv.Target (h) : value is IntPtr [] list ? list.Select (JNIEnv.Target).ToList () : value;

		static JObject Obj (string className, params (string key, object value) [] fields) => (JObject) JNIEnv.Target (New (className, fields));

		static string Format (object value) => Convert.ToInt64 (value).ToString ("N0", CultureInfo.InvariantCulture);

		static JClass Define (string name, string super, params string [] interfaces) => JNIEnv.Define (name, super, interfaces);

		static void Method (this JClass c, string name, string sig, JMethod body) => c.Methods [name + sig] = body;

		internal static void Define ()
		{
			Define ("java/lang/Object", null);
			Define ("java/lang/String", "java/lang/Object");
			Define ("java/lang/Class", "java/lang/Object");
			var list = Define ("java/util/ArrayList", "java/lang/Object");
			list.Method ("size", "()I", (o, a) => ((List<object>) o.Fields ["self"]).Count);
			list.Method ("get", "(I)Ljava/lang/Object;", (o, a) => ((List<object>) o.Fields ["self"]) [(int) a [0]]);
			Define ("android/net/Uri", "java/lang/Object");
			Define ("android/net/Uri$StringUri", "android/net/Uri").Method ("toString", "()Ljava/lang/String;", (o, a) => o.Fields ["uri"]);
			Define ("android/content/Intent", "java/lang/Object").Method ("getAction", "()Ljava/lang/String;", (o, a) => o.Fields ["action"]);
			Define ("android/os/Bundle", "java/lang/Object").Method ("getString", "(Ljava/lang/String;)Ljava/lang/String;", (o, a) => o.Fields.TryGetValue ((string) a [0], out var v) ? v : null);
			Define ("android/database/CharArrayBuffer", "java/lang/Object");
			Define ("com/google/android/gms/common/data/DataHolder", "java/lang/Object");

			var parcel = Define ("android/os/Parcel", "java/lang/Object");
			// A Parcel here holds one list slot per value written, and each read takes the next
			// slot. Reading past the last value throws here, while android.os.Parcel gives 0 for a
			// number and null for a string.
			object Read (JObject p) { int pos = (int) p.Fields ["pos"]; p.Fields ["pos"] = pos + 1; return ((List<object>) p.Fields ["data"]) [pos]; }
			// The position and dataSize count values here, while android.os.Parcel counts both in
			// bytes. A position taken from the real Parcel's byte layout therefore lands on a
			// different value in this stub.
			parcel.Method ("setDataPosition", "(I)V", (o, a) => o.Fields ["pos"] = a [0]);
			parcel.Method ("dataSize", "()I", (o, a) => ((List<object>) o.Fields ["data"]).Count);
			parcel.Method ("readString", "()Ljava/lang/String;", (o, a) => (string) Read (o));
			parcel.Method ("readInt", "()I", (o, a) => (int) Read (o));
			parcel.Method ("readLong", "()J", (o, a) => (long) Read (o));
			parcel.Method ("readFloat", "()F", (o, a) => (float) Read (o));

			var status = Define ("com/google/android/gms/common/api/Status", "java/lang/Object");
			status.Method ("getStatusCode", "()I", (o, a) => o.Fields ["code"]);
			status.Method ("isSuccess", "()Z", (o, a) => (int) o.Fields ["code"] <= 0);
			Define ("standin/games/PendingResult", "com/google/android/gms/common/api/PendingResult")
				.Method ("await", "()Lcom/google/android/gms/common/api/Result;", (o, a) => o.Fields ["result"]);
			foreach (var name in new [] { "com/google/android/gms/games/achievement/AchievementBuffer", "com/google/android/gms/games/event/EventBuffer" }) {
				var buffer = Define (name, "java/lang/Object");
				buffer.Method ("getCount", "()I", (o, a) => ((List<object>) o.Fields ["items"]).Count);
				buffer.Method ("get", "(I)Ljava/lang/Object;", (o, a) => ((List<object>) o.Fields ["items"]) [(int) a [0]]);
				buffer.Method ("release", "()V", (o, a) => { ((List<object>) o.Fields ["items"]).Clear (); return null; });
			}
			Define ("standin/games/Achievement", "java/lang/Object");
			Achievements (Define ("standin/games/Achievements", "java/lang/Object", "com/google/android/gms/games/achievement/Achievements"));
			Events (Define ("standin/games/Events", "java/lang/Object", "com/google/android/gms/games/event/Events"));
			Bag (Define ("standin/games/LoadAchievementsResult", "java/lang/Object", "com/google/android/gms/games/achievement/Achievements$LoadAchievementsResult"));
			Bag (Define ("standin/games/UpdateAchievementResult", "java/lang/Object", "com/google/android/gms/games/achievement/Achievements$UpdateAchievementResult"));
			Bag (Define ("standin/games/LoadEventsResult", "java/lang/Object", "com/google/android/gms/games/event/Events$LoadEventsResult"));

			// Data objects whose getters read their fields.
			Bag (Define ("standin/games/Event", "java/lang/Object", "com/google/android/gms/games/event/Event"));
			Bag (Define ("standin/games/Player", "java/lang/Object", "com/google/android/gms/games/Player"));
			Bag (Define ("standin/games/Game", "java/lang/Object", "com/google/android/gms/games/Game"));
			Bag (Define ("standin/games/ExperienceEvent", "java/lang/Object", "com/google/android/gms/games/internal/experience/ExperienceEvent"));
			Bag (Define ("standin/games/GameBadge", "java/lang/Object", "com/google/android/gms/games/internal/game/GameBadge"));
			foreach (var kind in new [] { "Action", "Annotation", "Card", "Section", "Tuple" })
				Bag (Define ("standin/games/AppContent" + kind, "java/lang/Object", "com/google/android/gms/games/appcontent/AppContent" + kind));
			Bag (Define ("com/google/android/gms/games/snapshot/SnapshotMetadataEntity", "java/lang/Object", "com/google/android/gms/games/snapshot/SnapshotMetadata"));
			Bag (JNIEnv.Class ("com/google/android/gms/games/snapshot/SnapshotMetadataRef"), "com/google/android/gms/games/snapshot/SnapshotMetadataEntity");
			Bag (JNIEnv.Class ("com/google/android/gms/games/multiplayer/realtime/RealTimeMessage"));
			var stats = JNIEnv.Class ("com/google/android/gms/games/stats/PlayerStatsEntity");
			Bag (stats);
			var creator = Define ("standin/games/PlayerStatsEntityCreator", "java/lang/Object", "android/os/Parcelable$Creator");
			creator.Method ("createFromParcel", "(Landroid/os/Parcel;)Ljava/lang/Object;", (o, a) => {
				var entity = new JObject (stats);
				foreach (var (key, kind) in Parcelled (stats))
					entity.Fields [Key (key)] = kind == 'Z' ? (object) ((int) Read ((JObject) a [0]) != 0) : Read ((JObject) a [0]);
				return entity;
			});
			stats.Statics ["CREATOR"] = new JObject (creator);

			foreach (var name in new [] { "com/google/android/gms/games/GameEntityCreator", "com/google/android/gms/games/appcontent/AppContentActionEntityCreator",
					"com/google/android/gms/games/appcontent/AppContentAnnotationEntityCreator", "com/google/android/gms/games/appcontent/AppContentCardEntityCreator",
					"com/google/android/gms/games/appcontent/AppContentConditionEntityCreator" })
				Define (name, "java/lang/Object", "android/os/Parcelable$Creator").Method ("<init>", "()V", (o, a) => null);
		}

		// Gives every abstract getter of the class and its interfaces a body that reads the field named after it
		// (or the DataHolder row that the object refers to), plus the Parcelable and Freezable members.
		static void Bag (JClass c, string frozen = null)
		{
			foreach (var key in c.Keys ().ToList ()) {
				if (c.Find (key) != null)
					continue;
				int paren = key.IndexOf ('(');
				string name = key.Substring (0, paren), sig = key.Substring (paren);
				char ret = sig [sig.IndexOf (')') + 1];
				if (name == "describeContents")
					c.Method (name, sig, (o, a) => 0);
				else if (name == "isDataValid")
					c.Method (name, sig, (o, a) => true);
				else if (name == "freeze")
					c.Method (name, sig, (o, a) => {
						var copy = new JObject (frozen == null ? o.Class : JNIEnv.Class (frozen));
						foreach (var k in Getters (o.Class))
							copy.Fields [Key (k)] = Value (o, Key (k));
						return copy;
					});
				else if (name == "writeToParcel")
					c.Method (name, sig, (o, a) => {
						var data = (List<object>) ((JObject) a [0]).Fields ["data"];
						foreach (var (k, kind) in Parcelled (o.Class))
							data.Add (kind == 'Z' ? ((bool) Get (o, k, kind) ? 1 : 0) : Get (o, k, kind));
						return null;
					});
				else if (name == "release")
					c.Method (name, sig, (o, a) => {
						foreach (var buffer in o.Fields.Values.OfType<JObject> ().Where (b => b.Fields.ContainsKey ("items")))
							((List<object>) buffer.Fields ["items"]).Clear ();
						return null;
					});
				else if (sig == "(Landroid/database/CharArrayBuffer;)V")
					c.Method (name, sig, (o, a) => {
						var text = ((string) Value (o, Key (name)) ?? "").ToCharArray ();
						var buffer = (JObject) a [0];
						if (((char []) buffer.Fields ["data"]).Length < text.Length)
							buffer.Fields ["data"] = new char [text.Length];
						text.CopyTo ((char []) buffer.Fields ["data"], 0);
						buffer.Fields ["sizeCopied"] = text.Length;
						return null;
					});
				else if (sig.StartsWith ("()") && ret != 'V')
					c.Method (name, sig, (o, a) => Get (o, name, ret));
			}
		}

		static IEnumerable<string> Getters (JClass c) => c.Keys ().Where (k => k.Contains ("()") && !k.EndsWith (")V") && (k.StartsWith ("get") || k.StartsWith ("is") || k.StartsWith ("has")))
			.Where (k => !k.StartsWith ("isDataValid"));

		// The getters whose values a Parcel carries: primitives and strings, in declaration order.
		static IEnumerable<(string name, char kind)> Parcelled (JClass c) => Getters (c)
			.Select (k => (name: k.Substring (0, k.IndexOf ('(')), sig: k.Substring (k.IndexOf (')') + 1)))
			.Where (g => g.sig.Length == 1 || g.sig == "Ljava/lang/String;").Select (g => (g.name, g.sig [0]));

		static string Key (string method)
		{
			method = method.Contains ('(') ? method.Substring (0, method.IndexOf ('(')) : method;
			return method.StartsWith ("get") ? char.ToLowerInvariant (method [3]) + method.Substring (4) : method;
		}

		static object Value (JObject o, string key)
		{
			if (o.Fields.TryGetValue ("dataHolder", out var holder)) {
				var rows = (List<Dictionary<string, object>>) ((JObject) holder).Fields ["rows"];
				return rows [(int) o.Fields ["row"]].TryGetValue (key, out var v) ? v : null;
			}
			return o.Fields.TryGetValue (key, out var w) ? w : null;
		}

		// A getter's value converted to its return kind; an unset number is -1 and an unset boolean false.
		static object Get (JObject o, string name, char kind)
		{
			var v = Value (o, Key (name));
			return kind switch {
				'I' => v == null ? -1 : Convert.ToInt32 (v),
				'J' => v == null ? -1L : Convert.ToInt64 (v),
				'F' => v == null ? -1f : Convert.ToSingle (v),
				'D' => v == null ? -1d : Convert.ToDouble (v),
				'Z' => v != null && Convert.ToBoolean (v),
				_ => v,
			};
		}

		static JObject Result (string className, int code, params (string key, object value) [] fields)
		{
			var result = Obj (className, fields);
			result.Fields ["status"] = Obj ("com/google/android/gms/common/api/Status", ("code", code));
			return Obj ("standin/games/PendingResult", ("result", result));
		}

		static JObject Buffer (string className, IEnumerable<object> items) => Obj (className, ("items", items.ToList ()));

		// Achievements: each achievement keeps its type, steps, total steps and state.
		const int Unlocked = 0, Revealed = 1, Hidden = 2, Incremental = 1;
		const int StatusOk = 0, StatusUnknown = 3001, StatusNotIncremental = 3002;

		static void Achievements (JClass c)
		{
			JObject Find (JObject o, object id) => ((List<object>) o.Fields ["all"]).Cast<JObject> ().FirstOrDefault (x => (string) x.Fields ["achievementId"] == (string) id);
			int Steps (JObject o, object id, Func<int, int> steps)
			{
				var achievement = Find (o, id);
				if (achievement == null)
					return StatusUnknown;
				if ((int) achievement.Fields ["type"] != Incremental)
					return StatusNotIncremental;
				int total = (int) achievement.Fields ["totalSteps"];
				achievement.Fields ["currentSteps"] = Math.Min (total, Math.Max ((int) achievement.Fields ["currentSteps"], steps ((int) achievement.Fields ["currentSteps"])));
				if ((int) achievement.Fields ["currentSteps"] >= total)
					achievement.Fields ["state"] = Unlocked;
				return StatusOk;
			}
			int Set (JObject o, object id, int from, int to)
			{
				var achievement = Find (o, id);
				if (achievement == null)
					return StatusUnknown;
				if (from < 0 || (int) achievement.Fields ["state"] == from)
					achievement.Fields ["state"] = to;
				return StatusOk;
			}
			JObject Update (int code, object id) => Result ("standin/games/UpdateAchievementResult", code, ("achievementId", id));
			const string client = "(Lcom/google/android/gms/common/api/GoogleApiClient;", pending = "Lcom/google/android/gms/common/api/PendingResult;";
			c.Method ("getAchievementsIntent", client + ")Landroid/content/Intent;", (o, a) => Obj ("android/content/Intent", ("action", "com.google.android.gms.games.VIEW_ACHIEVEMENTS")));
			c.Method ("increment", client + "Ljava/lang/String;I)V", (o, a) => Steps (o, a [1], s => s + (int) a [2]));
			c.Method ("incrementImmediate", client + "Ljava/lang/String;I)" + pending, (o, a) => Update (Steps (o, a [1], s => s + (int) a [2]), a [1]));
			c.Method ("setSteps", client + "Ljava/lang/String;I)V", (o, a) => Steps (o, a [1], s => (int) a [2]));
			c.Method ("setStepsImmediate", client + "Ljava/lang/String;I)" + pending, (o, a) => Update (Steps (o, a [1], s => (int) a [2]), a [1]));
			c.Method ("unlock", client + "Ljava/lang/String;)V", (o, a) => Set (o, a [1], -1, Unlocked));
			c.Method ("unlockImmediate", client + "Ljava/lang/String;)" + pending, (o, a) => Update (Set (o, a [1], -1, Unlocked), a [1]));
			c.Method ("reveal", client + "Ljava/lang/String;)V", (o, a) => Set (o, a [1], Hidden, Revealed));
			c.Method ("revealImmediate", client + "Ljava/lang/String;)" + pending, (o, a) => Update (Set (o, a [1], Hidden, Revealed), a [1]));
			// The forceReload flag in a [1] is ignored, and the result always carries StatusOk.
			// The real service may fetch from the network when asked and can report a failure
			// status.
			c.Method ("load", client + "Z)" + pending, (o, a) => Result ("standin/games/LoadAchievementsResult", StatusOk,
				("achievements", Buffer ("com/google/android/gms/games/achievement/AchievementBuffer", (List<object>) o.Fields ["all"]))));
		}

		// Events: increment adds to an event's value; load gives all events, loadByIds those asked for.
		static void Events (JClass c)
		{
			IEnumerable<JObject> All (JObject o) => ((List<object>) o.Fields ["all"]).Cast<JObject> ();
			JObject Load (IEnumerable<JObject> events) => Result ("standin/games/LoadEventsResult", StatusOk,
				("events", Buffer ("com/google/android/gms/games/event/EventBuffer", events)));
			const string client = "(Lcom/google/android/gms/common/api/GoogleApiClient;", pending = "Lcom/google/android/gms/common/api/PendingResult;";
			c.Method ("increment", client + "Ljava/lang/String;I)V", (o, a) => {
				foreach (var e in All (o).Where (e => (string) e.Fields ["eventId"] == (string) a [1])) {
					e.Fields ["value"] = Convert.ToInt64 (e.Fields ["value"]) + (int) a [2];
					e.Fields ["formattedValue"] = Format (e.Fields ["value"]);
				}
				return null;
			});
			c.Method ("load", client + "Z)" + pending, (o, a) => Load (All (o)));
			c.Method ("loadByIds", client + "Z[Ljava/lang/String;)" + pending, (o, a) =>
				Load (((string []) a [2]).SelectMany (id => All (o).Where (e => (string) e.Fields ["eventId"] == id))));
		}
	}
}
