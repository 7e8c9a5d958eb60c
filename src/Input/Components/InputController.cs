/*
 * Exposes a MonoBehaviour that forwards input-event sending, sub-event lookup and enable/disable
 * straight to a sub-input container assigned from managed code.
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
    using UniRx;
    using UnityEngine;

    public class InputController : MonoBehaviour
    {
        #region Fields

        /// <summary>
        /// HideFromIl2Cpp keeps this property managed-only; it must be assigned before any public
        /// method runs, since each one dereferences it directly.
        /// </summary>
        [HideFromIl2Cpp]
        public ISubInputContainer? _subInputContainer { 
            get => field ?? null!; 
            set;
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Managed creation path: the base receives the injected class's constructor pointer, then
        /// the body binds this object to it.
        /// </summary>
        public InputController() : base(ClassInjector.DerivedConstructorPointer<InputController>()) =>
            ClassInjector.DerivedConstructorBody(this);

        /// <summary>
        /// Wraps an existing native instance by pointer.
        /// </summary>
        public InputController(nint pointer) : base(pointer)
        {
        }

        #endregion

        #region Public Methods

        public Il2CppSystem.IDisposable SendInputEvent(IInputEvents inputEvents, string inputName)
        {
            return this._subInputContainer.SendInputEvent(inputEvents, inputName);
        }

        public virtual IAddInputEvents GetSubInputEvents(string inputName)
        {
            return this._subInputContainer.GetSubInputEvents(inputName);
        }

        public virtual void Disable()
        {
            this._subInputContainer.Disable();
        }

        public virtual void Enable()
        {
            this._subInputContainer.Enable();
        }

        #endregion
    }
}
