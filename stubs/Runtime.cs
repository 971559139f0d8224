// Stand-in for the Android runtime (Android.Runtime, Java.Lang.Object, Java.Interop): an in-process JNI.
// Handles name stand-in Java objects held in a table; a call runs the body of the stand-in Java class
// (JavaSide.cs), or, when it targets a managed peer, the bindings' n_… handler named by the Register connector.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using StandIn;

namespace Android.Runtime {

	[AttributeUsage (AttributeTargets.All, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) : this (name) { Signature = signature; Connector = connector; }
		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

	[StructLayout (LayoutKind.Explicit)]
	public struct JValue {
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal long j;
		[FieldOffset (0)] internal float f;
		[FieldOffset (0)] internal double d;
		[FieldOffset (0)] internal IntPtr l;
		public JValue (bool value) : this () { i = value ? 1 : 0; }
		public JValue (int value) : this () { i = value; }
		public JValue (long value) : this () { j = value; }
		public JValue (float value) : this () { f = value; }
		public JValue (double value) : this () { d = value; }
		public JValue (IntPtr value) : this () { l = value; }
		public JValue (IJavaObject value) : this () { l = value == null ? IntPtr.Zero : value.Handle; }
	}

	public static class JNINativeWrapper {
		/// <summary>
		/// Returns the delegate unchanged. Xamarin.Android instead wraps it so that an exception
		/// thrown in a managed handler is passed to Java. Here such an exception reaches the caller
		/// directly through Invoke.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static class JavaList<T> where T : class, IJavaObject {
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			// Copies the items into a new List<T> when called. Xamarin.Android's
			// JavaList<T>.FromJniHandle returns a JavaList<T> that stays backed by the Java list.
			// As a result, later changes on either side do not show in the list returned here.
			var list = new List<T> ();
			int size = (int) JNIEnv.Call (handle, "size", "()I");
			for (int i = 0; i < size; i++)
				list.Add (Java.Lang.Object.GetObject<T> ((IntPtr) JNIEnv.Call (handle, "get", "(I)Ljava/lang/Object;", i), JniHandleOwnership.TransferLocalRef));
			if (transfer != JniHandleOwnership.DoNotTransfer)
				JNIEnv.DeleteLocalRef (handle);
			return list;
		}

		public static IntPtr ToLocalJniHandle (IList<T> items) => items == null ? IntPtr.Zero : JNIEnv.NewRef (items.Select (i => JNIEnv.Target (i.Handle)).ToList ());
	}

	public static unsafe class JNIEnv {
		// Callers on several threads share these tables, as they share a real JVM's.
		static readonly ConcurrentDictionary<IntPtr, object> refs = new ();
		static readonly ConcurrentDictionary<IntPtr, (string name, string sig)> ids = new ();
		static readonly ConcurrentDictionary<object, Java.Lang.Object> peers = new (ReferenceEqualityComparer.Instance);
		static readonly ConcurrentDictionary<string, JClass> classes = new ();
		static long next = 0x1000;
		const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;

		static JNIEnv ()
		{
			// The host loads the app's binding assembly, so the stand-in Java classes can see its Register names.
			Assembly.Load ("GamesBinding");
			JavaSide.Define ();
		}

		// Handles and classes

		internal static IntPtr NewRef (object target)
		{
			if (target == null)
				return IntPtr.Zero;
			var h = (IntPtr) System.Threading.Interlocked.Add (ref next, 8);
			refs [h] = target;
			return h;
		}

		internal static object Target (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			return refs.TryGetValue (handle, out var o) ? o : throw new ArgumentException ("Invalid JNI handle 0x" + handle.ToString ("x"));
		}

		public static IntPtr NewGlobalRef (IntPtr handle) => NewRef (Target (handle));
		public static IntPtr NewLocalRef (IntPtr handle) => NewRef (Target (handle));
		public static void DeleteLocalRef (IntPtr handle) => refs.TryRemove (handle, out _);
		public static void DeleteGlobalRef (IntPtr handle) => refs.TryRemove (handle, out _);
		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : NewLocalRef (value.Handle);

		internal static JClass Class (string name)
		{
			if (!classes.TryGetValue (name, out var c))
				c = FromManaged (name);
			return c;
		}

		internal static JClass Define (string name, string super, params string [] interfaces)
		{
			var c = new JClass (name) { Super = super == null ? null : Class (super) };
			classes [name] = c;
			foreach (var i in interfaces)
				c.Interfaces.Add (Class (i));
			return c;
		}

		internal static JClass ClassOf (object target) => target switch {
			JObject o => o.Class,
			string => Class ("java/lang/String"),
			JClass => Class ("java/lang/Class"),
			List<object> => Class ("java/util/ArrayList"),
			_ => Class ("java/lang/Object"),
		};

