/*
 * Lets C# code reach one native IL2CPP object: it can fire its held-button event and read or write
 * its `_stageInitializeInteractor` and `_stageId` fields. The static constructor looks up the
 * class pointer and the field and method handles once, and every later member depends on them.
 * `CallHeldButtonEvent` forwards to the native method and rethrows any native failure. The two
 * properties skip method calls and work directly on the object's memory, at offsets the runtime
 * reports for each field handle.
 */
using System;
using System.Runtime.InteropServices;
using ST.Stage.ApplicationBusinessRules;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;

namespace ST.Input.Components;

public class SceneTransitionInputEvents : Il2CppSystem.Object
{
    private static readonly IntPtr NativeFieldInfoPtr__stageInitializeInteractor;

    private static readonly IntPtr NativeFieldInfoPtr__stageId;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_StageInitializeInteractor_Guid_0;

    private static readonly IntPtr NativeMethodInfoPtr_CallHeldButtonEvent_Public_Virtual_Final_New_Void_0;

    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 883473, XrefRangeEnd = 883474, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    [CallerCount(0)]
    public virtual unsafe void CallHeldButtonEvent()
	{
		// Passes a null argument array because the native method takes no parameters. A native
		// failure comes back through the out exception, not as a managed throw.
		IL2CPP.il2cpp_runtime_invoke(SceneTransitionInputEvents.NativeMethodInfoPtr_CallHeldButtonEvent_Public_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out IntPtr exception);
		// Raises a managed exception when the out pointer is non-zero. Without this step, native
		// failures would pass silently.
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	static SceneTransitionInputEvents()
	{
		// Must run before the handle lookups below, since each of them takes this class pointer.
		Il2CppClassPointerStore<SceneTransitionInputEvents>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Inputs.Components.dll", "ST.Input.Components", "SceneTransitionInputEvents");
		// Runs the native class initializer before any field offset or method handle is used.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SceneTransitionInputEvents>.NativeClassPtr);
		SceneTransitionInputEvents.NativeFieldInfoPtr__stageInitializeInteractor = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SceneTransitionInputEvents>.NativeClassPtr, "_stageInitializeInteractor");
		SceneTransitionInputEvents.NativeFieldInfoPtr__stageId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SceneTransitionInputEvents>.NativeClassPtr, "_stageId");
		SceneTransitionInputEvents.NativeMethodInfoPtr__ctor_Public_Void_StageInitializeInteractor_Guid_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SceneTransitionInputEvents>.NativeClassPtr, 100663383);
		SceneTransitionInputEvents.NativeMethodInfoPtr_CallHeldButtonEvent_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SceneTransitionInputEvents>.NativeClassPtr, 100663384);
	}

	/// <summary>
	/// Wraps an existing native object at this pointer; no native constructor runs here.
	/// </summary>
	public SceneTransitionInputEvents(IntPtr pointer)
		: base(pointer)
	{
}

	public unsafe StageInitializeInteractor _stageInitializeInteractor
	{
		get
		{
			// Field address is the object's base pointer plus the offset from the runtime.
			IntPtr value = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(SceneTransitionInputEvents.NativeFieldInfoPtr__stageInitializeInteractor));
			IntPtr intPtr = *(IntPtr*)value;
			// A zero pointer in the field becomes null, not a wrapper around address zero.
			return (intPtr != IntPtr.Zero) ? new StageInitializeInteractor(intPtr) : null;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Stores through the GC write barrier so the collector sees the new reference. The
			// value uses the non-NotNull conversion, so it is not checked for null here.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (nint)IL2CPP.il2cpp_field_get_offset(SceneTransitionInputEvents.NativeFieldInfoPtr__stageInitializeInteractor)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe Il2CppSystem.Guid _stageId
	{
		get
		{
			IntPtr value = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(SceneTransitionInputEvents.NativeFieldInfoPtr__stageId));
			// The Guid is a value type, so it is copied straight out of the object's memory, with
			// no null case.
			return *(Il2CppSystem.Guid*)value;
		}
		set
		{
			*(Il2CppSystem.Guid*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(SceneTransitionInputEvents.NativeFieldInfoPtr__stageId)) = value;
		}
	}
}
