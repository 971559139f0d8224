// Stand-in for the Android framework classes (Android.OS, Android.Net, Android.Content, Android.Database)
// and the common base library (Android.Gms.Common.*) that the bindings use: thin managed wrappers whose
// calls run the stand-in Java classes of JavaSide.cs through JNIEnv.
using System;
using Android.Runtime;
using StandIn;

namespace Android.OS {

	[Register ("android/os/Parcelable", "", "Android.OS.IParcelableInvoker")]
	public interface IParcelable : IJavaObject {
		[Register ("describeContents", "()I", "GetDescribeContentsHandler:Android.OS.IParcelableInvoker")]
		int DescribeContents ();
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler:Android.OS.IParcelableInvoker")]
		void WriteToParcel (Parcel dest, ParcelableWriteFlags flags);
	}

	// Wraps a Java Parcelable; its handlers let Java reach a managed implementation.
	[Register ("android/os/Parcelable", DoNotGenerateAcw = true)]
	internal class IParcelableInvoker : Java.Lang.Object, IParcelable {
		/// <summary>
		/// The bound invoker checks that the handle is a Parcelable and throws InvalidCastException
		/// otherwise. This stub wraps any handle, and so do the other invokers in this file.
		/// </summary>
		public IParcelableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public int DescribeContents () => (int) JNIEnv.Call (Handle, "describeContents", "()I");
		public void WriteToParcel (Parcel dest, ParcelableWriteFlags flags) => JNIEnv.Call (Handle, "writeToParcel", "(Landroid/os/Parcel;I)V", JNIEnv.Target (dest.Handle), (int) flags);
		static Delegate GetDescribeContentsHandler () => (Func<IntPtr, IntPtr, int>) ((env, self) => GetObject<IParcelable> (self, JniHandleOwnership.DoNotTransfer).DescribeContents ());
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler () => (Action<IntPtr, IntPtr, IntPtr, int>) ((env, self, dest, flags)
			=> GetObject<IParcelable> (self, JniHandleOwnership.DoNotTransfer).WriteToParcel (GetObject<Parcel> (dest, JniHandleOwnership.DoNotTransfer), (ParcelableWriteFlags) flags));
	}

	/// <summary>
	/// Android's Parcelable.Creator also declares newArray(int), which this stub leaves out.
	/// </summary>
	[Register ("android/os/Parcelable$Creator", "", "Android.OS.IParcelableCreatorInvoker")]
	public interface IParcelableCreator : IJavaObject {
		[Register ("createFromParcel", "(Landroid/os/Parcel;)Ljava/lang/Object;", "")]
		Java.Lang.Object CreateFromParcel (Parcel source);
	}

	[Register ("android/os/Parcelable$Creator", DoNotGenerateAcw = true)]
	internal class IParcelableCreatorInvoker : Java.Lang.Object, IParcelableCreator {
		public IParcelableCreatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public Java.Lang.Object CreateFromParcel (Parcel source)
			=> Java.Lang.Object.GetObject<Java.Lang.Object> ((IntPtr) JNIEnv.Call (Handle, "createFromParcel", "(Landroid/os/Parcel;)Ljava/lang/Object;", JNIEnv.Target (source.Handle)), JniHandleOwnership.TransferLocalRef);
	}

	[Flags]
	public enum ParcelableWriteFlags { None = 0, ReturnValue = 1 }

	public interface IInterface : IJavaObject {}

