/*
 * Lets managed code read and write the five fields of a native IL2CPP object, an Arbor
 * StateBehaviour, and call its state callbacks. The static constructor resolves the class, field
 * and method handles once, and every member below depends on them. Each property finds its field
 * at the object's address plus the field offset. Getters wrap the raw pointer they find, and
 * setters store through the GC write barrier. Each method forwards to the native implementation
 * with no arguments and turns a reported native exception into a managed throw.
 */
using System;
using Arbor;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using ST.Input.Domain.Interface;
using ST.Input.Domain.UseCase;
using UnityEngine;

namespace ST.Input.Components;

public class FinishAttackAreaCreate : StateBehaviour
{
    /// <summary>
    /// Field handle set once in the static constructor; both accessors of _inputAreaUseCase ask it
    /// for the field's byte offset inside the native object.
    /// </summary>
    private static readonly nint NativeFieldInfoPtr__inputAreaUseCase;

    private static readonly nint NativeFieldInfoPtr_colliderObject;

    private static readonly nint NativeFieldInfoPtr__instance;

    private static readonly nint NativeFieldInfoPtr_inputTypeName;

    private static readonly nint NativeFieldInfoPtr__inputEventsFactory;

    /// <summary>
    /// Method handle for OnStateBegin; it is resolved against the runtime object on each call, so a
    /// native override is the one that runs.
    /// </summary>
    private static readonly nint NativeMethodInfoPtr_OnStateBegin_Public_Virtual_Void_0;

    private static readonly nint NativeMethodInfoPtr_OnStateEnd_Public_Virtual_Void_0;

    private static readonly nint NativeMethodInfoPtr_OnDisable_Public_Void_0;

    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

    public unsafe IInputAreaUseCase _inputAreaUseCase
    {
        get
        {
            nint num = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The field's address is the object pointer plus the offset reported for this field;
            // the read takes the raw reference stored there.
            nint pointer = *(nint*)(void*)(num + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__inputAreaUseCase));
            // A zero pointer yields null instead of a wrapper around an empty address; otherwise a
            // new wrapper is made on every read, so two reads give distinct managed objects.
            return (pointer == 0) ? null : new IInputAreaUseCase(pointer);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Storing through the write barrier lets the native GC see the new reference; a plain
            // pointer write would skip that.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__inputAreaUseCase), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    public unsafe GameObject colliderObject
    {
        get
        {
            nint num = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            nint pointer = *(nint*)(void*)(num + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_colliderObject));
            return (pointer == 0) ? null : new GameObject(pointer);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_colliderObject), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    public unsafe GameObject _instance
    {
        get
        {
            nint num = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            nint pointer = *(nint*)(void*)(num + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__instance));
            return (pointer == 0) ? null : new GameObject(pointer);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__instance), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    public unsafe string inputTypeName
    {
        get
        {
            nint num = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Unlike the object fields, there is no zero check here; the native string is
            // converted to a managed string on each read.
            return IL2CPP.Il2CppStringToManaged(*(nint*)(void*)(num + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_inputTypeName)));
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Each assignment converts the managed string to a native string and stores that
            // reference through the write barrier.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_inputTypeName), IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    public unsafe IInputEventsFactory _inputEventsFactory
    {
        get
        {
            nint num = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            nint pointer = *(nint*)(void*)(num + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__inputEventsFactory));
            return (pointer == 0) ? null : new IInputEventsFactory(pointer);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__inputEventsFactory), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 883127, XrefRangeEnd = 883146, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe override void OnStateBegin()
    {
        // Checks that this wrapper points at a live native object before invoking; the returned
        // pointer is not used.
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        nint exc = default(nint);
        // Looks up the virtual slot on the actual object, then invokes it with a null argument
        // array because the method takes no parameters.
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnStateBegin_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exc);
        // The out pointer stays zero unless the native call threw, in which case it is raised here
        // as a managed exception.
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 883146, XrefRangeEnd = 883150, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe override void OnStateEnd()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        nint exc = default(nint);
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnStateEnd_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 883150, XrefRangeEnd = 883158, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void OnDisable()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        nint exc = default(nint);
        // OnDisable is not virtual, so the method handle is invoked directly with no per-object
        // lookup.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnDisable_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// First allocates a bare native instance through the pointer constructor, then runs the native
    /// constructor on it, so the native field initialisers apply.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 883158, XrefRangeEnd = 883163, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe FinishAttackAreaCreate()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<FinishAttackAreaCreate>.NativeClassPtr))
    {
        nint exc = default(nint);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    static FinishAttackAreaCreate()
    {
        // Assembly, namespace and class name must all match the loaded metadata exactly; the
        // assembly name is used as given.
        Il2CppClassPointerStore<FinishAttackAreaCreate>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Inputs.Components.dll", "ST.Input.Components", "FinishAttackAreaCreate");
        // Runs the native class initialiser before any field or method lookup and before any
        // instance is touched.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<FinishAttackAreaCreate>.NativeClassPtr);
        // Fields are found by their native names, so a renamed native field breaks the matching
        // accessor.
        NativeFieldInfoPtr__inputAreaUseCase = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FinishAttackAreaCreate>.NativeClassPtr, "_inputAreaUseCase");
        NativeFieldInfoPtr_colliderObject = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FinishAttackAreaCreate>.NativeClassPtr, "colliderObject");
        NativeFieldInfoPtr__instance = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FinishAttackAreaCreate>.NativeClassPtr, "_instance");
        NativeFieldInfoPtr_inputTypeName = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FinishAttackAreaCreate>.NativeClassPtr, "inputTypeName");
        NativeFieldInfoPtr__inputEventsFactory = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FinishAttackAreaCreate>.NativeClassPtr, "_inputEventsFactory");
        // Methods are found by metadata token rather than by name, so these tokens must match the
        // loaded assembly.
        NativeMethodInfoPtr_OnStateBegin_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FinishAttackAreaCreate>.NativeClassPtr, 100663339);
        NativeMethodInfoPtr_OnStateEnd_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FinishAttackAreaCreate>.NativeClassPtr, 100663340);
        NativeMethodInfoPtr_OnDisable_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FinishAttackAreaCreate>.NativeClassPtr, 100663341);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FinishAttackAreaCreate>.NativeClassPtr, 100663342);
    }

    /// <summary>
    /// Wraps an existing native object without allocating or running its constructor; the
    /// parameterless constructor chains through here after allocation.
    /// </summary>
    public FinishAttackAreaCreate(IntPtr pointer)
        : base(pointer)
    {
    }
}
