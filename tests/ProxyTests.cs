using System;
using System.Linq;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using ST.Quest.Components;
using ST.Scenes.Domain;
using ST.Stage.ApplicationBusinessRules.StageInitializeUseCases;
using ST.Stage.FrameworksAndDrivers;
using ST.Stage.FrameworksAndDrivers.Repository;
using ST.Stage.Installer;
using ST.UI.Components;
using UnityEngine;
using Xunit;
using Zenject;

namespace ST.Stage.Installer.Tests;

// The journal and the closure's static fields are the runtime's own, so these tests stay in one class
// and run one at a time.
public class ProxyTests
{
    /// <summary>
    /// The nested closure class &lt;&gt;c can only be found through this handle, because FindClass
    /// skips every class that has a declaring type.
    /// </summary>
    private static readonly IntPtr MenuClass = IL2CPP.GetIl2CppClass("ST.Stage.Installer.dll", "ST.Stage.Installer", "StageSelectMenuInstaller");

    /// <summary>
    /// Each row gives the native class name, a creator that allocates a new native object, and a
    /// wrapper over an existing pointer.
    /// </summary>
    public static TheoryData<string, Func<Il2CppObjectBase>, Func<IntPtr, Il2CppObjectBase>> Classes => new()
    {
        { "CheckPointWindowInstaller", () => new CheckPointWindowInstaller(), p => new CheckPointWindowInstaller(p) },
        { "ParentStageInstaller", () => new ParentStageInstaller(), p => new ParentStageInstaller(p) },
        { "SceneTransitionInstaller", () => new SceneTransitionInstaller(), p => new SceneTransitionInstaller(p) },
        { "StageHistoryProjectInstaller", () => new StageHistoryProjectInstaller(), p => new StageHistoryProjectInstaller(p) },
        { "StageSelectMenuInstaller", () => new StageSelectMenuInstaller(), p => new StageSelectMenuInstaller(p) },
        { "TitleMenuInstaller", () => new TitleMenuInstaller(), p => new TitleMenuInstaller(p) },
        { "StageReload", () => new StageReload(), p => new StageReload(p) },
        { "<>c", () => new StageSelectMenuInstaller.__c(), p => new StageSelectMenuInstaller.__c(p) },
    };

    /// <summary>
    /// StageReload has no InstallBindings, so only the six installers are listed here.
    /// </summary>
    public static TheoryData<string, Func<Il2CppObjectBase>, Action<Il2CppObjectBase>> Installers => new()
    {
        { "CheckPointWindowInstaller", () => new CheckPointWindowInstaller(), o => ((CheckPointWindowInstaller)o).InstallBindings() },
        { "ParentStageInstaller", () => new ParentStageInstaller(), o => ((ParentStageInstaller)o).InstallBindings() },
        { "SceneTransitionInstaller", () => new SceneTransitionInstaller(), o => ((SceneTransitionInstaller)o).InstallBindings() },
        { "StageHistoryProjectInstaller", () => new StageHistoryProjectInstaller(), o => ((StageHistoryProjectInstaller)o).InstallBindings() },
        { "StageSelectMenuInstaller", () => new StageSelectMenuInstaller(), o => ((StageSelectMenuInstaller)o).InstallBindings() },
        { "TitleMenuInstaller", () => new TitleMenuInstaller(), o => ((TitleMenuInstaller)o).InstallBindings() },
    };

    [Theory]
    [MemberData(nameof(Classes))]
    public void CreateAllocatesTheClassAndRunsItsConstructorWhileWrapRunsNothing(string name, Func<Il2CppObjectBase> create, Func<IntPtr, Il2CppObjectBase> wrap)
    {
        var obj = create();

        // <>c is looked up as a nested type of the menu installer, and every other name as a
        // top-level class of the installer assembly.
        var klass = name == "<>c" ? IL2CPP.GetIl2CppNestedType(MenuClass, name) : IL2CPP.GetIl2CppClass("ST.Stage.Installer.dll", "ST.Stage.Installer", name);
        Assert.NotEqual(IntPtr.Zero, klass);
        // The first pointer of a native object's header is its class, so this shows which class
        // was allocated.
        Assert.Equal(klass, Marshal.ReadIntPtr(obj.Pointer));
        // Record equality compares the Args arrays by reference, and two separate empty arrays
        // would differ, so the Calls comparer is passed to compare them element by element.
        Assert.Equal(new NativeCall(name, ".ctor", obj.Pointer, []), NativeRuntime.Journal.Last(), Calls);
        var calls = NativeRuntime.Journal.Count;
        // Wrapping must keep the same pointer and add no journal entry, so no constructor runs a
        // second time on an existing object.
        Assert.Equal(obj.Pointer, wrap(obj.Pointer).Pointer);
        Assert.Equal(calls, NativeRuntime.Journal.Count);
    }

