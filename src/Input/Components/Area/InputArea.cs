/*
 * Relays Unity trigger callbacks on this object's collider to three UniRx streams, passing the
 * other collider each time: entering goes to the begin stream, staying goes to the drag stream on
 * each physics step, and leaving goes to the end stream. The subjects keep no past values, so a
 * subscriber only sees callbacks that happen after it subscribes.
 */
namespace ST.Input.Components.Area
{
    using System;
    using Il2CppInterop.Runtime.Attributes;
    using Il2CppInterop.Runtime.Injection;
    using UniRx;
    using UnityEngine;

    /// <summary>
    /// 入力エリア：トリガーに入った、留まっている、離れたコライダーを通知する
    /// </summary>
    public class InputArea : MonoBehaviour
    {
        #region Fields

        private readonly Subject<Collider> _beginInput = new Subject<Collider>();

        private readonly Subject<Collider> _dragInput = new Subject<Collider>();

        private readonly Subject<Collider> _endInput = new Subject<Collider>();

        #endregion

        #region Constructor

        /// <summary>
        /// For objects made from managed code, the injector first allocates the native object of
        /// this injected class, and the body then ties that native object back to this instance.
        /// </summary>
        public InputArea() : base(ClassInjector.DerivedConstructorPointer<InputArea>()) =>
            ClassInjector.DerivedConstructorBody(this);

        public InputArea(nint pointer) : base(pointer)
        {
        }

        #endregion

        #region Public Methods

        [HideFromIl2Cpp]
        public IObservable<Collider> BeginInputAsObservable() => this._beginInput;

        [HideFromIl2Cpp]
        public IObservable<Collider> DragInputAsObservable() => this._dragInput;

        [HideFromIl2Cpp]
        public IObservable<Collider> EndInputAsObservable() => this._endInput;

        #endregion

        #region Unity Methods

        public void OnTriggerEnter(Collider other)
        {
            this._beginInput.OnNext(other);
        }

        public void OnTriggerStay(Collider other)
        {
            this._dragInput.OnNext(other);
        }

        public void OnTriggerExit(Collider other)
        {
            this._endInput.OnNext(other);
        }

        #endregion
    }
}
