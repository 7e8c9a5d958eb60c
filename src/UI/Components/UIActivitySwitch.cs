/*
 * Exposes a native object that holds a UI `Image` and can be switched on or off through native
 * `Activate` and `Deactivate` methods. The static constructor looks up the class, the `_image`
 * field handle and three method handles, and every other member depends on them. The `Image`
 * constructor allocates a fresh native object, then runs its native constructor with the image as
 * the only argument. `_image` reads and writes the reference directly in native memory.
 */
using System;
using UnityEngine.UI;

using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;

namespace ST.UI.Components;

public class UIActivitySwitch : Il2CppSystem.Object
{
    private static readonly IntPtr NativeFieldInfoPtr__image;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Image_0;

    private static readonly IntPtr NativeMethodInfoPtr_Activate_Public_Virtual_Final_New_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr_Deactivate_Public_Virtual_Final_New_Void_0;

    /// <summary>
    /// Allocates a new native instance with `il2cpp_object_new` and hands it to the pointer
    /// constructor, which sets up the wrapper before the body runs the native constructor.
    /// </summary>
    [CachedScanResults(RefRangeStart = 37580, RefRangeEnd = 37732, XrefRangeStart = 37580, XrefRangeEnd = 37732, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    [CallerCount(152)]
    public unsafe UIActivitySwitch(Image image)
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<UIActivitySwitch>.NativeClassPtr))
    {
        // Builds a one-slot argument array on the stack, holding the native pointer for `image`.
        IntPtr* ptr = stackalloc IntPtr[1];

        *ptr = IL2CPP.Il2CppObjectBaseToPtr(image);
        // Runs the native constructor on the new instance, passing the one-slot argument array.
        IL2CPP.il2cpp_runtime_invoke(UIActivitySwitch.NativeMethodInfoPtr__ctor_Public_Void_Image_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out IntPtr exception);
        // Turns a non-zero native exception into a managed one, so a failed construction does not
        // go unnoticed.
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    [CallerCount(0)]
    public virtual unsafe void Activate()
    {
        // Passes null arguments because `Activate` takes no parameters.
        IL2CPP.il2cpp_runtime_invoke(UIActivitySwitch.NativeMethodInfoPtr_Activate_Public_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out IntPtr exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    [CallerCount(0)]
    public virtual unsafe void Deactivate()
    {
        IL2CPP.il2cpp_runtime_invoke(UIActivitySwitch.NativeMethodInfoPtr_Deactivate_Public_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out IntPtr exception);
        // Same rethrow rule as `Activate`: a non-zero exception pointer becomes a managed
        // exception.
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    static UIActivitySwitch()
    {
        Il2CppClassPointerStore<UIActivitySwitch>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Inputs.Components.dll", "ST.UI.Components", "UIActivitySwitch");
        // The class must be initialized before field offsets or method handles are used.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<UIActivitySwitch>.NativeClassPtr);
        UIActivitySwitch.NativeFieldInfoPtr__image = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UIActivitySwitch>.NativeClassPtr, "_image");
        UIActivitySwitch.NativeMethodInfoPtr__ctor_Public_Void_Image_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UIActivitySwitch>.NativeClassPtr, 100663389);
        UIActivitySwitch.NativeMethodInfoPtr_Activate_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UIActivitySwitch>.NativeClassPtr, 100663390);
        UIActivitySwitch.NativeMethodInfoPtr_Deactivate_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UIActivitySwitch>.NativeClassPtr, 100663391);
    }

    /// <summary>
    /// Wraps an existing native object without calling any native constructor.
    /// </summary>
    public UIActivitySwitch(IntPtr pointer)
        : base(pointer)
    {
    }

    public unsafe Image _image
    {
        get
        {
            IntPtr value = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(UIActivitySwitch.NativeFieldInfoPtr__image));
            IntPtr intPtr = *(IntPtr*)value;
            // A zero pointer becomes null instead of an `Image` wrapping address zero.
            return (intPtr != IntPtr.Zero) ? new Image(intPtr) : null;
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Writes through the GC write barrier so the collector tracks the stored reference.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (nint)IL2CPP.il2cpp_field_get_offset(UIActivitySwitch.NativeFieldInfoPtr__image)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }
}