		static Type [] Registered (string javaName) => AppDomain.CurrentDomain.GetAssemblies ()
			.SelectMany (a => { try { return a.GetTypes (); } catch (ReflectionTypeLoadException e) { return e.Types.Where (t => t != null).ToArray (); } })
			.Where (t => t.GetCustomAttribute<RegisterAttribute> (false)?.Name == javaName).ToArray ();

		internal static Type FindType (string fullName) => AppDomain.CurrentDomain.GetAssemblies ()
			.Select (a => a.GetType (fullName)).FirstOrDefault (t => t != null) ?? throw new TypeLoadException (fullName);

		static string JavaName (Type t) => t.GetCustomAttribute<RegisterAttribute> (false)?.Name;

		// A Java class or interface that only the bindings describe: its methods are those that their
		// Register attributes name, without a body.
		static JClass FromManaged (string name)
		{
			var types = Registered (name);
			var t = types.FirstOrDefault (x => x.IsInterface) ?? types.FirstOrDefault ();
			if (t == null)
				throw new TypeLoadException ("java.lang.ClassNotFoundException: " + name);
			var c = new JClass (name) { IsInterface = t.IsInterface };
			classes [name] = c;
			if (!t.IsInterface && name != "java/lang/Object") {
				var b = t.BaseType;
				while (JavaName (b) == null)
					b = b.BaseType;
				c.Super = Class (JavaName (b));
			}
			foreach (var i in t.GetInterfaces ().Where (i => JavaName (i) != null && (t.IsInterface || t.BaseType.GetInterfaces ().All (x => x != i))))
				c.Interfaces.Add (Class (JavaName (i)));
			foreach (var (a, _) in Members (t))
				c.Methods.TryAdd (a.Name + a.Signature, null);
			return c;
		}

		// The Java class of a managed subclass that the bindings do not register (an Android callable wrapper).
		static JClass Acw (Type t)
		{
			string name = "acw/" + t.FullName;
			if (classes.TryGetValue (name, out var c))
				return c;
			var b = t.BaseType;
			while (JavaName (b) == null)
				b = b.BaseType;
			c = Define (name, JavaName (b), t.GetInterfaces ().Select (JavaName).Where (n => n != null).ToArray ());
			c.Peer = t;
			return c;
		}

		static IEnumerable<(RegisterAttribute, Type)> Members (Type t)
		{
			var members = t.GetMethods (All).Cast<MemberInfo> ().Concat (t.GetProperties (All));
			foreach (var m in members)
				foreach (var a in m.GetCustomAttributes<RegisterAttribute> (false))
					if (!string.IsNullOrEmpty (a.Signature) && a.Name != ".ctor")
						yield return (a, t);
		}

		public static IntPtr FindClass (string classname) => NewRef (Class (classname));

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (classname);
			return cachedJniClassHandle;
		}

		public static IntPtr GetObjectClass (IntPtr jobject) => NewRef (ClassOf (Target (jobject)));

		/// <summary>
		/// A null object gives false here. JNI IsInstanceOf returns true for a null object with any
		/// class.
		/// </summary>
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => obj != IntPtr.Zero && ClassOf (Target (obj)).Is ((JClass) Target (clazz));

		public static string GetClassNameFromInstance (IntPtr jobject) => ClassOf (Target (jobject)).Name.Replace ('/', '.');

