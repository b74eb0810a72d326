// ValreVo example: connects to Renvonix Design through its automation hook, opens a part file
// and prints its parameters.   Usage: mono OpenPart.exe <part file>
using System;
using ValreVo;

class Program
{
    static int Main(string[] args)
    {
        if (args.Length != 1)
        {
            Console.Error.WriteLine("usage: OpenPart <part file>");
            return 2;
        }
        IAutomationHook hook = new AutomationHook();
        IADRoot root = (IADRoot)hook.Root;
        IADSession session = root.OpenFile(args[0]);
        Console.WriteLine(session.Name + ":");
        foreach (IADParameter parameter in session.Parameters)
            Console.WriteLine("  " + parameter.Name + " = " + parameter.Value);
        session.Close(false);
        return 0;
    }
}
