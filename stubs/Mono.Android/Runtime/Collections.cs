// Stand-in for Mono.Android's JavaList (java.util.ArrayList) and JavaArray<T> (a Java array):
// each is its own Java object, holding Java objects and showing managed peers to managed code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime {

	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public class JavaList : Java.Lang.Object, IList, Java.Util.IList {
		internal readonly List<object?> items;

		public JavaList () : this (new List<object?> ())
		{
		}

		public JavaList (IEnumerable items) : this (items.Cast<object?> ().Select (JavaConvert.ToJava).ToList ())
		{
		}

		internal JavaList (List<object?> items)
		{
			this.items = items;
		}

		/// <summary>
		/// In this stub the handle must refer to a JavaList, or the cast throws
		/// InvalidCastException; Mono.Android wraps a handle to any java.util.List.
		/// </summary>
		public static IList? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var list = (JavaList?) Jvm.Target (handle);
			if ((transfer & JniHandleOwnership.TransferLocalRef) != 0)
				JNIEnv.DeleteLocalRef (handle);
			return list;
		}

		public static IntPtr ToLocalJniHandle (IList? items)
		{
			if (items == null)
				return IntPtr.Zero;
			return JNIEnv.ToLocalJniHandle (items as JavaList ?? new JavaList (items));
		}

		public object? this [int index] {
			get => JavaConvert.FromJava (items [index], typeof (object));
			set => items [index] = JavaConvert.ToJava (value);
		}

		public int Count => items.Count;
		public bool IsFixedSize => false;
		public bool IsReadOnly => false;
		public bool IsSynchronized => false;
		public object SyncRoot => items;
		public int Add (object? value) { items.Add (JavaConvert.ToJava (value)); return items.Count - 1; }
		public void Clear () => items.Clear ();
		public bool Contains (object? value) => items.Contains (JavaConvert.ToJava (value));
		public int IndexOf (object? value) => items.IndexOf (JavaConvert.ToJava (value));
		public void Insert (int index, object? value) => items.Insert (index, JavaConvert.ToJava (value));
		public void Remove (object? value) => items.Remove (JavaConvert.ToJava (value));
		public void RemoveAt (int index) => items.RemoveAt (index);
		public void CopyTo (Array array, int index) { foreach (var v in this) array.SetValue (v, index++); }
		public IEnumerator GetEnumerator () { for (int i = 0; i < items.Count; i++) yield return this [i]; }
	}

	public class JavaList<T> : JavaList, IList<T> {
		public JavaList () : this (new List<object?> ())
		{
		}

		internal JavaList (List<object?> items) : base (items)
		{
		}

		public new static IList<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var list = (JavaList?) JavaList.FromJniHandle (handle, transfer);
			return list as IList<T> ?? (list == null ? null : new JavaList<T> (list.items));
		}

		public static IntPtr ToLocalJniHandle (IList<T>? items) => JavaList.ToLocalJniHandle ((IList?) items);

		public new T this [int index] {
			get => (T) JavaConvert.FromJava (items [index], typeof (T))!;
			set => items [index] = JavaConvert.ToJava (value);
		}

		public void Add (T item) => items.Add (JavaConvert.ToJava (item));
		public bool Contains (T item) => items.Contains (JavaConvert.ToJava (item));
		public int IndexOf (T item) => items.IndexOf (JavaConvert.ToJava (item));
		public void Insert (int index, T item) => items.Insert (index, JavaConvert.ToJava (item));
		public bool Remove (T item) => items.Remove (JavaConvert.ToJava (item));
		public void CopyTo (T [] array, int index) { for (int i = 0; i < Count; i++) array [index + i] = this [i]; }
		IEnumerator<T> IEnumerable<T>.GetEnumerator () { for (int i = 0; i < Count; i++) yield return this [i]; }
	}

	public sealed class JavaArray<T> : Java.Lang.Object, IList<T> {
		readonly Array array;

		JavaArray (Array array)
		{
			this.array = array;
		}

		public static JavaArray<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var array = (Array?) Jvm.Target (handle);
			if ((transfer & JniHandleOwnership.TransferLocalRef) != 0)
				JNIEnv.DeleteLocalRef (handle);
			return array == null ? null : new JavaArray<T> (array);
		}

		public static IntPtr ToLocalJniHandle (IList<T>? value)
		{
			if (value == null)
				return IntPtr.Zero;
			var type = typeof (T) == typeof (string) || typeof (T).IsPrimitive ? typeof (T) : typeof (object);
			var array = Array.CreateInstance (type, value.Count);
			for (int i = 0; i < value.Count; i++)
				array.SetValue (JavaConvert.ToJava (value [i]), i);
			return Jvm.NewRef (array, false);
		}

		public T this [int index] {
			get => (T) JavaConvert.FromJava (array.GetValue (index), typeof (T))!;
			set => array.SetValue (JavaConvert.ToJava (value), index);
		}

		public int Count => array.Length;
		public bool IsReadOnly => false;
		public int IndexOf (T item) => Array.IndexOf (array, JavaConvert.ToJava (item));
		public bool Contains (T item) => IndexOf (item) >= 0;
		public void CopyTo (T [] target, int index) { for (int i = 0; i < Count; i++) target [index + i] = this [i]; }
		public IEnumerator<T> GetEnumerator () { for (int i = 0; i < Count; i++) yield return this [i]; }
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
		public void Add (T item) => throw new NotSupportedException ();
		public void Clear () => throw new NotSupportedException ();
		public void Insert (int index, T item) => throw new NotSupportedException ();
		public bool Remove (T item) => throw new NotSupportedException ();
		public void RemoveAt (int index) => throw new NotSupportedException ();
	}
}
