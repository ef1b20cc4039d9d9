// The host's part and no more: a few native objects made through the stand-in runtime, each job of
// the library run on them, and what came back printed, then the journal of native calls.
using System;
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
using Zenject;

// Create, allocating a native object of the class and running its native constructor; then wrap.
var closure = new StageSelectMenuInstaller.__c();
var window = new CheckPointWindowInstaller();
var parent = new ParentStageInstaller();
var transition = new SceneTransitionInstaller();
var history = new StageHistoryProjectInstaller();
var menu = new StageSelectMenuInstaller();
var title = new TitleMenuInstaller();
var reload = new StageReload();
var calls = NativeRuntime.Journal.Count;
var wrapped = new ParentStageInstaller(parent.Pointer);
Console.WriteLine($"Created 8 objects with {calls} native constructor calls; wrapping {Hex(wrapped)} made {NativeRuntime.Journal.Count - calls} more");

// Every field property writes into the native object and reads back a wrapper of the same object.
Field("checkPointSelectView", () => window.checkPointSelectView, v => window.checkPointSelectView = v, new GameObject(New("UnityEngine.CoreModule.dll", "UnityEngine", "GameObject")));
Field("checkPointButtonPrefab", () => window.checkPointButtonPrefab, v => window.checkPointButtonPrefab = v, new CheckPointButton(NewObject()));
Field("stageSelectButtonGroup", () => window.stageSelectButtonGroup, v => window.stageSelectButtonGroup = v, new ButtonGroup(NewObject()));
Field("_stageInformation", () => parent._stageInformation, v => parent._stageInformation = v, new StageInformation(NewObject()));
Field("_bossStageInformation", () => parent._bossStageInformation, v => parent._bossStageInformation = v, new BossStageInformation(NewObject()));
Field("sceneAttributeManager", () => history.sceneAttributeManager, v => history.sceneAttributeManager = v, new SceneAttributeManager(NewObject()));
Field("stageDescription", () => menu.stageDescription, v => menu.stageDescription = v, new StageDescription(NewObject()));
Field("_reloadStageUseCase", () => reload._reloadStageUseCase, v => reload._reloadStageUseCase = v, new IReloadStageUseCase(NewObject()));
var fresh = parent._useDuplicatedPosition;
parent._useDuplicatedPosition = true;
Console.WriteLine($"Field _useDuplicatedPosition: fresh {fresh}, wrote True, read {parent._useDuplicatedPosition}");

// The native InstallBindings of each installer, and ReloadStage.
window.InstallBindings();
parent.InstallBindings();
transition.InstallBindings();
history.InstallBindings();
menu.InstallBindings();
title.InstallBindings();
reload.ReloadStage();

// The closure cache and the lambda.
StageSelectMenuInstaller.__c.__9 = closure;
StageSelectMenuInstaller.__c.__9__1_0 = new Il2CppSystem.Action<InjectContext, Il2CppSystem.Object>(NewObject());
Console.WriteLine($"Closure cache <>9: {Hex(StageSelectMenuInstaller.__c.__9)} (closure {Hex(closure)}), <>9__1_0: {Hex(StageSelectMenuInstaller.__c.__9__1_0)}");
StageSelectMenuInstaller.__c.__9 = null;
StageSelectMenuInstaller.__c.__9__1_0 = null;
Console.WriteLine($"Closure cache after null: {Hex(StageSelectMenuInstaller.__c.__9)}, {Hex(StageSelectMenuInstaller.__c.__9__1_0)}");
var context = new InjectContext(New("Zenject.dll", "Zenject", "InjectContext"));
closure._InstallBindings_b__1_0(context, null);

// A native exception, and a wrapper with no native object behind it.
NativeRuntime.SetBody("StageReload", "ReloadStage", (self, args) => throw new InvalidOperationException("no stage is loaded"));
try
{
    reload.ReloadStage();
}
catch (Il2CppException e)
{
    Console.WriteLine($"ReloadStage threw Il2CppException: {e.Message}");
}
calls = NativeRuntime.Journal.Count;
try
{
    new TitleMenuInstaller(IntPtr.Zero).InstallBindings();
}
catch (NullReferenceException)
{
    Console.WriteLine($"InstallBindings without a native object threw NullReferenceException; native calls made: {NativeRuntime.Journal.Count - calls}");
}

Console.WriteLine("Journal of native calls:");
foreach (var call in NativeRuntime.Journal)
{
    Console.WriteLine($"  {call.Class}.{call.Method}(this {call.This:x}; args [{string.Join(", ", Array.ConvertAll(call.Args, a => a.ToString("x")))}])");
}

// Writes a field of a fresh object, reads it back, then clears it with null.
static void Field<T>(string name, Func<T?> get, Action<T?> set, T value)
    where T : Il2CppObjectBase
{
    var fresh = Hex(get());
    set(value);
    var read = Hex(get());
    set(null);
    Console.WriteLine($"Field {name}: fresh {fresh}, wrote {Hex(value)}, read {read}, after null {Hex(get())}");
}

static IntPtr NewObject() => New("mscorlib.dll", "System", "Object");

static IntPtr New(string image, string ns, string name) => IL2CPP.il2cpp_object_new(IL2CPP.GetIl2CppClass(image, ns, name));

static string Hex(Il2CppObjectBase? obj) => obj == null ? "null" : obj.Pointer.ToString("x");
