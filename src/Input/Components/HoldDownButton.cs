/*
 * Exposes a native IL2CPP object to managed code: each property and method forwards to the
 * runtime, and the wrapper holds no state of its own. The static constructor resolves the native
 * class once and caches a handle for each field and method. C# static-constructor rules make sure
 * this happens before any member uses those handles. Properties read or write the native object's
 * memory at the offset given by a field handle. Methods pass the object pointer and any arguments
 * to il2cpp_runtime_invoke, then turn a returned native exception into a managed one.
 */
using System;
using Doozy.Engine.Progress;
using Doozy.Engine.UI;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using UniRx;
using UnityEngine;
using UnityEngine.InputSystem;

namespace ST.Input.Components;

/// <summary>
/// Managed proxy over a native component instance; the wrapper carries only a pointer, so every
/// read reflects the native object's current memory.
/// </summary>
public class HoldDownButton : MonoBehaviour
{
    /// <summary>
    /// Field handles resolved by name in the static constructor; each getter and setter below turns
    /// one of them into a byte offset with il2cpp_field_get_offset to locate the field inside the
    /// native object.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr__inputActionAsset;
    private static readonly IntPtr NativeFieldInfoPtr__inputAction;
    private static readonly IntPtr NativeFieldInfoPtr__inputId;
    private static readonly IntPtr NativeFieldInfoPtr__gaugeValue;
    private static readonly IntPtr NativeFieldInfoPtr__time;
    private static readonly IntPtr NativeFieldInfoPtr__buttonGaugeSpeed;
    private static readonly IntPtr NativeFieldInfoPtr__coolDownTime;
    private static readonly IntPtr NativeFieldInfoPtr__buttonProgressor;
    private static readonly IntPtr NativeFieldInfoPtr__uIView;
    private static readonly IntPtr NativeFieldInfoPtr__onClicked;
    private static readonly IntPtr NativeFieldInfoPtr__hasPlayed;
    /// <summary>
    /// Method handles resolved by metadata token; each wrapper method hands one of these to
    /// il2cpp_runtime_invoke, so the body that runs is the native one.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_get_OnClicked_Public_Virtual_Final_New_get_IObservable_1_Unit_0;
    private static readonly IntPtr NativeMethodInfoPtr_OnTriggerEnter_Private_Void_Collider_0;
    private static readonly IntPtr NativeMethodInfoPtr_OnTriggerExit_Private_Void_Collider_0;
    private static readonly IntPtr NativeMethodInfoPtr_OnTriggerStay_Private_Void_Collider_0;
    private static readonly IntPtr NativeMethodInfoPtr_Awake_Private_Void_0;
    private static readonly IntPtr NativeMethodInfoPtr_Update_Private_Void_0;
    private static readonly IntPtr NativeMethodInfoPtr_OnDestroy_Private_Void_0;
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

