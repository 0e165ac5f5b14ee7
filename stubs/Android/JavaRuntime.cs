// Stand-in for the JNI runtime (Java.Interop, Android.Runtime, Java.Lang peers) that the job
// binding calls. A small object table stands in for the Java VM: Java objects by handle, their
// classes, and the Java members that this program calls (JavaLibraries.cs). A call on a managed
// subclass reaches the managed override through the connector that its binding registers, as an
// Android callable wrapper does; a Java member that nobody implements throws NoSuchMethodError.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Java.Interop;
using StandIn;

namespace StandIn
{
	/// <summary>A Java object: its class, fields, a value (strings, arrays, sets) and its managed peer.</summary>
	public class JObject
	{
		public IntPtr Handle;
		public string Class;
		public object Value;
		public Java.Lang.Object Peer;
		public readonly Dictionary<string, object> F = new Dictionary<string, object> ();
		public string Str => Value as string;
	}

	public static class JavaVM
	{
		static readonly Dictionary<IntPtr, JObject> objects = new Dictionary<IntPtr, JObject> ();
		static readonly Dictionary<string, JObject> classes = new Dictionary<string, JObject> ();
		static readonly List<(string Class, string Member)> ids = new List<(string, string)> ();
		static long next = 0x1000;

		/// <summary>Java members by "class|name.signature".</summary>
		public static readonly Dictionary<string, Func<JObject, object [], object>> Methods = new Dictionary<string, Func<JObject, object [], object>> ();
		/// <summary>Static fields by "class|name.signature", made on first read.</summary>
		public static readonly Dictionary<string, Func<object>> StaticFields = new Dictionary<string, Func<object>> ();
		static readonly Dictionary<string, object> fieldValues = new Dictionary<string, object> ();
		public static readonly Dictionary<string, string> Super = new Dictionary<string, string> ();

		public static JObject New (string cls, object value = null)
		{
			lock (objects) {
				var o = new JObject { Handle = new IntPtr (++next), Class = cls, Value = value };
				objects [o.Handle] = o;
				return o;
			}
		}

		public static JObject Get (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (objects)
				return objects.TryGetValue (handle, out var o) ? o : throw new InvalidOperationException ("JNI: invalid handle " + handle);
		}

		public static IntPtr Class (string name)
		{
			lock (classes) {
				if (!classes.TryGetValue (name, out var c))
					classes [name] = c = New ("java/lang/Class", name);
				return c.Handle;
			}
		}

		public static IntPtr MethodId (IntPtr cls, string name, string sig)
		{
			lock (ids) {
				ids.Add (((string) Get (cls).Value, name + "." + sig));
				return new IntPtr (ids.Count);
			}
		}

		public static (string Class, string Member) Method (IntPtr id) { lock (ids) return ids [(int) id - 1]; }

		static JavaVM () => AndroidJob.Register ();

		/// <summary>A new Java object of the callable wrapper class of a managed type.</summary>
		public static IntPtr NewPeerClassInstance (Type type) => New (JavaName (type)).Handle;

		/// <summary>A managed object's Java side, as its callable wrapper would make it.</summary>
		public static IntPtr NewPeer (Java.Lang.Object peer)
		{
			var o = New (JavaName (peer.GetType ()));
			o.Peer = peer;
			return o.Handle;
		}

		internal static void Bind (IntPtr handle, Java.Lang.Object peer)
		{
			var o = Get (handle);
			if (o != null && o.Peer == null)
				o.Peer = peer;
		}

		static string JavaName (Type t)
		{
			for (var b = t; b != null; b = b.BaseType) {
				var r = b.GetCustomAttribute<Android.Runtime.RegisterAttribute> (false);
				if (r != null) {
					if (b == t) return r.Name;
					Super [t.FullName] = r.Name;
					return t.FullName;
				}
			}
			return "java/lang/Object";
		}

		public static IntPtr Handle (object value)
		{
			switch (value) {
			case null: return IntPtr.Zero;
			case JObject o: return o.Handle;
			case string s: return New ("java/lang/String", s).Handle;
			case Android.Runtime.IJavaObject j: return j.Handle;
			}
			throw new ArgumentException ("JNI: not an object: " + value);
		}

