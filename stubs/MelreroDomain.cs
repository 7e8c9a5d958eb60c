// Replacement for the game's MELRERO.Input.Domain assembly, written from its callers: a storage with a
// child storage per name, and input events that stay in their storage until removed by id.
using System;
using System.Collections.Generic;
using MELRERO.Input.Domain.Interface;

namespace MELRERO.Input.Domain.Interface
{
    public interface ISubInputContainer
    {
        ISubInputContainer AddChildStorage(string name);
    }

    public interface IInputEventsFactory
    {
        IInputEvents Create(ISubInputContainer storage, string name);
    }

    public interface IInputEvents
    {
        int AddToInputEvents();

        void RemoveFromInputEvents(int id);
    }
}

namespace MELRERO.Input.Domain
{
    public class InputDataStorage : ISubInputContainer
    {
        private int _nextId;

        public Dictionary<string, InputDataStorage> Children { get; } = new();

        public Dictionary<int, IInputEvents> Events { get; } = new();

        public ISubInputContainer AddChildStorage(string name)
        {
            if (!Children.TryGetValue(name, out var child))
                Children[name] = child = new InputDataStorage();
            return child;
        }

        internal int Add(IInputEvents inputEvents)
        {
            Events[++_nextId] = inputEvents;
            return _nextId;
        }

        internal void Remove(int id) => Events.Remove(id);
    }

    public class BaseInputEvents : IInputEvents
    {
        private readonly InputDataStorage _storage;

        public BaseInputEvents(ISubInputContainer storage, string name)
        {
            _storage = (InputDataStorage)storage;
            Name = name;
        }

        public string Name { get; }

        public int AddToInputEvents() => _storage.Add(this);

        public void RemoveFromInputEvents(int id) => _storage.Remove(id);
    }

    public class BaseInputEventsFactory : IInputEventsFactory
    {
        public IInputEvents Create(ISubInputContainer storage, string name) => new BaseInputEvents(storage, name);
    }

    /// <summary>Runs its action on the first Dispose only.</summary>
    public class CustomDisposable : IDisposable
    {
        private Action _dispose;

        public CustomDisposable(Action dispose) => _dispose = dispose;

        public void Dispose()
        {
            var dispose = _dispose;
            _dispose = null;
            dispose?.Invoke();
        }
    }
}
