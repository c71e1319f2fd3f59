/// <summary>
/// Contract for reading a typed setting by key with a caller-supplied default.
/// </summary>
public interface ISettingsService
{
    T Get<T>(string key, T defaultValue);
}
