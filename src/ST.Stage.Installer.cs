/*
 * Managed proxies for four Zenject installer classes that live in the IL2CPP runtime, each proxy
 * holding only a pointer to its native object. For each class, a static constructor resolves the
 * native class and then, from it, handles for the class's fields and methods. Properties use the
 * field handles to read or write the native object's memory at the field's offset. InstallBindings
 * and the parameterless constructor forward the call to the native method through
 * il2cpp_runtime_invoke. An exception raised natively comes back through an out pointer and is
 * rethrown as a managed exception.
 */
using System;
using ST.Stage.FrameworksAndDrivers;
using ST.Stage.FrameworksAndDrivers.Repository;
using ST.Scenes.Domain;
using ST.UI.Components;
using UnityEngine;
using Zenject;
using Il2CppInterop.Runtime;
using Il2CppInterop.Common.Attributes;
namespace ST.Stage.Installer;

/// <summary>
/// Proxy for a MonoInstaller whose native object holds three references: a view GameObject, a
/// CheckPointButton prefab and a ButtonGroup.
/// </summary>
public class CheckPointWindowInstaller : MonoInstaller
{
	/// <summary>
	/// Field handle resolved once in the static constructor; each property access turns it into a
	/// byte offset inside the native object.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr_checkPointSelectView;

	private static readonly IntPtr NativeFieldInfoPtr_checkPointButtonPrefab;

	private static readonly IntPtr NativeFieldInfoPtr_stageSelectButtonGroup;

	/// <summary>
	/// Handle for the native InstallBindings, looked up by metadata token rather than by name.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	public unsafe GameObject checkPointSelectView
	{
		get
		{
			// The object's native address plus the field's offset gives the slot that stores the
			// referenced object's pointer.
			IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_checkPointSelectView);
			IntPtr fieldValue = *(IntPtr*)fieldAddress;
			// A zero slot maps to null. Otherwise a new wrapper is built on every read, so two
			// reads give distinct managed objects over the same native object.
			return (fieldValue != IntPtr.Zero) ? new GameObject(fieldValue) : null;
		}
		set
		{
			IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The store goes through the GC write barrier so the runtime's collector records the
			// new reference. Writing the pointer straight into the slot would bypass it.
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, objectPointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_checkPointSelectView), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe CheckPointButton checkPointButtonPrefab
	{
		get
		{
			IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_checkPointButtonPrefab);
			IntPtr fieldValue = *(IntPtr*)fieldAddress;
			// Same read path as checkPointSelectView: null for an empty slot, otherwise a new
			// CheckPointButton wrapper.
			return (fieldValue != IntPtr.Zero) ? new CheckPointButton(fieldValue) : null;
		}
		set
		{
			IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, objectPointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_checkPointButtonPrefab), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe ButtonGroup stageSelectButtonGroup
	{
		get
		{
			IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_stageSelectButtonGroup);
			IntPtr fieldValue = *(IntPtr*)fieldAddress;
			return (fieldValue != IntPtr.Zero) ? new ButtonGroup(fieldValue) : null;
		}
		set
		{
			IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, objectPointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_stageSelectButtonGroup), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 904801, XrefRangeEnd = 904858, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe override void InstallBindings()
	{
		// The result is discarded. The call only checks that this wrapper is bound to a native
		// object before dispatching.
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		// The method is resolved against the object's runtime class, so a native override in a
		// subclass is the one invoked. The null argument array matches a method that takes no
		// parameters.
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		// Turns a non-zero exception pointer filled in by the invoke into a managed exception.
		// When the pointer is zero it returns normally.
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Building from managed code first allocates a new native object and wraps it through the
	/// pointer constructor. It then runs the native constructor on it, because the allocation alone
	/// does not.
	/// </summary>
	[CallerCount(12)]
	[CachedScanResults(RefRangeStart = 75368, RefRangeEnd = 75380, XrefRangeStart = 75368, XrefRangeEnd = 75380, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe CheckPointWindowInstaller()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<CheckPointWindowInstaller>.NativeClassPtr))
	{
		IntPtr exc = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	static CheckPointWindowInstaller()
	{
		// The class pointer must be stored first, since every field and method lookup below reads
		// it back from the store.
		Il2CppClassPointerStore<CheckPointWindowInstaller>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Stage.Installer.dll", "ST.Stage.Installer", "CheckPointWindowInstaller");
		// Runs the native class's static initialization before any of its members are used.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CheckPointWindowInstaller>.NativeClassPtr);
		NativeFieldInfoPtr_checkPointSelectView = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CheckPointWindowInstaller>.NativeClassPtr, "checkPointSelectView");
		NativeFieldInfoPtr_checkPointButtonPrefab = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CheckPointWindowInstaller>.NativeClassPtr, "checkPointButtonPrefab");
		NativeFieldInfoPtr_stageSelectButtonGroup = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CheckPointWindowInstaller>.NativeClassPtr, "stageSelectButtonGroup");
		NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CheckPointWindowInstaller>.NativeClassPtr, 100663297);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CheckPointWindowInstaller>.NativeClassPtr, 100663298);
	}

	/// <summary>
	/// Wraps an existing native object without running a native constructor. The getters in this
	/// file use the same pattern on their wrapper types for the pointers they read.
	/// </summary>
	public CheckPointWindowInstaller(IntPtr pointer)
		: base(pointer)
	{
	}
}
/// <summary>
/// Proxy for a MonoInstaller holding a boolean flag plus references to a StageInformation and a
/// BossStageInformation.
/// </summary>
public class ParentStageInstaller : MonoInstaller
{
	/// <summary>
	/// Handle for a bool field. Unlike the reference fields, it is read and written as a raw value
	/// with no write barrier.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr__useDuplicatedPosition;

