// Stand-in for Il2CppSystem, the wrappers over the game's native base class library: only the types
// and members that the assembly and its host part use.
using System;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppSystem
{
    public class Object : Il2CppObjectBase
    {
        public Object(IntPtr pointer) : base(pointer)
        {
        }

        public Object()
        {
        }
    }

    /// <summary>A native disposable; one made in managed code runs its action once when disposed.</summary>
    public class IDisposable : Object
    {
        private Action _dispose;

        public IDisposable(IntPtr pointer) : base(pointer)
        {
        }

        public IDisposable(Action dispose) => _dispose = dispose;

        public virtual void Dispose()
        {
            var dispose = _dispose;
            _dispose = null;
            dispose?.Invoke();
        }
    }

    public class IObservable<T> : Object
    {
        public IObservable(IntPtr pointer) : base(pointer)
        {
        }
    }

    /// <summary>The native Guid: 16 bytes, laid out as System.Guid.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct Guid
    {
        private System.Guid _value;

        public Guid(System.Guid value) => _value = value;

        public override string ToString() => _value.ToString();
    }
}

namespace Il2CppSystem.Collections.Generic
{
    public class List<T> : Object
    {
        public List(IntPtr pointer) : base(pointer)
        {
        }

        public List()
        {
        }
    }

    public class IEnumerable<T> : Object
    {
        public IEnumerable(IntPtr pointer) : base(pointer)
        {
        }

        public IEnumerable()
        {
        }
    }
}
