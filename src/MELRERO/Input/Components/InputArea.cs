/*
 * While a collider is inside the trigger, keeps _inputEvents registered, removing that
 * registration on exit or when the object is destroyed.
 */
using MELRERO.Input.Domain;
using MELRERO.Input.Domain.Interface;
using System;
using UnityEngine;
using Zenject;

namespace MELRERO.Input.Components
{

    public class InputArea : MonoBehaviour
    {
        public BaseInputEvents _inputEvents;
        public string _inputName;
        public IDisposable _disposable;
        private void OnTriggerEnter(Collider other)
        {
            var subID = _inputEvents.AddToInputEvents();
            // Each enter replaces _disposable, so with overlapping colliders an exit removes only
            // the latest registration.
            _disposable = new CustomDisposable(() => _inputEvents.RemoveFromInputEvents(subID));
        }

        private void OnTriggerExit(Collider other)
        {
            _disposable?.Dispose();
        }
        private void OnDestroy()
        {
            _disposable?.Dispose();
        }
    }
}
