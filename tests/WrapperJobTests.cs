/*
 * Tests that call wrapper classes whose bodies are native and are run by bodies the host
 * registers: each test installs them with a Host method, makes objects with Host.New or a plain
 * constructor, and checks results and the call log from Host.TakeCalls. Host.Name labels an object
 * or pointer so the label shows up in that log, and a log such as "OnTriggerEnter(finger)" shows
 * which argument reached the native body. Fields written through a wrapper are read back to show
 * they round-trip through native memory.
 */
using System;
using System.Collections.Generic;
using Il2CppInterop.Runtime;
using ST.AI.Components.BehaviourTree.Service;
using ST.Input.Components;
using ST.Input.Domain.Interface;
using ST.Input.Domain.UseCase;
using ST.Stage.ApplicationBusinessRules;
using ST.UI.Components;
using ST.UI.Main;
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.UI;
using Xunit;
using Il2CppList = Il2CppSystem.Collections.Generic;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The wrapper jobs, each on the native bodies that the example's host part registers.
public class WrapperJobTests
{
    /// <summary>
    /// xUnit makes a new instance for each test, so the shared call log starts empty each time;
    /// parallel runs are off for this assembly so tests do not mix their entries.
    /// </summary>
    public WrapperJobTests() => Host.Calls.Clear();

    [Fact]
    public void ButtonMashingGaugeFillsToMaxAndResets()
    {
        Host.ButtonMashingDetector();
        // With MaxGauge 2 the gauge is full after exactly two increases, and Reset brings it back
        // to 0.
        var detector = new ButtonMashingDetector(Host.New<ButtonMashingDetector>()) { MaxGauge = 2 };
        detector.IncreaseGauge();
        Assert.False(detector.IsMax());
        detector.IncreaseGauge();
        Assert.Equal(2, detector.Gauge);
        Assert.True(detector.IsMax());
        detector.Reset();
        Assert.Equal(0, detector.Gauge);
        var context = new InputAction.CallbackContext();
        // The lambda hands its native body the unboxed pointer of the context, which is the
        // pointer named "data" here.
        Host.Name(IL2CPP.il2cpp_object_unbox(context.Pointer), "data");
        detector._Start_b__10_0(context);
        Assert.Equal("_Start_b__10_0(data)", Host.TakeCalls());
    }

    [Fact]
    public void NativeExceptionSurfacesAsIl2CppException()
    {
        Host.ButtonMashingDetector();
        var detector = new ButtonMashingDetector(Host.New<ButtonMashingDetector>());
        // A native exception comes back as Il2CppException carrying the native message; a wrapper
        // on a zero pointer fails with NullReferenceException.
        var error = Assert.Throws<Il2CppException>(detector.Start);
        Assert.Equal("_inputAction is not set", error.Message);
        Assert.Throws<NullReferenceException>(() => new ButtonMashingDetector(IntPtr.Zero).Reset());
    }

    [Fact]
    public void HoldDownButtonFieldsLiveInNativeMemoryAndUpdateFillsTheGauge()
    {
        Host.HoldDownButton();
        var button = new HoldDownButton { _inputId = "Hold", _hasPlayed = true };
        // Two Updates fill the gauge to 0.5, while the string and bool written before read back
        // unchanged.
        button.Update();
        button.Update();
        Assert.Equal(0.5f, button._gaugeValue);
        Assert.Equal("Hold", button._inputId);
        Assert.True(button._hasPlayed);
        Assert.Null(button.OnClicked);
        var subject = new UniRx.Subject<UniRx.Unit>();
        button._onClicked = subject;
        // OnClicked is null until _onClicked is set, then wraps the same native object as the
        // subject.
        Assert.Equal(subject.Pointer, button.OnClicked.Pointer);
        button.OnTriggerEnter(Host.Name(new Collider(), "finger"));
        // A null collider reaches the native body as null, as the log shows.
        button.OnTriggerExit(null);
        Assert.Equal("HoldDownButton.ctor(); OnTriggerEnter(finger); OnTriggerExit(null)", Host.TakeCalls());
    }

