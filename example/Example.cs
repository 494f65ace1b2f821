/*
 * Reads a dispatch id, a value and a context from the command line, then calls the matching event
 * interface method on a Sink that prints the event.
 */
#:project ../src
#:property InvariantGlobalization=true
// The top-level code stands in for the audio COM library.
using System.Reflection;
using System.Runtime.InteropServices;
using Events = CxHDAudioAPILib._ICxHDMasterVolumeControlEvents;

var member = typeof(Events).GetMethods().Single(m => m.GetCustomAttribute<DispIdAttribute>()!.Value == int.Parse(args[0]));
// ChangeType parses the text into the method's first parameter type before the call.
member.Invoke(new Sink(), [Convert.ChangeType(args[1], member.GetParameters()[0].ParameterType), args[2]]);

class Sink : Events
{
    public void OnVolumeChanged(double newValue, string context) => Console.WriteLine($"volume {newValue} ({context})");
    public void OnMuted(int bValue, string context) => Console.WriteLine($"{(bValue != 0 ? "muted" : "not muted")} ({context})");
}
