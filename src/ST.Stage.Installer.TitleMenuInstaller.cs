/*
 * Wraps a Zenject installer for the title menu that runs in the IL2CPP runtime, exposing only its
 * `InstallBindings` override and constructors. The static constructor resolves the runtime class
 * and two method handles; the override and the parameterless constructor then invoke them.
 * Exceptions thrown in the runtime are rethrown as managed ones after each call.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using Zenject;

namespace ST.Stage.Installer;

public class TitleMenuInstaller : MonoInstaller
{
	private static readonly IntPtr NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 905034, XrefRangeEnd = 905039, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public override unsafe void InstallBindings()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		// Looks up the override for the object's runtime class before invoking, so a subclass
		// override in the runtime wins over this class's handle.
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		// Checked right after the invoke, because exc is left zero unless the runtime method
		// threw.
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(12)]
	[CachedScanResults(RefRangeStart = 75368, RefRangeEnd = 75380, XrefRangeStart = 75368, XrefRangeEnd = 75380, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe TitleMenuInstaller()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<TitleMenuInstaller>.NativeClassPtr))
	{
		IntPtr exc = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	static TitleMenuInstaller()
	{
		// Resolving and initialising the class must come first, because both method-token lookups
		// read from this pointer.
		Il2CppClassPointerStore<TitleMenuInstaller>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Stage.Installer.dll", "ST.Stage.Installer", "TitleMenuInstaller");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<TitleMenuInstaller>.NativeClassPtr);
		NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TitleMenuInstaller>.NativeClassPtr, 100663312);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TitleMenuInstaller>.NativeClassPtr, 100663313);
	}

	/// <summary>
	/// Wraps an existing runtime object without running any runtime constructor.
	/// </summary>
	public TitleMenuInstaller(IntPtr pointer)
		: base(pointer)
	{
	}
}
