/*
 * Holds a CompositeDisposable so that every subscription tied to an input area can be released at
 * once by disposing the token.
 */
namespace ST.Input.Components
{
    using System;
    using Il2CppInterop.Runtime;
    using Il2CppInterop.Runtime.Injection;
    using Il2CppSystem;
    using Il2CppSystem.Collections.Generic;
    using ST.Input.Domain.Interface;
    using UniRx;

    /// <summary>
    /// インプットエリア削除用トークン
    /// </summary>
    public class InputEventToken : Il2CppSystem.Object
    {
        #region Constructor

        public InputEventToken() : base(ClassInjector.DerivedConstructorPointer<InputEventToken>()) =>
            ClassInjector.DerivedConstructorBody(this);

        public InputEventToken(nint pointer) : base(pointer)
        {
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// トークンに紐づく購読（トークン破棄で一緒に破棄）
        /// </summary>
        public CompositeDisposable DisposableEventSource { get; } = new CompositeDisposable();

        /// <summary>
        /// Disposing the CompositeDisposable releases every subscription added so far; under UniRx,
        /// anything added afterwards is disposed as soon as it is added.
        /// </summary>
        public void Dispose()
        {
            this.DisposableEventSource.Dispose();
        }

        #endregion
    }
}
