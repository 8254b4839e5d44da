/*
 * Checks EventTriggerListener by reflection. Each public On method declared on it is paired with
 * the Set method of the same name, ignoring case. That Set method is given a Lua recorder wrapped
 * by DelegateFactory, and the On method is invoked with a new event-data object. Lua must then
 * receive the GameObject and that data. A second test checks that GetListener keeps one listener
 * per object, that Set replaces handlers added with +=, and that Set with null clears them.
 */
using System;
using System.Linq;
using System.Reflection;
using LuaFramework;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

public class EventTriggerListenerTests
{
    /// <summary>
    /// Builds a delegate of the given handler type around a recorder named after the event, with no
    /// self table.
    /// </summary>
    static Delegate Handler(Type type, string name)
    {
        return DelegateFactory.dict[type](Scene.Record(name), null, false);
    }

    [Fact]
    public void EveryEventReachesItsOwnLuaHandlerWithTheObjectAndData()
    {
        Scene.Start();
        EventTriggerListener listener = EventTriggerListener.GetListener(new GameObject("Button"));
        MethodInfo[] ons = typeof(EventTriggerListener).GetMethods()
            .Where(m => m.DeclaringType == typeof(EventTriggerListener) && m.Name.StartsWith("On")).ToArray();
        // Pinning the count at 17 makes adding or removing an On method fail here instead of
        // silently leaving it unchecked.
        Assert.Equal(17, ons.Length);
        foreach (MethodInfo on in ons)
        {
            // For example, OnPointerClick maps to SetonPointerClick through the case-insensitive
            // lookup, and the delegate type comes from that setter's parameter.
            MethodInfo set = typeof(EventTriggerListener).GetMethod("Set" + on.Name,
                BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            set.Invoke(listener, new object[] { Handler(set.GetParameters()[0].ParameterType, on.Name) });
            Type data = on.GetParameters()[0].ParameterType;
            // Each event-data type needs a public parameterless constructor for Activator to build
            // it.
            on.Invoke(listener, new[] { Activator.CreateInstance(data) });
            Assert.Equal(on.Name + "(Button (UnityEngine.GameObject), " + data.FullName + ")", Scene.Log());
        }
    }

    [Fact]
    public void OneListenerPerObjectWhoseSetReplacesAndNullRemoves()
    {
        Scene.Start();
        GameObject go = new GameObject("Button");
        EventTriggerListener listener = EventTriggerListener.GetListener(go);
        Assert.Same(listener, EventTriggerListener.GetListener(go));
        Type type = typeof(EventTriggerListener.PointerEventDelegate);
        listener.onPointerClick += (EventTriggerListener.PointerEventDelegate)Handler(type, "first");
        listener.SetonPointerClick((EventTriggerListener.PointerEventDelegate)Handler(type, "second"));
        listener.OnPointerClick(new PointerEventData());
        Assert.Equal("second(Button (UnityEngine.GameObject), UnityEngine.EventSystems.PointerEventData)", Scene.Log());
        listener.SetonPointerClick(null);
        listener.OnPointerClick(new PointerEventData());
        Assert.Equal("", Scene.Log());
    }
}