    /// <summary>
    /// Every reference field of every class goes through the same CheckField round trip;
    /// _useDuplicatedPosition is a bool and has its own test.
    /// </summary>
    [Fact]
    public void FieldsLiveInTheNativeObject()
    {
        var window = new CheckPointWindowInstaller();
        CheckField(window, "checkPointSelectView", () => window.checkPointSelectView, v => window.checkPointSelectView = v, p => new GameObject(p));
        CheckField(window, "checkPointButtonPrefab", () => window.checkPointButtonPrefab, v => window.checkPointButtonPrefab = v, p => new CheckPointButton(p));
        CheckField(window, "stageSelectButtonGroup", () => window.stageSelectButtonGroup, v => window.stageSelectButtonGroup = v, p => new ButtonGroup(p));
        var parent = new ParentStageInstaller();
        CheckField(parent, "_stageInformation", () => parent._stageInformation, v => parent._stageInformation = v, p => new StageInformation(p));
        CheckField(parent, "_bossStageInformation", () => parent._bossStageInformation, v => parent._bossStageInformation = v, p => new BossStageInformation(p));
        var history = new StageHistoryProjectInstaller();
        CheckField(history, "sceneAttributeManager", () => history.sceneAttributeManager, v => history.sceneAttributeManager = v, p => new SceneAttributeManager(p));
        var menu = new StageSelectMenuInstaller();
        CheckField(menu, "stageDescription", () => menu.stageDescription, v => menu.stageDescription = v, p => new StageDescription(p));
        var reload = new StageReload();
        CheckField(reload, "_reloadStageUseCase", () => reload._reloadStageUseCase, v => reload._reloadStageUseCase = v, p => new IReloadStageUseCase(p));
    }

    [Fact]
    public void FlagIsOneNativeByteAndAnyNonzeroByteIsTrue()
    {
        var parent = new ParentStageInstaller();
        // The runtime gives this field a whole pointer-sized slot, but the test reads and writes
        // only its first byte.
        var slot = FieldAddress(parent, "_useDuplicatedPosition");

        Assert.False(parent._useDuplicatedPosition);
        parent._useDuplicatedPosition = true;
        Assert.Equal(1, Marshal.ReadByte(slot));
        Assert.True(parent._useDuplicatedPosition);
        // Writing 2 straight into the native byte shows that the getter tests for nonzero rather
        // than for exactly 1.
        Marshal.WriteByte(slot, 2);
        Assert.True(parent._useDuplicatedPosition);
        parent._useDuplicatedPosition = false;
        Assert.Equal(0, Marshal.ReadByte(slot));
        Assert.False(parent._useDuplicatedPosition);
    }

    [Theory]
    [MemberData(nameof(Installers))]
    public void InstallBindingsRunsTheNativeMethodOnTheObject(string name, Func<Il2CppObjectBase> create, Action<Il2CppObjectBase> installBindings)
    {
        var obj = create();

        installBindings(obj);

        // The receiver must be the object's own pointer, and an empty argument list is expected
        // because InstallBindings takes no arguments.
        Assert.Equal(new NativeCall(name, "InstallBindings", obj.Pointer, []), NativeRuntime.Journal.Last(), Calls);
    }

    [Fact]
    public void InstallBindingsRunsTheMethodOfTheNativeObjectsOwnClass()
    {
        var parent = new ParentStageInstaller();

        // A CheckPointWindowInstaller wrapper over a ParentStageInstaller object: the journal must
        // name ParentStageInstaller, because NativeRuntime.VirtualMethod looks up the method by
        // name in the class found in the object's header.
        new CheckPointWindowInstaller(parent.Pointer).InstallBindings();

        Assert.Equal(new NativeCall("ParentStageInstaller", "InstallBindings", parent.Pointer, []), NativeRuntime.Journal.Last(), Calls);
    }

    [Fact]
    public void ReloadStageRunsTheNativeMethodOnTheObject()
    {
        var reload = new StageReload();

        reload.ReloadStage();

        Assert.Equal(new NativeCall("StageReload", "ReloadStage", reload.Pointer, []), NativeRuntime.Journal.Last(), Calls);
    }

