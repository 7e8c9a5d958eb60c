// The host's part for every job: it gives the stand-in runtime the native bodies (Host), makes the
// components, calls their Unity messages as the engine would, drives frames and prints the results.
using System;
using System.Collections.Generic;
using System.Linq;
using Doozy.Engine.Progress;
using Doozy.Engine.UI;
using Il2CppInterop.Runtime;
using MELRERO.Input.Domain;
using ST.AI.Components.BehaviourTree.Service;
using ST.Input.Components;
using ST.Input.Domain.Interface;
using ST.Input.Domain.UseCase;
using ST.Stage.ApplicationBusinessRules;
using ST.UI.Components;
using ST.UI.Domain;
using ST.UI.Main;
using TMPro;
using UniRx;
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.UI;
using Zenject;
using AreaInputArea = ST.Input.Components.Area.InputArea;
using TriggerInputArea = MELRERO.Input.Components.InputArea;
using InputActionsSetter = MELRERO.Input.Components.InputActionsSetter;
using Il2CppList = Il2CppSystem.Collections.Generic;

// Each job that uses Host registers its bodies before it makes objects, and drains Calls before it
// ends, so no report carries into the next job's section.
ButtonMashingGauge();
HoldDown();
SingleInputArea();
MultipleInputArea();
InputControllerJob();
InputAreaUseCaseJob();
FinishAttackArea();
SceneTransition();
KeyOverrideTest();
UIActivitySwitchJob();
ButtonTooltipViewJob();
ButtonTooltipJob();
TooltipConversion();
TooltipViewPool();
ButtonHelpManager();
InputActionsSetterJob();
TriggerInputAreaJob();

static void Title(string name) => Console.WriteLine($"\n== {name}");

static void Print(string line) => Console.WriteLine("  " + line);

// Converts seconds to whole 60 Hz frames by rounding. For example, 0.05 s is 3 frames and 0.1 s is
// 6.
static void Frames(double seconds) => Host.Frames((int)Math.Round(seconds * 60));

// Describes each send as its event kind, its name, and a token label. A token not yet in the map
// gets "token N", where N is the map's size before insertion plus one. Because of that, the first
// two new tokens become token 1 and token 2, and they keep those labels in every later call that
// shares the map.
static string Sent(IInputEventsFactory factory, Dictionary<Il2CppSystem.Object, string> tokens)
{
    var sent = string.Join(", ", factory.Sent.Select(s =>
        $"{s.Event.Kind} {s.Event.Name} with {(tokens.TryGetValue(s.Token, out var name) ? name : tokens[s.Token] = "token " + (tokens.Count + 1))}"));
    // Clearing the list means each call reports only what was sent since the previous one; an
    // empty result prints as nothing.
    factory.Sent.Clear();
    return sent.Length == 0 ? "nothing" : sent;
}

static void ButtonMashingGauge()
{
    Title("button-mashing gauge (ButtonMashingDetector)");
    Host.ButtonMashingDetector();
    // Wraps a raw allocation, so no constructor body runs, and the gauge starts from whatever the
    // allocation holds.
    var detector = new ButtonMashingDetector(Host.New<ButtonMashingDetector>());
    // With MaxGauge 3, two presses leave IsMax false, the third makes Gauge 3 and IsMax true, and
    // Reset takes Gauge back to 0.
    detector.MaxGauge = 3;
    detector.IncreaseGauge();
    detector.IncreaseGauge();
    Print($"MaxGauge {detector.MaxGauge}; after two presses IsMax={detector.IsMax()}");
    detector.IncreaseGauge();
    Print($"after the third: Gauge={detector.Gauge} IsMax={detector.IsMax()}");
    detector.Reset();
    Print($"after Reset: Gauge={detector.Gauge} IsMax={detector.IsMax()}");
    // The first Start comes before _inputAction is set, so the bound body throws, and the
    // exception reaches this code as an Il2CppException.
    try
    {
        detector.Start();
    }
    catch (Il2CppException e)
    {
        Print($"Start with no input action: Il2CppException \"{e.Message}\"");
    }
    var action = Host.Name(new InputAction(), "attack action");
    detector._inputAction = action;
    Print($"_inputAction reads back the same native pointer: {detector._inputAction.Pointer == action.Pointer}; unset _progressor reads {Host.NameOf(detector._progressor)}");
    // The context's unboxed data pointer is named, so the one-argument report can print it by name
    // rather than as hex.
    var context = new InputAction.CallbackContext();
    Host.Name(IL2CPP.il2cpp_object_unbox(context.Pointer), "the context's data");
    // With the action now set, Start passes its check and is recorded; the four calls after it
    // only report.
    detector.Start();
    detector.End();
    detector.Disable();
    detector.Dispose();
    detector._Start_b__10_0(context);
    Print("native calls: " + Host.TakeCalls());
}