		// Members

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			var c = (JClass) Target (kls);
			if (!c.Has (name + signature))
				throw new MissingMethodException ("java.lang.NoSuchMethodError: " + c.Name + "." + name + signature);
			return MemberId (name, signature);
		}

		/// <summary>
		/// Does not check that the method is static, because the method keys carry no static flag.
		/// JNI GetStaticMethodID fails when given an instance method.
		/// </summary>
		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => GetMethodID (kls, name, signature);

		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature)
		{
			var c = (JClass) Target (kls);
			// Only the field name is checked, and the signature is ignored. JNI also requires the
			// field's type to match.
			if (c.Static (name) == null)
				throw new MissingFieldException ("java.lang.NoSuchFieldError: " + c.Name + "." + name);
			return MemberId (name, signature);
		}

		public static IntPtr GetStaticObjectField (IntPtr kls, IntPtr fieldID) => NewRef (((JClass) Target (kls)).Static (ids [fieldID].name));

		static IntPtr MemberId (string name, string signature)
		{
			foreach (var e in ids)
				if (e.Value == (name, signature))
					return e.Key;
			var id = (IntPtr) System.Threading.Interlocked.Add (ref next, 8);
			ids [id] = (name, signature);
			return id;
		}

		// Calls

		static object Invoke (IntPtr self, IntPtr kls, IntPtr methodID, JValue* args, bool nonvirtual)
		{
			var (name, sig) = ids [methodID];
			var target = Target (self);
			if (!nonvirtual && target is JObject o && peers.TryGetValue (o, out var peer) && !peer.GetType ().IsDefined (typeof (RegisterAttribute), false)) {
				var handler = Handler (peer.GetType (), name, sig);
				if (handler != null) {
					var list = new List<object> { IntPtr.Zero, self };
					list.AddRange (Args (sig).Select ((k, i) => Raw (k, args [i])));
					try {
						return handler.DynamicInvoke (list.ToArray ());
					} catch (TargetInvocationException e) {
						ExceptionDispatchInfo.Throw (e.InnerException);
					}
				}
			}
			return Run (nonvirtual ? (JClass) Target (kls) : ClassOf (target), target, name, sig, Decode (sig, args));
		}

		// Runs the body of a stand-in Java method with managed values, as the stubs' own wrappers do.
		internal static object Call (IntPtr self, string name, string sig, params object [] args)
		{
			var target = Target (self);
			return Run (ClassOf (target), target, name, sig, args);
		}

		// Runs class c's body of the method on target; an object result goes back as a new reference.
		static object Run (JClass c, object target, string name, string sig, object [] args)
		{
			var body = c.Find (name + sig) ?? throw new MissingMethodException ("java.lang.AbstractMethodError: " + c.Name + "." + name + sig);
			var ret = body (Self (c, target), args);
			return IsObject (sig [sig.IndexOf (')') + 1]) ? NewRef (ret) : ret;
		}

		// A target that is not a JObject (a Java list is a C# list) reaches the method body as its "self" field.
		static JObject Self (JClass c, object target) => target as JObject ?? new JObject (c) { Fields = { ["self"] = target } };

		static Delegate Handler (Type type, string name, string sig)
		{
			var types = new List<Type> ();
			for (var t = type; t != null; t = t.BaseType)
				types.Add (t);
			types.AddRange (type.GetInterfaces ());
			foreach (var t in types)
				foreach (var (a, decl) in Members (t))
					if (a.Name == name && a.Signature == sig && !string.IsNullOrEmpty (a.Connector)) {
						var parts = a.Connector.Split (':');
						var owner = parts.Length > 1 ? FindType (parts [1].Split (',') [0].Trim ()) : decl;
						return (Delegate) owner.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke (null, null);
					}
			return null;
		}

		static bool IsObject (char kind) => kind == 'L' || kind == '[';

		// The kinds of the parameters of a JNI signature; objects and arrays are 'L'.
		static List<char> Args (string sig)
		{
			var kinds = new List<char> ();
			for (int i = 1; sig [i] != ')'; i++) {
				int start = i;
				while (sig [i] == '[')
					i++;
				if (sig [i] == 'L')
					i = sig.IndexOf (';', i);
				kinds.Add (sig [start] == '[' ? 'L' : sig [start]);
			}
			return kinds;
		}

		// The JNI arguments of a call as the values a stand-in method body takes: objects as their targets.
		static object [] Decode (string sig, JValue* args) => Args (sig).Select ((k, i) => k == 'L' ? Target (args [i].l) : Raw (k, args [i])).ToArray ();

		static object Raw (char kind, JValue v) => kind switch {
			'Z' => v.i != 0,
			'I' => v.i,
			'J' => v.j,
			'F' => v.f,
			'D' => v.d,
			'B' => (sbyte) v.i,
			'C' => (char) v.i,
			'S' => (short) v.i,
			_ => v.l,
		};

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Invoke (jobject, IntPtr.Zero, jmethod, parms, false);
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) => CallVoidMethod (jobject, jmethod, null);
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (IntPtr) Invoke (jobject, IntPtr.Zero, jmethod, parms, false);
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => CallObjectMethod (jobject, jmethod, null);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (bool) Invoke (jobject, IntPtr.Zero, jmethod, parms, false);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => CallBooleanMethod (jobject, jmethod, null);
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (int) Invoke (jobject, IntPtr.Zero, jmethod, parms, false);
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) => CallIntMethod (jobject, jmethod, null);
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (long) Invoke (jobject, IntPtr.Zero, jmethod, parms, false);
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod) => CallLongMethod (jobject, jmethod, null);
		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (float) Invoke (jobject, IntPtr.Zero, jmethod, parms, false);
		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod) => CallFloatMethod (jobject, jmethod, null);
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Invoke (jobject, jclass, jmethod, parms, true);
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => (IntPtr) Invoke (jobject, jclass, jmethod, null, true);
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => (bool) Invoke (jobject, jclass, jmethod, null, true);
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => (int) Invoke (jobject, jclass, jmethod, null, true);
		public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => (long) Invoke (jobject, jclass, jmethod, null, true);
		public static float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => (float) Invoke (jobject, jclass, jmethod, null, true);

		// Construction: StartCreateInstance allocates, FinishCreateInstance runs the constructor.

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) => NewRef (new JObject ((JClass) Target (jclass)));
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId) => StartCreateInstance (jclass, constructorId, null);
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters)
			=> NewRef (new JObject (JavaName (type) != null ? Class (JavaName (type)) : Acw (type)));
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature) => StartCreateInstance (type, jniCtorSignature, null);

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
			=> Invoke (instance, jclass, constructorId, constructorParameters, true);
		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId) => FinishCreateInstance (instance, jclass, constructorId, null);
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters)
		{
			var o = (JObject) Target (instance);
			// A class with no matching <init> body is left unconstructed and raises no error. In
			// JNI, a missing constructor raises NoSuchMethodError.
			o.Class.Find ("<init>" + jniCtorSignature)?.Invoke (o, Decode (jniCtorSignature, constructorParameters));
		}
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature) => FinishCreateInstance (instance, jniCtorSignature, null);

		// Strings and arrays

		public static IntPtr NewString (string text) => NewRef (text);

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var s = (string) Target (value);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				refs.TryRemove (value, out _);
			return s;
		}

		public static IntPtr NewArray<T> (T [] array) => array == null ? IntPtr.Zero : NewRef (array.Clone ());

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (array_ptr == IntPtr.Zero)
				return null;
			var source = (Array) Target (array_ptr);
			var copy = Array.CreateInstance (element_type, source.Length);
			Array.Copy (source, copy, source.Length);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				refs.TryRemove (array_ptr, out _);
			return copy;
		}

		public static void CopyArray<T> (IntPtr src, T [] dest) => Array.Copy ((Array) Target (src), dest, dest.Length);
		public static void CopyArray<T> (T [] src, IntPtr dest) => Array.Copy (src, (Array) Target (dest), src.Length);

		// Managed peers

		internal static void Bind (IntPtr handle, Java.Lang.Object peer)
		{
			var target = Target (handle);
			// A peer of a managed subclass stands for the Java object ahead of a plain wrapper.
			if (!peers.TryGetValue (target, out var old) || !peer.GetType ().IsDefined (typeof (RegisterAttribute), false) || old.GetType ().IsDefined (typeof (RegisterAttribute), false))
				peers [target] = peer;
		}

		internal static void Unbind (IntPtr handle, Java.Lang.Object peer)
		{
			var target = Target (handle);
			if (peers.TryGetValue (target, out var p) && p == peer)
				peers.TryRemove (target, out _);
		}

		internal static object GetObject (IntPtr handle, JniHandleOwnership transfer, Type want)
		{
			if (handle == IntPtr.Zero)
				return null;
			var target = Target (handle);
			if (peers.TryGetValue (target, out var peer) && want.IsInstanceOfType (peer)) {
				if (transfer != JniHandleOwnership.DoNotTransfer)
					refs.TryRemove (handle, out _);
				return peer;
			}
			Type type = null;
			if (want.IsInterface)
				type = FindType (want.GetCustomAttribute<RegisterAttribute> (false).Connector);
			for (var c = ClassOf (target); type == null && c != null; c = c.Super)
				type = Registered (c.Name).FirstOrDefault (t => !t.IsInterface && !t.IsAbstract && want.IsAssignableFrom (t));
			var ctor = (type ?? want).GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new [] { typeof (IntPtr), typeof (JniHandleOwnership) }, null);
			try {
				return ctor.Invoke (new object [] { handle, transfer });
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Throw (e.InnerException);
				throw;
			}
		}
	}
}

namespace Java.Lang {
	using Android.Runtime;

	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject {
		static IntPtr class_ref;
		IntPtr handle;

		public IntPtr Handle => handle;

		// A managed subclass gets a new Java instance of its own class.
		public Object ()
		{
			SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, "()V");
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = JNIEnv.NewGlobalRef (value);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				JNIEnv.DeleteLocalRef (value);
			JNIEnv.Bind (handle, this);
		}

		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Object", ref class_ref);

		protected virtual Type ThresholdType => typeof (Object);

		public void Dispose ()
		{
			Dispose (true);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (handle == IntPtr.Zero)
				return;
			JNIEnv.Unbind (handle, this);
			JNIEnv.DeleteGlobalRef (handle);
			handle = IntPtr.Zero;
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> (T) JNIEnv.GetObject (handle, transfer, typeof (T));

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> GetObject<T> (handle, transfer);
	}
}

namespace Java.Interop {
	using Android.Runtime;

	public static class JavaObjectExtensions {
		public static T JavaCast<T> (this IJavaObject instance) where T : class, IJavaObject
			=> Java.Lang.Object.GetObject<T> (instance.Handle, JniHandleOwnership.DoNotTransfer);
	}
}
