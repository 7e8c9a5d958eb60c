namespace ST.Input.Components
{
    using System;
    using System.Collections.Generic;
    using Il2CppInterop.Runtime.Attributes;
    using UniRx;

    public partial class MultipleAddInputArea
    {
        #region Fields

        /// <summary>
        /// 入っているコライダーごとの終了処理（インスタンスIDがキー）
        /// </summary>
        [HideFromIl2Cpp]
        private Dictionary<int, IDisposable> _enteredColliders { get; } = new Dictionary<int, IDisposable>();

        #endregion

        #region Private Methods

        /// <summary>
        /// Enter sends the begin event of _inputTypeEnum and keeps, under the collider's instance ID,
        /// the handle that sends its end event; exit disposes that handle. OnDisable ends those still
        /// inside by disposing _compositeDisposable.
        /// </summary>
        private void AddSubInputEvents(bool isEnter, int instanceId)
        {
            if (!isEnter)
            {
                // A collider that never entered has nothing to end.
                if (this._enteredColliders.Remove(instanceId, out var entered))
                {
                    this._compositeDisposable.Remove(entered);
                }
                return;
            }

            this._inputEventToken ??= new InputEventToken();
            this._compositeDisposable ??= new CompositeDisposable();

            var inputName = this._inputTypeEnum.ToString();
            this.EventsFactory.Send(this.EventsFactory.CreateBeginInputEvent(inputName), this._inputEventToken);
            this._enteredColliders[instanceId] = Disposable
                .Create(() => this.EventsFactory.Send(this.EventsFactory.CreateEndInputEvent(inputName), this._inputEventToken))
                .AddTo(this._compositeDisposable);
        }

        #endregion
    }
}
