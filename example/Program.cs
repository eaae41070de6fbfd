using System;
using DorroRo;
using DorroRo.Domain;

// Opens the provider on the data file named first on the command line, searches ALDs by the
// name given second, and prints each one's code and name.
using (var vapi = new DorroRoProvider(args[0]))
{
    AldList alds = vapi.AldService.SearchByName(args[1]);
    if (alds == null)
    {
        Console.WriteLine("No ALD found for \"" + args[1] + "\"");
        return;
    }
    foreach (Ald ald in alds)
    {
        Console.WriteLine(ald.Code + " " + ald.Name);
    }
}
