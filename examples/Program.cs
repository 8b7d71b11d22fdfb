// Example host: binds to an UnattendConfig the way a view would, then edits it from the command line.
// Usage: dotnet run --project examples -- Name=Value [Name=Value ...]
using System.Globalization;
using NorreNex.Models;

var config = new UnattendConfig();
config.PropertyChanged += (sender, e) =>
    Console.WriteLine($"changed: {e.PropertyName} = {typeof(UnattendConfig).GetProperty(e.PropertyName!)!.GetValue(sender)}");

foreach (var arg in args)
{
    var parts = arg.Split('=', 2);
    var property = typeof(UnattendConfig).GetProperty(parts[0]);
    if (property == null || parts.Length < 2)
    {
        Console.WriteLine($"no such setting: {arg}");
        continue;
    }
    property.SetValue(config, Convert.ChangeType(parts[1], property.PropertyType, CultureInfo.InvariantCulture));
}

foreach (var property in typeof(UnattendConfig).GetProperties())
    Console.WriteLine($"{property.Name} = {property.GetValue(config)}");
