/*
 * Tests that finding an event interface method by its dispatch id and invoking it on this class
 * delivers the given value and context unchanged.
 */
#:package xunit.v3@3.2.2
#:project ../src
using System.Reflection;
using System.Runtime.InteropServices;
using Xunit;
using Events = CxHDAudioAPILib._ICxHDMasterVolumeControlEvents;

public class SinkTests : Events
{
    /// <summary>
    /// Records the arguments of the latest event call so the test can compare them.
    /// </summary>
    object[] got = [];
    void Events.OnVolumeChanged(double newValue, string context) => got = [newValue, context];
    void Events.OnMuted(int bValue, string context) => got = [bValue, context];

    [Theory, InlineData(1, 0.75), InlineData(2, -1)]
    public void CallsMemberByDispId(int dispId, object value)
    {
        typeof(Events).GetMethods().Single(m => m.GetCustomAttribute<DispIdAttribute>()!.Value == dispId).Invoke(this, [value, "speakers"]);
        Assert.Equal([value, "speakers"], got);
    }
}
