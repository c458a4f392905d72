/*
 * Pairs modifier keys with a virtual key code, and JSON deserialization fails if either property
 * is absent.
 */
using System.Text.Json.Serialization;

namespace AutoCursorLock.Sdk.Models;

public record HotKeyModel
{
    [JsonRequired]
    public required ModifierKey[] Modifiers { get; init; }

    [JsonRequired]
    public required int VirtualKey { get; init; }
}