    static HoldDownButton()
    {
        // The lookup needs the assembly image name, namespace and class name exactly as the native
        // metadata has them; the result is kept in the shared class-pointer store, where the
        // parameterless constructor reads it to allocate new instances.
        Il2CppClassPointerStore<HoldDownButton>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Inputs.Components.dll", "ST.Input.Components", "HoldDownButton");
        IntPtr classPtr = Il2CppClassPointerStore<HoldDownButton>.NativeClassPtr;
        // Runs the native class's static initialization before any field or method handle is taken
        // from it.
        IL2CPP.il2cpp_runtime_class_init(classPtr);
        NativeFieldInfoPtr__inputActionAsset = IL2CPP.GetIl2CppField(classPtr, "_inputActionAsset");
        NativeFieldInfoPtr__inputAction = IL2CPP.GetIl2CppField(classPtr, "_inputAction");
        NativeFieldInfoPtr__inputId = IL2CPP.GetIl2CppField(classPtr, "_inputId");
        NativeFieldInfoPtr__gaugeValue = IL2CPP.GetIl2CppField(classPtr, "_gaugeValue");
        NativeFieldInfoPtr__time = IL2CPP.GetIl2CppField(classPtr, "_time");
        NativeFieldInfoPtr__buttonGaugeSpeed = IL2CPP.GetIl2CppField(classPtr, "_buttonGaugeSpeed");
        NativeFieldInfoPtr__coolDownTime = IL2CPP.GetIl2CppField(classPtr, "_coolDownTime");
        NativeFieldInfoPtr__buttonProgressor = IL2CPP.GetIl2CppField(classPtr, "_buttonProgressor");
        NativeFieldInfoPtr__uIView = IL2CPP.GetIl2CppField(classPtr, "_uIView");
        NativeFieldInfoPtr__onClicked = IL2CPP.GetIl2CppField(classPtr, "_onClicked");
        NativeFieldInfoPtr__hasPlayed = IL2CPP.GetIl2CppField(classPtr, "_hasPlayed");
        // Methods are found by metadata token rather than by name, so each token must match the
        // loaded native metadata.
        NativeMethodInfoPtr_get_OnClicked_Public_Virtual_Final_New_get_IObservable_1_Unit_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663343);
        NativeMethodInfoPtr_OnTriggerEnter_Private_Void_Collider_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663344);
        NativeMethodInfoPtr_OnTriggerExit_Private_Void_Collider_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663345);
        NativeMethodInfoPtr_OnTriggerStay_Private_Void_Collider_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663346);
        NativeMethodInfoPtr_Awake_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663347);
        NativeMethodInfoPtr_Update_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663348);
        NativeMethodInfoPtr_OnDestroy_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663349);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663350);
    }

    /// <summary>
    /// Binds this wrapper to an already existing native object without running its native
    /// constructor; the parameterless constructor below also chains here after allocating.
    /// </summary>
    public HoldDownButton(IntPtr pointer) : base(pointer) { }

    public unsafe InputActionAsset _inputActionAsset
    {
        get
        {
            // The field lies at the object's base address plus the handle's offset, so a base P
            // with offset 0x18 gives P+0x18; the slot holds a pointer to the referenced native
            // object.
            IntPtr fieldPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__inputActionAsset));
            IntPtr valuePtr = *(IntPtr*)fieldPtr;
            // A zero slot maps to null; otherwise a new wrapper is built on every read, so two
            // reads give distinct managed objects over the same native one.
            return valuePtr == IntPtr.Zero ? null : new InputActionAsset(valuePtr);
        }
        set
        {
            IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Reference fields are stored through the GC write barrier so the collector tracks the
            // new reference, unlike the float and bool fields below, which are written directly.
            IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (IntPtr)((byte*)objectPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__inputActionAsset)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    public unsafe InputAction _inputAction
    {
        get
        {
            IntPtr fieldPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__inputAction));
            IntPtr valuePtr = *(IntPtr*)fieldPtr;
            return valuePtr == IntPtr.Zero ? null : new InputAction(valuePtr);
        }
        set
        {
            IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (IntPtr)((byte*)objectPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__inputAction)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    public unsafe string _inputId
    {
        get
        {
            IntPtr fieldPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__inputId));
            // Each read converts the native string into a new managed string.
            return IL2CPP.Il2CppStringToManaged(*(IntPtr*)fieldPtr);
        }
        set
        {
            IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The managed string is first converted into a fresh native string, which is then
            // stored through the write barrier like the other reference fields.
            IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (IntPtr)((byte*)objectPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__inputId)), IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    public unsafe float _gaugeValue
    {
        get
        {
            // Value-type fields hold their data inline, so they are read and written through a
            // typed pointer with no wrapper object and no write barrier.
            return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__gaugeValue));
        }
        set
        {
            *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__gaugeValue)) = value;
        }
    }

    public unsafe float _time
    {
        get
        {
            return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__time));
        }
        set
        {
            *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__time)) = value;
        }
    }

    public unsafe float _buttonGaugeSpeed
    {
        get
        {
            return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__buttonGaugeSpeed));
        }
        set
        {
            *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__buttonGaugeSpeed)) = value;
        }
    }

    public unsafe float _coolDownTime
    {
        get
        {
            return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__coolDownTime));
        }
        set
        {
            *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__coolDownTime)) = value;
        }
    }

    public unsafe Progressor _buttonProgressor
    {
        get
        {
            IntPtr fieldPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__buttonProgressor));
            IntPtr valuePtr = *(IntPtr*)fieldPtr;
            return valuePtr == IntPtr.Zero ? null : new Progressor(valuePtr);
        }
        set
        {
            IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (IntPtr)((byte*)objectPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__buttonProgressor)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    public unsafe UIView _uIView
    {
        get
        {
            IntPtr fieldPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__uIView));
            IntPtr valuePtr = *(IntPtr*)fieldPtr;
            return valuePtr == IntPtr.Zero ? null : new UIView(valuePtr);
        }
        set
        {
            IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (IntPtr)((byte*)objectPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__uIView)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    public unsafe Subject<Unit> _onClicked
    {
        get
        {
            IntPtr fieldPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__onClicked));
            IntPtr valuePtr = *(IntPtr*)fieldPtr;
            return valuePtr == IntPtr.Zero ? null : new Subject<Unit>(valuePtr);
        }
        set
        {
            IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (IntPtr)((byte*)objectPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__onClicked)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    public unsafe bool _hasPlayed
    {
        get
        {
            // The bool is read and written as a single byte at the field offset through a bool
            // pointer.
            return *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__hasPlayed));
        }
        set
        {
            *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__hasPlayed)) = value;
        }
    }

    /// <summary>
    /// The getter calls the native OnClicked accessor rather than reading _onClicked, so the value
    /// returned is whatever that native code produces, wrapped as an Il2CppSystem interface proxy.
    /// </summary>
    public virtual unsafe global::Il2CppSystem.IObservable<Unit> OnClicked
    {
        [CallerCount(1)]
        [CachedScanResults(RefRangeStart = 883169, RefRangeEnd = 883170, XrefRangeStart = 883163, XrefRangeEnd = 883169, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        get
        {
            System.IntPtr intPtr = default(System.IntPtr);
            // No arguments, so null stands in for the argument array; the out parameter receives a
            // native exception pointer.
            System.IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_OnClicked_Public_Virtual_Final_New_get_IObservable_1_Unit_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
            // A nonzero exception pointer becomes a managed exception here, so the result is
            // wrapped only after a call that completed.
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            // A zero result maps to null; any other pointer gets a new interface wrapper on every
            // access.
            return result == System.IntPtr.Zero ? null : new global::Il2CppSystem.IObservable<Unit>(result);
        }
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 883170, XrefRangeEnd = 883174, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe void OnTriggerEnter(Collider other)
    {
        System.IntPtr intPtr = default(System.IntPtr);
        // The runtime takes arguments as an array of pointers; one stack slot holds the collider's
        // native pointer, and it only has to live for the duration of this call.
        System.IntPtr* ptr = stackalloc System.IntPtr[1];
        *ptr = IL2CPP.Il2CppObjectBaseToPtr(other);
        // The collider goes through Il2CppObjectBaseToPtr while this object goes through the
        // NotNull variant, so only the target instance is required to be a live wrapper.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnTriggerEnter_Private_Void_Collider_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 883174, XrefRangeEnd = 883178, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe void OnTriggerExit(Collider other)
    {
        System.IntPtr intPtr = default(System.IntPtr);
        System.IntPtr* ptr = stackalloc System.IntPtr[1];
        *ptr = IL2CPP.Il2CppObjectBaseToPtr(other);
        // Same single-argument pattern as OnTriggerEnter, differing only in the method handle
        // passed to the runtime.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnTriggerExit_Private_Void_Collider_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 883178, XrefRangeEnd = 883199, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe void OnTriggerStay(Collider other)
    {
        System.IntPtr intPtr = default(System.IntPtr);
        System.IntPtr* ptr = stackalloc System.IntPtr[1];
        *ptr = IL2CPP.Il2CppObjectBaseToPtr(other);
        // Same single-argument pattern; whatever the native handler does with the collider happens
        // entirely inside this invoke.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnTriggerStay_Private_Void_Collider_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 883199, XrefRangeEnd = 883202, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe void Awake()
    {
        System.IntPtr intPtr = default(System.IntPtr);
        // Awake, Update and OnDestroy take no arguments, so each passes null for the argument
        // array and only the object pointer picks the target.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Awake_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 883202, XrefRangeEnd = 883206, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe void Update()
    {
        System.IntPtr intPtr = default(System.IntPtr);
        // Calling this wrapper runs the native Update body once, independently of whether the
        // engine also invokes it that frame.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Update_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 883206, XrefRangeEnd = 883210, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe void OnDestroy()
    {
        System.IntPtr intPtr = default(System.IntPtr);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnDestroy_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
        // As with the other forwarding methods, an exception raised inside the native OnDestroy
        // surfaces here as a managed exception.
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
    }

    /// <summary>
    /// Allocates a new native instance of the cached class, binds this wrapper to it through the
    /// pointer constructor, then runs the native constructor; the order matters because the native
    /// constructor needs an allocated object to initialize.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 883210, XrefRangeEnd = 883223, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe HoldDownButton() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<HoldDownButton>.NativeClassPtr))
    {
        System.IntPtr intPtr = default(System.IntPtr);
        // Without this invoke the native object would exist with none of its constructor's
        // initialization applied.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
    }
}