	[Register ("android/os/Parcel", DoNotGenerateAcw = true)]
	public sealed class Parcel : Java.Lang.Object {
		Parcel (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		/// <summary>
		/// Android's Parcel.obtain may return a recycled parcel from its pool; this stub always
		/// creates a new, empty one.
		/// </summary>
		public static Parcel Obtain () => new Parcel (JavaSide.New ("android/os/Parcel", ("data", new System.Collections.Generic.List<object> ()), ("pos", 0)), JniHandleOwnership.TransferLocalRef);
		public void SetDataPosition (int pos) => JNIEnv.Call (Handle, "setDataPosition", "(I)V", pos);
		public int DataSize () => (int) JNIEnv.Call (Handle, "dataSize", "()I");
		public string ReadString () => JNIEnv.GetString ((IntPtr) JNIEnv.Call (Handle, "readString", "()Ljava/lang/String;"), JniHandleOwnership.TransferLocalRef);
		public int ReadInt () => (int) JNIEnv.Call (Handle, "readInt", "()I");
		public long ReadLong () => (long) JNIEnv.Call (Handle, "readLong", "()J");
		public float ReadFloat () => (float) JNIEnv.Call (Handle, "readFloat", "()F");
	}

	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed class Bundle : Java.Lang.Object {
		/// <summary>
		/// Only a handle constructor exists here, so managed code cannot create a Bundle, whereas
		/// Android's Bundle has public constructors.
		/// </summary>
		Bundle (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public string GetString (string key) => JNIEnv.GetString ((IntPtr) JNIEnv.Call (Handle, "getString", "(Ljava/lang/String;)Ljava/lang/String;", key), JniHandleOwnership.TransferLocalRef);
	}
}

namespace Android.Net {
	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public abstract class Uri : Java.Lang.Object {
		protected Uri (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public override string ToString () => JNIEnv.GetString ((IntPtr) JNIEnv.Call (Handle, "toString", "()Ljava/lang/String;"), JniHandleOwnership.TransferLocalRef);
	}

	[Register ("android/net/Uri$StringUri", DoNotGenerateAcw = true)]
	sealed class StringUri : Uri {
		StringUri (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}

namespace Android.Content {
	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public class Intent : Java.Lang.Object {
		protected Intent (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public string Action => JNIEnv.GetString ((IntPtr) JNIEnv.Call (Handle, "getAction", "()Ljava/lang/String;"), JniHandleOwnership.TransferLocalRef);
	}
}

namespace Android.Database {
	[Register ("android/database/CharArrayBuffer", DoNotGenerateAcw = true)]
	public sealed class CharArrayBuffer : Java.Lang.Object {
		CharArrayBuffer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public CharArrayBuffer (int size) : base (JavaSide.New ("android/database/CharArrayBuffer", ("data", new char [size]), ("sizeCopied", 0)), JniHandleOwnership.TransferLocalRef) {}
		/// <summary>
		/// Data and SizeCopied are read-only here; on Android they are public fields of
		/// CharArrayBuffer that callers can assign.
		/// </summary>
		public char [] Data => (char []) ((JObject) JNIEnv.Target (Handle)).Fields ["data"];
		public int SizeCopied => (int) ((JObject) JNIEnv.Target (Handle)).Fields ["sizeCopied"];
	}
}

namespace Android.Gms.Common.Apis {
	using Android.Runtime;

	[Register ("com/google/android/gms/common/api/GoogleApiClient", DoNotGenerateAcw = true)]
	public class GoogleApiClient : Java.Lang.Object {
		public GoogleApiClient () {}
		protected GoogleApiClient (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	public interface IPendingResult : IJavaObject {}

	[Register ("com/google/android/gms/common/api/PendingResult", DoNotGenerateAcw = true)]
	public class PendingResult : Java.Lang.Object, IPendingResult {
		protected PendingResult (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public Java.Lang.Object Await () => GetObject<Java.Lang.Object> ((IntPtr) JNIEnv.Call (Handle, "await", "()Lcom/google/android/gms/common/api/Result;"), JniHandleOwnership.TransferLocalRef);
	}

	[Register ("com/google/android/gms/common/api/Status", DoNotGenerateAcw = true)]
	public sealed class Statuses : Java.Lang.Object {
		Statuses (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public int StatusCode => (int) JNIEnv.Call (Handle, "getStatusCode", "()I");
		public bool IsSuccess => (bool) JNIEnv.Call (Handle, "isSuccess", "()Z");
	}

	[Register ("com/google/android/gms/common/api/Result", "", "")]
	public interface IResult : IJavaObject {
		Statuses Status { [Register ("getStatus", "()Lcom/google/android/gms/common/api/Status;", "")] get; }
	}

	[Register ("com/google/android/gms/common/api/Releasable", "", "")]
	public interface IReleasable : IJavaObject {
		[Register ("release", "()V", "")]
		void Release ();
	}
}

namespace Android.Gms.Common.Data {
	using Android.Runtime;

	[Register ("com/google/android/gms/common/data/Freezable", "", "")]
	public interface IFreezable : IJavaObject {
		bool IsDataValid { [Register ("isDataValid", "()Z", "GetIsDataValidHandler:Android.Gms.Common.Data.IFreezableInvoker")] get; }
		[Register ("freeze", "()Ljava/lang/Object;", "GetFreezeHandler:Android.Gms.Common.Data.IFreezableInvoker")]
		Java.Lang.Object Freeze ();
	}

	// Wraps a Java Freezable; its handlers let Java reach a managed implementation.
	[Register ("com/google/android/gms/common/data/Freezable", DoNotGenerateAcw = true)]
	internal class IFreezableInvoker : Java.Lang.Object, IFreezable {
		public IFreezableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public bool IsDataValid => (bool) JNIEnv.Call (Handle, "isDataValid", "()Z");
		public Java.Lang.Object Freeze () => GetObject<Java.Lang.Object> ((IntPtr) JNIEnv.Call (Handle, "freeze", "()Ljava/lang/Object;"), JniHandleOwnership.TransferLocalRef);
		static Delegate GetIsDataValidHandler () => (Func<IntPtr, IntPtr, bool>) ((env, self) => GetObject<IFreezable> (self, JniHandleOwnership.DoNotTransfer).IsDataValid);
		static Delegate GetFreezeHandler () => (Func<IntPtr, IntPtr, IntPtr>) ((env, self) => JNIEnv.ToLocalJniHandle (GetObject<IFreezable> (self, JniHandleOwnership.DoNotTransfer).Freeze ()));
	}

	// A reference to one row of a DataHolder.
	[Register ("com/google/android/gms/common/data/zzc", DoNotGenerateAcw = true)]
	public abstract class Zzc : Java.Lang.Object {
		protected Zzc (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public bool IsDataValid => (bool) JNIEnv.Call (Handle, "isDataValid", "()Z");
	}
}

namespace Android.Gms.Common.Internal.SafeParcel {
	[Android.Runtime.Register ("com/google/android/gms/common/internal/safeparcel/SafeParcelable", "", "")]
	public interface ISafeParcelable : Android.OS.IParcelable {}
}
