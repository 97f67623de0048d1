// Does the Android host's part for the app, and no more:
//   dotnet run --project examples/droid -- [--grant-location] < messages.jsonl
// It starts MainApplication as Android does, granting fine location only when asked, prints the
// push connector's settings, then hands each push message on standard input to the push service.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using Android;
using Android.App;
using Android.Content;
using Android.Runtime;
using dalreLia.Droid;
using IE.Imobile.Extremepush;
using IE.Imobile.Extremepush.Api.Model;

public static class Program
{
    /// <summary>
    /// Starts the app as Android does: its Java object, then the wrap constructor, then OnCreate.
    /// </summary>
    public static Application Start(bool grantLocation)
    {
        Context.GrantedPermissions.Clear();
        if (grantLocation)
            Context.GrantedPermissions.Add(Manifest.Permission.AccessFineLocation);

        var handle = JNIEnv.StartCreateInstance(typeof(MainApplication), "()V");
        JNIEnv.FinishCreateInstance(handle, "()V");
        var app = Java.Lang.Object.GetObject<Application>(handle, JniHandleOwnership.TransferLocalRef);
        app.OnCreate();
        return app;
    }

    public static void Main(string[] args)
    {
        Start(args.Contains("--grant-location"));

        var connector = PushConnector.Current;
        foreach (var setting in typeof(PushConnector).GetProperties(BindingFlags.Public | BindingFlags.Instance))
            Console.WriteLine($"{setting.Name}: {setting.GetValue(connector)}");

        string line;
        while ((line = Console.ReadLine()) != null)
        {
            if (string.IsNullOrWhiteSpace(line))
                continue;
            var push = JsonDocument.Parse(line).RootElement;
            var message = push.ValueKind == JsonValueKind.Null ? null : new Message
            {
                Id = Text(push, "id"),
                Title = Text(push, "title"),
                Text = Text(push, "text"),
                Data = Map(push, "data"),
            };
            connector.Deliver(message, message == null ? null : Map(push, "response"));
        }
    }

    static string Text(JsonElement value) => value.ValueKind switch
    {
        JsonValueKind.Null => null,
        JsonValueKind.String => value.GetString(),
        _ => value.GetRawText(),
    };

    static string Text(JsonElement push, string name) => push.TryGetProperty(name, out var value) ? Text(value) : null;

    static IDictionary<string, string> Map(JsonElement push, string name) =>
        push.TryGetProperty(name, out var map) && map.ValueKind == JsonValueKind.Object
            ? map.EnumerateObject().ToDictionary(p => p.Name, p => Text(p.Value))
            : new Dictionary<string, string>();
}
