// Stand-in for the IL2CPP runtime and Il2CppInterop: native objects live in unmanaged memory of this
// process, and a native method runs the body that the host part registered for its class and token.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppInterop.Runtime
{
    public static unsafe class IL2CPP
    {
        private const int HeaderSize = 16;
        private const int FieldSize = 16;

        private sealed class Il2CppClass
        {
            public readonly Dictionary<string, IntPtr> Fields = new();
            public readonly Dictionary<string, IntPtr> Nested = new();
            public readonly Dictionary<int, IntPtr> Methods = new();
        }

        private sealed class Il2CppField
        {
            public uint Offset;
            public IntPtr StaticValue;
        }

        private sealed class Il2CppMethod
        {
            public Func<IntPtr, IntPtr, IntPtr> Body;
        }

        private static readonly Dictionary<string, IntPtr> Classes = new();

        private static IntPtr GetOrAdd<TKey>(Dictionary<TKey, IntPtr> handles, TKey key, Func<object> create)
        {
            if (!handles.TryGetValue(key, out var handle))
                handles[key] = handle = GCHandle.ToIntPtr(GCHandle.Alloc(create()));
            return handle;
        }

        private static T Info<T>(IntPtr handle) => (T)GCHandle.FromIntPtr(handle).Target;

        internal static IntPtr ClassOf(Type type) =>
            GetIl2CppClass(type.Assembly.GetName().Name + ".dll", type.Namespace ?? "", type.Name);

        /// <summary>
        /// Any name yields a class here, made on first lookup and keyed by assembly, namespace and
        /// name; Il2CppInterop gives zero when the runtime has no such class.
        /// </summary>
        public static IntPtr GetIl2CppClass(string assemblyName, string namespaze, string className) =>
            GetOrAdd(Classes, $"{assemblyName}:{namespaze}.{className}", () => new Il2CppClass());

        public static IntPtr GetIl2CppNestedType(IntPtr enclosingType, string nestedTypeName) =>
            GetOrAdd(Info<Il2CppClass>(enclosingType).Nested, nestedTypeName, () => new Il2CppClass());

        /// <summary>Static fields hold their values from the first lookup on, so there is nothing more to run.</summary>
        public static void il2cpp_runtime_class_init(IntPtr klass)
        {
        }

        public static IntPtr GetIl2CppField(IntPtr clazz, string fieldName)
        {
            var fields = Info<Il2CppClass>(clazz).Fields;
            // A field that Il2CppInterop cannot find gives zero, but here it is made on first
            // lookup. Its offset follows lookup order: the first field sits at 16 and the second
            // at 32.
            return GetOrAdd(fields, fieldName, () => new Il2CppField { Offset = (uint)(HeaderSize + FieldSize * fields.Count) });
        }

        public static uint il2cpp_field_get_offset(IntPtr field) => Info<Il2CppField>(field).Offset;

        public static void il2cpp_field_static_get_value(IntPtr field, void* value) =>
            *(IntPtr*)value = Info<Il2CppField>(field).StaticValue;

        public static void il2cpp_field_static_set_value(IntPtr field, void* value) =>
            Info<Il2CppField>(field).StaticValue = (IntPtr)value;

        public static IntPtr il2cpp_object_new(IntPtr klass)
        {
            // One slot at least, so that a box has room for its value.
            var size = HeaderSize + FieldSize * Math.Max(1, Info<Il2CppClass>(klass).Fields.Count);
            var obj = (IntPtr)NativeMemory.AllocZeroed((nuint)size);
            *(IntPtr*)obj = klass;
            return obj;
        }

        public static IntPtr il2cpp_object_unbox(IntPtr obj) => obj + HeaderSize;

        /// <summary>
        /// Stores the value with no GC write barrier, which IL2CPP's call performs.
        /// </summary>
        public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr value) =>
            *(IntPtr*)targetAddress = value;

        public static IntPtr ManagedStringToIl2Cpp(string str)
        {
            if (str == null)
                return IntPtr.Zero;
            var native = (IntPtr)NativeMemory.AllocZeroed((nuint)(HeaderSize + sizeof(int) + 2 * str.Length));
            *(IntPtr*)native = GetIl2CppClass("mscorlib.dll", "System", "String");
            *(int*)(native + HeaderSize) = str.Length;
            str.AsSpan().CopyTo(new Span<char>((void*)(native + HeaderSize + sizeof(int)), str.Length));
            return native;
        }

        public static string Il2CppStringToManaged(IntPtr il2CppString) =>
            il2CppString == IntPtr.Zero ? null : new string((char*)(il2CppString + HeaderSize + sizeof(int)), 0, *(int*)(il2CppString + HeaderSize));

        public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, int token) =>
            GetOrAdd(Info<Il2CppClass>(clazz).Methods, token, () => new Il2CppMethod());

        /// <summary>
        /// Not Il2CppInterop's: the host part gives a native method its body, which takes the object and
        /// the argument array and returns the native result.
        /// </summary>
        public static void RegisterNativeMethod(IntPtr clazz, int token, Func<IntPtr, IntPtr, IntPtr> body) =>
            Info<Il2CppMethod>(GetIl2CppMethodByToken(clazz, token)).Body = body;

        /// <summary>
        /// When a body throws, exc gets a native string of the message, which
        /// RaiseExceptionIfNecessary reads back; IL2CPP hands back an exception object instead. A
        /// method with no registered body returns zero without raising.
        /// </summary>
        public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, out IntPtr exc)
        {
            exc = IntPtr.Zero;
            var body = Info<Il2CppMethod>(method).Body;
            if (body == null)
                return IntPtr.Zero;
            try
            {
                return body(obj, (IntPtr)param);
            }
            catch (Exception e)
            {
                exc = ManagedStringToIl2Cpp(e.Message);
                return IntPtr.Zero;
            }
        }

        /// <summary>
        /// Returns the method as given, so no override is looked up; IL2CPP resolves the
        /// implementation for the object's class.
        /// </summary>
        public static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method) => method;

        public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj) => obj?.Pointer ?? IntPtr.Zero;

        public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj)
        {
            if (obj == null || obj.Pointer == IntPtr.Zero)
                throw new NullReferenceException();
            return obj.Pointer;
        }
    }

    public static class Il2CppClassPointerStore<T>
    {
        public static IntPtr NativeClassPtr;

        // The wrapper's static constructor looks its class up, as Il2CppInterop's store does.
        static Il2CppClassPointerStore() => RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
    }

    public class Il2CppException : Exception
    {
        public Il2CppException(string message) : base(message)
        {
        }

        public static void RaiseExceptionIfNecessary(IntPtr returnedException)
        {
            if (returnedException != IntPtr.Zero)
                throw new Il2CppException(IL2CPP.Il2CppStringToManaged(returnedException));
        }
    }
}

