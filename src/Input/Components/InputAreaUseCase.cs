/*
 * Connects a Unity object's InputArea component to the input domain. Begin subscribes to the
 * area's first-touch stream. On each touch it drops the previous session's token and subscriptions
 * and creates new ones. After a 0.1-second delay it sends a begin event, then forwards drag and
 * end events, all with the same token. End disposes the current session, and the two fields
 * _inputEventToken and _compositeDisposable carry that per-touch state between Begin's callbacks
 * and End.
 */
using System;
using Arbor;
using ST.Input.Domain.Events;
using ST.Input.Components.Area;
using ST.Input.Domain.Interface;
using Il2CppInterop.Runtime.Injection;

using UniRx;
using UnityEngine;
using Zenject;

namespace ST.Input.Components
{
    /// <summary>
    /// 内場の入力エリアのユースケース
    /// </summary>
    public class InputAreaUseCase : Il2CppSystem.Object
    {
        /// <summary>
        /// Builds a managed instance through ClassInjector, and only then stores the game object,
        /// the event factory and the input type name used for every event sent.
        /// </summary>
        public InputAreaUseCase(
            GameObject gameObject,
            IInputEventsFactory inputEventsFactory,
            string inputTypeName) : base(ClassInjector.DerivedConstructorPointer<InputAreaUseCase>())
        {
            ClassInjector.DerivedConstructorBody(this);
            _gameObject = gameObject;
            _inputEventsFactory = inputEventsFactory;
            _inputTypeName = inputTypeName;
        }

        /// <summary>
        /// Wraps an existing native object by pointer, so the game object, factory and type name
        /// stay unset here.
        /// </summary>
        public InputAreaUseCase(nint pointer) : base(pointer)
        {
        }

        GameObject _gameObject;
        IInputEventsFactory _inputEventsFactory;
        string _inputTypeName;
        InputEventToken _inputEventToken;
        CompositeDisposable _compositeDisposable;

        /// <summary>
        /// 入力開始（Unity側）
        /// </summary>
        public virtual void Begin()
        {
            // コンポーネントチェック
            var area = _gameObject.GetComponent<InputArea>();
            // Without an InputArea, Begin subscribes to nothing, and a later End finds both
            // session fields null.
            if (area == null)
                return;

            // 入力エリアに初タッチしたとき
            area.BeginInputAsObservable()
                .Subscribe(e =>
                {
                    // A second touch before End tears down the old session, so drags and releases
                    // from the earlier touch stop sending events.
                    if (_inputEventToken != null)
                    {
                        _inputEventToken.Dispose();
                        _inputEventToken = null;
                    }
                    if(_compositeDisposable != null)
                    {
                        _compositeDisposable.Dispose();
                        _compositeDisposable = null;
                    }

                    _compositeDisposable = new CompositeDisposable();
                    _inputEventToken = new InputEventToken();

                    // The touch subscription is tied to the area's lifetime, while this timer is
                    // registered in the token's DisposableEventSource.
                    Observable.Timer(TimeSpan.FromSeconds(0.1f))
                        .Subscribe(_ =>
                        {
                            // This clears the token's source, which at this point holds the timer
                            // subscription itself.
                            _inputEventToken.DisposableEventSource.Clear();
                            // タッチしているイベントをドメインに教える
                            var inputEvent = _inputEventsFactory.CreateBeginInputEvent(_inputTypeName);
                            _inputEventsFactory.Send(inputEvent, _inputEventToken);

                            // エリアでドラッグしているイベントをドメインに教える
                            area.DragInputAsObservable()
                                .Subscribe(collider =>
                                {
                                    // Each drag notification sends one drag event with the session
                                    // token, and errors or completion of the stream are ignored.
                                    var dragEvent = _inputEventsFactory.CreateDragInputEvent(_inputTypeName);
                                    _inputEventsFactory.Send(dragEvent, _inputEventToken);
                                }, error => { }, () => { })
                                .AddTo(_compositeDisposable);

                            // エリアで離れたことをドメインに教える
                            area.EndInputAsObservable()
                                .Subscribe(collider =>
                                {
                                    var endEvent = _inputEventsFactory.CreateEndInputEvent(_inputTypeName);
                                    _inputEventsFactory.Send(endEvent, _inputEventToken);
                                }, error => { }, () => { })
                                .AddTo(_compositeDisposable);
                        }).AddTo(_inputEventToken.DisposableEventSource);

                }).AddTo(area);
        }

        /// <summary>
        /// 入力終了（Unity側）
        /// </summary>
        public virtual void End()
        {
            // End is safe to call without a prior touch, and resetting the fields to null lets the
            // next touch start fresh.
            if (_compositeDisposable != null) _compositeDisposable.Dispose();
            if (_inputEventToken != null) _inputEventToken.Dispose();

            _compositeDisposable = null;
            _inputEventToken = null;
        }
    }
}