static void HoldDown()
{
    Title("hold-down button (HoldDownButton)");
    Host.HoldDownButton();
    // The report taken next holds whatever construction recorded; the bound constructor body is
    // what sets the speed to 0.25.
    var button = new HoldDownButton();
    Print($"native calls: {Host.TakeCalls()}; _buttonGaugeSpeed set there: {button._buttonGaugeSpeed}");
    var action = Host.Name(new InputAction(), "hold action");
    var progressor = Host.Name(new Progressor(), "progressor");
    var view = Host.Name(new UIView(), "view");
    // Each field is written through the wrapper and then printed back in one line, alongside
    // _gaugeValue as it stands before any Update.
    button._time = 1.5f;
    button._coolDownTime = 2f;
    button._hasPlayed = true;
    button._inputId = "Hold";
    button._inputAction = action;
    button._buttonProgressor = progressor;
    button._uIView = view;
    Print($"fields read back: _gaugeValue={button._gaugeValue} _time={button._time} _coolDownTime={button._coolDownTime} _hasPlayed={button._hasPlayed} " +
        $"_inputId={button._inputId} _inputAction={Host.NameOf(button._inputAction)} _buttonProgressor={Host.NameOf(button._buttonProgressor)} _uIView={Host.NameOf(button._uIView)}");
    // Before a subject is stored, OnClicked returns the zero field, which prints as null.
    Print($"OnClicked with no subject: {Host.NameOf(button.OnClicked)}");
    button._onClicked = Host.Name(new Subject<Unit>(), "clicked subject");
    Print($"OnClicked: {Host.NameOf(button.OnClicked)} (_onClicked {Host.NameOf(button._onClicked)})");
    var collider = Host.Name(new Collider(), "finger");
    button.Awake();
    button.OnTriggerEnter(collider);
    button.OnTriggerStay(collider);
    // A null collider shows up in the report as null.
    button.OnTriggerExit(null);
    // At a speed of 0.25, the two Updates raise _gaugeValue by 0.5 in total over the value printed
    // above.
    button.Update();
    button.Update();
    button.OnDestroy();
    Print($"native calls: {Host.TakeCalls()}; _gaugeValue after two Updates: {button._gaugeValue}");
}

static void SingleInputArea()
{
    Title("single input area (SingleAddInputArea)");
    Host.SingleAddInputArea();
    var area = new SingleAddInputArea();
    area._inputName = "Attack";
    area._inputEvents = Host.Name(new IInputEvents(), "attack events");
    // A disposable whose action does nothing, named so the read-back prints it.
    area._disposable = Host.Name(new Il2CppSystem.IDisposable(() => { }), "attack handle");
    Print($"fields read back: _inputName={area._inputName} _inputEvents={Host.NameOf(area._inputEvents)} _disposable={Host.NameOf(area._disposable)}");
    area.OnTriggerEnter(Host.Name(new Collider(), "sword"));
    // The exit is given null and reports it as null.
    area.OnTriggerExit(null);
    area.OnDestroy();
    Print("native calls: " + Host.TakeCalls());
}

