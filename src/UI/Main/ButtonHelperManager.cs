/*
 * Exposes a native IL2CPP object and two of its nested types to managed code. Each property reads
 * or writes a native field at an offset found through a field handle. Each method puts its
 * arguments into a stack array of object pointers, calls the native method through a cached method
 * handle, turns any reported native exception into a managed one, and wraps a non-zero returned
 * pointer. The static constructors fill these handles, so they must run before any member is used.
 * ShowToken and __c__DisplayClass11_0 find their own classes through ButtonHelperManager's class
 * pointer.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;

namespace ST.UI.Main
{
	/// <summary>
	/// A managed handle that holds only a native pointer. All the state the properties expose lives
	/// in the native object, so two handles over the same pointer read and write the same fields.
	/// </summary>
	public class ButtonHelperManager : Il2CppSystem.Object
	{
		// Fields
		private static readonly nint NativeFieldInfoPtr__tooltips;
		/// <summary>
		/// Field handles stay at the nint default of zero until the static constructor assigns
		/// them. Every property getter and setter below passes one of them to
		/// il2cpp_field_get_offset.
		/// </summary>
		private static readonly nint NativeFieldInfoPtr__views;
		private static readonly nint NativeFieldInfoPtr__viewFactory;
		private static readonly nint NativeFieldInfoPtr__tooltipConverter;
		private static readonly nint NativeFieldInfoPtr__backGround;
		private static readonly nint NativeFieldInfoPtr__disposable;
		/// <summary>
		/// Method handles, each used by the wrapper method whose name it carries. The static
		/// constructor fills them by token.
		/// </summary>
		private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_ButtonTooltipViewFactory_TooltipConverter_Image_SignalBus_0;
		private static readonly nint NativeMethodInfoPtr_CreatePresenter_Public_Virtual_Final_New_IButtonToolTipPresenter_ButtonTooltip_0;
		private static readonly nint NativeMethodInfoPtr_AddButtonHelp_Public_Void_ButtonTooltip_0;
		private static readonly nint NativeMethodInfoPtr_Refresh_Public_Void_0;
		private static readonly nint NativeMethodInfoPtr_RemoveButtonHelp_Public_Void_ButtonTooltip_0;
		private static readonly nint NativeMethodInfoPtr_OnAllButtonCanceled_Private_Void_0;
		private static readonly nint NativeMethodInfoPtr_OnFirstButtonSubscribed_Private_Void_0;
		private static readonly nint NativeMethodInfoPtr_Dispose_Public_Virtual_Final_New_Void_0;
		private static readonly nint NativeMethodInfoPtr___ctor_b__6_0_Private_Void_InputControlsChangedSignal_0;
		/// <summary>
		/// Native list of tooltips. The getter and setter follow the pattern shared by every
		/// reference-typed property in this class.
		/// </summary>
		public unsafe Il2CppSystem.Collections.Generic.List<ST.Input.Components.ButtonTooltip> _tooltips
		{
			get
			{
				// The object's base address plus the field's offset gives the slot's address. That
				// slot holds a pointer to the native list, which is read here.
				nint ptr = *(nint*)((nint)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ButtonHelperManager.NativeFieldInfoPtr__tooltips));
				// A zero slot gives null. Otherwise a new wrapper is built on each read, so two
				// reads give different managed objects over the same native list. Compare them by
				// pointer, not by managed reference.
				return ptr == nint.Zero ? null : new Il2CppSystem.Collections.Generic.List<ST.Input.Components.ButtonTooltip>(ptr);
			}
			// The store goes through il2cpp_gc_wbarrier_set_field rather than a raw write, so the
			// garbage collector is told about the new reference held in the object.
			set => Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (nint)((nint)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ButtonHelperManager.NativeFieldInfoPtr__tooltips)), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
		}

		/// <summary>
		/// Native list of tooltip views, read and written in the same way as _tooltips.
		/// </summary>
		public unsafe Il2CppSystem.Collections.Generic.List<ST.UI.Main.ButtonTooltipView> _views
		{
			get
			{
				nint ptr = *(nint*)((nint)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ButtonHelperManager.NativeFieldInfoPtr__views));
				// Returns null when the slot is zero, and otherwise a fresh wrapper over the
				// stored list.
				return ptr == nint.Zero ? null : new Il2CppSystem.Collections.Generic.List<ST.UI.Main.ButtonTooltipView>(ptr);
			}
			set => Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (nint)((nint)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ButtonHelperManager.NativeFieldInfoPtr__views)), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
		}

		/// <summary>
		/// Factory reference stored by the native constructor's first argument slot type. It is
		/// read and written through the field handle like the lists above.
		/// </summary>
		public unsafe ST.Input.Components.ButtonTooltipViewFactory _viewFactory
		{
			get
			{
				nint ptr = *(nint*)((nint)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ButtonHelperManager.NativeFieldInfoPtr__viewFactory));
				return ptr == nint.Zero ? null : new ST.Input.Components.ButtonTooltipViewFactory(ptr);
			}
			// A reference store, so it goes through the write barrier like the other
			// reference-typed setters.
			set => Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (nint)((nint)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ButtonHelperManager.NativeFieldInfoPtr__viewFactory)), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
		}

		/// <summary>
		/// Converter reference, with the same offset read and barrier write as the other reference
		/// fields.
		/// </summary>
		public unsafe ST.UI.Main.TooltipConverter _tooltipConverter
		{
			get
			{
				nint ptr = *(nint*)((nint)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ButtonHelperManager.NativeFieldInfoPtr__tooltipConverter));
				return ptr == nint.Zero ? null : new ST.UI.Main.TooltipConverter(ptr);
			}
			set => Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (nint)((nint)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ButtonHelperManager.NativeFieldInfoPtr__tooltipConverter)), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
		}

		/// <summary>
		/// UnityEngine.UI.Image reference. The getter wraps the stored pointer in a new Image
		/// handle on each non-zero read.
		/// </summary>
		public unsafe UnityEngine.UI.Image _backGround
		{
			get
			{
				nint ptr = *(nint*)((nint)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ButtonHelperManager.NativeFieldInfoPtr__backGround));
				return ptr == nint.Zero ? null : new UnityEngine.UI.Image(ptr);
			}
			set => Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (nint)((nint)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ButtonHelperManager.NativeFieldInfoPtr__backGround)), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
		}

		/// <summary>
		/// Disposable reference, wrapped as an Il2CppSystem.IDisposable handle when the slot is
		/// non-zero.
		/// </summary>
		public unsafe Il2CppSystem.IDisposable _disposable
		{
			get
			{
				nint ptr = *(nint*)((nint)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ButtonHelperManager.NativeFieldInfoPtr__disposable));
				return ptr == nint.Zero ? null : new Il2CppSystem.IDisposable(ptr);
			}
			set => Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (nint)((nint)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ButtonHelperManager.NativeFieldInfoPtr__disposable)), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
		}

		/// <summary>
		/// The chained this(...) call allocates a bare native object of this class before the body
		/// runs. The body then runs the native constructor on that object with the four
		/// dependencies.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 883516, XrefRangeEnd = 883549, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
		public unsafe ButtonHelperManager(ST.Input.Components.ButtonTooltipViewFactory viewFactory, ST.UI.Main.TooltipConverter tooltipConverter, UnityEngine.UI.Image backGround, Zenject.SignalBus signalBus) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ST.UI.Main.ButtonHelperManager>.NativeClassPtr))
		{
			nint exception;
			// Entry order must match the native parameter order: factory, converter, image, signal
			// bus. Each entry is an object pointer, not a managed reference.
			var ptr = stackalloc nint[4] { IL2CPP.Il2CppObjectBaseToPtr(viewFactory), IL2CPP.Il2CppObjectBaseToPtr(tooltipConverter), IL2CPP.Il2CppObjectBaseToPtr(backGround), IL2CPP.Il2CppObjectBaseToPtr(signalBus), };
			// The receiver is the object allocated by the chained constructor. Without this
			// invoke, its native fields would stay at their default values.
			IL2CPP.il2cpp_runtime_invoke(ButtonHelperManager.NativeMethodInfoPtr__ctor_Public_Void_ButtonTooltipViewFactory_TooltipConverter_Image_SignalBus_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exception);
			// Turns a reported native exception into a managed one; without this
			// check a failed native constructor would leave a half-built object and no error.
			Il2CppException.RaiseExceptionIfNecessary(exception);
		}

		/// <summary>
		/// Forwards one ButtonTooltip to the native method and wraps the returned object as an
		/// IButtonToolTipPresenter.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 883549, XrefRangeEnd = 883555, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
		public virtual unsafe ST.Input.Domain.IButtonToolTipPresenter CreatePresenter(ST.Input.Components.ButtonTooltip buttonTooltip)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint exception;
			// A one-element argument array, because the native method takes a single object
			// parameter.
			var ptr = stackalloc nint[1] { IL2CPP.Il2CppObjectBaseToPtr(buttonTooltip), };
			var ret = IL2CPP.il2cpp_runtime_invoke(ButtonHelperManager.NativeMethodInfoPtr_CreatePresenter_Public_Virtual_Final_New_IButtonToolTipPresenter_ButtonTooltip_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
			// A zero return maps to null. Any other value is wrapped as an interface handle over
			// the returned pointer.
			return ret == nint.Zero ? null : new ST.Input.Domain.IButtonToolTipPresenter(ret);
		}

		/// <summary>
		/// Passes one tooltip to the native method. Nothing is returned, so only the exception
		/// check follows the call.
		/// </summary>
		[CallerCount(1)]
		[CachedScanResults(RefRangeStart = 883573, RefRangeEnd = 883574, XrefRangeStart = 883555, XrefRangeEnd = 883573, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
		public unsafe void AddButtonHelp(ST.Input.Components.ButtonTooltip tooltip)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint exception;
			var ptr = stackalloc nint[1] { IL2CPP.Il2CppObjectBaseToPtr(tooltip), };
			// Argument pointer and receiver go to il2cpp_runtime_invoke. Any failure comes back
			// through exception, not through a return value.
			IL2CPP.il2cpp_runtime_invoke(ButtonHelperManager.NativeMethodInfoPtr_AddButtonHelp_Public_Void_ButtonTooltip_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
		}

		/// <summary>
		/// A parameterless native call, so null is passed in place of an argument array.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 883574, XrefRangeEnd = 883591, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
		public unsafe void Refresh()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint exception;
			IL2CPP.il2cpp_runtime_invoke(ButtonHelperManager.NativeMethodInfoPtr_Refresh_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
		}

		/// <summary>
		/// Passes one tooltip to the native method, in the same form as AddButtonHelp.
		/// </summary>
		[CallerCount(2)]
		[CachedScanResults(RefRangeStart = 883621, RefRangeEnd = 883623, XrefRangeStart = 883591, XrefRangeEnd = 883621, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
		public unsafe void RemoveButtonHelp(ST.Input.Components.ButtonTooltip tooltip)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint exception;
			var ptr = stackalloc nint[1] { IL2CPP.Il2CppObjectBaseToPtr(tooltip), };
			// A native exception raised here is rethrown on the next line, so a caller sees
			// removal failures as managed exceptions.
			IL2CPP.il2cpp_runtime_invoke(ButtonHelperManager.NativeMethodInfoPtr_RemoveButtonHelp_Public_Void_ButtonTooltip_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
		}

		/// <summary>
		/// A parameterless call with no return value. Only the exception check follows the invoke.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 883623, XrefRangeEnd = 883625, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
		public unsafe void OnAllButtonCanceled()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint exception;
			IL2CPP.il2cpp_runtime_invoke(ButtonHelperManager.NativeMethodInfoPtr_OnAllButtonCanceled_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
		}

		/// <summary>
		/// A parameterless forwarding call, in the same form as OnAllButtonCanceled.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 883625, XrefRangeEnd = 883627, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
		public unsafe void OnFirstButtonSubscribed()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint exception;
			IL2CPP.il2cpp_runtime_invoke(ButtonHelperManager.NativeMethodInfoPtr_OnFirstButtonSubscribed_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
		}

		/// <summary>
		/// Forwards to the native Dispose. Any exception it reports is rethrown as a managed
		/// exception.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 883627, XrefRangeEnd = 883633, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
		public virtual unsafe void Dispose()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint exception;
			IL2CPP.il2cpp_runtime_invoke(ButtonHelperManager.NativeMethodInfoPtr_Dispose_Public_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
		}

		// Constructors
		public ButtonHelperManager(nint pointer) : base(pointer) { }

		/// <summary>
		/// Runs once, before the first use of the class. It binds the class pointer first and then
		/// every handle, because each lookup below needs that pointer.
		/// </summary>
		static ButtonHelperManager()
		{
			// Finds the native class by assembly file, namespace and class name. These strings
			// must match the native names exactly, or every later lookup uses a bad class pointer.
			Il2CppClassPointerStore<ST.UI.Main.ButtonHelperManager>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Inputs.Components.dll", "ST.UI.Main", "ButtonHelperManager");
			// Runs the native class's static initialization before any field or method handle is
			// resolved or used.
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ST.UI.Main.ButtonHelperManager>.NativeClassPtr);
			// Field handles are found by name. Renaming a property here does not change the native
			// name looked up in these strings.
			ButtonHelperManager.NativeFieldInfoPtr__tooltips = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ST.UI.Main.ButtonHelperManager>.NativeClassPtr, "_tooltips");
			ButtonHelperManager.NativeFieldInfoPtr__views = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ST.UI.Main.ButtonHelperManager>.NativeClassPtr, "_views");
			ButtonHelperManager.NativeFieldInfoPtr__viewFactory = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ST.UI.Main.ButtonHelperManager>.NativeClassPtr, "_viewFactory");
			ButtonHelperManager.NativeFieldInfoPtr__tooltipConverter = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ST.UI.Main.ButtonHelperManager>.NativeClassPtr, "_tooltipConverter");
			ButtonHelperManager.NativeFieldInfoPtr__backGround = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ST.UI.Main.ButtonHelperManager>.NativeClassPtr, "_backGround");
			ButtonHelperManager.NativeFieldInfoPtr__disposable = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ST.UI.Main.ButtonHelperManager>.NativeClassPtr, "_disposable");
			// Method handles are found by fixed tokens rather than by name. A token that points
			// elsewhere binds the wrapper to a different native method, and nothing is caught at
			// compile time.
			ButtonHelperManager.NativeMethodInfoPtr__ctor_Public_Void_ButtonTooltipViewFactory_TooltipConverter_Image_SignalBus_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ST.UI.Main.ButtonHelperManager>.NativeClassPtr, 100663392);
			ButtonHelperManager.NativeMethodInfoPtr_CreatePresenter_Public_Virtual_Final_New_IButtonToolTipPresenter_ButtonTooltip_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ST.UI.Main.ButtonHelperManager>.NativeClassPtr, 100663393);
			ButtonHelperManager.NativeMethodInfoPtr_AddButtonHelp_Public_Void_ButtonTooltip_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ST.UI.Main.ButtonHelperManager>.NativeClassPtr, 100663394);
			ButtonHelperManager.NativeMethodInfoPtr_Refresh_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ST.UI.Main.ButtonHelperManager>.NativeClassPtr, 100663395);
			ButtonHelperManager.NativeMethodInfoPtr_RemoveButtonHelp_Public_Void_ButtonTooltip_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ST.UI.Main.ButtonHelperManager>.NativeClassPtr, 100663396);
			ButtonHelperManager.NativeMethodInfoPtr_OnAllButtonCanceled_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ST.UI.Main.ButtonHelperManager>.NativeClassPtr, 100663397);
			ButtonHelperManager.NativeMethodInfoPtr_OnFirstButtonSubscribed_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ST.UI.Main.ButtonHelperManager>.NativeClassPtr, 100663398);
			ButtonHelperManager.NativeMethodInfoPtr_Dispose_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ST.UI.Main.ButtonHelperManager>.NativeClassPtr, 100663399);
			ButtonHelperManager.NativeMethodInfoPtr___ctor_b__6_0_Private_Void_InputControlsChangedSignal_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ST.UI.Main.ButtonHelperManager>.NativeClassPtr, 100663400);
		}

		// Nested types
		public class ShowToken : Il2CppSystem.Object
		{
			// Fields
			private static readonly nint NativeFieldInfoPtr__buttonHelperManager;
			/// <summary>
			/// Field handles for the nested class, filled by its own static constructor.
			/// </summary>
			private static readonly nint NativeFieldInfoPtr__tooltip;
			private static readonly nint NativeFieldInfoPtr__hasAdded;
			/// <summary>
			/// Method handles for the constructor, Enable and Disable, filled by the nested static
			/// constructor.
			/// </summary>
			private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_ButtonHelperManager_ButtonTooltip_0;
			private static readonly nint NativeMethodInfoPtr_Enable_Public_Virtual_Final_New_Void_0;
			private static readonly nint NativeMethodInfoPtr_Disable_Public_Virtual_Final_New_Void_0;
			/// <summary>
			/// Back-reference to the owning manager. The getter rebuilds a ButtonHelperManager
			/// handle through its pointer constructor.
			/// </summary>
			public unsafe ST.UI.Main.ButtonHelperManager _buttonHelperManager
			{
				get
				{
					nint ptr = *(nint*)((nint)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ButtonHelperManager.ShowToken.NativeFieldInfoPtr__buttonHelperManager));
					// The pointer-only constructor wraps the existing native object. It does not
					// allocate or run the native constructor.
					return ptr == nint.Zero ? null : new ST.UI.Main.ButtonHelperManager(ptr);
				}
				set => Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (nint)((nint)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ButtonHelperManager.ShowToken.NativeFieldInfoPtr__buttonHelperManager)), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
			}

			/// <summary>
			/// Tooltip reference, with the same offset read and barrier write as the outer class's
			/// reference fields.
			/// </summary>
			public unsafe ST.Input.Components.ButtonTooltip _tooltip
			{
				get
				{
					nint ptr = *(nint*)((nint)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ButtonHelperManager.ShowToken.NativeFieldInfoPtr__tooltip));
					return ptr == nint.Zero ? null : new ST.Input.Components.ButtonTooltip(ptr);
				}
				set => Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (nint)((nint)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ButtonHelperManager.ShowToken.NativeFieldInfoPtr__tooltip)), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
			}

			/// <summary>
			/// A bool field read and written straight through a typed pointer at its offset. It
			/// holds no reference, so no write barrier is involved.
			/// </summary>
			public unsafe bool _hasAdded
			{
				get => (*(bool*)((nint)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ButtonHelperManager.ShowToken.NativeFieldInfoPtr__hasAdded)));
				// Writes the single bool at the field's offset. Whatever native logic reads this
				// flag sees the change at once.
				set => (*(bool*)((nint)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ButtonHelperManager.ShowToken.NativeFieldInfoPtr__hasAdded))) = value;
			}

			/// <summary>
			/// Allocates a native ShowToken and runs its constructor with the manager and tooltip.
			/// </summary>
			[CallerCount(93)]
			[CachedScanResults(RefRangeStart = 38016, RefRangeEnd = 38109, XrefRangeStart = 38016, XrefRangeEnd = 38109, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
			public unsafe ShowToken(ST.UI.Main.ButtonHelperManager buttonHelperManager, ST.Input.Components.ButtonTooltip tooltip) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ST.UI.Main.ButtonHelperManager.ShowToken>.NativeClassPtr))
			{
				nint exception;
				// Entry order must match the native signature: manager first, then tooltip.
				var ptr = stackalloc nint[2] { IL2CPP.Il2CppObjectBaseToPtr(buttonHelperManager), IL2CPP.Il2CppObjectBaseToPtr(tooltip), };
				IL2CPP.il2cpp_runtime_invoke(ButtonHelperManager.ShowToken.NativeMethodInfoPtr__ctor_Public_Void_ButtonHelperManager_ButtonTooltip_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exception);
				Il2CppException.RaiseExceptionIfNecessary(exception);
			}

			/// <summary>
			/// A parameterless forwarding call to the native Enable.
			/// </summary>
			[CallerCount(0)]
			[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 883498, XrefRangeEnd = 883515, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
			public virtual unsafe void Enable()
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				nint exception;
				IL2CPP.il2cpp_runtime_invoke(ButtonHelperManager.ShowToken.NativeMethodInfoPtr_Enable_Public_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
				Il2CppException.RaiseExceptionIfNecessary(exception);
			}

			/// <summary>
			/// A parameterless forwarding call to the native Disable.
			/// </summary>
			[CallerCount(0)]
			[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 883515, XrefRangeEnd = 883516, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
			public virtual unsafe void Disable()
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				nint exception;
				IL2CPP.il2cpp_runtime_invoke(ButtonHelperManager.ShowToken.NativeMethodInfoPtr_Disable_Public_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
				Il2CppException.RaiseExceptionIfNecessary(exception);
			}

			// Constructors
			public ShowToken(nint pointer) : base(pointer) { }

			/// <summary>
			/// Binds the nested class and its handles. It relies on the outer class pointer that
			/// ButtonHelperManager's static constructor sets.
			/// </summary>
			static ShowToken()
			{
				// Nested types are found by name inside the outer class, not by assembly and
				// namespace.
				Il2CppClassPointerStore<ST.UI.Main.ButtonHelperManager.ShowToken>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<ST.UI.Main.ButtonHelperManager>.NativeClassPtr, "ShowToken");
				// Runs the nested class's native static initialization before its handles are
				// resolved.
				IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ST.UI.Main.ButtonHelperManager.ShowToken>.NativeClassPtr);
				ButtonHelperManager.ShowToken.NativeFieldInfoPtr__buttonHelperManager = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ST.UI.Main.ButtonHelperManager.ShowToken>.NativeClassPtr, "_buttonHelperManager");
				ButtonHelperManager.ShowToken.NativeFieldInfoPtr__tooltip = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ST.UI.Main.ButtonHelperManager.ShowToken>.NativeClassPtr, "_tooltip");
				ButtonHelperManager.ShowToken.NativeFieldInfoPtr__hasAdded = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ST.UI.Main.ButtonHelperManager.ShowToken>.NativeClassPtr, "_hasAdded");
				// Constructor, Enable and Disable handles are bound by fixed tokens, in the same
				// way as the outer class.
				ButtonHelperManager.ShowToken.NativeMethodInfoPtr__ctor_Public_Void_ButtonHelperManager_ButtonTooltip_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ST.UI.Main.ButtonHelperManager.ShowToken>.NativeClassPtr, 100663401);
				ButtonHelperManager.ShowToken.NativeMethodInfoPtr_Enable_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ST.UI.Main.ButtonHelperManager.ShowToken>.NativeClassPtr, 100663402);
				ButtonHelperManager.ShowToken.NativeMethodInfoPtr_Disable_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ST.UI.Main.ButtonHelperManager.ShowToken>.NativeClassPtr, 100663403);
			}
		}

		/// <summary>
		/// Records the native type name, whose angle brackets cannot appear in a C# identifier. The
		/// static constructor below looks up that same name.
		/// </summary>
		[ObfuscatedName("ST.UI.Main.ButtonHelperManager/<>c__DisplayClass11_0")]
		public sealed class __c__DisplayClass11_0 : Il2CppSystem.Object
		{
			// Fields
			private static readonly nint NativeFieldInfoPtr_tooltip;
			/// <summary>
			/// Handles for the parameterless constructor and the bool-returning method, filled by
			/// the static constructor.
			/// </summary>
			private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
			private static readonly nint NativeMethodInfoPtr__RemoveButtonHelp_b__0_Internal_Boolean_ButtonTooltip_0;
			/// <summary>
			/// The stored tooltip that _RemoveButtonHelp_b__0 runs next to. It is read and written
			/// through the field handle with a write barrier.
			/// </summary>
			public unsafe ST.Input.Components.ButtonTooltip tooltip
			{
				get
				{
					nint ptr = *(nint*)((nint)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ButtonHelperManager.__c__DisplayClass11_0.NativeFieldInfoPtr_tooltip));
					return ptr == nint.Zero ? null : new ST.Input.Components.ButtonTooltip(ptr);
				}
				set => Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (nint)((nint)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ButtonHelperManager.__c__DisplayClass11_0.NativeFieldInfoPtr_tooltip)), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
			}

			/// <summary>
			/// Allocates the native object and runs its parameterless constructor, passing null for
			/// the argument array.
			/// </summary>
			[CallerCount(1864)]
			[CachedScanResults(RefRangeStart = 725, RefRangeEnd = 2589, XrefRangeStart = 725, XrefRangeEnd = 2589, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
			public unsafe __c__DisplayClass11_0() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ST.UI.Main.ButtonHelperManager.__c__DisplayClass11_0>.NativeClassPtr))
			{
				nint exception;
				IL2CPP.il2cpp_runtime_invoke(ButtonHelperManager.__c__DisplayClass11_0.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
				Il2CppException.RaiseExceptionIfNecessary(exception);
			}

			/// <summary>
			/// Passes one ButtonTooltip to the native method and returns its bool result.
			/// </summary>
			[CallerCount(0)]
			public unsafe bool _RemoveButtonHelp_b__0(ST.Input.Components.ButtonTooltip s)
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				nint exception;
				var ptr = stackalloc nint[1] { IL2CPP.Il2CppObjectBaseToPtr(s), };
				// il2cpp_runtime_invoke returns value-type results as a boxed object pointer, not
				// as the raw value.
				var ret = IL2CPP.il2cpp_runtime_invoke(ButtonHelperManager.__c__DisplayClass11_0.NativeMethodInfoPtr__RemoveButtonHelp_b__0_Internal_Boolean_ButtonTooltip_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exception);
				Il2CppException.RaiseExceptionIfNecessary(exception);
				// Unboxing gives the address of the bool inside the boxed object.
				var unboxedObject = IL2CPP.il2cpp_object_unbox(ret);
				// Reads that single byte as the method's bool result.
				return *(bool*)unboxedObject;
			}

			// Constructors
			public __c__DisplayClass11_0(nint pointer) : base(pointer) { }

			/// <summary>
			/// Binds this nested class and its handles once, before first use.
			/// </summary>
			static __c__DisplayClass11_0()
			{
				// The name string must stay identical to the one in the attribute above, including
				// the angle brackets, or the nested lookup fails.
				Il2CppClassPointerStore<ST.UI.Main.ButtonHelperManager.__c__DisplayClass11_0>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<ST.UI.Main.ButtonHelperManager>.NativeClassPtr, "<>c__DisplayClass11_0");
				IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ST.UI.Main.ButtonHelperManager.__c__DisplayClass11_0>.NativeClassPtr);
				// The field is found by its plain native name, tooltip.
				ButtonHelperManager.__c__DisplayClass11_0.NativeFieldInfoPtr_tooltip = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ST.UI.Main.ButtonHelperManager.__c__DisplayClass11_0>.NativeClassPtr, "tooltip");
				// Both method handles are bound by fixed tokens, in the same way as the other
				// classes.
				ButtonHelperManager.__c__DisplayClass11_0.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ST.UI.Main.ButtonHelperManager.__c__DisplayClass11_0>.NativeClassPtr, 100663404);
				ButtonHelperManager.__c__DisplayClass11_0.NativeMethodInfoPtr__RemoveButtonHelp_b__0_Internal_Boolean_ButtonTooltip_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ST.UI.Main.ButtonHelperManager.__c__DisplayClass11_0>.NativeClassPtr, 100663405);
			}
		}
	}
}