    [Fact]
    public void SingleAddInputAreaHandsTheColliderToItsNativeBodies()
    {
        Host.SingleAddInputArea();
        var area = new SingleAddInputArea { _inputName = "Attack" };
        area.OnTriggerEnter(Host.Name(new Collider(), "sword"));
        // The native bodies log each call with the collider's name and leave _inputEvents null.
        area.OnDestroy();
        Assert.Equal("Attack", area._inputName);
        Assert.Null(area._inputEvents);
        Assert.Equal("SingleAddInputArea.ctor(); OnTriggerEnter(sword); OnDestroy()", Host.TakeCalls());
    }

    [Fact]
    public void FinishAttackAreaHooksReadTheirFields()
    {
        Host.FinishAttackArea();
        var colliderObject = Host.Name(new GameObject("collider"), "collider");
        var state = new FinishAttackAreaCreate { colliderObject = colliderObject };
        state.OnStateBegin();
        // The log shows the fields as OnStateBegin read them: the default type name, the named
        // collider object and null for the rest.
        Assert.Equal("FinishAttackAreaCreate.ctor(); OnStateBegin(inputTypeName=FinishAttack, colliderObject=collider, _inputEventsFactory=null, _inputAreaUseCase=null)", Host.TakeCalls());
        var useCase = Host.Name(new InputAreaUseCase(colliderObject, new IInputEventsFactory(), "FinishAttack"), "use case");
        var service = new CreateFinishAttackArea { _inputAreaUseCase = useCase };
        // OnStart reads the static name set here, and OnEnd on a fresh instance sees a null
        // _instance.
        CreateFinishAttackArea.INPUT_TYPE_NAME = "Finish";
        new CreateFinishAttackArea().OnEnd();
        service.OnStart();
        Assert.Equal(useCase.Pointer, service._inputAreaUseCase.Pointer);
        Assert.Equal("CreateFinishAttackArea.ctor(); CreateFinishAttackArea.ctor(); OnEnd(_instance=null); " +
            "OnStart(INPUT_TYPE_NAME=Finish, colliderObject=null, _inputEventsFactory=null, _diContainer=null, _inputAreaUseCase=use case)", Host.TakeCalls());
    }

    [Fact]
    public void SceneTransitionReadsTheWholeStageId()
    {
        Host.SceneTransitionInputEvents();
        var id = Guid.NewGuid();
        var events = new SceneTransitionInputEvents(Host.New<SceneTransitionInputEvents>())
        {
            _stageId = new Il2CppSystem.Guid(id),
            _stageInitializeInteractor = Host.Name(new StageInitializeInteractor(), "stage"),
        };
        // The log prints the whole Guid, so all its bytes reached the native body.
        events.CallHeldButtonEvent();
        Assert.Equal($"CallHeldButtonEvent(stage, {id})", Host.TakeCalls());
    }

    [Fact]
    public void OverrideKeyTestStartsWithItsAsset()
    {
        Host.OverrideKeyTest();
        var test = new OverrideKeyTest { _inputActionAsset = Host.Name(new InputActionAsset(), "controls") };
        test.Start();
        Assert.Equal("OverrideKeyTest.ctor(); Start(_inputActionAsset=controls)", Host.TakeCalls());
    }

    [Fact]
    public void UIActivitySwitchTurnsItsImageOffAndOn()
    {
        Host.UIActivitySwitch();
        var image = Host.Name(new GameObject("badge").AddComponent<Image>(), "badge");
        var activitySwitch = new UIActivitySwitch(image);
        // Deactivate and Activate toggle the active flag of the image's GameObject, and _image
        // keeps wrapping the same native image.
        activitySwitch.Deactivate();
        Assert.False(image.gameObject.activeSelf);
        activitySwitch.Activate();
        Assert.True(image.gameObject.activeSelf);
        Assert.Equal(image.Pointer, activitySwitch._image.Pointer);
    }

