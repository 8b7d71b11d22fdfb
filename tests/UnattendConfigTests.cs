/*
 * Tests that a new UnattendConfig starts with fixed default answers, that each of its public
 * properties, found by reflection, keeps its own value, and that each setter raises
 * PropertyChanged under its own name. The shared Settings array drives both loop tests, and
 * NewValue supplies a value of the right type that differs from the current one.
 */
using System.ComponentModel;
using NorreNex.Models;
using Xunit;

public class UnattendConfigTests
{
    static readonly System.Reflection.PropertyInfo[] Settings = typeof(UnattendConfig).GetProperties();

    /// <summary>
    /// A bool is flipped, an int becomes -1 and anything else becomes "edited"; each default in the
    /// first test differs from these, so every assignment is a real change.
    /// </summary>
    static object NewValue(Type type, object? current) =>
        type == typeof(bool) ? !(bool)current! : type == typeof(int) ? -1 : "edited";

    [Fact]
    public void NewConfigHoldsDefaultAnswers()
    {
        var c = new UnattendConfig();
        Assert.Equal(("User", "", true, true, true, 1, ""),
            (c.UserName, c.Password, c.NoPassword, c.IsAdministrator, c.EnableAutoLogon, c.AutoLogonCount, c.ComputerName));
        Assert.True(c.SkipEula && c.SkipPrivacySettings && c.SkipNetworkInOOBE
            && c.SkipOnlineAccountScreen && c.SkipLocalAccountScreen && c.SkipOEMRegistration);
        Assert.Equal(("ja-JP", "0411:00000411", "ja-JP", "ja-JP", "Tokyo Standard Time"),
            (c.Language, c.InputLocale, c.SystemLocale, c.UserLocale, c.TimeZone));
        Assert.Equal((true, "Windows 11 Pro", "", true, "amd64"),
            (c.AutoSelectEdition, c.SelectedEdition, c.ProductKey, c.UseGenericKey, c.Architecture));
    }

    [Fact]
    public void EachSettingStoresWhatIsAssignedAndTouchesNoOther()
    {
        // The count matches the 23 properties checked for defaults, so adding or removing a
        // setting fails here.
        Assert.Equal(23, Settings.Length);
        foreach (var property in Settings)
        {
            // A fresh config per property keeps earlier edits out of the before snapshot.
            var config = new UnattendConfig();
            var before = Settings.ToDictionary(p => p.Name, p => p.GetValue(config));
            var value = NewValue(property.PropertyType, before[property.Name]);
            property.SetValue(config, value);
            foreach (var other in Settings)
                Assert.Equal(other == property ? value : before[other.Name], other.GetValue(config));
        }
    }

    [Fact]
    public void EachAssignmentNotifiesUnderItsOwnNameOnlyWhileSubscribed()
    {
        var config = new UnattendConfig();
        var notices = new List<(object? Sender, string? Name)>();
        PropertyChangedEventHandler handler = (sender, e) => notices.Add((sender, e.PropertyName));
        config.PropertyChanged += handler;
        foreach (var property in Settings)
        {
            notices.Clear();
            // Re-assigning the value already held must still raise exactly one notice, with the
            // config as sender.
            property.SetValue(config, property.GetValue(config));
            Assert.Equal([(config, property.Name)], notices);
        }

        config.PropertyChanged -= handler;
        notices.Clear();
        foreach (var property in Settings)
            property.SetValue(config, NewValue(property.PropertyType, property.GetValue(config)));
        Assert.Empty(notices);
    }
}
