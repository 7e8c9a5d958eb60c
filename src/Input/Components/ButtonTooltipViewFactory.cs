/*
 * Exposes a native pool of ButtonTooltipView objects to managed code, with every member forwarding
 * to the IL2CPP runtime instead of running managed logic. The static constructor looks up the
 * native class, its two fields and its three methods once and caches their handles, and every
 * member reads those handles. The field properties read or write pointers directly at each field's
 * offset inside the native object. The constructor and methods put their arguments in a stack
 * array, invoke the native method, rethrow any native exception, and wrap a non-zero result in a
 * new managed wrapper.
 */
using System;
using ST.UI.Main;
using UniRx.Toolkit;
using UnityEngine;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppSystem.Collections.Generic;

namespace ST.Input.Components;

public class ButtonTooltipViewFactory : ObjectPool<ButtonTooltipView>
{
	/// <summary>
	/// Field handle whose offset locates the native _instance slot; set once by the static
	/// constructor.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr__instance;

	private static readonly IntPtr NativeFieldInfoPtr__parent;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_ButtonTooltipView_Transform_0;

	private static readonly IntPtr NativeMethodInfoPtr_Get_Public_ButtonTooltipView_List_1_Sprite_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_CreateInstance_Protected_Virtual_ButtonTooltipView_0;

	public unsafe ButtonTooltipView _instance
	{
		get
		{
			// The slot address is the object's base pointer plus the field offset, and the NotNull
			// conversion fails if this wrapper has no native object.
			IntPtr intPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(ButtonTooltipViewFactory.NativeFieldInfoPtr__instance));
			IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
			// Each read builds a fresh wrapper, so two reads of the same native object are
			// distinct managed instances, and a zero pointer reads as null.
			return (intPtr2 != IntPtr.Zero) ? new ButtonTooltipView(intPtr2) : null;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The store goes through the GC write barrier so the collector sees the new reference,
			// and a null value stores a zero pointer.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (nint)IL2CPP.il2cpp_field_get_offset(ButtonTooltipViewFactory.NativeFieldInfoPtr__instance)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe Transform _parent
	{
		get
		{
			IntPtr intPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(ButtonTooltipViewFactory.NativeFieldInfoPtr__parent));
			IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
			return (intPtr2 != IntPtr.Zero) ? new Transform(intPtr2) : null;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (nint)IL2CPP.il2cpp_field_get_offset(ButtonTooltipViewFactory.NativeFieldInfoPtr__parent)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// The chained pointer constructor allocates an uninitialised native object first, and the
	/// native constructor then runs on it with both arguments.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 883098, XrefRangeEnd = 883103, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe ButtonTooltipViewFactory(ButtonTooltipView instance, Transform parent)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ButtonTooltipViewFactory>.NativeClassPtr))
	{
		IntPtr exception;
		// Argument slots follow the native signature order, instance first and then parent.
		IntPtr* intPtr = stackalloc IntPtr[2];
		*intPtr = IL2CPP.Il2CppObjectBaseToPtr(instance);
		intPtr[1] = IL2CPP.Il2CppObjectBaseToPtr(parent);
		IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(ButtonTooltipViewFactory.NativeMethodInfoPtr__ctor_Public_Void_ButtonTooltipView_Transform_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out exception);
		// A native exception comes back through the out pointer and is rethrown here as a managed
		// exception.
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 883103, XrefRangeEnd = 883109, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe ButtonTooltipView Get(List<Sprite> button, string toolTip)
	{
		IntPtr exception;
		IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr* intPtr2 = stackalloc IntPtr[2];
		*intPtr2 = IL2CPP.Il2CppObjectBaseToPtr(button);
		// The managed string is copied into a newly allocated native string before the call.
		intPtr2[1] = IL2CPP.ManagedStringToIl2Cpp(toolTip);
		IntPtr intPtr3 = IL2CPP.il2cpp_runtime_invoke(ButtonTooltipViewFactory.NativeMethodInfoPtr_Get_Public_ButtonTooltipView_List_1_Sprite_String_0, intPtr, (void**)intPtr2, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
		// A zero return, meaning the native method handed back null, becomes null rather than a
		// wrapper around a zero pointer.
		return (intPtr3 != IntPtr.Zero) ? new ButtonTooltipView(intPtr3) : null;
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 883109, XrefRangeEnd = 883115, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public override unsafe ButtonTooltipView CreateInstance()
	{
		IntPtr exception;
		IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		// The native method takes no arguments, so a null argument array is passed.
		// Resolved through the object's virtual table so an override in a native subclass runs,
		// matching the override semantics of the managed declaration.
		IntPtr intPtr3 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), ButtonTooltipViewFactory.NativeMethodInfoPtr_CreateInstance_Protected_Virtual_ButtonTooltipView_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
		return (intPtr3 != IntPtr.Zero) ? new ButtonTooltipView(intPtr3) : null;
	}

	static ButtonTooltipViewFactory()
	{
		// The class is found by assembly file, namespace and type name, and everything below
		// depends on this pointer.
		Il2CppClassPointerStore<ButtonTooltipViewFactory>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Inputs.Components.dll", "ST.Input.Components", "ButtonTooltipViewFactory");
		// Runs the native class's static initialisation before its fields and methods are looked
		// up or used.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ButtonTooltipViewFactory>.NativeClassPtr);
		ButtonTooltipViewFactory.NativeFieldInfoPtr__instance = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ButtonTooltipViewFactory>.NativeClassPtr, "_instance");
		ButtonTooltipViewFactory.NativeFieldInfoPtr__parent = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ButtonTooltipViewFactory>.NativeClassPtr, "_parent");
		// Methods are resolved by metadata token rather than by name, so overloads cannot be
		// confused.
		ButtonTooltipViewFactory.NativeMethodInfoPtr__ctor_Public_Void_ButtonTooltipView_Transform_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ButtonTooltipViewFactory>.NativeClassPtr, 100663333);
		ButtonTooltipViewFactory.NativeMethodInfoPtr_Get_Public_ButtonTooltipView_List_1_Sprite_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ButtonTooltipViewFactory>.NativeClassPtr, 100663334);
		ButtonTooltipViewFactory.NativeMethodInfoPtr_CreateInstance_Protected_Virtual_ButtonTooltipView_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ButtonTooltipViewFactory>.NativeClassPtr, 100663335);
	}

	/// <summary>
	/// Wraps an existing native object without allocating, which lets the allocating constructor
	/// chain here with a freshly created pointer.
	/// </summary>
	public ButtonTooltipViewFactory(IntPtr pointer)
		: base(pointer)
	{
	}
}
