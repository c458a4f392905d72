/*
 * Reads settings JSON from standard input, appends an app lock built from the two arguments, and
 * prints the updated JSON.
 */
#:project ../src/Sdk.csproj
#:property PublishAot=false
using System.Text.Json;
using AutoCursorLock.Sdk.Models;

var settings = JsonSerializer.Deserialize<UserSettingsModel>(Console.In.ReadToEnd())!;
settings = settings with { AppLocks = [.. settings.AppLocks, AppLockSettingsModel.FromNameAndPath(args[0], args[1])] };
Console.WriteLine(JsonSerializer.Serialize(settings));
