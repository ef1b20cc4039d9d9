/*
 * Wraps a Unity component that lives in the IL2CPP runtime, so managed code can read and replace
 * its `_reloadStageUseCase` reference and call its `ReloadStage` method. The static constructor
 * resolves the runtime class, the field handle and two method handles once. Every later property
 * access or call goes through those cached handles. Both the parameterless constructor and
 * `ReloadStage` forward to the runtime and turn any runtime exception into a managed one.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using ST.Stage.ApplicationBusinessRules.StageInitializeUseCases;
using UnityEngine;

namespace ST.Stage.Installer;

public class StageReload : MonoBehaviour
{
    /// <summary>
    /// Field handle set once in the static constructor. The field's byte offset is fetched from it
    /// again on every get and set.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr__reloadStageUseCase;

    private static readonly IntPtr NativeMethodInfoPtr_ReloadStage_Public_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

    public unsafe IReloadStageUseCase? _reloadStageUseCase
    {
        get
        {
            // The field's address is the object's address plus the field offset. Reading it
            // requires a live runtime object, because the NotNull conversion throws when this
            // wrapper has none.
            IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__reloadStageUseCase);
            IntPtr fieldValue = *(IntPtr*)fieldAddress;
            // A zero pointer means the field is unset and yields null, rather than a wrapper
            // around address zero.
            return (fieldValue != IntPtr.Zero) ? new IReloadStageUseCase(fieldValue) : null;
        }
        set
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Writing through the GC write barrier, instead of a raw pointer store, lets the
            // runtime's collector see the new reference. Unlike the receiver, value goes through
            // the plain conversion.
            IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, objectPointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__reloadStageUseCase), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 904992, XrefRangeEnd = 904996, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void ReloadStage()
    {
        // The result is discarded; this line serves only as a non-null check on the wrapped object
        // before the invoke.
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default(IntPtr);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ReloadStage_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
        // Must follow the invoke, since exc is filled only when the runtime method threw.
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(290)]
    [CachedScanResults(RefRangeStart = 19025, RefRangeEnd = 19315, XrefRangeStart = 19025, XrefRangeEnd = 19315, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe StageReload()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<StageReload>.NativeClassPtr))
    {
        IntPtr exc = default(IntPtr);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    static StageReload()
    {
        // Order matters: the class must be resolved and initialised before its field and methods
        // can be looked up from it.
        Il2CppClassPointerStore<StageReload>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Stage.Installer.dll", "ST.Stage.Installer", "StageReload");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<StageReload>.NativeClassPtr);
        NativeFieldInfoPtr__reloadStageUseCase = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StageReload>.NativeClassPtr, "_reloadStageUseCase");
        NativeMethodInfoPtr_ReloadStage_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StageReload>.NativeClassPtr, 100663305);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StageReload>.NativeClassPtr, 100663306);
    }

    public StageReload(IntPtr pointer)
        : base(pointer)
    {
    }
}
