/*
 * Wraps a native object that holds an InputActionAsset and an InputActionToSpriteConverter and
 * converts a ButtonTooltip into a RuntimeButtonTooltip. Its static constructor resolves the native
 * class, initializes it, and caches two field handles and two method handles; every member depends
 * on them. Construction first allocates the native object and then invokes its native constructor
 * with both dependencies. Change passes its argument to the native method and wraps the returned
 * pointer with RuntimeButtonTooltip's pointer constructor. The underscore properties read and
 * write the native fields directly.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using UnityEngine.InputSystem;
using ST.UI.Domain;
using ST.Input.Components;

namespace ST.UI.Main;

public class TooltipConverter : Il2CppSystem.Object
{
	private static readonly IntPtr NativeFieldInfoPtr__inputActionAsset;

	private static readonly IntPtr NativeFieldInfoPtr__inputActionToSpriteConverter;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_InputActionAsset_InputActionToSpriteConverter_0;

	private static readonly IntPtr NativeMethodInfoPtr_Change_Public_RuntimeButtonTooltip_ButtonTooltip_0;

	[CallerCount(93)]
	[CachedScanResults(RefRangeStart = 38016, RefRangeEnd = 38109, XrefRangeStart = 38016, XrefRangeEnd = 38109, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
	public unsafe TooltipConverter(InputActionAsset inputActionAsset, InputActionToSpriteConverter inputActionToSpriteConverter)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<TooltipConverter>.NativeClassPtr))
	{
		// Holds any native exception raised by the constructor call.
		IntPtr intPtr = default(IntPtr);
		// Slot 0 carries the asset and slot 1 the sprite converter, matching the native parameter
		// order; null arguments are passed as zero pointers.
		IntPtr* ptr = stackalloc IntPtr[2];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(inputActionAsset);
		ptr[1] = IL2CPP.Il2CppObjectBaseToPtr(inputActionToSpriteConverter);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_InputActionAsset_InputActionToSpriteConverter_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
		// Rethrows a native constructor failure as a managed exception.
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	[CallerCount(2)]
	[CachedScanResults(RefRangeStart = 883658, RefRangeEnd = 883660, XrefRangeStart = 883650, XrefRangeEnd = 883658, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
	public unsafe RuntimeButtonTooltip Change(ButtonTooltip buttonTooltip)
	{
		// Forces a non-null native pointer before the call; the result is discarded.
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr intPtr = default(IntPtr);
		// Single argument slot for the ButtonTooltip.
		IntPtr* ptr = stackalloc IntPtr[1];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(buttonTooltip);
		IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Change_Public_RuntimeButtonTooltip_ButtonTooltip_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
		// A zero result yields null; otherwise the pointer is wrapped without running
		// RuntimeButtonTooltip's native constructor, because the native method has already built
		// it.
		return (intPtr2 == IntPtr.Zero) ? null : new RuntimeButtonTooltip(intPtr2);
	}

	/// <summary>
	/// The class pointer must be set and initialized before the handles below can be resolved from
	/// it.
	/// </summary>
	static TooltipConverter()
	{
		Il2CppClassPointerStore<TooltipConverter>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Inputs.Components.dll", "ST.UI.Main", "TooltipConverter");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<TooltipConverter>.NativeClassPtr);
		NativeFieldInfoPtr__inputActionAsset = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TooltipConverter>.NativeClassPtr, "_inputActionAsset");
		NativeFieldInfoPtr__inputActionToSpriteConverter = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TooltipConverter>.NativeClassPtr, "_inputActionToSpriteConverter");
		NativeMethodInfoPtr__ctor_Public_Void_InputActionAsset_InputActionToSpriteConverter_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TooltipConverter>.NativeClassPtr, 100663406);
		NativeMethodInfoPtr_Change_Public_RuntimeButtonTooltip_ButtonTooltip_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TooltipConverter>.NativeClassPtr, 100663407);
	}

	/// <summary>
	/// Wraps an already existing native object; no native constructor runs.
	/// </summary>
	public TooltipConverter(IntPtr pointer)
		: base(pointer)
	{
	}

	public unsafe InputActionAsset _inputActionAsset
	{
		get
		{
			// Reads the field in place at object address plus field offset, with no native getter
			// involved.
			IntPtr intPtr = *(IntPtr*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__inputActionAsset));
			// A zero pointer maps to null rather than an empty wrapper.
			return (intPtr == IntPtr.Zero) ? null : new InputActionAsset(intPtr);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The write barrier keeps the garbage collector aware of the stored reference.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__inputActionAsset)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe InputActionToSpriteConverter _inputActionToSpriteConverter
	{
		get
		{
			// Same direct offset read as the asset field, for the sprite converter reference.
			IntPtr intPtr = *(IntPtr*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__inputActionToSpriteConverter));
			return (intPtr == IntPtr.Zero) ? null : new InputActionToSpriteConverter(intPtr);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__inputActionToSpriteConverter)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}
}
