/*
 * A lazily created singleton that maps message names to command types and names to manager
 * components. StartUp registers StartUpCommand, then sends its message at once, so the start-up
 * command runs within this call. The managers' object is created on the first AddManager.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Runs commands by name and keeps the managers, which all sit on one object named GameManager.
/// </summary>
public class AppFacade
{
    private static AppFacade instance;
    private readonly Dictionary<string, Type> commands = new Dictionary<string, Type>();
    private readonly Dictionary<string, Component> managers = new Dictionary<string, Component>();
    private GameObject managerObject;

    public static AppFacade Instance
    {
        get
        {
            if (instance == null) instance = new AppFacade();
            return instance;
        }
    }

    public void StartUp()
    {
        Debug.Log("AppFacade.StartUp");
        RegisterCommand("StartUp", typeof(StartUpCommand));
        SendMessageCommand("StartUp");
    }

    public void RegisterCommand(string commandName, Type commandType)
    {
        // A later registration under the same name replaces the earlier type.
        commands[commandName] = commandType;
    }

    public void SendMessageCommand(string message, object body = null)
    {
        Type commandType;
        // A name with no registered command is dropped without error.
        if (!commands.TryGetValue(message, out commandType)) return;
        // Each message gets a fresh command instance; the type needs a public parameterless
        // constructor and must implement ICommand, or this throws.
        ICommand command = (ICommand)Activator.CreateInstance(commandType);
        command.Execute(new Message(message, body));
    }

    public T AddManager<T>(string typeName) where T : Component, new()
    {
        if (managerObject == null) managerObject = new GameObject("GameManager");
        T manager = managerObject.AddComponent<T>();
        // Reusing a name replaces only the lookup entry; the earlier component stays on the
        // object.
        managers[typeName] = manager;
        Debug.Log("AddManager " + typeName);
        return manager;
    }

    public T GetManager<T>(string typeName) where T : Component
    {
        Component manager;
        managers.TryGetValue(typeName, out manager);
        // Null when the name is unknown or the stored component is not a T.
        return manager as T;
    }
}
