/*
 * Exposes a managed proxy for a native IL2CPP object that holds a tooltip string and a list of
 * sprites. The static constructor finds the native class, initializes it, and caches its field and
 * method handles. Every constructor, getter and field accessor below relies on those cached
 * handles. The public constructor allocates a native object and then runs its native constructor
 * with the marshalled arguments. The getters call native methods through il2cpp_runtime_invoke,
 * and the underscore-named properties read and write the native fields directly at their runtime
 * offsets.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppSystem.Collections.Generic;
using UnityEngine;

namespace ST.UI.Main;

public class RuntimeButtonTooltip : Il2CppSystem.Object
{
	/// <summary>
	/// Field handle set once in the static constructor; each access asks il2cpp_field_get_offset
	/// for its byte position inside the instance.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr__tooltip;

	private static readonly IntPtr NativeFieldInfoPtr__buttonSprite;

	/// <summary>
	/// Method handle for the native constructor, looked up by metadata token in the static
	/// constructor.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_String_List_1_Sprite_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_ButtonSprite_Public_get_List_1_Sprite_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Tooltip_Public_get_String_0;

	[CallerCount(93)]
	[CachedScanResults(RefRangeStart = 38016, RefRangeEnd = 38109, XrefRangeStart = 38016, XrefRangeEnd = 38109, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
	public unsafe RuntimeButtonTooltip(string tooltip, List<Sprite> buttonSprite)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<RuntimeButtonTooltip>.NativeClassPtr))
	{
		// Receives the native exception pointer, if any, from the invoke below.
		IntPtr intPtr = default(IntPtr);
		// Two argument slots on the stack, ordered as the native constructor expects: slot 0 is
		// the native string and slot 1 is the list pointer.
		IntPtr* ptr = stackalloc IntPtr[2];
		*ptr = IL2CPP.ManagedStringToIl2Cpp(tooltip);
		ptr[1] = IL2CPP.Il2CppObjectBaseToPtr(buttonSprite);
		// The this(...) chain has only allocated the native object, so its fields stay unset until
		// this call runs the native constructor.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_String_List_1_Sprite_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
		// A nonzero exception pointer becomes a managed throw here, so a failing native
		// constructor surfaces to the caller.
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	public unsafe List<Sprite> ButtonSprite
	{
		[CallerCount(10)]
		[CachedScanResults(RefRangeStart = 3009, RefRangeEnd = 3019, XrefRangeStart = 3009, XrefRangeEnd = 3019, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr2 = default(IntPtr);
			// The getter takes no arguments, so a null argument array is passed.
			IntPtr intPtr3 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_ButtonSprite_Public_get_List_1_Sprite_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out intPtr2);
			Il2CppException.RaiseExceptionIfNecessary(intPtr2);
			// A zero result maps to null instead of a wrapper around a zero pointer.
			return (intPtr3 == IntPtr.Zero) ? null : new List<Sprite>(intPtr3);
		}
	}

	public unsafe string Tooltip
	{
		[CallerCount(47)]
		[CachedScanResults(RefRangeStart = 23339, RefRangeEnd = 23386, XrefRangeStart = 23339, XrefRangeEnd = 23386, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr2 = default(IntPtr);
			IntPtr intPtr3 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Tooltip_Public_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out intPtr2);
			Il2CppException.RaiseExceptionIfNecessary(intPtr2);
			return IL2CPP.Il2CppStringToManaged(intPtr3);
		}
	}

	/// <summary>
	/// Order matters: the class pointer must be stored and the class initialized before any field
	/// or method handle is looked up from it.
	/// </summary>
	static RuntimeButtonTooltip()
	{
		Il2CppClassPointerStore<RuntimeButtonTooltip>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Inputs.Components.dll", "ST.UI.Main", "RuntimeButtonTooltip");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<RuntimeButtonTooltip>.NativeClassPtr);
		NativeFieldInfoPtr__tooltip = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<RuntimeButtonTooltip>.NativeClassPtr, "_tooltip");
		NativeFieldInfoPtr__buttonSprite = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<RuntimeButtonTooltip>.NativeClassPtr, "_buttonSprite");
		NativeMethodInfoPtr__ctor_Public_Void_String_List_1_Sprite_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<RuntimeButtonTooltip>.NativeClassPtr, 100663408);
		NativeMethodInfoPtr_get_ButtonSprite_Public_get_List_1_Sprite_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<RuntimeButtonTooltip>.NativeClassPtr, 100663409);
		NativeMethodInfoPtr_get_Tooltip_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<RuntimeButtonTooltip>.NativeClassPtr, 100663410);
	}

	/// <summary>
	/// Wraps an existing native object without running its native constructor;
	/// TooltipConverter.Change builds its result this way.
	/// </summary>
	public RuntimeButtonTooltip(IntPtr pointer)
		: base(pointer)
	{
	}

	public unsafe string _tooltip
	{
		get
		{
			// Skips the native getter: it adds the field offset to the object address and reads
			// the stored string pointer.
			return IL2CPP.Il2CppStringToManaged(*(IntPtr*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__tooltip)));
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The store goes through the GC write barrier so the collector tracks the new
			// reference.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__tooltip)), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	public unsafe List<Sprite> _buttonSprite
	{
		get
		{
			IntPtr intPtr = *(IntPtr*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__buttonSprite));
			// A zero field value yields null rather than an empty list.
			return (intPtr == IntPtr.Zero) ? null : new List<Sprite>(intPtr);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__buttonSprite)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}
}
