// Stand-in for Il2CppInterop, which NuGet does not serve: only the members that src/ calls, written
// from those callers. The IL2CPP calls hand on to the stand-in of the game's native runtime
// (NativeRuntime.cs), as the real ones call into the game's native library.
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppInterop.Common.Attributes
{
    /// <summary>How many places call the native method: metadata only.</summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
    public sealed class CallerCountAttribute : Attribute
    {
        public CallerCountAttribute(int count)
        {
        }
    }

    /// <summary>Where the native method's references were found when the proxy was made: metadata only.</summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
    public sealed class CachedScanResultsAttribute : Attribute
    {
        public int RefRangeStart { get; set; }

        public int RefRangeEnd { get; set; }

        public int XrefRangeStart { get; set; }

        public int XrefRangeEnd { get; set; }

        public long MetadataInitTokenRva { get; set; }

        public long MetadataInitFlagRva { get; set; }
    }
}

namespace Il2CppInterop.Runtime.Attributes
{
    /// <summary>The native name of a type whose name is not a valid C# name.</summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class ObfuscatedNameAttribute : Attribute
    {
        public ObfuscatedNameAttribute(string obfuscatedName)
        {
        }
    }
}

namespace Il2CppInterop.Runtime.InteropTypes
{
    /// <summary>A managed wrapper of one native object; Pointer is zero when no native object is behind it.</summary>
    public class Il2CppObjectBase
    {
        public Il2CppObjectBase(IntPtr pointer) => Pointer = pointer;

        public IntPtr Pointer { get; }
    }
}

namespace Il2CppInterop.Runtime
{
    public static unsafe class IL2CPP
    {
        public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase? obj) => obj?.Pointer ?? IntPtr.Zero;

        public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase? obj) =>
            obj == null || obj.Pointer == IntPtr.Zero ? throw new NullReferenceException() : obj.Pointer;

        public static IntPtr GetIl2CppClass(string assemblyName, string namespaze, string className) =>
            NativeRuntime.FindClass(assemblyName, namespaze, className);

        public static IntPtr GetIl2CppNestedType(IntPtr enclosingType, string nestedTypeName) =>
            NativeRuntime.FindNestedClass(enclosingType, nestedTypeName);

        public static IntPtr GetIl2CppField(IntPtr clazz, string fieldName) => NativeRuntime.FindField(clazz, fieldName);

        public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, int token) => NativeRuntime.FindMethod(clazz, token);

        public static void il2cpp_runtime_class_init(IntPtr klass) => NativeRuntime.InitClass(klass);

        public static IntPtr il2cpp_object_new(IntPtr klass) => NativeRuntime.NewObject(klass);

        public static uint il2cpp_field_get_offset(IntPtr field) => NativeRuntime.FieldOffset(field);

        public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr gcObj) =>
            NativeRuntime.SetReference(obj, targetAddress, gcObj);

        public static void il2cpp_field_static_get_value(IntPtr field, void* value) => NativeRuntime.GetStaticValue(field, value);

        /// <summary>value is the object pointer itself, not a pointer to it.</summary>
        public static void il2cpp_field_static_set_value(IntPtr field, void* value) => NativeRuntime.SetStaticValue(field, (IntPtr)value);

        /// <summary>param's slots hold the argument object pointers; a native exception comes back through exc.</summary>
        public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, ref IntPtr exc) =>
            NativeRuntime.Invoke(method, obj, (IntPtr*)param, ref exc);

        public static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method) => NativeRuntime.VirtualMethod(obj, method);
    }

    /// <summary>The native class of T, set by T's static constructor.</summary>
    public static class Il2CppClassPointerStore<T>
    {
        public static IntPtr NativeClassPtr;

        // Running T's static constructor on the first read lets a class read another's pointer before
        // anything else has touched that class.
        static Il2CppClassPointerStore() => RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
    }

    /// <summary>A native exception, rethrown in managed code with the native message.</summary>
    public class Il2CppException : Exception
    {
        public Il2CppException(IntPtr exception)
            : base(NativeRuntime.ExceptionMessage(exception))
        {
        }

        public static void RaiseExceptionIfNecessary(IntPtr returnedException)
        {
            if (returnedException != IntPtr.Zero)
            {
                throw new Il2CppException(returnedException);
            }
        }
    }
}
