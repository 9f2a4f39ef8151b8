// Stand-in for the host application's tracer: writes the message and the exception to standard error.
namespace ReflectionStudio.Core.Events
{
    public static class Tracer
    {
        public static void Error(string message, System.Exception exception)
        {
            System.Console.Error.WriteLine(message);
            System.Console.Error.WriteLine(exception);
        }
    }
}
