/*
 * Registers input event sources and keeps, per token, a disposable that undoes the registration.
 * Both SetBaseEvent overloads call AddToInputEvents, wrap RemoveFromInputEvents with the returned
 * id in a CustomDisposable, store it under the token and return it. DisposeInputEvents undoes one
 * token, and OnDisable undoes every stored one.
 */
using MELRERO.Input.Domain;
using MELRERO.Input.Domain.Interface;
using ST.Input.Components;
using System;
using System.Collections.Generic;
using UnityEngine;
using Zenject;

namespace MELRERO.Input.Components
{
    public class InputActionsSetter : MonoBehaviour
    {
        public ISubInputContainer _inputDataStorage;
        public DiContainer _diContainer;
        public Dictionary<InputEventToken, IDisposable> disposableInputEventsDic = new Dictionary<InputEventToken, IDisposable>();
        public IDisposable SetBaseEvent(IInputEventsFactory baseInputEventsFactory, InputEventToken inputEventToken, string inputType)
        {
            // The factory gets a child storage created under inputType, so _inputDataStorage must
            // be assigned before this overload is called.
            var inputEvents = baseInputEventsFactory.Create(_inputDataStorage.AddChildStorage(inputType), inputType);

            // The returned id is captured so the disposable removes only this registration.
            var subID = inputEvents.AddToInputEvents();

            var disp = new CustomDisposable(() => inputEvents.RemoveFromInputEvents(subID));
            // Reusing a token overwrites its entry without disposing the earlier disposable, so
            // only the newest one is undone later.
            disposableInputEventsDic[inputEventToken] = disp;

            return disp;
        }
        public IDisposable SetBaseEvent(IInputEvents inputEvents, InputEventToken inputEventToken, string inputType)
        {
            var subID = inputEvents.AddToInputEvents();

            var disp = new CustomDisposable(() => inputEvents.RemoveFromInputEvents(subID));
            disposableInputEventsDic[inputEventToken] = disp;

            return disp;
        }
        public void DisposeInputEvents(InputEventToken inputEventToken)
        {
            // Unknown tokens return early, so a second call for the same token does nothing.
            var isExists = disposableInputEventsDic.TryGetValue(inputEventToken, out var disposable);
            if (!isExists)
            {
                return;
            }

            // Dispose the existing disposable input event
            if (disposable != null)
            {
                disposable.Dispose();
            }
            disposableInputEventsDic.Remove(inputEventToken);
        }
        private void OnDisable()
        {
            foreach (var dispAndToken in disposableInputEventsDic)
            {
                dispAndToken.Value.Dispose();
            }
            // Clearing after the loop, not inside it, avoids changing the dictionary while it is
            // enumerated.
            disposableInputEventsDic.Clear();
        }
    }
}
