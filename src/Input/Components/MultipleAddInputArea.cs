/*
 * Trigger area that reports each collider entering or leaving to AddSubInputEvents when the
 * factory flag is on. Enter passes true and exit passes false, each with the collider's instance
 * ID. On disable, it disposes the event token and a separate composite disposable.
 */
namespace ST.Input.Components
{
    using System;
    using Arbor;
    using Il2CppInterop.Runtime;
    using Il2CppInterop.Runtime.Attributes;
    using Il2CppInterop.Runtime.Injection;
    using Il2CppSystem.Collections.Generic;
    using ST.Input.Domain.Interface;
    using ST.Input.Domain.UseCase;
    using UniRx;
    using UnityEngine;

    public partial class MultipleAddInputArea : MonoBehaviour
    {
        #region Fields

        [HideFromIl2Cpp]
        public IInputEventsFactory EventsFactory { 
            get => field ?? null!; 
            set;
        }

        [HideFromIl2Cpp]
        public IInputEvents InputEvents { 
            get => field ?? null!; 
            set;
        }

        /// <summary>
        /// Gate checked by both trigger handlers; while false, they return before reading the
        /// collider.
        /// </summary>
        public bool _useInputFactory { 
            get; 
            set;
        }

        public InputType _inputTypeEnum { 
            get; 
            set;
        }

        /// <summary>
        /// Disposed in OnDisable, which also releases the subscriptions held by the token.
        /// </summary>
        public InputEventToken? _inputEventToken { 
            get => field ?? null!; 
            set;
        }

        public CompositeDisposable? _compositeDisposable { 
            get => field ?? null!; 
            set;
        }

        #endregion

        #region Constructor

        public MultipleAddInputArea() : base(ClassInjector.DerivedConstructorPointer<MultipleAddInputArea>()) =>
            ClassInjector.DerivedConstructorBody(this);

        public MultipleAddInputArea(nint pointer) : base(pointer)
        {
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// The instance ID identifies the collider, so the same collider produces the same value
        /// here and in OnTriggerExit.
        /// </summary>
        public void OnTriggerEnter(Collider other)
        {
            if (!this._useInputFactory) {
                return;
            }

            var instanceId = other.GetInstanceID();
            this.AddSubInputEvents(true, instanceId);
        }

        /// <summary>
        /// Mirrors OnTriggerEnter, but passes false to mark the collider as leaving.
        /// </summary>
        public void OnTriggerExit(Collider other)
        {
            if (!this._useInputFactory) {
                return;
            }

            var instanceId = other.GetInstanceID();
            this.AddSubInputEvents(false, instanceId);
        }

        #endregion

        #region Unity Methods

        /// <summary>
        /// Both calls use ?., so a null token or composite is skipped rather than throwing; the
        /// token is disposed first.
        /// </summary>
        public void OnDisable()
        {
            this._inputEventToken?.Dispose();
            // CompositeDisposable も破棄
            this._compositeDisposable?.Dispose();
        }

        #endregion
    }
}