		internal static unsafe object [] Args (string sig, long* args)
		{
			var types = ParamTypes (sig);
			var result = new object [types.Count];
			for (int i = 0; i < types.Count; i++) {
				switch (types [i] [0]) {
				case 'Z': result [i] = args [i] != 0; break;
				case 'I': case 'S': case 'B': case 'C': result [i] = (int) args [i]; break;
				case 'J': result [i] = args [i]; break;
				default: result [i] = Get (new IntPtr (args [i])); break;
				}
			}
			return result;
		}

		static List<string> ParamTypes (string sig)
		{
			var list = new List<string> ();
			int i = sig.IndexOf ('(') + 1;
			while (sig [i] != ')') {
				int start = i;
				while (sig [i] == '[') i++;
				if (sig [i] == 'L') i = sig.IndexOf (';', i);
				i++;
				list.Add (sig.Substring (start, i - start));
			}
			return list;
		}

		/// <summary>Calls a Java instance member; virtual calls reach a managed override first.</summary>
		public static object Call (IntPtr self, string member, object [] args, bool @virtual = true, string from = null)
		{
			var o = Get (self) ?? throw new Java.Lang.NullPointerException ("null." + member);
			if (@virtual && o.Peer != null) {
				var connector = Connector (o.Peer.GetType (), member);
				if (connector != null)
					return Callback (connector, o, member, args);
			}
			for (var cls = from ?? o.Class; cls != null; cls = Super.TryGetValue (cls, out var s) ? s : null)
				if (Methods.TryGetValue (cls + "|" + member, out var m))
					return m (o, args);
			throw new Java.Lang.NoSuchMethodError (o.Class + "." + member);
		}

		public static object CallStatic (string cls, string member, object [] args)
		{
			if (Methods.TryGetValue (cls + "|" + member, out var m))
				return m (null, args);
			throw new Java.Lang.NoSuchMethodError (cls + "." + member);
		}

		public static object GetStatic (string cls, string field)
		{
			var key = cls + "|" + field;
			lock (fieldValues) {
				if (fieldValues.TryGetValue (key, out var v))
					return v;
				if (!StaticFields.TryGetValue (key, out var make))
					throw new Java.Lang.NoSuchFieldError (cls + "." + field);
				return fieldValues [key] = make ();
			}
		}

		/// <summary>The connector of the binding member that a managed (non-bound) type overrides or implements.</summary>
		static Delegate Connector (Type type, string member)
		{
			if (type.GetCustomAttribute<Android.Runtime.RegisterAttribute> (false) != null)
				return null;
			int dot = member.IndexOf ('.');
			string name = member.Substring (0, dot), sig = member.Substring (dot + 1);
			const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
			foreach (var m in type.GetMethods (all)) {
				var bound = m.GetBaseDefinition ();
				var reg = bound.GetCustomAttribute<Android.Runtime.RegisterAttribute> () ?? Property (bound);
				if (reg == null || reg.Name != name || reg.Signature != sig || m.DeclaringType.GetCustomAttribute<Android.Runtime.RegisterAttribute> (false) != null)
					continue;
				return Handler (reg.Connector, bound.DeclaringType);
			}
			foreach (var i in type.GetInterfaces ()) {
				foreach (var m in i.GetMethods ()) {
					var reg = m.GetCustomAttribute<Android.Runtime.RegisterAttribute> ();
					if (reg != null && reg.Name == name && reg.Signature == sig)
						return Handler (reg.Connector, i);
				}
			}
			return null;
		}