static void MultipleInputArea()
{
    Title("multiple input area (MultipleAddInputArea)");
    // One map serves every Sent call in this job, so a token keeps the same label from step to
    // step.
    var tokens = new Dictionary<Il2CppSystem.Object, string>();
    var factory = new IInputEventsFactory();
    var area = new GameObject("jump area").AddComponent<MultipleAddInputArea>();
    // The factory is set directly and its Sent list is read after each step; this job registers no
    // Host bodies.
    area.EventsFactory = factory;
    area._useInputFactory = true;
    area._inputTypeEnum = InputType.Jump;
    Collider left = new Collider(), right = new Collider(), stranger = new Collider();
    // SendMessage delivers each trigger message by name to the area's components, as on a physics
    // contact.
    area.gameObject.SendMessage("OnTriggerEnter", left);
    area.gameObject.SendMessage("OnTriggerEnter", right);
    Print("two colliders enter: " + Sent(factory, tokens));
    area.gameObject.SendMessage("OnTriggerExit", right);
    Print("the second leaves: " + Sent(factory, tokens));
    // A collider that never entered leaves, showing what the area sends for a collider it doesn't
    // hold.
    area.gameObject.SendMessage("OnTriggerExit", stranger);
    Print("a collider that never entered leaves: " + Sent(factory, tokens));
    area.gameObject.SendMessage("OnTriggerExit", left);
    Print("the first leaves: " + Sent(factory, tokens));
    area.gameObject.SendMessage("OnTriggerEnter", right);
    // OnDisable follows a fresh enter, and the print then reads whether the token's event source
    // and the composite subscription set are disposed.
    area.gameObject.SendMessage("OnDisable");
    Print($"an enter, then OnDisable: {Sent(factory, tokens)}; token disposed: {area._inputEventToken.DisposableEventSource.IsDisposed}, subscriptions disposed: {area._compositeDisposable.IsDisposed}");
    // With the flag turned off, the same kind of enter is repeated to show what gets sent then.
    area._useInputFactory = false;
    area.gameObject.SendMessage("OnTriggerEnter", left);
    Print("with _useInputFactory off, an enter sends " + Sent(factory, tokens));
    // An area that never handled a trigger gets OnDisable, with no token or subscriptions made
    // beforehand.
    new GameObject("unused area").AddComponent<MultipleAddInputArea>().OnDisable();
    Print("OnDisable on an area that never made a token or subscriptions: no harm");
}

static void InputControllerJob()
{
    Title("input controller (InputController)");
    var container = new SubInputContainer();
    var controller = new GameObject("input").AddComponent<InputController>();
    controller._subInputContainer = container;
    var events = new IInputEvents();
    // The handle returned here is kept so the registration can be undone below.
    var handle = controller.SendInputEvent(events, "Jump");
    Print($"after SendInputEvent(events, \"Jump\"): the container holds them under Jump: {container.GetSubInputEvents("Jump").Events.Contains(events)}");
    handle.Dispose();
    Print($"after disposing the handle: {container.GetSubInputEvents("Jump").Events.Contains(events)}");
    // Compares the controller's lookup with the container's Jump events by reference.
    Print($"GetSubInputEvents(\"Jump\") is the container's Jump events: {controller.GetSubInputEvents("Jump") == container.GetSubInputEvents("Jump")}");
    controller.Disable();
    Print($"Disable: container enabled {container.IsEnabled}");
    controller.Enable();
    Print($"Enable: container enabled {container.IsEnabled}");
    try
    {
        // A controller made with new has no container set. Only NullReferenceException is caught;
        // any other exception propagates.
        new InputController().Disable();
    }
    catch (NullReferenceException)
    {
        Print("with no container set, Disable fails with NullReferenceException");
    }
}

