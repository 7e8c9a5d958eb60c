/*
 * Tests that build the input areas, use cases, setter and tooltip view on fresh GameObjects and
 * call their trigger and lifecycle methods directly or through SendMessage, advancing time with
 * Host.Frames. Events are read back from IInputEventsFactory.Sent, which the Sent helper flattens
 * and clears, so each assertion sees only what was sent since the previous one. Storage-based
 * tests instead count the event sets left in InputDataStorage children.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MELRERO.Input.Domain;
using ST.Input.Components;
using ST.Input.Domain.Interface;
using ST.Input.Domain.UseCase;
using ST.UI.Main;
using UniRx;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using AreaInputArea = ST.Input.Components.Area.InputArea;
using InputActionsSetter = MELRERO.Input.Components.InputActionsSetter;
using TriggerInputArea = MELRERO.Input.Components.InputArea;

// The jobs whose logic is managed, driven as the engine would drive them.
public class ManagedJobTests
{
    /// <summary>
    /// Joins the recorded events as "Kind Name" pairs, such as "Begin Jump, End Jump", then empties
    /// the list; with nothing sent it gives "".
    /// </summary>
    private static string Sent(IInputEventsFactory factory)
    {
        var sent = string.Join(", ", factory.Sent.Select(s => $"{s.Event.Kind} {s.Event.Name}"));
        factory.Sent.Clear();
        return sent;
    }

    /// <summary>
    /// Builds an area reporting Jump; useInputFactory decides whether its triggers send events at
    /// all.
    /// </summary>
    private static MultipleAddInputArea NewMultipleArea(IInputEventsFactory factory, bool useInputFactory)
    {
        var area = new GameObject("area").AddComponent<MultipleAddInputArea>();
        area.EventsFactory = factory;
        area._useInputFactory = useInputFactory;
        area._inputTypeEnum = InputType.Jump;
        return area;
    }

    [Fact]
    public void MultipleAreaEndsEachCollidersOwnEnter()
    {
        var factory = new IInputEventsFactory();
        var area = NewMultipleArea(factory, true);
        Collider first = new Collider(), second = new Collider();
        // Each collider's enter sends its own Begin, and one exit sends one End while the other
        // collider stays inside; every event carries the area's single token.
        area.OnTriggerEnter(first);
        area.OnTriggerEnter(second);
        area.OnTriggerExit(second);
        Assert.All(factory.Sent, sent => Assert.Same(area._inputEventToken, sent.Token));
        Assert.Equal("Begin Jump, Begin Jump, End Jump", Sent(factory));
        // A second exit of a collider that already left sends nothing, and OnDisable ends the
        // collider still inside and disposes the token's event source.
        area.OnTriggerExit(second);
        Assert.Equal("", Sent(factory));
        area.OnDisable();
        Assert.Equal("End Jump", Sent(factory));
        Assert.True(area._inputEventToken.DisposableEventSource.IsDisposed);
    }

    [Fact]
    public void MultipleAreaIgnoresTriggersWithTheFactoryOff()
    {
        var factory = new IInputEventsFactory();
        var area = NewMultipleArea(factory, false);
        // With the factory off, neither a trigger nor OnDisable sends anything, and no token is
        // ever made.
        area.OnTriggerEnter(new Collider());
        area.OnDisable();
        Assert.Empty(factory.Sent);
        Assert.Null(area._inputEventToken);
    }

    [Fact]
    public void InputControllerForwardsToItsContainer()
    {
        var container = new SubInputContainer();
        var controller = new InputController { _subInputContainer = container };
        var events = new IInputEvents();
        // The event set is registered in the container under its name, and disposing the returned
        // handle takes it out again.
        var handle = controller.SendInputEvent(events, "Jump");
        Assert.Contains(events, controller.GetSubInputEvents("Jump").Events);
        handle.Dispose();
        Assert.Empty(container.GetSubInputEvents("Jump").Events);
        controller.Disable();
        Assert.False(container.IsEnabled);
        // A controller with no container throws on Enable.
        Assert.Throws<NullReferenceException>(() => new InputController().Enable());
    }

    /// <summary>
    /// The InputArea component on the GameObject receives the trigger messages; Begin starts the
    /// use case reporting FinishAttack through a fresh factory.
    /// </summary>
    private static (GameObject, InputAreaUseCase, IInputEventsFactory) NewUseCase()
    {
        var gameObject = new GameObject("area");
        gameObject.AddComponent<AreaInputArea>();
        var factory = new IInputEventsFactory();
        var useCase = new InputAreaUseCase(gameObject, factory, "FinishAttack");
        useCase.Begin();
        return (gameObject, useCase, factory);
    }

    [Fact]
    public void InputAreaUseCaseReportsATouch()
    {
        var (gameObject, _, factory) = NewUseCase();
        var finger = new Collider();
        gameObject.SendMessage("OnTriggerEnter", finger);
        // Begin waits until the touch has lasted six frames; the stay then sends Drag and the exit
        // End, all under one token.
        Host.Frames(6);
        gameObject.SendMessage("OnTriggerStay", finger);
        gameObject.SendMessage("OnTriggerExit", finger);
        Assert.Single(factory.Sent.Select(s => s.Token).Distinct());
        Assert.Equal("Begin FinishAttack, Drag FinishAttack, End FinishAttack", Sent(factory));
    }

    [Fact]
    public void InputAreaUseCaseBeginsOnlyAfterTheDelay()
    {
        var (gameObject, _, factory) = NewUseCase();
        var finger = new Collider();
        gameObject.SendMessage("OnTriggerEnter", finger);
        // After five frames even a stay sends nothing; the sixth frame brings Begin.
        Host.Frames(5);
        gameObject.SendMessage("OnTriggerStay", finger);
        Assert.Empty(factory.Sent);
        Host.Frames(1);
        Assert.Equal("Begin FinishAttack", Sent(factory));
    }

    [Fact]
    public void InputAreaUseCaseRetouchDropsThePreviousToken()
    {
        var (gameObject, _, factory) = NewUseCase();
        var finger = new Collider();
        gameObject.SendMessage("OnTriggerEnter", finger);
        Host.Frames(6);
        var firstToken = (InputEventToken)factory.Sent.Single().Token;
        // A second enter three frames in, then a third, leave exactly one more Begin after six
        // frames, so the touch cut short sends nothing; the first token's event source is disposed
        // and the new Begin has a new token.
        gameObject.SendMessage("OnTriggerEnter", finger);
        Host.Frames(3);
        gameObject.SendMessage("OnTriggerEnter", finger);
        Host.Frames(6);
        Assert.True(firstToken.DisposableEventSource.IsDisposed);
        Assert.Equal(2, factory.Sent.Count);
        Assert.NotSame(firstToken, factory.Sent[1].Token);
    }

    [Fact]
    public void InputAreaUseCaseEndStopsReportingUntilTheNextTouch()
    {
        var (gameObject, useCase, factory) = NewUseCase();
        var finger = new Collider();
        gameObject.SendMessage("OnTriggerEnter", finger);
        Host.Frames(6);
        // Calling End twice is allowed; after it stays and exits send nothing, yet a new enter
        // starts a fresh touch with Begin after six frames.
        useCase.End();
        useCase.End();
        gameObject.SendMessage("OnTriggerStay", finger);
        gameObject.SendMessage("OnTriggerExit", finger);
        Assert.Equal("Begin FinishAttack", Sent(factory));
        gameObject.SendMessage("OnTriggerEnter", finger);
        Host.Frames(6);
        Assert.Equal("Begin FinishAttack", Sent(factory));
        // Beginning on a GameObject without the InputArea component must not throw.
        new InputAreaUseCase(new GameObject("bare"), factory, "FinishAttack").Begin();
    }

    [Fact]
    public void ButtonTooltipViewShowsTheButtonsAndText()
    {
        // The host gives the view, an unused piece, the parent the images go under and the text
        // the label is written into.
        var (view, _, parent, text) = Host.TooltipView();
        view.Initialize(new List<Sprite> { Host.Sprite("ButtonA", 0.5f), Host.Sprite("ButtonB", 0.5f) }, "Jump");
        var images = Host.Images(view);
        Assert.Equal(new[] { "ButtonA", "ButtonB" }, images.Select(image => image.name));
        Assert.All(images, image => Assert.True(image.gameObject.activeSelf && image.transform.parent == parent));
        Assert.Equal("Jump", text.text);
        // After 60 frames the image has risen to y 25, compared to two decimals; OnDestroy then
        // sets the private pool to null.
        Host.Frames(60);
        Assert.Equal(25f, images[0].rectTransform.anchoredPosition.y, 2);
        view.OnDestroy();
        Assert.Null(Host.Private(view, "_buttonImagePool"));
    }

    [Fact]
    public void ButtonTooltipViewSkipsHandSpritesButCountsThem()
    {
        var (view, _, _, _) = Host.TooltipView();
        // The HandPoint sprite gets no image but still counts, so the two images land at x 0 and
        // 25.
        view.Initialize(new List<Sprite> { Host.Sprite("ButtonA", 0.5f), Host.Sprite("HandPoint", 0.25f), Host.Sprite("ButtonB", 0.25f) }, "Jump");
        var images = Host.Images(view);
        Assert.Equal(new[] { 0f, 25f }, images.Select(image => image.rectTransform.anchoredPosition.x));
    }

    [Fact]
    public void ButtonTooltipViewClampsTheRiseAtTheImageHeight()
    {
        var (view, _, _, _) = Host.TooltipView();
        view.Initialize(new List<Sprite> { Host.Sprite("ButtonA", 0.5f) }, "Jump");
        // However many frames pass, the rise stops at y 50, the image's height.
        Host.Frames(180);
        Assert.Equal(50f, Host.Images(view)[0].rectTransform.anchoredPosition.y);
    }

    [Fact]
    public void ButtonTooltipViewReturnsThePreviousImagesOnInitialize()
    {
        var (view, _, _, _) = Host.TooltipView();
        view.Initialize(new List<Sprite> { Host.Sprite("ButtonA", 0.5f), Host.Sprite("ButtonB", 0.5f) }, "Jump");
        var first = Host.Images(view);
        // A second Initialize reuses the first image for ButtonC, deactivates the surplus one and
        // restarts the rise, so 60 frames again give y 25.
        view.Initialize(new List<Sprite> { Host.Sprite("ButtonC", 0.5f) }, "Dash");
        var shown = Host.Images(view);
        Assert.Equal(new[] { "ButtonC" }, shown.Select(image => image.name));
        Assert.Same(first[0], shown[0]);
        Assert.False(first[1].gameObject.activeSelf);
        Host.Frames(60);
        Assert.Equal(25f, shown[0].rectTransform.anchoredPosition.y, 2);
    }

    [Fact]
    public void ButtonImagePoolReusesAReturnedImage()
    {
        var prefab = new GameObject("prefab").AddComponent<Image>();
        var pool = new ButtonTooltipView.ButtonImagePool(new GameObject("parent").transform, prefab);
        var rented = pool.Rent();
        // A returned image comes back on the next Rent; once the pool is empty again, Rent makes a
        // new one.
        pool.Return(rented);
        Assert.Same(rented, pool.Rent());
        Assert.NotSame(rented, pool.Rent());
    }

    [Fact]
    public void InputActionsSetterKeepsEachHandleUnderItsToken()
    {
        var storage = new InputDataStorage();
        var setter = new GameObject("setter").AddComponent<InputActionsSetter>();
        setter._inputDataStorage = storage;
        InputEventToken attack = new InputEventToken(), guard = new InputEventToken();
        // Each SetBaseEvent stores its handle under its token; the Attack events land as one entry
        // in the storage's Attack child.
        setter.SetBaseEvent(new BaseInputEventsFactory(), attack, "Attack");
        var guardHandle = setter.SetBaseEvent(new BaseInputEvents(storage.AddChildStorage("Guard"), "Guard"), guard, "Guard");
        Assert.Single(storage.Children["Attack"].Events);
        // Disposing the Guard handle clears only Guard; DisposeInputEvents then clears Attack and
        // drops its token, and OnDisable empties the rest.
        guardHandle.Dispose();
        Assert.Empty(storage.Children["Guard"].Events);
        Assert.Single(storage.Children["Attack"].Events);
        setter.DisposeInputEvents(attack);
        Assert.Empty(storage.Children["Attack"].Events);
        Assert.False(setter.disposableInputEventsDic.ContainsKey(attack));
        setter.gameObject.SendMessage("OnDisable");
        Assert.Empty(setter.disposableInputEventsDic);
    }

    [Fact]
    public void InputActionsSetterIgnoresAnUnknownToken()
    {
        var setter = new GameObject("setter").AddComponent<InputActionsSetter>();
        setter._inputDataStorage = new InputDataStorage();
        setter.SetBaseEvent(new BaseInputEventsFactory(), new InputEventToken(), "Attack");
        // Disposing a token that was never set leaves the one stored handle in place.
        setter.DisposeInputEvents(new InputEventToken());
        Assert.Single(setter.disposableInputEventsDic);
    }

    [Fact]
    public void TriggerInputAreaHoldsItsEventsWhileAColliderIsInside()
    {
        var dash = (InputDataStorage)new InputDataStorage().AddChildStorage("Dash");
        var area = new GameObject("area").AddComponent<TriggerInputArea>();
        area._inputEvents = new BaseInputEvents(dash, "Dash");
        // An exit before any enter changes nothing; an enter adds one event set to Dash's storage
        // and an exit removes it.
        area.gameObject.SendMessage("OnTriggerExit", new Collider());
        area.gameObject.SendMessage("OnTriggerEnter", new Collider());
        Assert.Single(dash.Events);
        area.gameObject.SendMessage("OnTriggerExit", new Collider());
        Assert.Empty(dash.Events);
        area.gameObject.SendMessage("OnTriggerEnter", new Collider());
        // Destroying the area while a collider is inside also removes its events.
        area.gameObject.SendMessage("OnDestroy");
        Assert.Empty(dash.Events);
    }
}