		static Android.Runtime.RegisterAttribute Property (MethodInfo m) =>
			m.DeclaringType.GetProperties (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
				.Where (p => p.GetMethod == m || p.SetMethod == m)
				.Select (p => m.GetCustomAttribute<Android.Runtime.RegisterAttribute> ()).FirstOrDefault ();

		static Delegate Handler (string connector, Type declaring)
		{
			var parts = connector.Split (new [] { ':' }, 2);
			var type = parts.Length > 1 ? Type.GetType (parts [1], true) : declaring;
			var get = type.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
			return (Delegate) get.Invoke (null, null);
		}

		static object Callback (Delegate d, JObject self, string member, object [] args)
		{
			var ps = d.Method.GetParameters ();
			var call = new object [ps.Length];
			call [0] = IntPtr.Zero;
			call [1] = self.Handle;
			for (int i = 0; i < args.Length; i++)
				call [i + 2] = ps [i + 2].ParameterType == typeof (IntPtr) ? Handle (args [i]) : args [i];
			var r = d.DynamicInvoke (call);
			return r is IntPtr h ? Get (h) : r;
		}

		internal static unsafe JniObjectReference Ref (object value) => new JniObjectReference (Handle (value));
	}
}

namespace Android.Runtime
{
	public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, DoNotRegister = 16, TransferGlobalRef = 2 }

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field)]
	public class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) { Name = name; Signature = signature; Connector = connector; }
		public string Name { get; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
		public int ApiSince { get; set; }
	}

	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public class GeneratedEnumAttribute : Attribute { }

	public static class JNINativeWrapper
	{
		/// <summary>
		/// Returns the delegate unchanged; the real CreateDelegate wraps it so that a managed
		/// exception thrown in the callback is handed on to Java, and no such wrapping happens
		/// here.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public class XAPeerMembers : JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) { }
	}

	[StructLayout (LayoutKind.Sequential)]
	public struct JValue
	{
		internal long v;
		public JValue (bool value) { v = value ? 1 : 0; }
		public JValue (int value) { v = value; }
		public JValue (long value) { v = value; }
		public JValue (IntPtr value) { v = (long) value; }
		public JValue (IJavaObject value) { v = value == null ? 0 : (long) value.Handle; }
	}

	public static class TypeManager
	{
		static readonly List<(string [] Packages, Converter<string, Type> [] Lookups)> packages = new List<(string [], Converter<string, Type> [])> ();

		public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups) => TypeManager.packages.Add ((packages, lookups));

		/// <summary>The managed type name mapped to a Java class in "java:managed" entries, or null.</summary>
		public static string LookupTypeMapping (string [] mappings, string javaType) =>
			mappings.Where (m => m.StartsWith (javaType + ":", StringComparison.Ordinal)).Select (m => m.Substring (javaType.Length + 1)).FirstOrDefault ();
	}

	public static unsafe class JNIEnv
	{
		public static IntPtr FindClass (string name) => JavaVM.Class (name);
		public static IntPtr FindClass (string name, ref IntPtr cached) => cached != IntPtr.Zero ? cached : (cached = JavaVM.Class (name));
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => JavaVM.MethodId (kls, name, signature);
		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => JavaVM.MethodId (kls, name, signature);
		public static IntPtr NewString (string text) => text == null ? IntPtr.Zero : JavaVM.New ("java/lang/String", text).Handle;
		/// <summary>
		/// The transfer argument is ignored and no reference is released; Xamarin.Android deletes a
		/// TransferLocalRef or TransferGlobalRef handle once the string is read.
		/// </summary>
		public static string GetString (IntPtr value, JniHandleOwnership transfer) => JavaVM.Get (value)?.Str;
		/// <summary>
		/// Both are no-ops: objects stay in the table, so a handle still resolves after deletion,
		/// unlike JNI, where a deleted reference must not be used again.
		/// </summary>
		public static void DeleteLocalRef (IntPtr handle) { }
		public static void DeleteGlobalRef (IntPtr handle) { }
		/// <summary>
		/// Returns the same handle; real JNI makes a new global reference, whose value generally
		/// differs from the handle passed in.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr handle) => handle;
		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;
		public static IntPtr GetObjectClass (IntPtr handle) => JavaVM.Class (JavaVM.Get (handle).Class);
		public static string GetClassNameFromInstance (IntPtr handle) => JavaVM.Get (handle).Class.Replace ('/', '.');
		public static bool IsInstanceOf (IntPtr handle, IntPtr klass)
		{
			var want = (string) JavaVM.Get (klass).Value;
			for (var c = JavaVM.Get (handle).Class; c != null; c = JavaVM.Super.TryGetValue (c, out var s) ? s : null)
				if (c == want) return true;
			return false;
		}

		static object Call (IntPtr self, IntPtr id, JValue* args)
		{
			var m = JavaVM.Method (id);
			return JavaVM.Call (self, m.Member, JavaVM.Args (m.Member, (long*) args));
		}

		static object CallStatic (IntPtr id, JValue* args)
		{
			var m = JavaVM.Method (id);
			return JavaVM.CallStatic (m.Class, m.Member, JavaVM.Args (m.Member, (long*) args));
		}

		public static void CallVoidMethod (IntPtr self, IntPtr id) => Call (self, id, null);
		public static void CallVoidMethod (IntPtr self, IntPtr id, JValue* args) => Call (self, id, args);
		public static IntPtr CallObjectMethod (IntPtr self, IntPtr id) => JavaVM.Handle (Call (self, id, null));
		public static IntPtr CallObjectMethod (IntPtr self, IntPtr id, JValue* args) => JavaVM.Handle (Call (self, id, args));
		public static bool CallBooleanMethod (IntPtr self, IntPtr id) => (bool) Call (self, id, null);
		public static bool CallBooleanMethod (IntPtr self, IntPtr id, JValue* args) => (bool) Call (self, id, args);
		public static int CallIntMethod (IntPtr self, IntPtr id) => (int) Call (self, id, null);
		public static int CallIntMethod (IntPtr self, IntPtr id, JValue* args) => (int) Call (self, id, args);
		public static IntPtr CallStaticObjectMethod (IntPtr kls, IntPtr id) => JavaVM.Handle (CallStatic (id, null));
		public static IntPtr CallStaticObjectMethod (IntPtr kls, IntPtr id, JValue* args) => JavaVM.Handle (CallStatic (id, args));

		/// <summary>
		/// The constructor signature and arguments are ignored, and the matching
		/// FinishCreateInstance does nothing, so no Java constructor runs, unlike JNIEnv, which
		/// calls the constructor with these arguments.
		/// </summary>
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* args) => JavaVM.NewPeerClassInstance (type);
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* args) { }
		public static IntPtr StartCreateInstance (IntPtr kls, IntPtr ctor, JValue* args) => JavaVM.New (JavaVM.Method (ctor).Class).Handle;
		public static void FinishCreateInstance (IntPtr instance, IntPtr kls, IntPtr ctor, JValue* args)
		{
			var m = JavaVM.Method (ctor);
			JavaVM.Call (instance, m.Member, JavaVM.Args (m.Member, (long*) args), false);
		}

		public static Array GetArray (IntPtr array, JniHandleOwnership transfer, Type elementType)
		{
			var items = (List<JObject>) JavaVM.Get (array).Value;
			var result = Array.CreateInstance (elementType, items.Count);
			for (int i = 0; i < items.Count; i++)
				result.SetValue (Java.Lang.Object.GetObject (items [i].Handle, elementType), i);
			return result;
		}
	}

	public class JavaSet<T> : List<T>
	{
		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var set = new JavaSet<T> ();
			foreach (var o in (IEnumerable<JObject>) JavaVM.Get (handle)?.Value ?? new List<JObject> ())
				set.Add ((T) (object) Java.Lang.Object.GetObject (o.Handle, typeof (T)));
			return set;
		}
	}
}

