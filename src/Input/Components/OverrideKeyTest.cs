/*
 * Wraps a native IL2CPP MonoBehaviour, so each member forwards to the native runtime instead of
 * running logic of its own. The static constructor resolves the native class and caches one field
 * handle and two method handles that the other members depend on. Start and the parameterless
 * constructor run their native methods through il2cpp_runtime_invoke, and _inputActionAsset reads
 * and writes the native field at its runtime offset.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using System;
using UnityEngine;

namespace ST.Input.Components
{
    public class OverrideKeyTest : MonoBehaviour
    {
        /// <summary>
        /// Handle resolved by name in the static constructor; the property turns it into a byte
        /// offset inside the native object.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr__inputActionAsset;

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 883455, XrefRangeEnd = 883471, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void Start()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception;
            // A null argument array is passed because native Start takes no parameters; a native
            // exception comes back through exception and is rethrown as managed.
            IL2CPP.il2cpp_runtime_invoke(OverrideKeyTest.NativeMethodInfoPtr_Start_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        private static readonly IntPtr NativeMethodInfoPtr_Start_Private_Void_0;

        /// <summary>
        /// Allocates a new native instance, binds this wrapper to it through the pointer
        /// constructor, then runs the native .ctor, which the pointer constructor does not do.
        /// </summary>
        [CallerCount(290)]
        [CachedScanResults(RefRangeStart = 19025, RefRangeEnd = 19315, XrefRangeStart = 19025, XrefRangeEnd = 19315, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe OverrideKeyTest() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<OverrideKeyTest>.NativeClassPtr))
        {
            IntPtr exception;
            IL2CPP.il2cpp_runtime_invoke(OverrideKeyTest.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

        /// <summary>
        /// The class pointer must be resolved and the class initialized first, because every later
        /// lookup takes that pointer.
        /// </summary>
        static OverrideKeyTest()
        {
            Il2CppClassPointerStore<OverrideKeyTest>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Inputs.Components.dll", "ST.Input.Components", "OverrideKeyTest");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<OverrideKeyTest>.NativeClassPtr);

            OverrideKeyTest.NativeFieldInfoPtr__inputActionAsset = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<OverrideKeyTest>.NativeClassPtr, "_inputActionAsset");
            OverrideKeyTest.NativeMethodInfoPtr_Start_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<OverrideKeyTest>.NativeClassPtr, 100663381);
            OverrideKeyTest.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<OverrideKeyTest>.NativeClassPtr, 100663382);
        }

        public OverrideKeyTest(IntPtr pointer) : base(pointer)
        {
        }

        public unsafe UnityEngine.InputSystem.InputActionAsset _inputActionAsset
        {
            get
            {
                IntPtr ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(OverrideKeyTest.NativeFieldInfoPtr__inputActionAsset);
                IntPtr intPtr = *(IntPtr*)ptr;
                UnityEngine.InputSystem.InputActionAsset result;
                // A zero slot means the native field is null; otherwise each read builds a new
                // wrapper.
                if (intPtr == IntPtr.Zero)
                {
                    result = null;
                }
                else
                {
                    result = new UnityEngine.InputSystem.InputActionAsset(intPtr);
                }
                return result;
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Stores through the GC write barrier so the native collector records the new
                // reference.
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((void*)(intPtr + (int)IL2CPP.il2cpp_field_get_offset(OverrideKeyTest.NativeFieldInfoPtr__inputActionAsset))), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
    }
}