static void InputAreaUseCaseJob()
{
    Title("input area use case (InputAreaUseCase with InputArea)");
    var tokens = new Dictionary<Il2CppSystem.Object, string>();
    var factory = new IInputEventsFactory();
    var gameObject = new GameObject("finish attack area");
    gameObject.AddComponent<AreaInputArea>();
    // The use case is built over a GameObject that carries an InputArea, together with the factory
    // and the name FinishAttack.
    var useCase = new InputAreaUseCase(gameObject, factory, "FinishAttack");
    var finger = new Collider();
    // Begin is called before any trigger message is sent.
    useCase.Begin();
    gameObject.SendMessage("OnTriggerEnter", finger);
    // Sends are read at 3 and 6 frames after the enter, that is 0.05 s and 0.1 s.
    Frames(0.05);
    Print("0.05 s after an enter: " + Sent(factory, tokens));
    Frames(0.05);
    // Single throws unless exactly one send is waiting. Its token is kept so its disposal can be
    // checked after the later touches, and it is read before Sent clears the list.
    var firstToken = (InputEventToken)factory.Sent.Single().Token;
    Print("at 0.1 s: " + Sent(factory, tokens));
    gameObject.SendMessage("OnTriggerStay", finger);
    gameObject.SendMessage("OnTriggerStay", finger);
    gameObject.SendMessage("OnTriggerExit", finger);
    Print("two stays and an exit: " + Sent(factory, tokens));
    // A second touch: an enter, another enter 0.05 s later, then 0.1 s more before the sends are
    // read.
    gameObject.SendMessage("OnTriggerEnter", finger);
    Frames(0.05);
    gameObject.SendMessage("OnTriggerEnter", finger);
    Frames(0.1);
    Print($"an enter, another 0.05 s later, then 0.1 s: {Sent(factory, tokens)}; the first touch's token disposed: {firstToken.DisposableEventSource.IsDisposed}");
    // After End, a stay, an exit and a later enter show what is still sent.
    useCase.End();
    gameObject.SendMessage("OnTriggerStay", finger);
    gameObject.SendMessage("OnTriggerExit", finger);
    Print("after End, a stay and an exit: " + Sent(factory, tokens));
    gameObject.SendMessage("OnTriggerEnter", finger);
    Frames(0.1);
    Print("a later enter and 0.1 s: " + Sent(factory, tokens));
    // End is called on a use case that was never begun.
    new InputAreaUseCase(new GameObject("other area"), factory, "FinishAttack").End();
    Print("End before any Begin: no harm");
    var bare = new GameObject("no input area");
    // Begin on a GameObject with no InputArea, followed by an enter and 6 frames.
    new InputAreaUseCase(bare, factory, "FinishAttack").Begin();
    bare.SendMessage("OnTriggerEnter", finger);
    Frames(0.1);
    Print("Begin on a GameObject without an InputArea, an enter and 0.1 s: " + Sent(factory, tokens));
}

static void FinishAttackArea()
{
    Title("finish-attack area (FinishAttackAreaCreate, CreateFinishAttackArea)");
    Host.FinishAttackArea();
    var colliderObject = Host.Name(new GameObject("finish collider"), "finish collider");
    var instance = Host.Name(new GameObject("finish area instance"), "finish area instance");
    var factory = Host.Name(new IInputEventsFactory(), "events factory");
    // The use case gets a name so the state's _inputAreaUseCase prints it by name.
    var useCase = Host.Name(new InputAreaUseCase(colliderObject, factory, "FinishAttack"), "use case");
    // Constructing runs the bound constructor body, so inputTypeName already reads FinishAttack
    // and the report below holds its call.
    var state = new FinishAttackAreaCreate();
    Print($"native calls: {Host.TakeCalls()}; inputTypeName set there: {state.inputTypeName}");
    state.colliderObject = colliderObject;
    state._instance = instance;
    state._inputEventsFactory = factory;
    // The interface wrapper is made over the use case's own pointer, so it prints under the use
    // case's name.
    state._inputAreaUseCase = new ST.Input.Domain.UseCase.IInputAreaUseCase(useCase.Pointer);
    Print($"fields read back: colliderObject={Host.NameOf(state.colliderObject)} _instance={Host.NameOf(state._instance)} " +
        $"_inputEventsFactory={Host.NameOf(state._inputEventsFactory)} _inputAreaUseCase={Host.NameOf(state._inputAreaUseCase)}");
    // Each of the three calls reports the fields as they were set above.
    state.OnStateBegin();
    state.OnStateEnd();
    state.OnDisable();
    Print("native calls: " + Host.TakeCalls());
    var service = new CreateFinishAttackArea();
    // other never has its fields set, so its OnStart reports them as null, while INPUT_TYPE_NAME
    // is the static value shared by both.
    var other = new CreateFinishAttackArea();
    // The static is assigned before either OnStart, so both reports carry FinishAttack.
    CreateFinishAttackArea.INPUT_TYPE_NAME = "FinishAttack";
    service.colliderObject = colliderObject;
    service._instance = instance;
    service._inputEventsFactory = factory;
    service._inputAreaUseCase = useCase;
    service._diContainer = Host.Name(new DiContainer(), "container");
    Print($"fields read back: _inputAreaUseCase is the stored use case's pointer: {service._inputAreaUseCase.Pointer == useCase.Pointer}, " +
        $"_diContainer={Host.NameOf(service._diContainer)}, INPUT_TYPE_NAME={CreateFinishAttackArea.INPUT_TYPE_NAME}");
    service.OnStart();
    other.OnStart();
    service.OnEnd();
    service.OnDisable();
    Print("native calls: " + Host.TakeCalls());
}