namespace Java.Interop
{
	using Android.Runtime;

	public struct JniObjectReference
	{
		public IntPtr Handle { get; }
		public JniObjectReference (IntPtr handle) { Handle = handle; }
	}

	[StructLayout (LayoutKind.Sequential)]
	public struct JniArgumentValue
	{
		internal long v;
		public JniArgumentValue (bool value) { v = value ? 1 : 0; }
		public JniArgumentValue (int value) { v = value; }
		public JniArgumentValue (long value) { v = value; }
		public JniArgumentValue (IntPtr value) { v = (long) value; }
		public JniArgumentValue (IJavaObject value) { v = value == null ? 0 : (long) value.Handle; }
	}

	public class JniType
	{
		public JniObjectReference PeerReference { get; internal set; }
	}

	public unsafe class JniPeerMembers
	{
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			JniPeerType = new JniType { PeerReference = new JniObjectReference (JavaVM.Class (jniPeerTypeName)) };
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			StaticFields = new JniStaticFields (this);
			InstanceFields = new JniInstanceFields (this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniStaticFields StaticFields { get; }
		public JniInstanceFields InstanceFields { get; }
	}

	public unsafe class JniInstanceMethods
	{
		readonly JniPeerMembers members;
		internal JniInstanceMethods (JniPeerMembers members) { this.members = members; }

