// Replacement for UniRx: subjects, subscriptions, disposables, frame-driven timers and a pool, on a
// frame clock that the host part drives with FrameClock.Advance.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace UniRx
{
    public struct Unit
    {
    }

    public class Subject<T> : Il2CppSystem.Object, IObservable<T>, IObserver<T>
    {
        private readonly List<IObserver<T>> _observers = new();

        public Subject(IntPtr pointer) : base(pointer)
        {
        }

        public Subject()
        {
        }

        public void OnNext(T value)
        {
            foreach (var observer in _observers.ToList())
                observer.OnNext(value);
        }

        public void OnError(Exception error)
        {
            foreach (var observer in _observers.ToList())
                observer.OnError(error);
        }

        /// <summary>
        /// Observers stay subscribed, and a later OnNext still reaches them; UniRx's Subject stops
        /// after completion or error and completes new subscribers at once.
        /// </summary>
        public void OnCompleted()
        {
            foreach (var observer in _observers.ToList())
                observer.OnCompleted();
        }

        public IDisposable Subscribe(IObserver<T> observer)
        {
            _observers.Add(observer);
            return Disposable.Create(() => _observers.Remove(observer));
        }
    }

    public static class ObservableExtensions
    {
        public static IDisposable Subscribe<T>(this IObservable<T> source, Action<T> onNext) =>
            source.Subscribe(onNext, error => throw error, () => { });

        public static IDisposable Subscribe<T>(this IObservable<T> source, Action<T> onNext, Action<Exception> onError, Action onCompleted) =>
            source.Subscribe(new Observer<T>(onNext, onError, onCompleted));

        private sealed class Observer<T>(Action<T> onNext, Action<Exception> onError, Action onCompleted) : IObserver<T>
        {
            public void OnNext(T value) => onNext(value);

            public void OnError(Exception error) => onError(error);

            public void OnCompleted() => onCompleted();
        }
    }

    public static class Disposable
    {
        /// <summary>Runs the action on the first Dispose only.</summary>
        public static IDisposable Create(Action dispose) => new AnonymousDisposable(dispose);

        private sealed class AnonymousDisposable(Action dispose) : IDisposable
        {
            private Action _dispose = dispose;

            public void Dispose()
            {
                var action = _dispose;
                _dispose = null;
                action?.Invoke();
            }
        }
    }

    public sealed class CompositeDisposable : ICollection<IDisposable>, IDisposable
    {
        private readonly List<IDisposable> _disposables = new();

        public bool IsDisposed { get; private set; }

        public int Count => _disposables.Count;

        public bool IsReadOnly => false;

        /// <summary>Once this is disposed, an added item is disposed at once.</summary>
        public void Add(IDisposable item)
        {
            if (IsDisposed)
                item.Dispose();
            else
                _disposables.Add(item);
        }

        /// <summary>Disposes the item it removes.</summary>
        public bool Remove(IDisposable item)
        {
            var removed = _disposables.Remove(item);
            if (removed)
                item.Dispose();
            return removed;
        }

        public void Clear()
        {
            var disposables = _disposables.ToList();
            _disposables.Clear();
            disposables.ForEach(disposable => disposable.Dispose());
        }

        public void Dispose()
        {
            IsDisposed = true;
            Clear();
        }

        public bool Contains(IDisposable item) => _disposables.Contains(item);

        public void CopyTo(IDisposable[] array, int arrayIndex) => _disposables.CopyTo(array, arrayIndex);

        public IEnumerator<IDisposable> GetEnumerator() => _disposables.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public static class DisposableExtensions
    {
        public static T AddTo<T>(this T disposable, ICollection<IDisposable> container) where T : IDisposable
        {
            ArgumentNullException.ThrowIfNull(container);
            container.Add(disposable);
            return disposable;
        }

        /// <summary>
        /// Returns the disposable without tying it to the component; UniRx disposes it when the
        /// component's game object is destroyed.
        /// </summary>
        public static T AddTo<T>(this T disposable, Component component) where T : IDisposable => disposable;
    }

    /// <summary>
    /// Not UniRx's: the frame clock that stands in for the engine's frames. Each Advance is one frame of
    /// deltaTime seconds: it sets Time.deltaTime, fires the timers that fall due, then the late updates.
    /// </summary>
    public static class FrameClock
    {
        internal static readonly Subject<float> Frame = new();
        internal static readonly Subject<long> LateUpdate = new();
        private static long _frameCount;

        public static void Advance(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            Frame.OnNext(deltaTime);
            LateUpdate.OnNext(_frameCount++);
        }
    }

    public static class Observable
    {
        /// <summary>Emits 0 and completes on the first frame by which dueTime has passed since subscription.</summary>
        public static IObservable<long> Timer(TimeSpan dueTime) => new Deferred<long>(observer =>
        {
            var elapsed = 0f;
            IDisposable frames = null;
            frames = FrameClock.Frame.Subscribe(deltaTime =>
            {
                elapsed += deltaTime;
                if (elapsed < (float)dueTime.TotalSeconds)
                    return;
                frames.Dispose();
                observer.OnNext(0);
                observer.OnCompleted();
            });
            return frames;
        });

        /// <summary>
        /// The count is shared by all subscribers and starts at the clock's first frame; UniRx
        /// counts from 0 for each subscription.
        /// </summary>
        public static IObservable<long> EveryLateUpdate() => FrameClock.LateUpdate;

        private sealed class Deferred<T>(Func<IObserver<T>, IDisposable> subscribe) : IObservable<T>
        {
            public IDisposable Subscribe(IObserver<T> observer) => subscribe(observer);
        }
    }
}

namespace UniRx.Toolkit
{
    public abstract class ObjectPool<T> : Il2CppSystem.Object where T : Component
    {
        private readonly Queue<T> _pool = new();

        protected ObjectPool(IntPtr pointer) : base(pointer)
        {
        }

        protected ObjectPool()
        {
        }

        public abstract T CreateInstance();

        /// <summary>A returned instance if there is one, else a new one.</summary>
        public T Rent() => _pool.Count > 0 ? _pool.Dequeue() : CreateInstance();

        /// <summary>Hides the instance until it is rented again.</summary>
        public void Return(T instance)
        {
            // A rented instance comes back still inactive, because Rent here does not reactivate
            // it as UniRx's Rent does.
            instance.gameObject.SetActive(false);
            _pool.Enqueue(instance);
        }

        /// <summary>
        /// Drops pooled instances without destroying their game objects, which UniRx's pool does
        /// when disposed.
        /// </summary>
        public void Dispose() => _pool.Clear();
    }
}
