/*
 * Wraps a native IL2CPP MonoBehaviour that reacts to trigger enter and exit events and to its own
 * destruction, holding an input-events object, an input name and a disposable as native fields.
 * The managed methods run no logic themselves: each resolves this to its native pointer, packs any
 * collider argument, and runs the matching native method through il2cpp_runtime_invoke, rethrowing
 * a native exception as managed. The static constructor must run before any member, since it fills
 * the class pointer and the field and method handles the members use. The three properties read
 * and write native memory at offsets the runtime reports for each field.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;

namespace ST.Input.Components
{
	public class SingleAddInputArea : UnityEngine.MonoBehaviour
	{
		/// <summary>
		/// Field handles resolved by name; each property converts its handle to an offset on every
		/// access instead of caching the offset.
		/// </summary>
		private static readonly IntPtr NativeFieldInfoPtr__inputEvents;

		private static readonly IntPtr NativeFieldInfoPtr__inputName;

		private static readonly IntPtr NativeFieldInfoPtr__disposable;

		/// <summary>
		/// Method handles resolved by metadata token in the static constructor; each is valid only
		/// for this native class.
		/// </summary>
		private static readonly IntPtr NativeMethodInfoPtr_OnTriggerEnter_Private_Void_Collider_0;

		private static readonly IntPtr NativeMethodInfoPtr_OnTriggerExit_Private_Void_Collider_0;

		private static readonly IntPtr NativeMethodInfoPtr_OnDestroy_Private_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 883474, XrefRangeEnd = 883482, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe void OnTriggerEnter(UnityEngine.Collider other)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr;
			// The native call takes an array of argument pointers, so a one-slot stack array holds
			// the collider's native pointer as the single argument.
			IntPtr* value = stackalloc IntPtr[1];
			*value = IL2CPP.Il2CppObjectBaseToPtr(other);
			IL2CPP.il2cpp_runtime_invoke(SingleAddInputArea.NativeMethodInfoPtr_OnTriggerEnter_Private_Void_Collider_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)value, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 883482, XrefRangeEnd = 883489, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe void OnTriggerExit(UnityEngine.Collider other)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr;
			// Same argument packing as OnTriggerEnter, targeting the native exit handler.
			IntPtr* value = stackalloc IntPtr[1];
			*value = IL2CPP.Il2CppObjectBaseToPtr(other);
			IL2CPP.il2cpp_runtime_invoke(SingleAddInputArea.NativeMethodInfoPtr_OnTriggerExit_Private_Void_Collider_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)value, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 883489, XrefRangeEnd = 883493, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe void OnDestroy()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr;
			// No arguments, so the argument array is null; the native handler runs on this
			// object's native instance.
			IL2CPP.il2cpp_runtime_invoke(SingleAddInputArea.NativeMethodInfoPtr_OnDestroy_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// Allocates the native object, binds the wrapper through the pointer constructor, then
		/// runs the native .ctor so its field initializers take effect.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 883493, XrefRangeEnd = 883498, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe SingleAddInputArea() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SingleAddInputArea>.NativeClassPtr))
		{
			IntPtr intPtr;
			IL2CPP.il2cpp_runtime_invoke(SingleAddInputArea.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// Order matters: GetIl2CppClass and class init come before the field and method lookups,
		/// which all need the class pointer.
		/// </summary>
		static SingleAddInputArea()
		{
			Il2CppClassPointerStore<SingleAddInputArea>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Inputs.Components.dll", "ST.Input.Components", "SingleAddInputArea");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SingleAddInputArea>.NativeClassPtr);
			SingleAddInputArea.NativeFieldInfoPtr__inputEvents = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SingleAddInputArea>.NativeClassPtr, "_inputEvents");
			SingleAddInputArea.NativeFieldInfoPtr__inputName = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SingleAddInputArea>.NativeClassPtr, "_inputName");
			SingleAddInputArea.NativeFieldInfoPtr__disposable = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SingleAddInputArea>.NativeClassPtr, "_disposable");
			SingleAddInputArea.NativeMethodInfoPtr_OnTriggerEnter_Private_Void_Collider_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SingleAddInputArea>.NativeClassPtr, 100663385);
			SingleAddInputArea.NativeMethodInfoPtr_OnTriggerExit_Private_Void_Collider_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SingleAddInputArea>.NativeClassPtr, 100663386);
			SingleAddInputArea.NativeMethodInfoPtr_OnDestroy_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SingleAddInputArea>.NativeClassPtr, 100663387);
			SingleAddInputArea.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SingleAddInputArea>.NativeClassPtr, 100663388);
		}

		/// <summary>
		/// Wraps an existing native object and does not run the native constructor.
		/// </summary>
		public SingleAddInputArea(IntPtr pointer) : base(pointer)
		{
		}

		public unsafe ST.Input.Domain.Interface.IInputEvents _inputEvents
		{
			get
			{
				// Field address is the native object pointer plus the field offset; the slot holds
				// a native object pointer.
				IntPtr ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(SingleAddInputArea.NativeFieldInfoPtr__inputEvents);
				IntPtr intPtr = *(IntPtr*)ptr;
				ST.Input.Domain.Interface.IInputEvents result;
				// A zero pointer means the field is null and null is returned; otherwise a new
				// wrapper is built on each read, so two reads return distinct managed objects over
				// the same native one.
				if (intPtr == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					result = new ST.Input.Domain.Interface.IInputEvents(intPtr);
				}
				return result;
			}
			set
			{
				IntPtr ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// Written through the GC write barrier so the native collector sees the new
				// reference rather than a raw store.
				IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, ptr + (int)IL2CPP.il2cpp_field_get_offset(SingleAddInputArea.NativeFieldInfoPtr__inputEvents), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		public unsafe string _inputName
		{
			get
			{
				IntPtr ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(SingleAddInputArea.NativeFieldInfoPtr__inputName);
				// The slot holds a native string pointer, converted to a managed string on each
				// read.
				return IL2CPP.Il2CppStringToManaged(*(IntPtr*)ptr);
			}
			set
			{
				IntPtr ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// The managed value is first turned into a new native string, and that pointer is
				// what the barrier stores.
				IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, ptr + (int)IL2CPP.il2cpp_field_get_offset(SingleAddInputArea.NativeFieldInfoPtr__inputName), IL2CPP.ManagedStringToIl2Cpp(value));
			}
		}

		public unsafe Il2CppSystem.IDisposable _disposable
		{
			get
			{
				IntPtr ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(SingleAddInputArea.NativeFieldInfoPtr__disposable);
				IntPtr intPtr = *(IntPtr*)ptr;
				Il2CppSystem.IDisposable result;
				// Same null-or-wrap rule as _inputEvents.
				if (intPtr == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					result = new Il2CppSystem.IDisposable(intPtr);
				}
				return result;
			}
			set
			{
				IntPtr ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// Barrier store as for _inputEvents, keeping the stored disposable visible to the
				// native collector.
				IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, ptr + (int)IL2CPP.il2cpp_field_get_offset(SingleAddInputArea.NativeFieldInfoPtr__disposable), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}
	}
}
