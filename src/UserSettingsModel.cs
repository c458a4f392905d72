/*
 * Top-level user settings hold an optional hot key, a log level and the list of app locks.
 */
using System.Text.Json.Serialization;
using Serilog.Events;

namespace AutoCursorLock.Sdk.Models;

public record UserSettingsModel
{
    public HotKeyModel? HotKey { get; init; } = null;
    public LogEventLevel LogLevel { get; init; } = LogEventLevel.Warning;

    /// <summary>
    /// JSON without AppLocks fails to deserialize, while a missing HotKey or LogLevel falls back to
    /// null or Warning.
    /// </summary>
    [JsonRequired]
    public required AppLockSettingsModel[] AppLocks { get; init; }
}
