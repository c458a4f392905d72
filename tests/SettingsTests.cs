/*
 * Checks app-lock defaults and settings JSON round trips, including which members deserialization
 * requires.
 */
using System.Text.Json;
using AutoCursorLock.Sdk.Models;
using Serilog.Events;
using Xunit;

public class SettingsTests
{
    [Fact]
    public void NewAppGetsWindowLockWithZeroMarginsAndInterval()
    {
        var app = AppLockSettingsModel.FromNameAndPath("Game", "/games/game.exe");

        // Spells out every expected value: Window lock type, zero on all four margins and a zero
        // interval.
        Assert.Equal(new AppLockSettingsModel("Game", "/games/game.exe", AppLockType.Window, new AppLockMargin(0, 0, 0, 0), 0), app);
    }

    [Fact]
    public void ReadingAppliesDefaults()
    {
        var settings = JsonSerializer.Deserialize<UserSettingsModel>("""{"AppLocks":[]}""")!;

        Assert.Null(settings.HotKey);
        // Members left out of the JSON come back with defaults: no hotkey and the Warning log
        // level.
        Assert.Equal(LogEventLevel.Warning, settings.LogLevel);
        Assert.Empty(settings.AppLocks);
    }

    /// <summary>
    /// The cases leave out AppLocks at the top level, then Modifiers, then VirtualKey inside
    /// HotKey.
    /// </summary>
    [Theory]
    [InlineData("""{}""")]
    [InlineData("""{"HotKey":{"VirtualKey":65},"AppLocks":[]}""")]
    [InlineData("""{"HotKey":{"Modifiers":[]},"AppLocks":[]}""")]
    public void ReadingWithoutRequiredMemberThrows(string json)
    {
        Assert.Throws<JsonException>(() => JsonSerializer.Deserialize<UserSettingsModel>(json));
    }

    [Fact]
    public void WrittenSettingsReadBackTheSame()
    {
        var settings = new UserSettingsModel
        {
            HotKey = new HotKeyModel { Modifiers = [ModifierKey.Control, ModifierKey.Shift], VirtualKey = 76 },
            LogLevel = LogEventLevel.Debug,
            AppLocks = [new("Game", "/games/game.exe", AppLockType.Monitor, new AppLockMargin(1, 2, 3, 4), 500)],
        };

        var back = JsonSerializer.Deserialize<UserSettingsModel>(JsonSerializer.Serialize(settings));

        // Strict mode compares lists element by element and also fails on a member present on only
        // one side.
        Assert.Equivalent(settings, back, strict: true);
    }
}
