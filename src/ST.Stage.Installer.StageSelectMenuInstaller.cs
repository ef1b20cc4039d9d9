/*
 * Wraps a Zenject installer that runs in the IL2CPP runtime, exposing its `stageDescription` field
 * and its `InstallBindings` override to managed code. The nested `__c` wraps the runtime's nested
 * "<>c" type. That type holds a shared instance in "<>9", a cached two-argument action in
 * "<>9__1_0", and the method body that action calls. Each static constructor resolves its class
 * and member handles before any wrapper member can be used, and `__c` resolves its own class
 * through the outer class's handle. All calls go through `il2cpp_runtime_invoke`, and runtime
 * exceptions are rethrown as managed ones.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using ST.Quest.Components;
using Zenject;

namespace ST.Stage.Installer;

public class StageSelectMenuInstaller : MonoInstaller
{
    /// <summary>
    /// The runtime name of this nested type is given by the attribute. The wrapper's own name only
    /// stands in for it in C#.
    /// </summary>
    [Serializable]
    [ObfuscatedName("ST.Stage.Installer.StageSelectMenuInstaller/<>c")]
    public sealed class __c : Il2CppSystem.Object
    {
        /// <summary>
        /// Handle for the static "&lt;&gt;9" field, which stores a shared instance of this type.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr___9;

        /// <summary>
        /// Handle for "&lt;&gt;9__1_0", which stores an `Action&lt;InjectContext, Object&gt;`. The
        /// name pairs it with `_InstallBindings_b__1_0`, whose signature matches.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr___9__1_0;

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr__InstallBindings_b__1_0_Internal_Void_InjectContext_Object_0;

        public static unsafe __c __9
        {
            get
            {
                // Static fields have no instance address, so the runtime copies the stored pointer
                // into this local instead.
                IntPtr fieldValue = default(IntPtr);
                IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9, &fieldValue);
                // A zero pointer is returned as null, so callers must handle an unset field.
                return (fieldValue != IntPtr.Zero) ? new __c(fieldValue) : null;
            }
            set
            {
                // Static values are set through the runtime call, with no write barrier. A null
                // value is passed through the plain conversion.
                IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        public static unsafe Il2CppSystem.Action<InjectContext, Il2CppSystem.Object>? __9__1_0
        {
            get
            {
                IntPtr fieldValue = default(IntPtr);
                IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9__1_0, &fieldValue);
                return (fieldValue != IntPtr.Zero) ? new Il2CppSystem.Action<InjectContext, Il2CppSystem.Object>(fieldValue) : null;
            }
            set
            {
                IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9__1_0, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        [CallerCount(1864)]
        [CachedScanResults(RefRangeStart = 725, RefRangeEnd = 2589, XrefRangeStart = 725, XrefRangeEnd = 2589, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe __c()
            : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<__c>.NativeClassPtr))
        {
            IntPtr exc = default(IntPtr);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 904996, XrefRangeEnd = 904999, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void _InstallBindings_b__1_0(InjectContext? c, Il2CppSystem.Object? r)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default(IntPtr);
            // The runtime invoke expects an array of argument pointers. Two stack slots hold c and
            // r in declaration order, and a null argument becomes a zero pointer.
            IntPtr* ptr = stackalloc IntPtr[2];
            *ptr = IL2CPP.Il2CppObjectBaseToPtr(c);
            ptr[1] = IL2CPP.Il2CppObjectBaseToPtr(r);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__InstallBindings_b__1_0_Internal_Void_InjectContext_Object_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        static __c()
        {
            // The nested class is found through the outer class pointer. Touching `__c` therefore
            // triggers `StageSelectMenuInstaller`'s static constructor first.
            Il2CppClassPointerStore<__c>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<StageSelectMenuInstaller>.NativeClassPtr, "<>c");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<__c>.NativeClassPtr);
            NativeFieldInfoPtr___9 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c>.NativeClassPtr, "<>9");
            NativeFieldInfoPtr___9__1_0 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c>.NativeClassPtr, "<>9__1_0");
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c>.NativeClassPtr, 100663310);
            NativeMethodInfoPtr__InstallBindings_b__1_0_Internal_Void_InjectContext_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c>.NativeClassPtr, 100663311);
        }

        public __c(IntPtr pointer)
            : base(pointer)
        {
        }
    }

    private static readonly IntPtr NativeFieldInfoPtr_stageDescription;

    private static readonly IntPtr NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

    /// <summary>
    /// Reads and writes the installer's serialized stage description on the runtime object. A zero
    /// pointer reads back as null.
    /// </summary>
    public unsafe StageDescription? stageDescription
    {
        get
        {
            IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_stageDescription);
            IntPtr fieldValue = *(IntPtr*)fieldAddress;
            return (fieldValue != IntPtr.Zero) ? new StageDescription(fieldValue) : null;
        }
        set
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The write barrier keeps the collector aware of the new reference. Passing null
            // clears the field.
            IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, objectPointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_stageDescription), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 904999, XrefRangeEnd = 905034, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public override unsafe void InstallBindings()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default(IntPtr);
        // The method is resolved against the object's actual runtime class, so a runtime subclass
        // that overrides `InstallBindings` has its own body run. A fixed handle would always run
        // this class's body.
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(12)]
    [CachedScanResults(RefRangeStart = 75368, RefRangeEnd = 75380, XrefRangeStart = 75368, XrefRangeEnd = 75380, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe StageSelectMenuInstaller()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<StageSelectMenuInstaller>.NativeClassPtr))
    {
        IntPtr exc = default(IntPtr);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    static StageSelectMenuInstaller()
    {
        // Class resolution and initialisation must come before the field and method-token lookups,
        // which all read from this class pointer.
        Il2CppClassPointerStore<StageSelectMenuInstaller>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Stage.Installer.dll", "ST.Stage.Installer", "StageSelectMenuInstaller");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<StageSelectMenuInstaller>.NativeClassPtr);
        NativeFieldInfoPtr_stageDescription = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StageSelectMenuInstaller>.NativeClassPtr, "stageDescription");
        NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StageSelectMenuInstaller>.NativeClassPtr, 100663307);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StageSelectMenuInstaller>.NativeClassPtr, 100663308);
    }

    public StageSelectMenuInstaller(IntPtr pointer)
        : base(pointer)
    {
    }
}