    [Fact]
    public unsafe void ClosureCacheLivesInTheNativeStaticFieldsAndTheLambdaTakesBothArguments()
    {
        var closureClass = IL2CPP.GetIl2CppNestedType(MenuClass, "<>c");
        var closure = new StageSelectMenuInstaller.__c();
        var action = new Il2CppSystem.Action<InjectContext, Il2CppSystem.Object>(NewObject());
        IntPtr stored;

        StageSelectMenuInstaller.__c.__9 = closure;
        StageSelectMenuInstaller.__c.__9__1_0 = action;
        // The static value is read straight from the native field into a local, which shows the
        // property setter stored the pointer there and not in managed state.
        IL2CPP.il2cpp_field_static_get_value(IL2CPP.GetIl2CppField(closureClass, "<>9"), &stored);
        Assert.Equal(closure.Pointer, stored);
        IL2CPP.il2cpp_field_static_get_value(IL2CPP.GetIl2CppField(closureClass, "<>9__1_0"), &stored);
        Assert.Equal(action.Pointer, stored);
        Assert.Equal(closure.Pointer, StageSelectMenuInstaller.__c.__9!.Pointer);
        Assert.Equal(action.Pointer, StageSelectMenuInstaller.__c.__9__1_0!.Pointer);
        StageSelectMenuInstaller.__c.__9 = null;
        StageSelectMenuInstaller.__c.__9__1_0 = null;
        // Setting null stores a zero pointer, and reading a zero pointer back gives null, not a
        // wrapper.
        Assert.Null(StageSelectMenuInstaller.__c.__9);
        Assert.Null(StageSelectMenuInstaller.__c.__9__1_0);

        var context = new InjectContext(NewObject());
        var result = new Il2CppSystem.Object(NewObject());
        // The lambda's method was defined with two parameters, so Invoke copies exactly two
        // argument slots into the journal, in call order.
        closure._InstallBindings_b__1_0(context, result);
        Assert.Equal(new NativeCall("<>c", "<InstallBindings>b__1_0", closure.Pointer, [context.Pointer, result.Pointer]), NativeRuntime.Journal.Last(), Calls);
        closure._InstallBindings_b__1_0(context, null);
        // A null argument reaches the runtime as a zero pointer in its slot.
        Assert.Equal([context.Pointer, IntPtr.Zero], NativeRuntime.Journal.Last().Args);
    }

    [Fact]
    public void NativeExceptionComesBackAsIl2CppExceptionWithItsMessage()
    {
        // The body throws a managed exception; Invoke catches it and returns a native
        // System.Exception object whose _message slot holds the text.
        NativeRuntime.SetBody("TitleMenuInstaller", "InstallBindings", (self, args) => throw new InvalidOperationException("bindings failed"));
        try
        {
            var e = Assert.Throws<Il2CppException>(() => new TitleMenuInstaller().InstallBindings());
            Assert.Equal("bindings failed", e.Message);
        }
        finally
        {
            // The runtime is static and shared by every test, so the body is removed even when the
            // assertions fail, and later InstallBindings calls on TitleMenuInstaller keep doing
            // nothing.
            NativeRuntime.SetBody("TitleMenuInstaller", "InstallBindings", null);
        }
    }

    [Fact]
    public void WrapperWithoutNativeObjectThrowsBeforeAnyNativeCall()
    {
        var calls = NativeRuntime.Journal.Count;

        Assert.Throws<NullReferenceException>(() => new CheckPointWindowInstaller(IntPtr.Zero).InstallBindings());
        Assert.Throws<NullReferenceException>(() => new StageReload(IntPtr.Zero).ReloadStage());
        // Field getters and setters must also refuse a zero pointer, not only method calls.
        Assert.Throws<NullReferenceException>(() => new StageSelectMenuInstaller(IntPtr.Zero).stageDescription);
        Assert.Throws<NullReferenceException>(() => new StageSelectMenuInstaller(IntPtr.Zero).stageDescription = null);
        // An unchanged journal count shows that each throw came before Invoke was reached.
        Assert.Equal(calls, NativeRuntime.Journal.Count);
    }

    // A fresh field reads null; a value lands in the field's native slot, each read wraps that same
    // object anew, and null clears the slot.
    private static void CheckField<T>(Il2CppObjectBase owner, string field, Func<T?> get, Action<T?> set, Func<IntPtr, T> wrap)
        where T : Il2CppObjectBase
    {
        Assert.Null(get());
        var value = wrap(NewObject());
        set(value);
        // The slot is found through the owner's native class, so this checks the very memory that
        // native code would read.
        Assert.Equal(value.Pointer, Marshal.ReadIntPtr(FieldAddress(owner, field)));
        var first = get();
        var second = get();
        // Each read builds a new wrapper, so the two results are different objects over the same
        // pointer.
        Assert.NotSame(first, second);
        Assert.Equal(value.Pointer, first!.Pointer);
        Assert.Equal(value.Pointer, second!.Pointer);
        set(null);
        Assert.Equal(IntPtr.Zero, Marshal.ReadIntPtr(FieldAddress(owner, field)));
        Assert.Null(get());
    }

    /// <summary>
    /// Reads the class from the object's header, finds the field by name and adds its offset to the
    /// object's address. Instance fields follow the two-pointer header in the order they were
    /// defined, so on a 64-bit process _useDuplicatedPosition is at 16, _stageInformation at 24 and
    /// _bossStageInformation at 32.
    /// </summary>
    private static IntPtr FieldAddress(Il2CppObjectBase owner, string field) =>
        owner.Pointer + (int)IL2CPP.il2cpp_field_get_offset(IL2CPP.GetIl2CppField(Marshal.ReadIntPtr(owner.Pointer), field));

    private static IntPtr NewObject() => IL2CPP.il2cpp_object_new(IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "Object"));

    /// <summary>
    /// Compares the four parts of two calls, with the argument arrays compared element by element
    /// rather than by reference.
    /// </summary>
    private static readonly Func<NativeCall, NativeCall, bool> Calls = (a, b) =>
        a.Class == b.Class && a.Method == b.Method && a.This == b.This && a.Args.SequenceEqual(b.Args);
}