static void SceneTransition()
{
    Title("scene transition on a held button (SceneTransitionInputEvents)");
    Host.SceneTransitionInputEvents();
    // The object is a raw allocation with no constructor run; its fields are set below.
    var events = new SceneTransitionInputEvents(Host.New<SceneTransitionInputEvents>());
    events._stageId = new Il2CppSystem.Guid(Guid.Parse("6f9619ff-8b86-d011-b42d-00c04fc964ff"));
    events._stageInitializeInteractor = Host.Name(new StageInitializeInteractor(), "stage initializer");
    Print($"fields read back: _stageId={events._stageId} _stageInitializeInteractor={Host.NameOf(events._stageInitializeInteractor)}");
    // The bound body reports the interactor by name and the stage id.
    events.CallHeldButtonEvent();
    Print("native calls: " + Host.TakeCalls());
}

static void KeyOverrideTest()
{
    Title("key override test (OverrideKeyTest)");
    Host.OverrideKeyTest();
    var test = new OverrideKeyTest();
    test._inputActionAsset = Host.Name(new InputActionAsset(), "player controls");
    Print($"_inputActionAsset read back: {Host.NameOf(test._inputActionAsset)}");
    // Start reports the asset that was stored in _inputActionAsset.
    test.Start();
    Print("native calls: " + Host.TakeCalls());
}

static void UIActivitySwitchJob()
{
    Title("UI activity switch (UIActivitySwitch)");
    Host.UIActivitySwitch();
    // Named through the generic overload, so the switch bodies can reach the managed Image and its
    // GameObject.
    var image = Host.Name(new GameObject("badge").AddComponent<Image>(), "badge image");
    // The constructor stores the image's pointer in _image, which the check below compares.
    var activitySwitch = new UIActivitySwitch(image);
    Print($"_image is the image's native pointer: {activitySwitch._image.Pointer == image.Pointer}");
    // Deactivate and then Activate toggle the badge's GameObject; activeSelf shows the result
    // after each call.
    activitySwitch.Deactivate();
    Print($"Deactivate: badge active {image.gameObject.activeSelf}");
    activitySwitch.Activate();
    Print($"Activate: badge active {image.gameObject.activeSelf}");
}

static void ButtonTooltipViewJob()
{
    Title("button tooltip view (ButtonTooltipView)");
    // The view comes back with its serialized fields set and Awake already run.
    var (view, prefab, parent, text) = Host.TooltipView();
    // Three sprites, 0.5, 0.25 and 0.25 wide, with the text Jump. The loop then prints each
    // image's state, its parent and its x position.
    view.Initialize(new List<Sprite> { Host.Sprite("ButtonA", 0.5f), Host.Sprite("HandPoint", 0.25f), Host.Sprite("ButtonB", 0.25f) }, "Jump");
    var images = Host.Images(view);
    foreach (var image in images)
        Print($"image {image.name}: active {image.gameObject.activeSelf}, under the parent {image.transform.parent == parent}, x {image.rectTransform.anchoredPosition.x}");
    Print($"text: {text.text}");
    // Frames(1) is 60 frames; the y positions are printed after 1 s and again after 3 s in total.
    Frames(1);
    Print("after 1 s: y " + string.Join(", ", images.Select(image => image.rectTransform.anchoredPosition.y.ToString("0.0"))));
    Frames(2);
    Print("after 3 s: y " + string.Join(", ", images.Select(image => image.rectTransform.anchoredPosition.y.ToString("0.0"))));
    // A second Initialize with one sprite. The print checks whether the first image object is
    // reused and whether the earlier images are still active.
    view.Initialize(new List<Sprite> { Host.Sprite("ButtonC", 0.5f) }, "Dash");
    var next = Host.Images(view);
    Print($"Initialize again: shows {string.Join(", ", next.Select(image => image.name))} on the first image {next[0] == images[0]}; the first images active " + string.Join(", ", images.Select(image => image.gameObject.activeSelf)));
    Frames(1);
    Print($"after 1 s: y {next[0].rectTransform.anchoredPosition.y:0.0}");
    // The effect of OnDestroy is checked by reading the private pool field as null afterwards.
    view.OnDestroy();
    Print($"OnDestroy released the pool: {Host.Private(view, "_buttonImagePool") == null}");
    // A pool made directly over the parent and prefab. The check expects a rent after a return to
    // give the returned image, and a second rent to give a different one.
    var pool = new ButtonTooltipView.ButtonImagePool(parent, prefab);
    var rented = pool.Rent();
    pool.Return(rented);
    Print($"ButtonImagePool: a returned image is rented again: {pool.Rent() == rented}; else a new one: {pool.Rent() != rented}");
}

