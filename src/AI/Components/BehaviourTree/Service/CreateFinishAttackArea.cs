/*
 * Wraps a behaviour-tree service object that lives in the IL2CPP runtime, so managed code can
 * start, end, disable and construct it and read or write its fields. The static constructor
 * resolves the native class, field and method handles once. Every method and property then uses
 * those handles on the native object pointer held by the base wrapper. Method calls go through
 * il2cpp_runtime_invoke and rethrow any native exception as a managed one. Field properties read
 * or write memory at the object pointer plus the field offset.
 */
namespace ST.AI.Components.BehaviourTree.Service;

public class CreateFinishAttackArea : Arbor.BehaviourTree.Service {
    /// <summary>
    /// Each of these handle fields stays zero until the static constructor fills it, and all
    /// members below depend on that lookup having happened first.
    /// </summary>
    private static readonly nint NativeFieldInfoPtr__inputAreaUseCase;
    
    private static readonly nint NativeFieldInfoPtr_colliderObject;
    
    private static readonly nint NativeFieldInfoPtr__instance;
    
    private static readonly nint NativeFieldInfoPtr_INPUT_TYPE_NAME;
    
    private static readonly nint NativeFieldInfoPtr__inputEventsFactory;
    
    private static readonly nint NativeFieldInfoPtr__diContainer;
    
    private static readonly nint NativeMethodInfoPtr_OnStart_Protected_Virtual_Void_0;
    
    private static readonly nint NativeMethodInfoPtr_OnEnd_Protected_Virtual_Void_0;
    
    private static readonly nint NativeMethodInfoPtr_OnDisable_Public_Void_0;
    
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
    
