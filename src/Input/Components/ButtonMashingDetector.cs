/*
 * Lets managed code drive a native ButtonMashingDetector object in the IL2CPP runtime, which holds
 * an input action, a progressor, a disposable, an int gauge and an int maximum. The static
 * constructor first resolves the native class and then handles for its fields and methods. Every
 * member below depends on those handles, and the language runs that constructor before any member
 * is used. Method wrappers such as Start, End, Reset and IsMax forward to the native body through
 * il2cpp_runtime_invoke and rethrow native exceptions. Field properties read and write native
 * memory directly at the resolved offsets. An instance is only a view over an existing native
 * object, given by its pointer.
 */
using System;
using Doozy.Engine.Progress;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using UnityEngine.InputSystem;

namespace ST.Input.Components;

public class ButtonMashingDetector : Il2CppSystem.Object
{
	/// <summary>
	/// Each NativeFieldInfoPtr_ value is a handle to one native field, set once by the static
	/// constructor; the accessors below turn it into a byte offset from the object's start on every
	/// access.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr__inputAction;

	private static readonly IntPtr NativeFieldInfoPtr__progressor;

	private static readonly IntPtr NativeFieldInfoPtr__Gauge_k__BackingField;

	private static readonly IntPtr NativeFieldInfoPtr_MaxGauge;

	private static readonly IntPtr NativeFieldInfoPtr__disposable;

	/// <summary>
	/// Each NativeMethodInfoPtr_ value is a native method handle looked up by metadata token in the
	/// static constructor; a wrapper passes it to il2cpp_runtime_invoke to run that method's native
	/// body.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_InputActionAsset_Int32_Progressor_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Gauge_Public_get_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_Gauge_Private_set_Void_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_IncreaseGauge_Private_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_Start_Public_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_End_Public_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_Disable_Public_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_IsMax_Public_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_Reset_Public_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_Dispose_Public_Virtual_Final_New_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr__Start_b__10_0_Private_Void_CallbackContext_0;

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 882993, XrefRangeEnd = 882995, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void IncreaseGauge()
	{
		// Converts this to its native pointer before anything else; the result is dropped and the
		// same conversion is repeated as the instance argument of the invoke.
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exception;
		// A null argument array matches a native method with no parameters; a native exception is
		// reported through the out parameter instead of unwinding through this frame.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_IncreaseGauge_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
		// Turns a non-zero native exception into a managed throw, so callers see failures of the
		// native body; when exception is zero the call returns normally.
		global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 882995, XrefRangeEnd = 883009, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void Start()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exception;
		// Same forwarding pattern as IncreaseGauge: no arguments, no result, and native failures
		// surface only through the check below.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Start_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
		global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 883009, XrefRangeEnd = 883016, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void End()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exception;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_End_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
		global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 883016, XrefRangeEnd = 883023, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void Disable()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exception;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Disable_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
		global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	/// <summary>
	/// Unlike the other wrappers, this one returns a value, which comes back boxed.
	/// </summary>
	[CallerCount(0)]
	public unsafe bool IsMax()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exception;
		// il2cpp_runtime_invoke returns value-type results boxed, so obj points at a native boxed
		// bool rather than at the bool itself.
		IntPtr obj = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_IsMax_Public_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
		global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
		// Unboxing gives a pointer to the box's payload, and reading it as bool yields the native
		// answer; a payload byte of 1, for example, reads as true.
		return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(obj);
	}

