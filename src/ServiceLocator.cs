/*
 * Hands out the one SettingsService instance created in the static table whenever ISettingsService
 * is requested.
 */
using System;
using System.Collections.Generic;

public static class ServiceLocator
{
    private static Dictionary<Type, object> _services = new Dictionary<Type, object>
    {
        { typeof(ISettingsService), new SettingsService() }
    };

    public static T Get<T>()
    {
        // Unmapped types throw KeyNotFoundException.
        return (T)_services[typeof(T)];
    }
}
