/*
 * Prints a greeting by loading the core library from a fixed path and calling its console's string
 * WriteLine through reflection.
 */
namespace Exe_08_02
{
using System;
using System.Reflection;

public class Class_Exe_08_02
{
  public static void Main(string [] args)
  {
    Assembly coreAssembly =
      Assembly.LoadFrom(@"C:/WINDOWS/Microsoft.NET/Framework/"
		  + @"v1.1.4322/mscorlib.dll");
    Type consoleType = coreAssembly.GetType("System.Console");
    // The type array selects the single-string overload among WriteLine's overloads.
    MethodInfo writeLineMethod = consoleType.GetMethod("WriteLine",
     new Type[] { typeof(string) });
    // The target is null because WriteLine is static.
    writeLineMethod.Invoke(null, new object[] { "Hello, world" });
  }
}
}
