// Stand-ins for the proxies of the host's other assemblies that src/ uses (Il2CppSystem, UnityEngine,
// Zenject and the game's ST.* assemblies): each only wraps a native object, and the installers' bases
// declare the InstallBindings that the installers override.
using System;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppSystem
{
    /// <summary>
    /// Each class here only hands a native object pointer to its base and declares nothing else,
    /// except that the two installer bases add an abstract InstallBindings for the installers to
    /// override.
    /// </summary>
    public class Object : Il2CppObjectBase
    {
        public Object(IntPtr pointer) : base(pointer) { }
    }

    public class Action<T1, T2> : Object
    {
        public Action(IntPtr pointer) : base(pointer) { }
    }
}

namespace UnityEngine
{
    public class MonoBehaviour : Il2CppSystem.Object
    {
        public MonoBehaviour(IntPtr pointer) : base(pointer) { }
    }

    public class GameObject : Il2CppSystem.Object
    {
        public GameObject(IntPtr pointer) : base(pointer) { }
    }
}

namespace Zenject
{
    public abstract class MonoInstaller : UnityEngine.MonoBehaviour
    {
        protected MonoInstaller(IntPtr pointer) : base(pointer) { }

        public abstract void InstallBindings();
    }

    public abstract class Installer<TDerived> : Il2CppSystem.Object
        where TDerived : Installer<TDerived>
    {
        protected Installer(IntPtr pointer) : base(pointer) { }

        public abstract void InstallBindings();
    }

    public class InjectContext : Il2CppSystem.Object
    {
        public InjectContext(IntPtr pointer) : base(pointer) { }
    }
}

namespace ST.Stage.ApplicationBusinessRules.StageInitializeUseCases
{
    public class IReloadStageUseCase : Il2CppSystem.Object
    {
        public IReloadStageUseCase(IntPtr pointer) : base(pointer) { }
    }
}

namespace ST.Quest.Components
{
    public class StageDescription : Il2CppSystem.Object
    {
        public StageDescription(IntPtr pointer) : base(pointer) { }
    }
}

namespace ST.Stage.FrameworksAndDrivers
{
    public class StageInformation : Il2CppSystem.Object
    {
        public StageInformation(IntPtr pointer) : base(pointer) { }
    }
}

namespace ST.Stage.FrameworksAndDrivers.Repository
{
    public class BossStageInformation : Il2CppSystem.Object
    {
        public BossStageInformation(IntPtr pointer) : base(pointer) { }
    }
}

namespace ST.Scenes.Domain
{
    public class SceneAttributeManager : Il2CppSystem.Object
    {
        public SceneAttributeManager(IntPtr pointer) : base(pointer) { }
    }
}

namespace ST.UI.Components
{
    public class CheckPointButton : Il2CppSystem.Object
    {
        public CheckPointButton(IntPtr pointer) : base(pointer) { }
    }

    public class ButtonGroup : Il2CppSystem.Object
    {
        public ButtonGroup(IntPtr pointer) : base(pointer) { }
    }
}