    /// <summary>
    /// Looks up the implementation with il2cpp_object_get_virtual_method on this object, so an
    /// override in a native subclass runs instead of this class's own body; arguments stays null
    /// because the method takes no parameters.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 882859, XrefRangeEnd = 882874, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public override unsafe void OnStart() {
        nint thisPtr = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        nint exception;
        void** arguments = null;
        nint method = Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), CreateFinishAttackArea.NativeMethodInfoPtr_OnStart_Protected_Virtual_Void_0);
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(method, thisPtr, arguments, out exception);
        // A non-zero exception pointer from the invoke is turned into a managed exception here, so
        // native failures surface to the caller after the call returns rather than being lost.
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
    }
    
    /// <summary>
    /// Uses the same virtual lookup as OnStart, so the native runtime picks the most derived
    /// override of the end step.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 882874, XrefRangeEnd = 882876, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public override unsafe void OnEnd() {
        nint thisPtr = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        nint exception;
        void** arguments = null;
        nint method = Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), CreateFinishAttackArea.NativeMethodInfoPtr_OnEnd_Protected_Virtual_Void_0);
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(method, thisPtr, arguments, out exception);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
    }
    
    /// <summary>
    /// Unlike OnStart and OnEnd, this call uses the stored handle directly with no virtual lookup,
    /// so it always runs the method resolved for this class.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 882876, XrefRangeEnd = 882882, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe void OnDisable() {
        nint thisPtr = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        nint exception;
        void** arguments = null;
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(CreateFinishAttackArea.NativeMethodInfoPtr_OnDisable_Public_Void_0, thisPtr, arguments, out exception);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
    }
    
    /// <summary>
    /// First allocates an empty native object of this class and hands its pointer to the pointer
    /// constructor, then runs the native constructor on it; the allocation has to come first
    /// because the invoke needs a live object to initialise.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe CreateFinishAttackArea() : 
            this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<CreateFinishAttackArea>.NativeClassPtr)) {
        nint exception;
        void** arguments = null;
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(CreateFinishAttackArea.NativeMethodInfoPtr__ctor_Public_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), arguments, out exception);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
    }
    
    /// <summary>
    /// Runs once, on first use of the type, before any other member can read the handle fields. The
    /// class is found by assembly name, namespace and class name. Fields are found by name and
    /// methods by metadata token.
    /// </summary>
    static CreateFinishAttackArea() {
        Il2CppInterop.Runtime.Il2CppClassPointerStore<CreateFinishAttackArea>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("ST.Inputs.Components.dll", "ST.AI.Components.BehaviourTree.Service", "CreateFinishAttackArea");
        // Runs the native class initialiser before any field is touched, so static native state
        // such as INPUT_TYPE_NAME is set before the first read.
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<CreateFinishAttackArea>.NativeClassPtr);
        CreateFinishAttackArea.NativeFieldInfoPtr__inputAreaUseCase = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<CreateFinishAttackArea>.NativeClassPtr, "_inputAreaUseCase");
        CreateFinishAttackArea.NativeFieldInfoPtr_colliderObject = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<CreateFinishAttackArea>.NativeClassPtr, "colliderObject");
        CreateFinishAttackArea.NativeFieldInfoPtr__instance = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<CreateFinishAttackArea>.NativeClassPtr, "_instance");
        CreateFinishAttackArea.NativeFieldInfoPtr_INPUT_TYPE_NAME = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<CreateFinishAttackArea>.NativeClassPtr, "INPUT_TYPE_NAME");
        CreateFinishAttackArea.NativeFieldInfoPtr__inputEventsFactory = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<CreateFinishAttackArea>.NativeClassPtr, "_inputEventsFactory");
        CreateFinishAttackArea.NativeFieldInfoPtr__diContainer = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<CreateFinishAttackArea>.NativeClassPtr, "_diContainer");
        CreateFinishAttackArea.NativeMethodInfoPtr_OnStart_Protected_Virtual_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<CreateFinishAttackArea>.NativeClassPtr, 100663297);
        CreateFinishAttackArea.NativeMethodInfoPtr_OnEnd_Protected_Virtual_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<CreateFinishAttackArea>.NativeClassPtr, 100663298);
        CreateFinishAttackArea.NativeMethodInfoPtr_OnDisable_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<CreateFinishAttackArea>.NativeClassPtr, 100663299);
        CreateFinishAttackArea.NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<CreateFinishAttackArea>.NativeClassPtr, 100663300);
    }
    
    /// <summary>
    /// Wraps a native object that already exists; no native allocation or constructor runs here, so
    /// the caller owns getting a valid, initialised pointer.
    /// </summary>
    public CreateFinishAttackArea(nint pointer) : 
            base(pointer) {
    }
    
    /// <summary>
    /// The getter reads the reference stored at this object plus the field's native offset and
    /// returns null when it is zero; otherwise it builds a new wrapper on each read, so two reads
    /// give distinct managed objects for the same native one.
    /// </summary>
    public unsafe ST.Input.Components.InputAreaUseCase _inputAreaUseCase {
        get {
            nint fieldAddress = (nint)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(CreateFinishAttackArea.NativeFieldInfoPtr__inputAreaUseCase));
            nint value = *(nint*)fieldAddress;
            return value == 0 ? null : new ST.Input.Components.InputAreaUseCase(value);
        }
        set {
            nint thisPtr = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Writes through il2cpp_gc_wbarrier_set_field rather than a raw store, so the native
            // garbage collector is told about the new reference held by this object.
            Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, (nint)((byte*)thisPtr + Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(CreateFinishAttackArea.NativeFieldInfoPtr__inputAreaUseCase)), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }
    
    /// <summary>
    /// Same read and write pattern as _inputAreaUseCase, wrapping the stored pointer as a
    /// GameObject.
    /// </summary>
    public unsafe UnityEngine.GameObject colliderObject {
        get {
            nint fieldAddress = (nint)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(CreateFinishAttackArea.NativeFieldInfoPtr_colliderObject));
            nint value = *(nint*)fieldAddress;
            return value == 0 ? null : new UnityEngine.GameObject(value);
        }
        set {
            nint thisPtr = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, (nint)((byte*)thisPtr + Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(CreateFinishAttackArea.NativeFieldInfoPtr_colliderObject)), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Same pattern again; this field and colliderObject are separate native slots, each reached
    /// through its own offset handle.
    /// </summary>
    public unsafe UnityEngine.GameObject _instance {
        get {
            nint fieldAddress = (nint)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(CreateFinishAttackArea.NativeFieldInfoPtr__instance));
            nint value = *(nint*)fieldAddress;
            return value == 0 ? null : new UnityEngine.GameObject(value);
        }
        set {
            nint thisPtr = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, (nint)((byte*)thisPtr + Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(CreateFinishAttackArea.NativeFieldInfoPtr__instance)), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Static, so no object pointer is involved: the getter copies the native string pointer into a
    /// local and converts it to a new managed string on every read.
    /// </summary>
    public static unsafe string INPUT_TYPE_NAME {
        get {
            nint value;
            Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_get_value(CreateFinishAttackArea.NativeFieldInfoPtr_INPUT_TYPE_NAME, &value);
            return Il2CppInterop.Runtime.IL2CPP.Il2CppStringToManaged(value);
        }
        set {
            // The managed value is first converted to a new native string, whose pointer is then
            // stored in the static field.
            Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_set_value(CreateFinishAttackArea.NativeFieldInfoPtr_INPUT_TYPE_NAME, (void*)Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }
    
    /// <summary>
    /// Holds an interface-typed reference, but the getter still wraps a non-zero pointer with the
    /// wrapper type's pointer constructor, the same as the class-typed fields above.
    /// </summary>
    public unsafe ST.Input.Domain.Interface.IInputEventsFactory _inputEventsFactory {
        get {
            nint fieldAddress = (nint)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(CreateFinishAttackArea.NativeFieldInfoPtr__inputEventsFactory));
            nint value = *(nint*)fieldAddress;
            return value == 0 ? null : new ST.Input.Domain.Interface.IInputEventsFactory(value);
        }
        set {
            nint thisPtr = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, (nint)((byte*)thisPtr + Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(CreateFinishAttackArea.NativeFieldInfoPtr__inputEventsFactory)), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }
    
    /// <summary>
    /// Same pattern for the dependency-injection container reference; the setter also goes through
    /// the GC write barrier.
    /// </summary>
    public unsafe Zenject.DiContainer _diContainer {
        get {
            nint fieldAddress = (nint)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(CreateFinishAttackArea.NativeFieldInfoPtr__diContainer));
            nint value = *(nint*)fieldAddress;
            return value == 0 ? null : new Zenject.DiContainer(value);
        }
        set {
            nint thisPtr = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, (nint)((byte*)thisPtr + Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(CreateFinishAttackArea.NativeFieldInfoPtr__diContainer)), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }
}
