// Imports an Elite Creatures Pack config file (com.EliteCreaturesPack.cfg) and prints what Bestiary would take from it.
using ZalraRia.Bestiary.Conversion;

if (args.Length != 1)
{
    Console.Error.WriteLine("usage: EcpImport <path to " + EcpImport.FileName + ">");
    return 1;
}
Console.WriteLine(EcpImport.Plan(File.ReadAllText(args[0])).Report());
return 0;