namespace Il2CppInterop.Runtime.InteropTypes
{
    public class Il2CppObjectBase
    {
        public IntPtr Pointer { get; }

        public Il2CppObjectBase(IntPtr pointer) => Pointer = pointer;

        /// <summary>An object made in managed code gets a native object of its own class.</summary>
        protected Il2CppObjectBase() => Pointer = IL2CPP.il2cpp_object_new(IL2CPP.ClassOf(GetType()));
    }
}

namespace Il2CppInterop.Runtime.Injection
{
    public static unsafe class ClassInjector
    {
        public static IntPtr DerivedConstructorPointer<T>() => IL2CPP.il2cpp_object_new(IL2CPP.ClassOf(typeof(T)));

        /// <summary>Ties the native object to its managed one through a handle in the object's header.</summary>
        public static void DerivedConstructorBody(Il2CppObjectBase objectBase) =>
            *(IntPtr*)(objectBase.Pointer + IntPtr.Size) = GCHandle.ToIntPtr(GCHandle.Alloc(objectBase, GCHandleType.Weak));
    }
}

namespace Il2CppInterop.Runtime.Attributes
{
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field)]
    public class HideFromIl2CppAttribute : Attribute
    {
    }
}

namespace Il2CppInterop.Common.Attributes
{
    public class CallerCountAttribute : Attribute
    {
        public CallerCountAttribute(int count) => Count = count;

        public int Count { get; }
    }

    public class CachedScanResultsAttribute : Attribute
    {
        public int RefRangeStart;
        public int RefRangeEnd;
        public int XrefRangeStart;
        public int XrefRangeEnd;
        public long MetadataInitTokenRva;
        public long MetadataInitFlagRva;
    }

    public class ObfuscatedNameAttribute : Attribute
    {
        public ObfuscatedNameAttribute(string obfuscatedName) => ObfuscatedName = obfuscatedName;

        public string ObfuscatedName { get; }
    }
}
