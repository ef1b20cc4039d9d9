// Stand-in for the game's native IL2CPP runtime (GameAssembly), the host, which is not rebuilt here.
// It holds the native classes of ST.Stage.Installer.dll that the proxies look up, the class of a native
// exception, and a few classes whose objects a caller makes to fill fields. An object is zeroed
// unmanaged memory: a two-pointer header (class, monitor), then one pointer-sized slot per instance
// field. Invoking a method records the call in Journal, then runs the body a caller gave it, if any.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace Il2CppInterop.Runtime.Runtime;

/// <summary>One native call: the class and name of the method that ran, this, and the argument pointers.</summary>
public sealed record NativeCall(string Class, string Method, IntPtr This, IntPtr[] Args);

public static unsafe class NativeRuntime
{
    private const string Image = "ST.Stage.Installer.dll";

    private const string Namespace = "ST.Stage.Installer";

    private static readonly List<NativeClass> Classes = new();

    private static readonly NativeClass ExceptionClass = Define("mscorlib.dll", "System", "Exception").Fields("_message");

    /// <summary>Every native call made so far, oldest first.</summary>
    public static readonly List<NativeCall> Journal = new();

    static NativeRuntime()
    {
        Define("mscorlib.dll", "System", "Object");
        Define("UnityEngine.CoreModule.dll", "UnityEngine", "GameObject");
        Define("Zenject.dll", "Zenject", "InjectContext");
        Define(Image, Namespace, "CheckPointWindowInstaller")
            .Fields("checkPointSelectView", "checkPointButtonPrefab", "stageSelectButtonGroup")
            .Method(100663297, "InstallBindings").Method(100663298, ".ctor");
        Define(Image, Namespace, "ParentStageInstaller")
            .Fields("_useDuplicatedPosition", "_stageInformation", "_bossStageInformation")
            .Method(100663299, "InstallBindings").Method(100663300, ".ctor");
        Define(Image, Namespace, "SceneTransitionInstaller").Method(100663301, "InstallBindings").Method(100663302, ".ctor");
        Define(Image, Namespace, "StageHistoryProjectInstaller")
            .Fields("sceneAttributeManager")
            .Method(100663303, "InstallBindings").Method(100663304, ".ctor");
        Define(Image, Namespace, "StageReload").Fields("_reloadStageUseCase").Method(100663305, "ReloadStage").Method(100663306, ".ctor");
        var menu = Define(Image, Namespace, "StageSelectMenuInstaller")
            .Fields("stageDescription")
            .Method(100663307, "InstallBindings").Method(100663308, ".ctor");
        Define(Image, "", "<>c", menu)
            .StaticFields("<>9", "<>9__1_0")
            .Method(100663310, ".ctor").Method(100663311, "<InstallBindings>b__1_0", 2);
        Define(Image, Namespace, "TitleMenuInstaller").Method(100663312, "InstallBindings").Method(100663313, ".ctor");
    }

    /// <summary>Gives the named method a body of its own, run with this and the arguments; null takes it away.</summary>
    public static void SetBody(string className, string methodName, Action<IntPtr, IntPtr[]>? body)
    {
        foreach (var method in Classes.Where(c => c.Name == className).SelectMany(c => c.Methods).Where(m => m.Name == methodName))
        {
            method.Body = body;
        }
    }

    public static IntPtr FindClass(string image, string ns, string name) =>
        Classes.FirstOrDefault(c => c.Image == image && c.Namespace == ns && c.Name == name && c.DeclaringType == null)?.Handle ?? IntPtr.Zero;

    public static IntPtr FindNestedClass(IntPtr enclosingClass, string name) =>
        Classes.FirstOrDefault(c => c.DeclaringType?.Handle == enclosingClass && c.Name == name)?.Handle ?? IntPtr.Zero;

    public static IntPtr FindField(IntPtr klass, string name) =>
        From<NativeClass>(klass)?.AllFields.FirstOrDefault(f => f.Name == name)?.Handle ?? IntPtr.Zero;

    public static IntPtr FindMethod(IntPtr klass, int token) =>
        From<NativeClass>(klass)?.Methods.FirstOrDefault(m => m.Token == token)?.Handle ?? IntPtr.Zero;

    /// <summary>The classes here have no native static constructors, so there is nothing to run.</summary>
    public static void InitClass(IntPtr klass)
    {
    }