		object Call (string id, IJavaObject self, JniArgumentValue* args, bool @virtual) =>
			JavaVM.Call (self.Handle, id, JavaVM.Args (id, (long*) args), @virtual, @virtual ? null : members.JniPeerTypeName);

		public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters) =>
			new JniObjectReference (JavaVM.NewPeerClassInstance (declaringType));

		public void FinishCreateInstance (string constructorSignature, IJavaObject self, JniArgumentValue* parameters) =>
			JavaVM.Call (self.Handle, "<init>." + constructorSignature, JavaVM.Args (constructorSignature, (long*) parameters), false, members.JniPeerTypeName);

		public JniObjectReference InvokeAbstractObjectMethod (string id, IJavaObject self, JniArgumentValue* args) => JavaVM.Ref (Call (id, self, args, true));
		public JniObjectReference InvokeVirtualObjectMethod (string id, IJavaObject self, JniArgumentValue* args) => JavaVM.Ref (Call (id, self, args, true));
		public JniObjectReference InvokeNonvirtualObjectMethod (string id, IJavaObject self, JniArgumentValue* args) => JavaVM.Ref (Call (id, self, args, false));
		public bool InvokeAbstractBooleanMethod (string id, IJavaObject self, JniArgumentValue* args) => (bool) Call (id, self, args, true);
		public bool InvokeVirtualBooleanMethod (string id, IJavaObject self, JniArgumentValue* args) => (bool) Call (id, self, args, true);
		public bool InvokeNonvirtualBooleanMethod (string id, IJavaObject self, JniArgumentValue* args) => (bool) Call (id, self, args, false);
		public int InvokeAbstractInt32Method (string id, IJavaObject self, JniArgumentValue* args) => (int) Call (id, self, args, true);
		public int InvokeVirtualInt32Method (string id, IJavaObject self, JniArgumentValue* args) => (int) Call (id, self, args, true);
		public int InvokeNonvirtualInt32Method (string id, IJavaObject self, JniArgumentValue* args) => (int) Call (id, self, args, false);
		public long InvokeAbstractInt64Method (string id, IJavaObject self, JniArgumentValue* args) => (long) Call (id, self, args, true);
		public long InvokeVirtualInt64Method (string id, IJavaObject self, JniArgumentValue* args) => (long) Call (id, self, args, true);
		public void InvokeAbstractVoidMethod (string id, IJavaObject self, JniArgumentValue* args) => Call (id, self, args, true);
		public void InvokeVirtualVoidMethod (string id, IJavaObject self, JniArgumentValue* args) => Call (id, self, args, true);
		public void InvokeNonvirtualVoidMethod (string id, IJavaObject self, JniArgumentValue* args) => Call (id, self, args, false);
	}

	public unsafe class JniStaticMethods
	{
		readonly JniPeerMembers members;
		internal JniStaticMethods (JniPeerMembers members) { this.members = members; }
		object Call (string id, JniArgumentValue* args) => JavaVM.CallStatic (members.JniPeerTypeName, id, JavaVM.Args (id, (long*) args));
		public JniObjectReference InvokeObjectMethod (string id, JniArgumentValue* args) => JavaVM.Ref (Call (id, args));
		public int InvokeInt32Method (string id, JniArgumentValue* args) => (int) Call (id, args);
		public long InvokeInt64Method (string id, JniArgumentValue* args) => (long) Call (id, args);
		public bool InvokeBooleanMethod (string id, JniArgumentValue* args) => (bool) Call (id, args);
		public void InvokeVoidMethod (string id, JniArgumentValue* args) => Call (id, args);
	}