    [Fact]
    public void ButtonTooltipConvertsActionNamesAndActions()
    {
        var jump = new InputAction();
        var sprites = new Il2CppList.IEnumerable<Sprite>();
        // The host resolves "Jump" to this action, and this action to the sprite list with a zero
        // second pointer.
        Host.ButtonTooltip(new Dictionary<string, InputAction> { ["Jump"] = jump }, new Dictionary<IntPtr, (IntPtr, IntPtr)> { [jump.Pointer] = (sprites.Pointer, IntPtr.Zero) });
        var tooltip = new ButtonTooltip();
        Assert.Equal(jump.Pointer, tooltip._Convert_b__8_0("Jump").Pointer);
        // An unknown name gives null.
        Assert.Null(tooltip._Convert_b__8_0("Dash"));
        Assert.Equal(sprites.Pointer, tooltip._Convert_b__8_1(jump).Pointer);
        // The zero second pointer comes back as null, not as a wrapper, and so does a null action.
        Assert.Null(tooltip._Convert_b__8_2(jump));
        Assert.Null(tooltip._Convert_b__8_1(null));
    }

    [Fact]
    public void TooltipConverterMakesARuntimeTooltip()
    {
        Host.TooltipConversion();
        var sprites = new Il2CppList.List<Sprite>();
        var runtimeTooltip = new RuntimeButtonTooltip("Jump", sprites);
        Assert.Equal("Jump", runtimeTooltip.Tooltip);
        Assert.Equal(sprites.Pointer, runtimeTooltip.ButtonSprite.Pointer);
        var converter = new TooltipConverter(new InputActionAsset(), null);
        // Change builds its tooltip from the name given to the ButtonTooltip; a null tooltip gives
        // null, and the converter keeps the null it was built with.
        Assert.Equal("Guard", converter.Change(Host.Name(new ButtonTooltip(Host.New<ButtonTooltip>()), "Guard")).Tooltip);
        Assert.Null(converter.Change(null));
        Assert.Null(converter._inputActionToSpriteConverter);
    }

    [Fact]
    public void TooltipViewFactoryHandsOutItsView()
    {
        Host.ButtonTooltipViewFactory();
        var view = Host.Name(new GameObject("view").AddComponent<ButtonTooltipView>(), "view");
        var factory = new ButtonTooltipViewFactory(view, Host.Name(new GameObject("parent").transform, "parent"));
        // Get and Rent hand back the same view, Get with no sprites gives null, and the log's last
        // call is CreateInstance.
        Assert.Equal(view.Pointer, factory.Get(new Il2CppList.List<Sprite>(), "Jump").Pointer);
        Assert.Null(factory.Get(null, "Jump"));
        Assert.Equal(view.Pointer, factory.Rent().Pointer);
        Assert.EndsWith("CreateInstance()", Host.TakeCalls());
    }

    [Fact]
    public void ButtonHelperManagerForwardsItsCalls()
    {
        Host.ButtonHelperManager();
        var jump = Host.Name(new ButtonTooltip(Host.New<ButtonTooltip>()), "Jump");
        var manager = Host.Name(new ButtonHelperManager(null, null, null, null), "manager");
        manager.AddButtonHelp(jump);
        new ButtonHelperManager.ShowToken(manager, jump).Enable();
        // Each wrapper call reaches its native body in order, with the named arguments.
        Assert.Equal("ButtonHelperManager.ctor(null, null, null, null); AddButtonHelp(Jump); ShowToken.ctor(manager, Jump); ShowToken.Enable()", Host.TakeCalls());
        Assert.NotNull(manager.CreatePresenter(jump));
        Assert.Null(manager.CreatePresenter(null));
        var closure = new ButtonHelperManager.__c__DisplayClass11_0 { tooltip = jump };
        // The closure's predicate matches only its own tooltip; a wrapper on another native object
        // gives false.
        Assert.True(closure._RemoveButtonHelp_b__0(jump));
        Assert.False(closure._RemoveButtonHelp_b__0(new ButtonTooltip(Host.New<ButtonTooltip>())));
    }
}
