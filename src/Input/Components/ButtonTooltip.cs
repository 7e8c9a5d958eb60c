/*
 * Exposes a native Unity component to managed code: every field and method is reached through
 * handles to the native class rather than through managed storage. The static constructor looks up
 * the native class, runs its static initialisation, and resolves one handle per field and per
 * method. Each property getter or setter turns a field handle into a byte offset and reads or
 * writes a raw object pointer at that offset. Each method passes its receiver and any argument
 * pointers to `il2cpp_runtime_invoke` and rethrows a reported native exception as a managed one.
 * No instance member works until the static constructor has filled in these handles.
 */
namespace ST.Input.Components;

public class ButtonTooltip : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Field handles stay zero until the static constructor assigns them. They are never changed
	/// afterwards, and every property below reads its offset through one of them on each access.
	/// </summary>
	private static readonly global::System.IntPtr NativeFieldInfoPtr__converter;

	private static readonly global::System.IntPtr NativeFieldInfoPtr__inputActionAsset;

	private static readonly global::System.IntPtr NativeFieldInfoPtr_actionNames;

	private static readonly global::System.IntPtr NativeFieldInfoPtr__inputActions;

	private static readonly global::System.IntPtr NativeFieldInfoPtr_buttonTooltipView;

	private static readonly global::System.IntPtr NativeFieldInfoPtr_text;

	private static readonly global::System.IntPtr NativeFieldInfoPtr__signalBus;

	private static readonly global::System.IntPtr NativeFieldInfoPtr__disposable;

	/// <summary>
	/// Method handles are resolved in the static constructor by metadata token. Each one identifies
	/// the native method that the same-named wrapper below invokes.
	/// </summary>
	private static readonly global::System.IntPtr NativeMethodInfoPtr_Convert_Public_Void_0;

	private static readonly global::System.IntPtr NativeMethodInfoPtr_Start_Public_Void_0;

	private static readonly global::System.IntPtr NativeMethodInfoPtr_OnDestroy_Public_Void_0;

	private static readonly global::System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	private static readonly global::System.IntPtr NativeMethodInfoPtr__Convert_b__8_0_Private_InputAction_String_0;

	private static readonly global::System.IntPtr NativeMethodInfoPtr__Convert_b__8_1_Private_IEnumerable_1_Sprite_InputAction_0;

	private static readonly global::System.IntPtr NativeMethodInfoPtr__Convert_b__8_2_Private_IEnumerable_1_Sprite_InputAction_0;

	private static readonly global::System.IntPtr NativeMethodInfoPtr__Start_b__9_0_Private_Void_InputControlsChangedSignal_0;

	/// <summary>
	/// Every reference-typed field below uses the same pattern: compute the field's address from
	/// the instance pointer plus the native offset, then read or write a single object pointer
	/// there.
	/// </summary>
	public unsafe global::ST.UI.Domain.InputActionToSpriteConverter _converter
	{
		get
		{
			// The offset is queried on every access, not cached. For example, an instance at
			// address 0x1000 with a field offset of 0x18 reads the pointer stored at 0x1018.
			global::System.IntPtr fieldAddress = (global::System.IntPtr)((byte*)this.Pointer + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(global::ST.Input.Components.ButtonTooltip.NativeFieldInfoPtr__converter));
			global::System.IntPtr pointer = *(global::System.IntPtr*)fieldAddress;
			// A zero pointer becomes null; otherwise a new wrapper is built on each read. Two
			// reads of the same field give distinct managed objects over one native object, so
			// compare them by their Pointer, not by reference.
			return (pointer != global::System.IntPtr.Zero) ? new global::ST.UI.Domain.InputActionToSpriteConverter(pointer) : null;
		}
		set
		{
			// The setter uses the NotNull conversion for the receiver, so a wrapper with no live
			// native object fails here before any write happens.
			global::System.IntPtr intPtr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The store goes through the GC write barrier rather than a plain pointer write, so
			// the native collector records the new reference. Assigning null writes a zero
			// pointer.
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (global::System.IntPtr)((byte*)intPtr + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(global::ST.Input.Components.ButtonTooltip.NativeFieldInfoPtr__converter)), (value != null) ? value.Pointer : global::System.IntPtr.Zero);
		}
	}

	/// <summary>
	/// Same offset-and-pointer access as _converter, here for the InputActionAsset reference held
	/// by the native component.
	/// </summary>
	public unsafe global::UnityEngine.InputSystem.InputActionAsset _inputActionAsset
	{
		get
		{
			global::System.IntPtr fieldAddress = (global::System.IntPtr)((byte*)this.Pointer + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(global::ST.Input.Components.ButtonTooltip.NativeFieldInfoPtr__inputActionAsset));
			global::System.IntPtr pointer = *(global::System.IntPtr*)fieldAddress;
			return (pointer != global::System.IntPtr.Zero) ? new global::UnityEngine.InputSystem.InputActionAsset(pointer) : null;
		}
		set
		{
			global::System.IntPtr intPtr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (global::System.IntPtr)((byte*)intPtr + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(global::ST.Input.Components.ButtonTooltip.NativeFieldInfoPtr__inputActionAsset)), (value != null) ? value.Pointer : global::System.IntPtr.Zero);
		}
	}

	/// <summary>
	/// Reads and writes the native reference to a list of strings. Replacing it via the setter
	/// swaps the whole list reference in the native field.
	/// </summary>
	public unsafe global::Il2CppSystem.Collections.Generic.List<string> actionNames
	{
		get
		{
			global::System.IntPtr fieldAddress = (global::System.IntPtr)((byte*)this.Pointer + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(global::ST.Input.Components.ButtonTooltip.NativeFieldInfoPtr_actionNames));
			global::System.IntPtr pointer = *(global::System.IntPtr*)fieldAddress;
			return (pointer != global::System.IntPtr.Zero) ? new global::Il2CppSystem.Collections.Generic.List<string>(pointer) : null;
		}
		set
		{
			global::System.IntPtr intPtr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (global::System.IntPtr)((byte*)intPtr + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(global::ST.Input.Components.ButtonTooltip.NativeFieldInfoPtr_actionNames)), (value != null) ? value.Pointer : global::System.IntPtr.Zero);
		}
	}

	/// <summary>
	/// Holds a native list of InputAction objects. A zero field gives null, so callers should check
	/// before iterating.
	/// </summary>
	public unsafe global::Il2CppSystem.Collections.Generic.List<global::UnityEngine.InputSystem.InputAction> _inputActions
	{
		get
		{
			global::System.IntPtr fieldAddress = (global::System.IntPtr)((byte*)this.Pointer + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(global::ST.Input.Components.ButtonTooltip.NativeFieldInfoPtr__inputActions));
			global::System.IntPtr pointer = *(global::System.IntPtr*)fieldAddress;
			return (pointer != global::System.IntPtr.Zero) ? new global::Il2CppSystem.Collections.Generic.List<global::UnityEngine.InputSystem.InputAction>(pointer) : null;
		}
		set
		{
			global::System.IntPtr intPtr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (global::System.IntPtr)((byte*)intPtr + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(global::ST.Input.Components.ButtonTooltip.NativeFieldInfoPtr__inputActions)), (value != null) ? value.Pointer : global::System.IntPtr.Zero);
		}
	}

	/// <summary>
	/// Reference to a ButtonTooltipView component, stored and wrapped the same way as the other
	/// object fields.
	/// </summary>
	public unsafe global::ST.UI.Main.ButtonTooltipView buttonTooltipView
	{
		get
		{
			global::System.IntPtr fieldAddress = (global::System.IntPtr)((byte*)this.Pointer + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(global::ST.Input.Components.ButtonTooltip.NativeFieldInfoPtr_buttonTooltipView));
			global::System.IntPtr pointer = *(global::System.IntPtr*)fieldAddress;
			return (pointer != global::System.IntPtr.Zero) ? new global::ST.UI.Main.ButtonTooltipView(pointer) : null;
		}
		set
		{
			global::System.IntPtr intPtr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (global::System.IntPtr)((byte*)intPtr + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(global::ST.Input.Components.ButtonTooltip.NativeFieldInfoPtr_buttonTooltipView)), (value != null) ? value.Pointer : global::System.IntPtr.Zero);
		}
	}

	/// <summary>
	/// TMP_Text reference. Each read builds a new TMP_Text wrapper around the stored pointer, or
	/// returns null when the field is zero.
	/// </summary>
	public unsafe global::TMPro.TMP_Text text
	{
		get
		{
			global::System.IntPtr fieldAddress = (global::System.IntPtr)((byte*)this.Pointer + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(global::ST.Input.Components.ButtonTooltip.NativeFieldInfoPtr_text));
			global::System.IntPtr pointer = *(global::System.IntPtr*)fieldAddress;
			return (pointer != global::System.IntPtr.Zero) ? new global::TMPro.TMP_Text(pointer) : null;
		}
		set
		{
			global::System.IntPtr intPtr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (global::System.IntPtr)((byte*)intPtr + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(global::ST.Input.Components.ButtonTooltip.NativeFieldInfoPtr_text)), (value != null) ? value.Pointer : global::System.IntPtr.Zero);
		}
	}

	/// <summary>
	/// Zenject SignalBus reference, accessed through the native field offset like the fields above.
	/// </summary>
	public unsafe global::Zenject.SignalBus _signalBus
	{
		get
		{
			global::System.IntPtr fieldAddress = (global::System.IntPtr)((byte*)this.Pointer + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(global::ST.Input.Components.ButtonTooltip.NativeFieldInfoPtr__signalBus));
			global::System.IntPtr pointer = *(global::System.IntPtr*)fieldAddress;
			return (pointer != global::System.IntPtr.Zero) ? new global::Zenject.SignalBus(pointer) : null;
		}
		set
		{
			global::System.IntPtr intPtr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (global::System.IntPtr)((byte*)intPtr + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(global::ST.Input.Components.ButtonTooltip.NativeFieldInfoPtr__signalBus)), (value != null) ? value.Pointer : global::System.IntPtr.Zero);
		}
	}

	/// <summary>
	/// Stored as the IL2CPP IDisposable interface type, so the getter wraps the pointer as that
	/// interface rather than as any concrete class.
	/// </summary>
	public unsafe global::Il2CppSystem.IDisposable _disposable
	{
		get
		{
			global::System.IntPtr fieldAddress = (global::System.IntPtr)((byte*)this.Pointer + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(global::ST.Input.Components.ButtonTooltip.NativeFieldInfoPtr__disposable));
			global::System.IntPtr pointer = *(global::System.IntPtr*)fieldAddress;
			return (pointer != global::System.IntPtr.Zero) ? new global::Il2CppSystem.IDisposable(pointer) : null;
		}
		set
		{
			global::System.IntPtr intPtr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (global::System.IntPtr)((byte*)intPtr + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(global::ST.Input.Components.ButtonTooltip.NativeFieldInfoPtr__disposable)), (value != null) ? value.Pointer : global::System.IntPtr.Zero);
		}
	}

	[global::Il2CppInterop.Common.Attributes.CallerCount(2)]
	[global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeEnd = 883075, RefRangeStart = 883073, XrefRangeEnd = 883073, XrefRangeStart = 883037, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void Convert()
	{
		global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		global::System.IntPtr exc = default(global::System.IntPtr);
		// The native method takes no arguments, so a null argument array is passed.
		// Native exceptions are not thrown across the boundary. They are reported through exc, and
		// the returned pointer is unused because the method returns void.
		global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(global::ST.Input.Components.ButtonTooltip.NativeMethodInfoPtr_Convert_Public_Void_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
		// Any exception the native call reported in exc is raised here as a managed exception,
		// after the native call has already returned.
		global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[global::Il2CppInterop.Common.Attributes.CallerCount(0)]
	[global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeEnd = 0, RefRangeStart = 0, XrefRangeEnd = 883090, XrefRangeStart = 883075, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void Start()
	{
		global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		global::System.IntPtr exc = default(global::System.IntPtr);
		// The receiver is converted with the NotNull variant, so a wrapper whose native object is
		// gone fails before the invoke.
		global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(global::ST.Input.Components.ButtonTooltip.NativeMethodInfoPtr_Start_Public_Void_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
		global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[global::Il2CppInterop.Common.Attributes.CallerCount(0)]
	[global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeEnd = 0, RefRangeStart = 0, XrefRangeEnd = 883093, XrefRangeStart = 883090, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void OnDestroy()
	{
		global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		global::System.IntPtr exc = default(global::System.IntPtr);
		global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(global::ST.Input.Components.ButtonTooltip.NativeMethodInfoPtr_OnDestroy_Public_Void_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
		// A native exception from OnDestroy surfaces here, so managed callers see the failure
		// rather than a silent return.
		global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[global::Il2CppInterop.Common.Attributes.CallerCount(290)]
	[global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeEnd = 19315, RefRangeStart = 19025, XrefRangeEnd = 19315, XrefRangeStart = 19025, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe ButtonTooltip()
		: this(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::ST.Input.Components.ButtonTooltip>.NativeClassPtr))
	{
		global::System.IntPtr exc = default(global::System.IntPtr);
		// Without this invoke the allocated native object would keep default field values, because
		// allocation alone does not run the native constructor.
		global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(global::ST.Input.Components.ButtonTooltip.NativeMethodInfoPtr__ctor_Public_Void_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
		global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[global::Il2CppInterop.Common.Attributes.CallerCount(0)]
	[global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeEnd = 0, RefRangeStart = 0, XrefRangeEnd = 883095, XrefRangeStart = 883093, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe global::UnityEngine.InputSystem.InputAction _Convert_b__8_0(string s)
	{
		global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		global::System.IntPtr exc = default(global::System.IntPtr);
		// The argument array has one slot of 8 bytes, enough for a single pointer on a 64-bit
		// runtime. The slot holds the native string created from s.
		void* obj = stackalloc byte[8];
		*(global::System.IntPtr*)obj = global::Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(s);
		// The argument slot is passed as a void** array. The returned pointer is the native
		// InputAction reference before wrapping.
		global::System.IntPtr intPtr = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(global::ST.Input.Components.ButtonTooltip.NativeMethodInfoPtr__Convert_b__8_0_Private_InputAction_String_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)obj, out exc);
		global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
		// The result is wrapped only after any native exception has been raised, so an exception
		// leaves no wrapper behind.
		return (intPtr != global::System.IntPtr.Zero) ? new global::UnityEngine.InputSystem.InputAction(intPtr) : null;
	}

	[global::Il2CppInterop.Common.Attributes.CallerCount(0)]
	[global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeEnd = 0, RefRangeStart = 0, XrefRangeEnd = 883097, XrefRangeStart = 883095, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe global::Il2CppSystem.Collections.Generic.IEnumerable<global::UnityEngine.Sprite> _Convert_b__8_1(global::UnityEngine.InputSystem.InputAction i)
	{
		global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		global::System.IntPtr exc = default(global::System.IntPtr);
		// One pointer-sized slot holds the action's native pointer. The argument uses the plain
		// conversion while the receiver uses the NotNull one.
		void* obj = stackalloc byte[8];
		*(global::System.IntPtr*)obj = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(i);
		// The call goes through its own method handle, separate from _Convert_b__8_2, even though
		// both have the same signature.
		global::System.IntPtr intPtr = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(global::ST.Input.Components.ButtonTooltip.NativeMethodInfoPtr__Convert_b__8_1_Private_IEnumerable_1_Sprite_InputAction_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)obj, out exc);
		global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
		// A zero result from the native side means null. Otherwise a new managed wrapper is built
		// around the returned enumerable.
		// The wrapper is lazy only as far as the native enumerable is. Enumerating it calls
		// back into native code on each step.
		return (intPtr != global::System.IntPtr.Zero) ? new global::Il2CppSystem.Collections.Generic.IEnumerable<global::UnityEngine.Sprite>(intPtr) : null;
	}

	[global::Il2CppInterop.Common.Attributes.CallerCount(0)]
	[global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeEnd = 0, RefRangeStart = 0, XrefRangeEnd = 0, XrefRangeStart = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe global::Il2CppSystem.Collections.Generic.IEnumerable<global::UnityEngine.Sprite> _Convert_b__8_2(global::UnityEngine.InputSystem.InputAction i)
	{
		global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		global::System.IntPtr exc = default(global::System.IntPtr);
		void* obj = stackalloc byte[8];
		*(global::System.IntPtr*)obj = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(i);
		// Only the method handle differs from the sibling wrapper. The argument layout and the
		// null-on-zero result rule are the same.
		global::System.IntPtr intPtr = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(global::ST.Input.Components.ButtonTooltip.NativeMethodInfoPtr__Convert_b__8_2_Private_IEnumerable_1_Sprite_InputAction_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)obj, out exc);
		global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
		return (intPtr != global::System.IntPtr.Zero) ? new global::Il2CppSystem.Collections.Generic.IEnumerable<global::UnityEngine.Sprite>(intPtr) : null;
	}

	/// <summary>
	/// Runs once before any member is used. Every handle this wrapper uses is assigned here, in
	/// order: class, static initialisation, fields, then methods.
	/// </summary>
	static ButtonTooltip()
	{
		// The native class is looked up by assembly file name, namespace and class name. The
		// assembly name is passed exactly as written and is not derived from the managed
		// namespace.
		global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::ST.Input.Components.ButtonTooltip>.NativeClassPtr = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("ST.Inputs.Components.dll", "ST.Input.Components", "ButtonTooltip");
		// Native static initialisation of the class must run before instances are created or
		// members are invoked, so it runs right after the class lookup.
		global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::ST.Input.Components.ButtonTooltip>.NativeClassPtr);
		// Field handles are looked up by their native field names. Renaming a field on the native
		// side breaks this lookup, not compilation.
		global::ST.Input.Components.ButtonTooltip.NativeFieldInfoPtr__converter = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::ST.Input.Components.ButtonTooltip>.NativeClassPtr, "_converter");
		global::ST.Input.Components.ButtonTooltip.NativeFieldInfoPtr__inputActionAsset = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::ST.Input.Components.ButtonTooltip>.NativeClassPtr, "_inputActionAsset");
		global::ST.Input.Components.ButtonTooltip.NativeFieldInfoPtr_actionNames = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::ST.Input.Components.ButtonTooltip>.NativeClassPtr, "actionNames");
		global::ST.Input.Components.ButtonTooltip.NativeFieldInfoPtr__inputActions = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::ST.Input.Components.ButtonTooltip>.NativeClassPtr, "_inputActions");
		global::ST.Input.Components.ButtonTooltip.NativeFieldInfoPtr_buttonTooltipView = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::ST.Input.Components.ButtonTooltip>.NativeClassPtr, "buttonTooltipView");
		global::ST.Input.Components.ButtonTooltip.NativeFieldInfoPtr_text = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::ST.Input.Components.ButtonTooltip>.NativeClassPtr, "text");
		global::ST.Input.Components.ButtonTooltip.NativeFieldInfoPtr__signalBus = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::ST.Input.Components.ButtonTooltip>.NativeClassPtr, "_signalBus");
		global::ST.Input.Components.ButtonTooltip.NativeFieldInfoPtr__disposable = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::ST.Input.Components.ButtonTooltip>.NativeClassPtr, "_disposable");
		// Method handles are looked up by metadata token rather than by name, so each token must
		// match the native method it is stored for.
		global::ST.Input.Components.ButtonTooltip.NativeMethodInfoPtr_Convert_Public_Void_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::ST.Input.Components.ButtonTooltip>.NativeClassPtr, 100663325);
		global::ST.Input.Components.ButtonTooltip.NativeMethodInfoPtr_Start_Public_Void_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::ST.Input.Components.ButtonTooltip>.NativeClassPtr, 100663326);
		global::ST.Input.Components.ButtonTooltip.NativeMethodInfoPtr_OnDestroy_Public_Void_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::ST.Input.Components.ButtonTooltip>.NativeClassPtr, 100663327);
		global::ST.Input.Components.ButtonTooltip.NativeMethodInfoPtr__ctor_Public_Void_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::ST.Input.Components.ButtonTooltip>.NativeClassPtr, 100663328);
		global::ST.Input.Components.ButtonTooltip.NativeMethodInfoPtr__Convert_b__8_0_Private_InputAction_String_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::ST.Input.Components.ButtonTooltip>.NativeClassPtr, 100663329);
		global::ST.Input.Components.ButtonTooltip.NativeMethodInfoPtr__Convert_b__8_1_Private_IEnumerable_1_Sprite_InputAction_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::ST.Input.Components.ButtonTooltip>.NativeClassPtr, 100663330);
		global::ST.Input.Components.ButtonTooltip.NativeMethodInfoPtr__Convert_b__8_2_Private_IEnumerable_1_Sprite_InputAction_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::ST.Input.Components.ButtonTooltip>.NativeClassPtr, 100663331);
		// This handle is resolved like the others; no wrapper method in this class invokes it.
		global::ST.Input.Components.ButtonTooltip.NativeMethodInfoPtr__Start_b__9_0_Private_Void_InputControlsChangedSignal_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::ST.Input.Components.ButtonTooltip>.NativeClassPtr, 100663332);
	}

	/// <summary>
	/// Wraps an existing native object without allocating or running the native constructor. The
	/// property getters use this path to return field values.
	/// </summary>
	public ButtonTooltip(global::System.IntPtr pointer)
		: base(pointer)
	{
	}
}