	public class JniStaticFields
	{
		readonly JniPeerMembers members;
		internal JniStaticFields (JniPeerMembers members) { this.members = members; }
		public JniObjectReference GetObjectValue (string id) => JavaVM.Ref (JavaVM.GetStatic (members.JniPeerTypeName, id));
		public int GetInt32Value (string id) => (int) JavaVM.GetStatic (members.JniPeerTypeName, id);
		public long GetInt64Value (string id) => (long) JavaVM.GetStatic (members.JniPeerTypeName, id);
	}

	public class JniInstanceFields
	{
		readonly JniPeerMembers members;
		internal JniInstanceFields (JniPeerMembers members) { this.members = members; }
		public JniObjectReference GetObjectValue (string id, IJavaObject self) => JavaVM.Ref (JavaVM.Get (self.Handle).F.TryGetValue (id, out var v) ? v : null);
		public void SetValue (string id, IJavaObject self, JniObjectReference value) => JavaVM.Get (self.Handle).F [id] = JavaVM.Get (value.Handle);
	}
}

namespace Java.Lang
{
	using Android.Runtime;

	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject
	{
		IntPtr handle;
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("java/lang/Object", ref java_class_handle);

		public Object () { handle = JavaVM.NewPeer (this); }
		public Object (IntPtr handle, JniHandleOwnership transfer) { if (handle != IntPtr.Zero) SetHandle (handle, transfer); }

		public IntPtr Handle => handle;
		public virtual JniPeerMembers JniPeerMembers => null;
		protected virtual IntPtr ThresholdClass => class_ref;
		protected virtual Type ThresholdType => typeof (Object);
		protected virtual IntPtr GetImmediateThresholdClass () => class_ref;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			JavaVM.Bind (value, this);
		}

		public void Dispose () => Dispose (true);
		/// <summary>
		/// Does nothing here; in Xamarin.Android disposing releases the peer's JNI reference and
		/// unregisters the peer.
		/// </summary>
		protected virtual void Dispose (bool disposing) { }

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => (T) GetObject (handle, typeof (T));
		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => (T) GetObject (handle, typeof (T));

		/// <summary>The managed peer of a Java object, made on first use as a wrapper of the wanted type.</summary>
		public static object GetObject (IntPtr handle, Type type)
		{
			var o = JavaVM.Get (handle);
			if (o == null)
				return null;
			if (o.Peer != null)
				return o.Peer;
			if (type.IsInterface || type.IsAbstract)
				type = type.Assembly.GetType (type.FullName + "Invoker", true);
			return (IJavaObject) Activator.CreateInstance (type, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new object [] { handle, JniHandleOwnership.DoNotTransfer }, null);
		}

		/// <summary>
		/// Gives the stored value, such as a string's text, or else the managed ToString;
		/// Xamarin.Android instead calls the Java object's toString().
		/// </summary>
		public override string ToString () => JavaVM.Get (handle)?.Value?.ToString () ?? base.ToString ();
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object
	{
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : System.Exception, IJavaObject
	{
		public Throwable (string message) : base (message) { Handle = JavaVM.New ("java/lang/Throwable", message).Handle; }
		protected Throwable (IntPtr handle, JniHandleOwnership transfer) : base (JavaVM.Get (handle)?.Str) { Handle = handle; }
		public IntPtr Handle { get; }
		/// <summary>
		/// Does nothing; the handle stays valid after disposal.
		/// </summary>
		public void Dispose () { }
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable
	{
		public Exception (string message) : base (message) { }
		protected Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	/// <summary>
	/// These derive straight from Exception; in Java IllegalStateException,
	/// IllegalArgumentException and NullPointerException extend RuntimeException, which has no
	/// counterpart here to catch them by.
	/// </summary>
	public class IllegalStateException : Exception { public IllegalStateException (string message) : base (message) { } }
	public class IllegalArgumentException : Exception { public IllegalArgumentException (string message) : base (message) { } }
	public class NullPointerException : Exception { public NullPointerException (string message) : base (message) { } }
	/// <summary>
	/// Both derive straight from Throwable; in Java they extend IncompatibleClassChangeError, a
	/// LinkageError and Error, none of which exist here.
	/// </summary>
	public class NoSuchMethodError : Throwable { public NoSuchMethodError (string message) : base (message) { } }
	public class NoSuchFieldError : Throwable { public NoSuchFieldError (string message) : base (message) { } }
}
