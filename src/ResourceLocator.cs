/*
 * Keeps one process-wide table from a type to its resource path, seeded with StoreDialog's path.
 */
using System;
using System.Collections.Generic;

public static class ResourceLocator
{
    private static Dictionary<Type, string> _paths = new Dictionary<Type, string>
    {
        { typeof(StoreDialog), "Dialogs/StoreDialog" }
    };

    public static void Register<T>(string path)
    {
        // Registering a type that is already mapped throws, so replacing a path needs UnRegister
        // first.
        _paths.Add(typeof(T), path);
    }

    public static void UnRegister<T>()
    {
        _paths.Remove(typeof(T));
    }

    public static string Get<T>()
    {
        // An unmapped type throws KeyNotFoundException.
        return _paths[typeof(T)];
    }
}
