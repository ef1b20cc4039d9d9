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

// J1: create, allocating a native object of the class and running its native constructor; then wrap.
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
Console.WriteLine($"J1 created 8 objects with {calls} native constructor calls; wrapping {Hex(wrapped)} made {NativeRuntime.Journal.Count - calls} more");

// J2: every field property writes into the native object and reads back a wrapper of the same object.
Console.WriteLine($"J2 fresh: {Hex(window.checkPointSelectView)} {parent._useDuplicatedPosition}");
window.checkPointSelectView = new GameObject(New("UnityEngine.CoreModule.dll", "UnityEngine", "GameObject"));
window.checkPointButtonPrefab = new CheckPointButton(New("mscorlib.dll", "System", "Object"));
window.stageSelectButtonGroup = new ButtonGroup(New("mscorlib.dll", "System", "Object"));
parent._useDuplicatedPosition = true;
parent._stageInformation = new StageInformation(New("mscorlib.dll", "System", "Object"));
parent._bossStageInformation = new BossStageInformation(New("mscorlib.dll", "System", "Object"));
history.sceneAttributeManager = new SceneAttributeManager(New("mscorlib.dll", "System", "Object"));
menu.stageDescription = new StageDescription(New("mscorlib.dll", "System", "Object"));
reload._reloadStageUseCase = new IReloadStageUseCase(New("mscorlib.dll", "System", "Object"));
Console.WriteLine($"J2 window: {Hex(window.checkPointSelectView)} {Hex(window.checkPointButtonPrefab)} {Hex(window.stageSelectButtonGroup)}");
Console.WriteLine($"J2 parent: {parent._useDuplicatedPosition} {Hex(parent._stageInformation)} {Hex(parent._bossStageInformation)}");
Console.WriteLine($"J2 history, menu, reload: {Hex(history.sceneAttributeManager)} {Hex(menu.stageDescription)} {Hex(reload._reloadStageUseCase)}");
menu.stageDescription = null;
Console.WriteLine($"J2 stageDescription after null: {Hex(menu.stageDescription)}");

// J3 and J4: the native InstallBindings of each installer, and ReloadStage.
window.InstallBindings();
parent.InstallBindings();
transition.InstallBindings();
history.InstallBindings();
menu.InstallBindings();
title.InstallBindings();
reload.ReloadStage();

// J5: the closure cache and the lambda.
StageSelectMenuInstaller.__c.__9 = closure;
StageSelectMenuInstaller.__c.__9__1_0 = new Il2CppSystem.Action<InjectContext, Il2CppSystem.Object>(New("mscorlib.dll", "System", "Object"));
Console.WriteLine($"J5 <>9: {Hex(StageSelectMenuInstaller.__c.__9)} (closure {Hex(closure)}), <>9__1_0: {Hex(StageSelectMenuInstaller.__c.__9__1_0)}");
var context = new InjectContext(New("Zenject.dll", "Zenject", "InjectContext"));
closure._InstallBindings_b__1_0(context, null);

// J6: a native exception, and a wrapper with no native object behind it.
NativeRuntime.SetBody("StageReload", "ReloadStage", (self, args) => throw new InvalidOperationException("no stage is loaded"));
try
{
    reload.ReloadStage();
}
catch (Il2CppException e)
{
    Console.WriteLine($"J6 ReloadStage threw Il2CppException: {e.Message}");
}
calls = NativeRuntime.Journal.Count;
try
{
    new TitleMenuInstaller(IntPtr.Zero).InstallBindings();
}
catch (NullReferenceException)
{
    Console.WriteLine($"J6 InstallBindings without a native object threw NullReferenceException; native calls made: {NativeRuntime.Journal.Count - calls}");
}

Console.WriteLine("Journal of native calls:");
foreach (var call in NativeRuntime.Journal)
{
    Console.WriteLine($"  {call.Class}.{call.Method}(this {call.This:x}; args [{string.Join(", ", Array.ConvertAll(call.Args, a => a.ToString("x")))}])");
}

static IntPtr New(string image, string ns, string name) => IL2CPP.il2cpp_object_new(IL2CPP.GetIl2CppClass(image, ns, name));

static string Hex(Il2CppObjectBase? obj) => obj == null ? "null" : obj.Pointer.ToString("x");
