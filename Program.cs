// Unity's part: creates the Manager, calls its Start as the first frame would, then presses each button named.
using System.Reflection;

public static class Program
{
    public static void Main(string[] buttons)
    {
        var manager = new Manager();
        typeof(Manager).GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(manager, null);
        foreach (var button in buttons)
            typeof(Manager).GetMethod(button).Invoke(manager, null);
    }
}