	private static readonly IntPtr NativeFieldInfoPtr__stageInformation;

	private static readonly IntPtr NativeFieldInfoPtr__bossStageInformation;

	private static readonly IntPtr NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	public unsafe bool _useDuplicatedPosition
	{
		get
		{
			IntPtr ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__useDuplicatedPosition);
			// Any non-zero byte reads as true, so values other than 1 in the native field still
			// count as set.
			return *(byte*)ptr != 0;
		}
		// A bool is a plain value rather than an object reference, so it is written directly into
		// the slot. The write barrier is only needed for pointers the collector tracks.
		set
		{
			*(bool*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__useDuplicatedPosition)) = value;
		}
	}

	public unsafe StageInformation _stageInformation
	{
		get
		{
			IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__stageInformation);
			IntPtr fieldValue = *(IntPtr*)fieldAddress;
			// Null when the native field is empty, otherwise a new StageInformation wrapper around
			// the stored pointer.
			return (fieldValue != IntPtr.Zero) ? new StageInformation(fieldValue) : null;
		}
		set
		{
			IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, objectPointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__stageInformation), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe BossStageInformation _bossStageInformation
	{
		get
		{
			IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__bossStageInformation);
			IntPtr fieldValue = *(IntPtr*)fieldAddress;
			// Same pattern for the boss stage reference: each read builds a fresh wrapper, so
			// cache the result if identity matters.
			return (fieldValue != IntPtr.Zero) ? new BossStageInformation(fieldValue) : null;
		}
		set
		{
			IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Barriered store as with the other reference fields. The value is converted with the
			// variant that does not demand a non-null object.
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, objectPointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__bossStageInformation), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 904858, XrefRangeEnd = 904876, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe override void InstallBindings()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		// Virtual lookup as in the checkpoint installer, so the InstallBindings of this object's
		// actual native class is the one that runs.
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe ParentStageInstaller()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ParentStageInstaller>.NativeClassPtr))
	{
		IntPtr exc = default(IntPtr);
		// Runs the native constructor on the object just allocated by the chained pointer
		// constructor. Any native failure surfaces on the next line.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	static ParentStageInstaller()
	{
		Il2CppClassPointerStore<ParentStageInstaller>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Stage.Installer.dll", "ST.Stage.Installer", "ParentStageInstaller");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ParentStageInstaller>.NativeClassPtr);
		// Field lookups use the exact native field name, so the strings here must match the native
		// class's field names.
		NativeFieldInfoPtr__useDuplicatedPosition = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ParentStageInstaller>.NativeClassPtr, "_useDuplicatedPosition");
		NativeFieldInfoPtr__stageInformation = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ParentStageInstaller>.NativeClassPtr, "_stageInformation");
		NativeFieldInfoPtr__bossStageInformation = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ParentStageInstaller>.NativeClassPtr, "_bossStageInformation");
		NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ParentStageInstaller>.NativeClassPtr, 100663299);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ParentStageInstaller>.NativeClassPtr, 100663300);
	}

	public ParentStageInstaller(IntPtr pointer)
		: base(pointer)
	{
	}
}
/// <summary>
/// Proxy for a plain Zenject Installer rather than a MonoInstaller. It has no fields of its own,
/// and its generic argument is the class itself, following Zenject's Installer&lt;T&gt; form.
/// </summary>
public class SceneTransitionInstaller : Installer<SceneTransitionInstaller>
{
	private static readonly IntPtr NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 904876, XrefRangeEnd = 904964, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe override void InstallBindings()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		// Dispatches to the native InstallBindings of the object's runtime class, with no
		// arguments.
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 904964, XrefRangeEnd = 904967, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe SceneTransitionInstaller()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SceneTransitionInstaller>.NativeClassPtr))
	{
		IntPtr exc = default(IntPtr);
		// Native constructor call on the freshly allocated object, with the same exception
		// handling as the other installers.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	static SceneTransitionInstaller()
	{
		// Resolved from the same assembly and namespace as the other three classes. Only the class
		// name differs.
		Il2CppClassPointerStore<SceneTransitionInstaller>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Stage.Installer.dll", "ST.Stage.Installer", "SceneTransitionInstaller");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SceneTransitionInstaller>.NativeClassPtr);
		NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SceneTransitionInstaller>.NativeClassPtr, 100663301);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SceneTransitionInstaller>.NativeClassPtr, 100663302);
	}

	/// <summary>
	/// Wraps a native instance that already exists, for example one the runtime or a container
	/// returns, without constructing it again.
	/// </summary>
	public SceneTransitionInstaller(IntPtr pointer)
		: base(pointer)
	{
	}
}
/// <summary>
/// Proxy for a MonoInstaller exposing a single reference, to a SceneAttributeManager.
/// </summary>
public class StageHistoryProjectInstaller : MonoInstaller
{
	private static readonly IntPtr NativeFieldInfoPtr_sceneAttributeManager;