	[CallerCount(3)]
	[CachedScanResults(RefRangeStart = 500406, RefRangeEnd = 500409, XrefRangeStart = 500406, XrefRangeEnd = 500409, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void Reset()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exception;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Reset_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
		global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 883023, XrefRangeEnd = 883027, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public virtual unsafe void Dispose()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exception;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Dispose_Public_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
		global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void _Start_b__10_0(InputAction.CallbackContext context)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		// CallbackContext is passed by value to the native method, so its wrapper is unboxed to
		// get a pointer to the struct data itself rather than to the box holding it.
		IntPtr unboxedObj = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(context));
		// The argument array sits on the stack and holds one entry per native parameter; it only
		// has to outlive the invoke call below.
		IntPtr* intPtrPtr = stackalloc IntPtr[1]
		{
			unboxedObj
		};
		IntPtr exception;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__Start_b__10_0_Private_Void_CallbackContext_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtrPtr, out exception);
		global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	/// <summary>
	/// Only a getter is exposed, and it calls the native getter, so the value is whatever that
	/// native code returns, unboxed from an int box in the same way IsMax unboxes its bool.
	/// </summary>
	public unsafe int Gauge
	{
		[CallerCount(2)]
		[CachedScanResults(RefRangeStart = 27744, RefRangeEnd = 27746, XrefRangeStart = 27744, XrefRangeEnd = 27746, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get {
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exception;
			IntPtr obj = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Gauge_Public_get_Int32_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
			global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
			return *(int*)(void*)IL2CPP.il2cpp_object_unbox(obj);
		}
	}

	public unsafe int _Gauge_k__BackingField
	{
		get
		{
			// Reads the int straight from native memory at this object's base address plus the
			// field offset, without invoking any native method; the setter writes the same four
			// bytes in the same way.
			return *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Gauge_k__BackingField));
		}
		set
		{
			*(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Gauge_k__BackingField)) = value;
		}
	}

	public unsafe InputAction _inputAction
	{
		get
		{
			// The field holds a raw native reference; this address is where that reference is
			// stored, not the referenced object.
			IntPtr objPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__inputAction);
			IntPtr intPtr2 = *(IntPtr*)(void*)objPtr;
			InputAction result;
			// A zero reference maps to null; otherwise a fresh wrapper is created on each read, so
			// two reads of the same field give distinct managed objects over one native object.
			if (!(intPtr2 == IntPtr.Zero))
			{
				result = new InputAction(intPtr2);
				return result;
			}
			result = null;
			return result;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// References are stored through the runtime's write barrier so the garbage collector
			// sees the new pointer; Il2CppObjectBaseToPtr turns a null value into a zero
			// reference.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__inputAction), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe Progressor _progressor
	{
		get
		{
			// Same read pattern as _inputAction, wrapping the stored reference as a Progressor.
			IntPtr objPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__progressor);
			IntPtr intPtr2 = *(IntPtr*)(void*)objPtr;
			Progressor result;
			if (!(intPtr2 == IntPtr.Zero))
			{
				result = new Progressor(intPtr2);
				return result;
			}
			result = null;
			return result;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Same barrier-protected store as _inputAction; assigning null clears the native
			// field.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__progressor), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe int MaxGauge
	{
		get
		{
			// MaxGauge is a plain int field, so unlike the reference fields its setter writes
			// directly, with no write barrier.
			return *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_MaxGauge));
		}
		set
		{
			*(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_MaxGauge)) = value;
		}
	}

	public unsafe Il2CppSystem.IDisposable _disposable
	{
		get
		{
			// Wraps the stored reference as an Il2CppSystem.IDisposable, or yields null when the
			// field is zero.
			IntPtr objPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__disposable);
			IntPtr intPtr2 = *(IntPtr*)(void*)objPtr;
			Il2CppSystem.IDisposable result;
			if (!(intPtr2 == IntPtr.Zero))
			{
				result = new Il2CppSystem.IDisposable(intPtr2);
				return result;
			}
			result = null;
			return result;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Stored through the write barrier like the other reference fields.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__disposable), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	static ButtonMashingDetector()
	{
		// Resolves the native class by assembly, namespace and class name; every lookup below
		// takes this pointer, so it must be stored first.
		Il2CppClassPointerStore<ButtonMashingDetector>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Inputs.Components.dll", "ST.Input.Components", "ButtonMashingDetector");
		// Initializes the native class, including its static setup, before any of its fields or
		// methods are looked up or used.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ButtonMashingDetector>.NativeClassPtr);
		// Fields are found by their native names, including the backing field behind the Gauge
		// property.
		NativeFieldInfoPtr__inputAction = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ButtonMashingDetector>.NativeClassPtr, "_inputAction");
		NativeFieldInfoPtr__progressor = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ButtonMashingDetector>.NativeClassPtr, "_progressor");
		NativeFieldInfoPtr__Gauge_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ButtonMashingDetector>.NativeClassPtr, "<Gauge>k__BackingField");
		NativeFieldInfoPtr_MaxGauge = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ButtonMashingDetector>.NativeClassPtr, "MaxGauge");
		NativeFieldInfoPtr__disposable = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ButtonMashingDetector>.NativeClassPtr, "_disposable");
		// Methods are found by metadata token rather than by name, and each handle is kept in the
		// static field named for its method.
		NativeMethodInfoPtr__ctor_Public_Void_InputActionAsset_Int32_Progressor_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ButtonMashingDetector>.NativeClassPtr, 100663311);
		NativeMethodInfoPtr_get_Gauge_Public_get_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ButtonMashingDetector>.NativeClassPtr, 100663312);
		NativeMethodInfoPtr_set_Gauge_Private_set_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ButtonMashingDetector>.NativeClassPtr, 100663313);
		NativeMethodInfoPtr_IncreaseGauge_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ButtonMashingDetector>.NativeClassPtr, 100663314);
		NativeMethodInfoPtr_Start_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ButtonMashingDetector>.NativeClassPtr, 100663315);
		NativeMethodInfoPtr_End_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ButtonMashingDetector>.NativeClassPtr, 100663316);
		NativeMethodInfoPtr_Disable_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ButtonMashingDetector>.NativeClassPtr, 100663317);
		NativeMethodInfoPtr_IsMax_Public_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ButtonMashingDetector>.NativeClassPtr, 100663318);
		NativeMethodInfoPtr_Reset_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ButtonMashingDetector>.NativeClassPtr, 100663319);
		NativeMethodInfoPtr_Dispose_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ButtonMashingDetector>.NativeClassPtr, 100663320);
		NativeMethodInfoPtr__Start_b__10_0_Private_Void_CallbackContext_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ButtonMashingDetector>.NativeClassPtr, 100663321);
	}

	/// <summary>
	/// Wraps an existing native object at pointer; no native constructor runs, so the native fields
	/// keep whatever state that object already has.
	/// </summary>
	public ButtonMashingDetector(IntPtr pointer)
		: base(pointer)
	{
	}
}
