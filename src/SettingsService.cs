/*
 * Reads a PlayerPrefs string as T, or returns the default when the key is missing.
 */
using System;
using UnityEngine;

public class SettingsService : ISettingsService
{
    public T Get<T>(string key, T defaultValue)
    {
        string value = PlayerPrefs.GetString(key, null);
        return value == null ? defaultValue : (T)Convert.ChangeType(value, typeof(T));
    }
}
