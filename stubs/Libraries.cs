// Stand-ins for the game's libraries Zenject, Doozy UI and Arbor: wrapper-shaped classes with only the
// members that the assembly uses.
using System;

namespace Zenject
{
    public class SignalBus : Il2CppSystem.Object
    {
        public SignalBus(IntPtr pointer) : base(pointer)
        {
        }

        public SignalBus()
        {
        }
    }

    public class DiContainer : Il2CppSystem.Object
    {
        public DiContainer(IntPtr pointer) : base(pointer)
        {
        }

        public DiContainer()
        {
        }
    }
}

namespace Doozy.Engine.Progress
{
    public class Progressor : UnityEngine.MonoBehaviour
    {
        public Progressor(IntPtr pointer) : base(pointer)
        {
        }

        public Progressor()
        {
        }
    }
}

namespace Doozy.Engine.UI
{
    public class UIView : UnityEngine.MonoBehaviour
    {
        public UIView(IntPtr pointer) : base(pointer)
        {
        }

        public UIView()
        {
        }
    }
}

namespace Arbor
{
    /// <summary>A state's behaviour: the state machine calls OnStateBegin on entering the state and OnStateEnd on leaving it.</summary>
    public abstract class StateBehaviour : UnityEngine.MonoBehaviour
    {
        protected StateBehaviour(IntPtr pointer) : base(pointer)
        {
        }

        public abstract void OnStateBegin();

        public abstract void OnStateEnd();
    }
}

namespace Arbor.BehaviourTree
{
    /// <summary>A behaviour-tree service: OnStart when its node starts, OnEnd when it ends.</summary>
    public abstract class Service : UnityEngine.MonoBehaviour
    {
        protected Service(IntPtr pointer) : base(pointer)
        {
        }

        public abstract void OnStart();

        public abstract void OnEnd();
    }
}
