/*
 * Supplies the bodies the runtime runs for wrapped methods, and records the calls they make. Each
 * setup method registers delegates by class and method token through Bind. Those delegates read
 * and write the native object's fields, finding each field's offset through the class pointer in
 * the object header. Reporting bodies append text to the shared Calls list, and NameOf renders
 * their pointer arguments from the Named table. A caller names its objects, registers the bodies,
 * runs the wrapped methods, then drains the report with TakeCalls. Helpers also build a tooltip
 * view, setting its private serialized fields by reflection before Awake.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using ST.AI.Components.BehaviourTree.Service;
using ST.Input.Components;
using ST.UI.Components;
using ST.UI.Main;
using TMPro;
using UniRx;
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.UI;

/// <summary>
/// The host's part: the bodies that the game's native code runs for the wrapped methods, working on
/// the objects' native fields, and the calls they report.
/// </summary>
public static unsafe class Host
{
    /// <summary>
    /// Keyed by native pointer, so every wrapper of one object shares a name. Naming a pointer
    /// again replaces the earlier entry. The stored managed object is null for pointer-only names,
    /// and SetImageActive depends on it being the wrapper.
    /// </summary>
    private static readonly Dictionary<IntPtr, (string Name, object Managed)> Named = new();

    /// <summary>
    /// Report lines in call order, shared by every setup method. Each caller empties the list with
    /// TakeCalls, so one run's reports don't mix into the next.
    /// </summary>
    public static readonly List<string> Calls = new();

    /// <summary>
    /// Stores the wrapper beside the name, which lets later code get the managed object back from a
    /// raw pointer. It returns obj so the call can wrap a constructor inline.
    /// </summary>
    public static T Name<T>(T obj, string name) where T : Il2CppObjectBase
    {
        Named[obj.Pointer] = (name, obj);
        return obj;
    }

    /// <summary>
    /// A pointer-only entry prints by name but carries no wrapper, so code that casts the stored
    /// object gets null.
    /// </summary>
    public static void Name(IntPtr pointer, string name) => Named[pointer] = (name, null);

    /// <summary>
    /// Zero prints as null, a named pointer as its name, and any other pointer as lowercase hex.
    /// For example, an unnamed pointer 4096 prints 0x1000.
    /// </summary>
    public static string NameOf(IntPtr pointer) =>
        pointer == IntPtr.Zero ? "null" : Named.TryGetValue(pointer, out var named) ? named.Name : $"0x{pointer:x}";

    /// <summary>
    /// A null wrapper prints null without Pointer being read.
    /// </summary>
    public static string NameOf(Il2CppObjectBase obj) => obj == null ? "null" : NameOf(obj.Pointer);

    /// <summary>
    /// Joins the reports with "; " and clears them, so each report comes out once. With nothing
    /// recorded it returns an empty string.
    /// </summary>
    public static string TakeCalls()
    {
        var calls = string.Join("; ", Calls);
        Calls.Clear();
        return calls;
    }

    /// <summary>Frames of 1/60 s on the frame clock.</summary>
    public static void Frames(int count)
    {
        // Steps the clock once per frame rather than in one jump, so per-frame logic runs count
        // times. For example, count 6 moves the clock 0.1 s in six steps.
        for (var frame = 0; frame < count; frame++)
            FrameClock.Advance(1f / 60f);
    }

    /// <summary>
    /// Looks up an instance field that is non-public, by name, on the component's runtime type. A
    /// name that doesn't match makes GetField return null, and GetValue then throws
    /// NullReferenceException.
    /// </summary>
    public static object Private(object component, string field) =>
        component.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(component);

    /// <summary>
    /// The bounds are centred on the origin with size width by width, so both extents are width /
    /// 2. For example, 0.5 gives extents of 0.25.
    /// </summary>
    public static Sprite Sprite(string name, float width) =>
        new() { name = name, bounds = new Bounds(new Vector3(0, 0, 0), new Vector3(width, width, 0)) };

    /// <summary>
    /// A tooltip view 60 high with a bottom padding of 10, its serialized fields set as the engine's
    /// deserialisation would, after Awake.
    /// </summary>
    public static (ButtonTooltipView View, Image Prefab, RectTransform Parent, TMP_Text Text) TooltipView()
    {
        var gameObject = new GameObject("tooltip view");
        // The rect is 200 wide; its height of 60 and the bottom padding of 10 below make up the
        // layout the summary describes.
        gameObject.AddComponent<RectTransform>().sizeDelta = new Vector2(200, 60);
        gameObject.AddComponent<VerticalLayoutGroup>().padding.bottom = 10;
        var view = gameObject.AddComponent<ButtonTooltipView>();
        var prefab = new GameObject("button prefab");
        prefab.AddComponent<RectTransform>();
        // The prefab is inactive, so an image instantiated from it starts hidden until something
        // activates it.
        prefab.SetActive(false);
        // The Image is added to the prefab itself, while the parent and the label each get a
        // GameObject of their own.
        var serialized = (Image: prefab.AddComponent<Image>(), Parent: new GameObject("buttons").AddComponent<RectTransform>(), Text: new GameObject("label").AddComponent<TMP_Text>());
        // Each private field is set by name; a name that doesn't match leaves GetField null, and
        // SetValue then throws.
        foreach (var (field, value) in new (string, object)[] { ("_buttonPrefab", serialized.Image), ("tooltipText", serialized.Text), ("buttonImageParent", serialized.Parent) })
            typeof(ButtonTooltipView).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(view, value);
        // Awake runs only once the fields are assigned, matching the engine's order of
        // deserialising first and calling Awake after.
        view.Awake();
        return (view, serialized.Image, serialized.Parent, serialized.Text);
    }

    /// <summary>The button images that the view shows.</summary>
    public static List<Image> Images(ButtonTooltipView view) => ((Queue<Image>)Private(view, "_previousImage")).ToList();

    /// <summary>
    /// args points to an array of native pointers, one per argument. index is not checked against
    /// the method's argument count.
    /// </summary>
    public static IntPtr Arg(IntPtr args, int index) => ((IntPtr*)args)[index];

    /// <summary>
    /// Allocates an object of T's native class without running any constructor. Wrappers made over
    /// it skip their constructor bodies.
    /// </summary>
    public static IntPtr New<T>() => IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<T>.NativeClassPtr);

    /// <summary>
    /// Boxes a value for a body to return as its result.
    /// </summary>
    public static IntPtr Box<T>(T value) where T : unmanaged
    {
        // The mscorlib class is picked by T's type name, so int maps to System.Int32 and bool to
        // System.Boolean. The value is then written into the box's unboxed data.
        var box = IL2CPP.il2cpp_object_new(IL2CPP.GetIl2CppClass("mscorlib.dll", "System", typeof(T).Name));
        *(T*)IL2CPP.il2cpp_object_unbox(box) = value;
        return box;
    }

    /// <summary>A field of a native object, found through the class in the object's header.</summary>
    public static ref T Field<T>(IntPtr obj, string name) where T : unmanaged =>
        ref *(T*)(obj + (int)IL2CPP.il2cpp_field_get_offset(IL2CPP.GetIl2CppField(*(IntPtr*)obj, name)));

    /// <summary>
    /// Registers the body for the method with this token on T's native class. The body gets the
    /// object pointer and the argument array, and returns a native pointer, with IntPtr.Zero
    /// meaning no result.
    /// </summary>
    private static void Bind<T>(int token, Func<IntPtr, IntPtr, IntPtr> body) =>
        IL2CPP.RegisterNativeMethod(Il2CppClassPointerStore<T>.NativeClassPtr, token, body);

    /// <summary>
    /// Formats the report as name(a, b) from the first argCount arguments, each named through
    /// NameOf. For example, a zero argument with argCount 1 gives OnTriggerExit(null).
    /// </summary>
    private static void Record(string name, IntPtr args, int argCount) =>
        Calls.Add($"{name}({string.Join(", ", Enumerable.Range(0, argCount).Select(i => NameOf(Arg(args, i))))})");

    /// <summary>A body that reports its call with its arguments and returns nothing.</summary>
    private static void Log<T>(int token, string name, int argCount = 0) =>
        Bind<T>(token, (obj, args) =>
        {
            Record(name, args, argCount);
            return IntPtr.Zero;
        });

    /// <summary>The gauge counts presses up to MaxGauge; Start needs an input action.</summary>
    public static void ButtonMashingDetector()
    {
        // The Gauge getter boxes the backing int so the wrapper can unbox it as its result.
        Bind<ButtonMashingDetector>(100663312, (obj, args) => Box(Field<int>(obj, "<Gauge>k__BackingField")));
        // IncreaseGauge adds one per call and has no cap at MaxGauge.
        Bind<ButtonMashingDetector>(100663314, (obj, args) =>
        {
            Field<int>(obj, "<Gauge>k__BackingField")++;
            return IntPtr.Zero;
        });
        // IsMax compares with >=, so with MaxGauge 3 two presses give false, and three or more
        // give true.
        Bind<ButtonMashingDetector>(100663318, (obj, args) => Box(Field<int>(obj, "<Gauge>k__BackingField") >= Field<int>(obj, "MaxGauge")));
        Bind<ButtonMashingDetector>(100663319, (obj, args) =>
        {
            Field<int>(obj, "<Gauge>k__BackingField") = 0;
            return IntPtr.Zero;
        });
        // Start throws before recording while _inputAction is zero, so only a Start made with the
        // action set appears in the report.
        Bind<ButtonMashingDetector>(100663315, (obj, args) =>
        {
            if (Field<IntPtr>(obj, "_inputAction") == IntPtr.Zero)
                throw new NullReferenceException("_inputAction is not set");
            Record("Start", args, 0);
            return IntPtr.Zero;
        });
        Log<ButtonMashingDetector>(100663316, "End");
        Log<ButtonMashingDetector>(100663317, "Disable");
        Log<ButtonMashingDetector>(100663320, "Dispose");
        // This method reports its one argument; End, Disable and Dispose only report.
        Log<ButtonMashingDetector>(100663321, "_Start_b__10_0", 1);
    }

    /// <summary>Update fills the gauge by _buttonGaugeSpeed; OnClicked is the _onClicked subject.</summary>
    public static void HoldDownButton()
    {
        // The constructor body sets the speed before recording, so a newly built button reads
        // _buttonGaugeSpeed as 0.25.
        Bind<HoldDownButton>(100663350, (obj, args) =>
        {
            Field<float>(obj, "_buttonGaugeSpeed") = 0.25f;
            Record("HoldDownButton.ctor", args, 0);
            return IntPtr.Zero;
        });
        // OnClicked returns the _onClicked pointer as it is, which is zero until a subject is
        // stored.
        Bind<HoldDownButton>(100663343, (obj, args) => Field<IntPtr>(obj, "_onClicked"));
        Log<HoldDownButton>(100663344, "OnTriggerEnter", 1);
        Log<HoldDownButton>(100663345, "OnTriggerExit", 1);
        Log<HoldDownButton>(100663346, "OnTriggerStay", 1);
        Log<HoldDownButton>(100663347, "Awake");
        // Update adds the speed once per call with no limit. For example, starting from 0 with a
        // speed of 0.25, two calls give 0.5.
        Bind<HoldDownButton>(100663348, (obj, args) =>
        {
            Field<float>(obj, "_gaugeValue") += Field<float>(obj, "_buttonGaugeSpeed");
            return IntPtr.Zero;
        });
        Log<HoldDownButton>(100663349, "OnDestroy");
    }

    public static void SingleAddInputArea()
    {
        // Every body here only reports, and the trigger hooks include their collider argument.
        Log<SingleAddInputArea>(100663388, "SingleAddInputArea.ctor");
        Log<SingleAddInputArea>(100663385, "OnTriggerEnter", 1);
        Log<SingleAddInputArea>(100663386, "OnTriggerExit", 1);
        Log<SingleAddInputArea>(100663387, "OnDestroy");
    }

    /// <summary>The constructors set the input type name; the hooks report the fields they read.</summary>
    public static void FinishAttackArea()
    {
        // Allocates a fresh native string on each construction and stores it before recording, so
        // inputTypeName reads FinishAttack as soon as the object exists.
        Bind<FinishAttackAreaCreate>(100663342, (obj, args) =>
        {
            Field<IntPtr>(obj, "inputTypeName") = IL2CPP.ManagedStringToIl2Cpp("FinishAttack");
            Record("FinishAttackAreaCreate.ctor", args, 0);
            return IntPtr.Zero;
        });
        // Reports the four fields by value rather than acting on them, so the report shows exactly
        // what was assigned before the call.
        Bind<FinishAttackAreaCreate>(100663339, (obj, args) =>
        {
            Calls.Add($"OnStateBegin(inputTypeName={IL2CPP.Il2CppStringToManaged(Field<IntPtr>(obj, "inputTypeName"))}, colliderObject={NameOf(Field<IntPtr>(obj, "colliderObject"))}, " +
                $"_inputEventsFactory={NameOf(Field<IntPtr>(obj, "_inputEventsFactory"))}, _inputAreaUseCase={NameOf(Field<IntPtr>(obj, "_inputAreaUseCase"))})");
            return IntPtr.Zero;
        });
        Bind<FinishAttackAreaCreate>(100663340, (obj, args) =>
        {
            Calls.Add($"OnStateEnd(_instance={NameOf(Field<IntPtr>(obj, "_instance"))})");
            return IntPtr.Zero;
        });
        Log<FinishAttackAreaCreate>(100663341, "OnDisable");
        Log<CreateFinishAttackArea>(100663300, "CreateFinishAttackArea.ctor");
        // INPUT_TYPE_NAME is read through the static on the managed type, so every instance
        // reports the same value whatever its own fields hold.
        Bind<CreateFinishAttackArea>(100663297, (obj, args) =>
        {
            Calls.Add($"OnStart(INPUT_TYPE_NAME={CreateFinishAttackArea.INPUT_TYPE_NAME}, colliderObject={NameOf(Field<IntPtr>(obj, "colliderObject"))}, " +
                $"_inputEventsFactory={NameOf(Field<IntPtr>(obj, "_inputEventsFactory"))}, _diContainer={NameOf(Field<IntPtr>(obj, "_diContainer"))}, " +
                $"_inputAreaUseCase={NameOf(Field<IntPtr>(obj, "_inputAreaUseCase"))})");
            return IntPtr.Zero;
        });
        Bind<CreateFinishAttackArea>(100663298, (obj, args) =>
        {
            Calls.Add($"OnEnd(_instance={NameOf(Field<IntPtr>(obj, "_instance"))})");
            return IntPtr.Zero;
        });
        Log<CreateFinishAttackArea>(100663299, "OnDisable");
    }

    /// <summary>The held button starts the stage it was made for.</summary>
    public static void SceneTransitionInputEvents() =>
        Bind<SceneTransitionInputEvents>(100663384, (obj, args) =>
        {
            // The interactor prints by name and the stage id through the Guid's own ToString.
            Calls.Add($"CallHeldButtonEvent({NameOf(Field<IntPtr>(obj, "_stageInitializeInteractor"))}, {Field<Il2CppSystem.Guid>(obj, "_stageId")})");
            return IntPtr.Zero;
        });

    public static void OverrideKeyTest()
    {
        Log<OverrideKeyTest>(100663382, "OverrideKeyTest.ctor");
        // Start reports which asset was stored in _inputActionAsset.
        Bind<OverrideKeyTest>(100663381, (obj, args) =>
        {
            Calls.Add($"Start(_inputActionAsset={NameOf(Field<IntPtr>(obj, "_inputActionAsset"))})");
            return IntPtr.Zero;
        });
    }

    /// <summary>The switch keeps its image and turns its GameObject on and off.</summary>
    public static void UIActivitySwitch()
    {
        // The constructor keeps its single argument, the image's pointer, in _image.
        Bind<UIActivitySwitch>(100663389, (obj, args) =>
        {
            Field<IntPtr>(obj, "_image") = Arg(args, 0);
            return IntPtr.Zero;
        });
        // Activate and Deactivate share one helper and differ only in the flag.
        Bind<UIActivitySwitch>(100663390, (obj, args) => SetImageActive(obj, true));
        Bind<UIActivitySwitch>(100663391, (obj, args) => SetImageActive(obj, false));
    }

    /// <summary>
    /// Reaches the GameObject through the managed Image stored by the generic Name. An image that
    /// was never named makes the dictionary lookup throw KeyNotFoundException, and a pointer-only
    /// name gives a null wrapper.
    /// </summary>
    private static IntPtr SetImageActive(IntPtr obj, bool active)
    {
        ((Image)Named[Field<IntPtr>(obj, "_image")].Managed).gameObject.SetActive(active);
        return IntPtr.Zero;
    }

    /// <summary>The action names known to the asset, and the sprites of each action.</summary>
    public static void ButtonTooltip(Dictionary<string, InputAction> actions, Dictionary<IntPtr, (IntPtr Keyboard, IntPtr Gamepad)> sprites)
    {
        // The constructor and the lifecycle methods only report.
        Log<ButtonTooltip>(100663328, "ButtonTooltip.ctor");
        Log<ButtonTooltip>(100663325, "Convert");
        Log<ButtonTooltip>(100663326, "Start");
        Log<ButtonTooltip>(100663327, "OnDestroy");
        // Reads the name argument from its native string and looks it up. An unknown name returns
        // zero; for example, Dash returns zero when only Jump is in the map.
        Bind<ButtonTooltip>(100663329, (obj, args) =>
            actions.TryGetValue(IL2CPP.Il2CppStringToManaged(Arg(args, 0)), out var action) ? action.Pointer : IntPtr.Zero);
        // The two sprite bodies share one map keyed by action pointer, returning the keyboard
        // entry and the gamepad entry respectively. An unknown or zero action gives zero.
        Bind<ButtonTooltip>(100663330, (obj, args) => sprites.TryGetValue(Arg(args, 0), out var found) ? found.Keyboard : IntPtr.Zero);
        Bind<ButtonTooltip>(100663331, (obj, args) => sprites.TryGetValue(Arg(args, 0), out var found) ? found.Gamepad : IntPtr.Zero);
    }

    /// <summary>A runtime tooltip keeps its text and sprites; the converter makes one from a tooltip.</summary>
    public static void TooltipConversion()
    {
        // The constructor keeps its first argument as the tooltip text and its second as the
        // sprites. The two getters below return those pointers unchanged.
        Bind<RuntimeButtonTooltip>(100663408, (obj, args) =>
        {
            Field<IntPtr>(obj, "_tooltip") = Arg(args, 0);
            Field<IntPtr>(obj, "_buttonSprite") = Arg(args, 1);
            return IntPtr.Zero;
        });
        Bind<RuntimeButtonTooltip>(100663409, (obj, args) => Field<IntPtr>(obj, "_buttonSprite"));
        Bind<RuntimeButtonTooltip>(100663410, (obj, args) => Field<IntPtr>(obj, "_tooltip"));
        // The converter's constructor only stores the asset and the sprite converter, in argument
        // order.
        Bind<TooltipConverter>(100663406, (obj, args) =>
        {
            Field<IntPtr>(obj, "_inputActionAsset") = Arg(args, 0);
            Field<IntPtr>(obj, "_inputActionToSpriteConverter") = Arg(args, 1);
            return IntPtr.Zero;
        });
        // A zero tooltip gives zero. Otherwise the result's text is the tooltip's NameOf and its
        // sprites are a fresh list named converted sprites. For example, a tooltip named Guard
        // tooltip yields the text Guard tooltip; an unnamed one yields its hex address.
        Bind<TooltipConverter>(100663407, (obj, args) => Arg(args, 0) == IntPtr.Zero
            ? IntPtr.Zero
            : new RuntimeButtonTooltip(NameOf(Arg(args, 0)), Name(new Il2CppSystem.Collections.Generic.List<Sprite>(), "converted sprites")).Pointer);
    }

    /// <summary>The factory keeps its prefab view and parent, and hands out the view.</summary>
    public static void ButtonTooltipViewFactory()
    {
        // Stores the prefab view and parent first, then reports both arguments by name.
        Bind<ButtonTooltipViewFactory>(100663333, (obj, args) =>
        {
            Field<IntPtr>(obj, "_instance") = Arg(args, 0);
            Field<IntPtr>(obj, "_parent") = Arg(args, 1);
            Record("ButtonTooltipViewFactory.ctor", args, 2);
            return IntPtr.Zero;
        });
        // Reports the sprites by name along with the text. It returns the same stored view for any
        // non-zero sprites, and zero when the sprites are zero.
        Bind<ButtonTooltipViewFactory>(100663334, (obj, args) =>
        {
            Calls.Add($"Get({NameOf(Arg(args, 0))}, {IL2CPP.Il2CppStringToManaged(Arg(args, 1))})");
            return Arg(args, 0) == IntPtr.Zero ? IntPtr.Zero : Field<IntPtr>(obj, "_instance");
        });
        // Hands back the stored view itself, not a copy, so every call returns the same object.
        Bind<ButtonTooltipViewFactory>(100663335, (obj, args) =>
        {
            Record("CreateInstance", args, 0);
            return Field<IntPtr>(obj, "_instance");
        });
    }

    public static void ButtonHelperManager()
    {
        // The constructor reports all four of its arguments by name.
        Log<ButtonHelperManager>(100663392, "ButtonHelperManager.ctor", 4);
        // CreatePresenter returns zero for a zero tooltip. Otherwise it returns a newly allocated
        // ButtonToolTipPresenter with no constructor run.
        Bind<ButtonHelperManager>(100663393, (obj, args) => Arg(args, 0) == IntPtr.Zero
            ? IntPtr.Zero
            : IL2CPP.il2cpp_object_new(IL2CPP.GetIl2CppClass("ST.Input.Domain.dll", "ST.Input.Domain", "ButtonToolTipPresenter")));
        Log<ButtonHelperManager>(100663394, "AddButtonHelp", 1);
        Log<ButtonHelperManager>(100663395, "Refresh");
        Log<ButtonHelperManager>(100663396, "RemoveButtonHelp", 1);
        Log<ButtonHelperManager>(100663397, "OnAllButtonCanceled");
        Log<ButtonHelperManager>(100663398, "OnFirstButtonSubscribed");
        Log<ButtonHelperManager>(100663399, "Dispose");
        Log<ButtonHelperManager.ShowToken>(100663401, "ShowToken.ctor", 2);
        Log<ButtonHelperManager.ShowToken>(100663402, "ShowToken.Enable");
        Log<ButtonHelperManager.ShowToken>(100663403, "ShowToken.Disable");
        Log<ButtonHelperManager.__c__DisplayClass11_0>(100663404, "__c__DisplayClass11_0.ctor");
        // Compares pointers, so the result is true only for the very native object stored in
        // tooltip.
        Bind<ButtonHelperManager.__c__DisplayClass11_0>(100663405, (obj, args) => Box(Arg(args, 0) == Field<IntPtr>(obj, "tooltip")));
    }
}