static void ButtonTooltipJob()
{
    Title("button tooltip (ButtonTooltip)");
    var jump = Host.Name(new InputAction(), "Jump action");
    var keyboard = Host.Name(new Il2CppList.IEnumerable<Sprite>(), "Jump keyboard sprites");
    var gamepad = Host.Name(new Il2CppList.IEnumerable<Sprite>(), "Jump gamepad sprites");
    // Only Jump is known: the name map holds Jump, and the sprite map is keyed by the Jump
    // action's pointer.
    Host.ButtonTooltip(new() { ["Jump"] = jump }, new() { [jump.Pointer] = (keyboard.Pointer, gamepad.Pointer) });
    var tooltip = new ButtonTooltip();
    tooltip.Convert();
    tooltip.Start();
    tooltip.OnDestroy();
    Print("native calls: " + Host.TakeCalls());
    // Dash is not in the map, so its lookup prints null. A null action reaches the sprite bodies
    // as zero and also prints null.
    Print($"_Convert_b__8_0(\"Jump\")={Host.NameOf(tooltip._Convert_b__8_0("Jump"))}, (\"Dash\")={Host.NameOf(tooltip._Convert_b__8_0("Dash"))}");
    Print($"_Convert_b__8_1(Jump)={Host.NameOf(tooltip._Convert_b__8_1(jump))}, _Convert_b__8_2(Jump)={Host.NameOf(tooltip._Convert_b__8_2(jump))}, _Convert_b__8_1(null)={Host.NameOf(tooltip._Convert_b__8_1(null))}");
    // Fields are assigned through the wrapper and printed back by name.
    tooltip.actionNames = Host.Name(new Il2CppList.List<string>(), "action names");
    tooltip.text = Host.Name(new GameObject("tooltip text").AddComponent<TMP_Text>(), "tooltip text");
    tooltip.buttonTooltipView = Host.Name(new GameObject("tooltip view").AddComponent<ButtonTooltipView>(), "tooltip view");
    tooltip._converter = Host.Name(new InputActionToSpriteConverter(), "sprite converter");
    tooltip._signalBus = Host.Name(new SignalBus(), "signal bus");
    Print($"fields read back: actionNames={Host.NameOf(tooltip.actionNames)} text={Host.NameOf(tooltip.text)} buttonTooltipView={Host.NameOf(tooltip.buttonTooltipView)} " +
        $"_converter={Host.NameOf(tooltip._converter)} _signalBus={Host.NameOf(tooltip._signalBus)}");
}

