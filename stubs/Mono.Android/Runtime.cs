// Stand-in for Xamarin.Android's Android.Runtime support types (Mono.Android): JValue, handle
// ownership, Register, IJavaObject, JNINativeWrapper, JavaList<T>.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Android.Runtime {

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	/// <summary>One JNI jvalue: a union of the Java primitive types and an object reference.</summary>
	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JValue {
		[FieldOffset (0)] bool z;
		[FieldOffset (0)] int i;
		[FieldOffset (0)] long j;
		[FieldOffset (0)] double d;
		[FieldOffset (0)] IntPtr l;

		/// <summary>
		/// Mono.Android's JValue also takes sbyte, char, short and float; this stub has no
		/// constructor for them.
		/// </summary>
		public JValue (bool value) : this () { z = value; }
		public JValue (int value) : this () { i = value; }
		public JValue (long value) : this () { j = value; }
		public JValue (double value) : this () { d = value; }
		public JValue (IntPtr value) : this () { l = value; }
		public JValue (IJavaObject value) : this () { l = value == null ? IntPtr.Zero : value.Handle; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) : this (name) { Signature = signature; Connector = connector; }
		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public static class JNINativeWrapper {
		/// <summary>Java calls into C# go through the peer proxy, so the delegate is used as is.</summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	/// <summary>A java.util.List seen from C#: FromJniHandle copies it into a list, ToLocalJniHandle
	/// makes a java.util.ArrayList of the items.</summary>
	public static class JavaList<T> {

		static IntPtr list_class;

		/// <summary>
		/// Mono.Android returns a JavaList&lt;T&gt; that wraps the Java list itself; this stub
		/// returns a copy, so later changes on one side don't show on the other.
		/// </summary>
		public static unsafe IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			try {
				IntPtr klass = JNIEnv.FindClass ("java/util/List", ref list_class);
				int size = JNIEnv.CallIntMethod (handle, JNIEnv.GetMethodID (klass, "size", "()I"));
				IntPtr get = JNIEnv.GetMethodID (klass, "get", "(I)Ljava/lang/Object;");
				var result = new List<T> (size);
				JValue* args = stackalloc JValue [1];
				for (int i = 0; i < size; i++) {
					args [0] = new JValue (i);
					result.Add ((T) JavaInterop.FromJava (JNIEnv.CallObjectMethod (handle, get, args), typeof (T)));
				}
				return result;
			} finally {
				JNIEnv.Release (handle, transfer);
			}
		}

		public static unsafe IntPtr ToLocalJniHandle (IList<T> items)
		{
			if (items == null)
				return IntPtr.Zero;
			IntPtr klass = JNIEnv.FindClassLocal ("java/util/ArrayList");
			IntPtr list = JNIEnv.NewObject (klass, JNIEnv.GetMethodID (klass, "<init>", "()V"), null);
			IntPtr add = JNIEnv.GetMethodID (klass, "add", "(Ljava/lang/Object;)Z");
			JNIEnv.DeleteLocalRef (klass);
			JValue* args = stackalloc JValue [1];
			foreach (var item in items) {
				IntPtr value = JavaInterop.ToJava (item);
				args [0] = new JValue (value);
				JNIEnv.CallBooleanMethod (list, add, args);
				JNIEnv.DeleteLocalRef (value);
			}
			return list;
		}
	}
}