    public static IntPtr NewObject(IntPtr klass)
    {
        var obj = (IntPtr)NativeMemory.AllocZeroed((nuint)From<NativeClass>(klass)!.Size);
        *(IntPtr*)obj = klass;
        return obj;
    }

    public static uint FieldOffset(IntPtr field) => (uint)From<NativeField>(field)!.Offset;

    /// <summary>Stores a reference into an object's field; there is no collector here to tell.</summary>
    public static void SetReference(IntPtr obj, IntPtr targetAddress, IntPtr value) => *(IntPtr*)targetAddress = value;

    public static void GetStaticValue(IntPtr field, void* value) => *(IntPtr*)value = From<NativeField>(field)!.StaticValue;

    public static void SetStaticValue(IntPtr field, IntPtr value) => From<NativeField>(field)!.StaticValue = value;

    public static IntPtr Invoke(IntPtr method, IntPtr obj, IntPtr* args, ref IntPtr exc)
    {
        var native = From<NativeMethod>(method)!;
        var arguments = new IntPtr[native.ParameterCount];
        for (var i = 0; i < arguments.Length; i++)
        {
            arguments[i] = args[i];
        }
        Journal.Add(new NativeCall(native.Class.Name, native.Name, obj, arguments));
        try
        {
            native.Body?.Invoke(obj, arguments);
        }
        catch (Exception e)
        {
            exc = NewObject(ExceptionClass.Handle);
            *(IntPtr*)(exc + ExceptionClass.Offset("_message")) = Marshal.StringToHGlobalUni(e.Message);
        }
        return IntPtr.Zero;
    }

    /// <summary>The method of the same name in the class of the object's header, else the method given.</summary>
    public static IntPtr VirtualMethod(IntPtr obj, IntPtr method)
    {
        var name = From<NativeMethod>(method)!.Name;
        return From<NativeClass>(*(IntPtr*)obj)!.Methods.FirstOrDefault(m => m.Name == name)?.Handle ?? method;
    }

    public static string ExceptionMessage(IntPtr exception) =>
        Marshal.PtrToStringUni(*(IntPtr*)(exception + ExceptionClass.Offset("_message"))) ?? "";

    private static NativeClass Define(string image, string ns, string name, NativeClass? declaringType = null)
    {
        var klass = new NativeClass(image, ns, name, declaringType);
        Classes.Add(klass);
        return klass;
    }

    private static T? From<T>(IntPtr handle)
        where T : class => handle == IntPtr.Zero ? null : GCHandle.FromIntPtr(handle).Target as T;

    /// <summary>A native class, field or method: its handle is the pointer that the runtime hands out.</summary>
    private abstract class NativeItem
    {
        protected NativeItem() => Handle = GCHandle.ToIntPtr(GCHandle.Alloc(this));

        public IntPtr Handle { get; }
    }

    private sealed class NativeClass(string image, string ns, string name, NativeClass? declaringType) : NativeItem
    {
        public readonly List<NativeField> AllFields = new();

        public readonly List<NativeMethod> Methods = new();

        public string Image => image;

        public string Namespace => ns;

        public string Name => name;

        public NativeClass? DeclaringType => declaringType;

        public int Size => (2 + AllFields.Count(f => !f.IsStatic)) * IntPtr.Size;

        public int Offset(string field) => AllFields.First(f => f.Name == field).Offset;

        public NativeClass Fields(params string[] names)
        {
            foreach (var n in names)
            {
                AllFields.Add(new NativeField(n, Size, false));
            }
            return this;
        }

        public NativeClass StaticFields(params string[] names)
        {
            AllFields.AddRange(names.Select(n => new NativeField(n, 0, true)));
            return this;
        }

        public NativeClass Method(int token, string methodName, int parameterCount = 0)
        {
            Methods.Add(new NativeMethod(this, token, methodName, parameterCount));
            return this;
        }
    }

    private sealed class NativeField(string name, int offset, bool isStatic) : NativeItem
    {
        public string Name => name;

        public int Offset => offset;

        public bool IsStatic => isStatic;

        public IntPtr StaticValue { get; set; }
    }

    private sealed class NativeMethod(NativeClass klass, int token, string name, int parameterCount) : NativeItem
    {
        public NativeClass Class => klass;

        public int Token => token;

        public string Name => name;

        public int ParameterCount => parameterCount;

        public Action<IntPtr, IntPtr[]>? Body { get; set; }
    }
}