static void TooltipConversion()
{
    Title("tooltip conversion (TooltipConverter, RuntimeButtonTooltip)");
    Host.TooltipConversion();
    var sprites = Host.Name(new Il2CppList.List<Sprite>(), "Jump sprites");
    // The constructor stores the text and the sprites, and the getters print them back.
    var runtimeTooltip = new RuntimeButtonTooltip("Jump", sprites);
    Print($"RuntimeButtonTooltip(\"Jump\", Jump sprites): Tooltip={runtimeTooltip.Tooltip} ButtonSprite={Host.NameOf(runtimeTooltip.ButtonSprite)}");
    var converter = new TooltipConverter(Host.Name(new InputActionAsset(), "player controls"), Host.Name(new InputActionToSpriteConverter(), "sprite converter"));
    Print($"converter fields: {Host.NameOf(converter._inputActionAsset)}, {Host.NameOf(converter._inputActionToSpriteConverter)}");
    // The Guard tooltip is a raw allocation named Guard tooltip. Change's result therefore carries
    // that name as its Tooltip and a fresh list named converted sprites, while Change(null) prints
    // null.
    var changed = converter.Change(Host.Name(new ButtonTooltip(Host.New<ButtonTooltip>()), "Guard tooltip"));
    Print($"Change(Guard tooltip): Tooltip={changed.Tooltip} ButtonSprite={Host.NameOf(changed.ButtonSprite)}; Change(null)={Host.NameOf(converter.Change(null))}");
}

static void TooltipViewPool()
{
    Title("tooltip view pool (ButtonTooltipViewFactory)");
    Host.ButtonTooltipViewFactory();
    var view = Host.Name(new GameObject("tooltip view").AddComponent<ButtonTooltipView>(), "tooltip view");
    var parent = Host.Name(new GameObject("tooltips").transform, "tooltips");
    // Construction stores both arguments and reports them by name, and the report is taken in the
    // next line.
    var factory = new ButtonTooltipViewFactory(view, parent);
    Print($"native calls: {Host.TakeCalls()}; fields: _instance={Host.NameOf(factory._instance)} _parent={Host.NameOf(factory._parent)}");
    var sprites = Host.Name(new Il2CppList.List<Sprite>(), "Jump sprites");
    // Get with sprites returns the stored view, and with null returns zero, printed as null; both
    // calls are reported.
    Print($"Get(Jump sprites, \"Jump\")={Host.NameOf(factory.Get(sprites, "Jump"))}; Get(null, \"Jump\")={Host.NameOf(factory.Get(null, "Jump"))}");
    // Rent is evaluated before TakeCalls inside this string, so anything it reports appears on the
    // same line as the Get reports.
    Print($"Rent()={Host.NameOf(factory.Rent())}; native calls: {Host.TakeCalls()}");
}

static void ButtonHelpManager()
{
    Title("button help manager (ButtonHelperManager)");
    Host.ButtonHelperManager();
    // The factory and converter are raw allocations, so their constructor bodies neither run nor
    // report.
    var factory = Host.Name(new ButtonTooltipViewFactory(Host.New<ButtonTooltipViewFactory>()), "view factory");
    var converter = Host.Name(new TooltipConverter(Host.New<TooltipConverter>()), "converter");
    var background = Host.Name(new GameObject("background").AddComponent<Image>(), "background");
    // The manager's constructor reports all four arguments, each under its name.
    var manager = Host.Name(new ButtonHelperManager(factory, converter, background, Host.Name(new SignalBus(), "signal bus")), "manager");
    var jump = Host.Name(new ButtonTooltip(Host.New<ButtonTooltip>()), "Jump tooltip");
    var guard = Host.Name(new ButtonTooltip(Host.New<ButtonTooltip>()), "Guard tooltip");
    manager.AddButtonHelp(jump);
    manager.RemoveButtonHelp(jump);
    manager.Refresh();
    manager.OnAllButtonCanceled();
    manager.OnFirstButtonSubscribed();
    manager.Dispose();
    Print("native calls: " + Host.TakeCalls());
    // For a tooltip the bound body returns a new presenter object; for null it returns zero,
    // printed as null.
    Print($"CreatePresenter(Jump tooltip) gives a presenter: {manager.CreatePresenter(jump) != null}; CreatePresenter(null)={Host.NameOf(manager.CreatePresenter(null))}");
    // The ShowToken constructor reports its manager and tooltip by name, followed by the Enable
    // and Disable reports.
    var token = new ButtonHelperManager.ShowToken(manager, jump);
    token.Enable();
    token.Disable();
    Print("ShowToken native calls: " + Host.TakeCalls());
    // With the closure's tooltip set to Jump, the check gives true for Jump and false for Guard,
    // and records nothing.
    var closure = new ButtonHelperManager.__c__DisplayClass11_0();
    closure.tooltip = jump;
    Print($"_RemoveButtonHelp_b__0: Jump tooltip {closure._RemoveButtonHelp_b__0(jump)}, Guard tooltip {closure._RemoveButtonHelp_b__0(guard)}; native calls: {Host.TakeCalls()}");
}