	private static readonly IntPtr NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	public unsafe SceneAttributeManager sceneAttributeManager
	{
		get
		{
			IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_sceneAttributeManager);
			IntPtr fieldValue = *(IntPtr*)fieldAddress;
			// Null when the native field is unset, otherwise a new SceneAttributeManager wrapper
			// over the stored pointer.
			return (fieldValue != IntPtr.Zero) ? new SceneAttributeManager(fieldValue) : null;
		}
		set
		{
			IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Barriered store, so the collector sees the new manager reference written into the
			// native object.
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, objectPointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_sceneAttributeManager), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 904967, XrefRangeEnd = 904992, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe override void InstallBindings()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		// Forwards to the native InstallBindings through virtual lookup. Any bindings it declares
		// are made in native code.
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(12)]
	[CachedScanResults(RefRangeStart = 75368, RefRangeEnd = 75380, XrefRangeStart = 75368, XrefRangeEnd = 75380, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe StageHistoryProjectInstaller()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<StageHistoryProjectInstaller>.NativeClassPtr))
	{
		IntPtr exc = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	static StageHistoryProjectInstaller()
	{
		// Class resolved by assembly file name, namespace and class name. The field and method
		// handles below depend on this succeeding.
		Il2CppClassPointerStore<StageHistoryProjectInstaller>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Stage.Installer.dll", "ST.Stage.Installer", "StageHistoryProjectInstaller");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<StageHistoryProjectInstaller>.NativeClassPtr);
		NativeFieldInfoPtr_sceneAttributeManager = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StageHistoryProjectInstaller>.NativeClassPtr, "sceneAttributeManager");
		NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StageHistoryProjectInstaller>.NativeClassPtr, 100663303);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StageHistoryProjectInstaller>.NativeClassPtr, 100663304);
	}

	/// <summary>
	/// Pointer constructor used when wrapping an existing native object. It runs no native code.
	/// </summary>
	public StageHistoryProjectInstaller(IntPtr pointer)
		: base(pointer)
	{
	}
}
