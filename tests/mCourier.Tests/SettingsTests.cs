/*
 * Inserts a random setting code and a second code that extends it with "X". selSettings must match
 * only the exact code, so a single "on" row is expected.
 */
using System;
using mCourier_BAL;
using Xunit;
namespace mCourier.Tests;
public class SettingsTests
{
    [Fact]
    public void ReadSetting()
    {
        var code = "S" + Random.Shared.Next();
        Db.Sql($"INSERT INTO Settings (SCode, SValue) VALUES ('{code}', 'on'), ('{code}X', 'off')");
        Assert.Equal("on", Assert.Single(new Settings_BAL().selSettings(code)).SValue);
    }
}