static void InputActionsSetterJob()
{
    Title("input actions setter (MELRERO InputActionsSetter)");
    var storage = new InputDataStorage();
    var setter = new GameObject("input actions").AddComponent<InputActionsSetter>();
    setter._inputDataStorage = storage;
    InputEventToken token1 = new InputEventToken(), token2 = new InputEventToken(), token3 = new InputEventToken();
    // Registers through a factory under Attack. The print lists the child storages and how many
    // events Attack holds.
    setter.SetBaseEvent(new BaseInputEventsFactory(), token1, "Attack");
    Print($"SetBaseEvent(factory, token1, \"Attack\"): child storages {string.Join(", ", storage.Children.Keys)}; Attack holds {storage.Children["Attack"].Events.Count}");
    // The Guard events are built over the storage's Guard child, and the second
    // AddChildStorage("Guard") call builds another set for token3.
    var guard = new BaseInputEvents(storage.AddChildStorage("Guard"), "Guard");
    var guardHandle = setter.SetBaseEvent(guard, token2, "Guard");
    setter.SetBaseEvent(new BaseInputEvents(storage.AddChildStorage("Guard"), "Guard"), token3, "Guard");
    Print($"SetBaseEvent(events, token2, \"Guard\") and another for token3: Guard holds {storage.Children["Guard"].Events.Count}");
    // Only token2's handle is disposed, and then the counts for Guard and Attack are printed.
    guardHandle.Dispose();
    Print($"token2's handle disposed: Guard holds {storage.Children["Guard"].Events.Count}, Attack {storage.Children["Attack"].Events.Count}");
    // Disposes by token rather than by handle, then checks whether token1 is still in the setter's
    // dictionary.
    setter.DisposeInputEvents(token1);
    Print($"DisposeInputEvents(token1): Attack holds {storage.Children["Attack"].Events.Count}; token1 known {setter.disposableInputEventsDic.ContainsKey(token1)}");
    // A token never registered is passed, and the number of kept handles is printed afterwards.
    setter.DisposeInputEvents(new InputEventToken());
    Print($"an unknown token is ignored: {setter.disposableInputEventsDic.Count} handles kept");
    // OnDisable is sent by message, and the print shows Guard's count and the handles left.
    setter.gameObject.SendMessage("OnDisable");
    Print($"OnDisable: Guard holds {storage.Children["Guard"].Events.Count}; handles kept {setter.disposableInputEventsDic.Count}");
}

static void TriggerInputAreaJob()
{
    Title("trigger input area (MELRERO InputArea)");
    var storage = new InputDataStorage();
    // Dash's child storage, whose event count is printed after each step.
    var dash = (InputDataStorage)storage.AddChildStorage("Dash");
    var area = new GameObject("dash area").AddComponent<TriggerInputArea>();
    area._inputEvents = new BaseInputEvents(dash, "Dash");
    area._inputName = "Dash";
    var player = new Collider();
    area.gameObject.SendMessage("OnTriggerEnter", player);
    Print($"enter: Dash holds {dash.Events.Count}");
    area.gameObject.SendMessage("OnTriggerExit", player);
    Print($"exit: Dash holds {dash.Events.Count}");
    // A second exit arrives with no enter in between.
    area.gameObject.SendMessage("OnTriggerExit", player);
    Print($"an exit with no enter: Dash holds {dash.Events.Count}");
    // An enter followed by OnDestroy, with the count printed after the destroy.
    area.gameObject.SendMessage("OnTriggerEnter", player);
    area.gameObject.SendMessage("OnDestroy");
    Print($"enter, then destroy: Dash holds {dash.Events.Count}");
}
