// Replacements for the game's other assemblies (ST.Input.Domain, ST.UI.Domain, ST.Stage): the input
// events factory and the sub input container do their work here, written from their callers; the
// rest are wrapper-shaped only.
using System;
using System.Collections.Generic;
using ST.Input.Domain.Events;

namespace ST.Input.Domain.Events
{
    public enum InputEventKind
    {
        Begin,
        Drag,
        End,
    }

    public class InputEvent : Il2CppSystem.Object
    {
        public InputEvent(InputEventKind kind, string name)
        {
            Kind = kind;
            Name = name;
        }

        public InputEventKind Kind { get; }

        public string Name { get; }
    }
}

namespace ST.Input.Domain.Interface
{
    /// <summary>Makes the input events of one input name and delivers them with their token.</summary>
    public class IInputEventsFactory : Il2CppSystem.Object
    {
        public IInputEventsFactory(IntPtr pointer) : base(pointer)
        {
        }

        public IInputEventsFactory()
        {
        }

        /// <summary>What was sent, in order, for the host to read.</summary>
        public List<(InputEvent Event, Il2CppSystem.Object Token)> Sent { get; } = new();

        public InputEvent CreateBeginInputEvent(string inputName) => new(InputEventKind.Begin, inputName);

        public InputEvent CreateDragInputEvent(string inputName) => new(InputEventKind.Drag, inputName);

        public InputEvent CreateEndInputEvent(string inputName) => new(InputEventKind.End, inputName);

        public void Send(InputEvent inputEvent, Il2CppSystem.Object token) => Sent.Add((inputEvent, token));
    }

    public class IInputEvents : Il2CppSystem.Object
    {
        public IInputEvents(IntPtr pointer) : base(pointer)
        {
        }

        public IInputEvents()
        {
        }
    }

    /// <summary>The input events held under one input name.</summary>
    public class IAddInputEvents : Il2CppSystem.Object
    {
        public List<IInputEvents> Events { get; } = new();
    }

    public interface ISubInputContainer
    {
        Il2CppSystem.IDisposable SendInputEvent(IInputEvents inputEvents, string inputName);

        IAddInputEvents GetSubInputEvents(string inputName);

        void Disable();

        void Enable();
    }

    /// <summary>Holds input events under their input name until the handle that sent them is disposed.</summary>
    public class SubInputContainer : ISubInputContainer
    {
        private readonly Dictionary<string, IAddInputEvents> _subInputEvents = new();

        public bool IsEnabled { get; private set; } = true;

        public Il2CppSystem.IDisposable SendInputEvent(IInputEvents inputEvents, string inputName)
        {
            var events = GetSubInputEvents(inputName).Events;
            events.Add(inputEvents);
            return new Il2CppSystem.IDisposable(() => events.Remove(inputEvents));
        }

        public IAddInputEvents GetSubInputEvents(string inputName)
        {
            if (!_subInputEvents.TryGetValue(inputName, out var subInputEvents))
                _subInputEvents[inputName] = subInputEvents = new IAddInputEvents();
            return subInputEvents;
        }

        public void Disable() => IsEnabled = false;

        public void Enable() => IsEnabled = true;
    }
}

namespace ST.Input.Domain.UseCase
{
    public enum InputType
    {
        None,
        Attack,
        Jump,
        FinishAttack,
    }

    public class IInputAreaUseCase : Il2CppSystem.Object
    {
        public IInputAreaUseCase(IntPtr pointer) : base(pointer)
        {
        }
    }
}

namespace ST.Input.Domain
{
    public class IButtonToolTipPresenter : Il2CppSystem.Object
    {
        public IButtonToolTipPresenter(IntPtr pointer) : base(pointer)
        {
        }
    }
}

namespace ST.UI.Domain
{
    public class InputActionToSpriteConverter : Il2CppSystem.Object
    {
        public InputActionToSpriteConverter(IntPtr pointer) : base(pointer)
        {
        }

        public InputActionToSpriteConverter()
        {
        }
    }
}

namespace ST.Stage.ApplicationBusinessRules
{
    public class StageInitializeInteractor : Il2CppSystem.Object
    {
        public StageInitializeInteractor(IntPtr pointer) : base(pointer)
        {
        }

        public StageInitializeInteractor()
        {
        }
    }
}
